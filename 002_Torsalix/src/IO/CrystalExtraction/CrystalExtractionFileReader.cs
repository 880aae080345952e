namespace Torsalix.IO.CrystalExtraction
{
    // placeholder, filled by the extraction-wizard work
    internal class CrystalExtractionFileReader
    {
        public string FilePath { get; set; }
        public void Read() { }
    }
}
