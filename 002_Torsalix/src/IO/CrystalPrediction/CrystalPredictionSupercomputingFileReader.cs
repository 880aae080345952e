namespace Torsalix.IO.CrystalPrediction
{
    // placeholder, filled by the prediction-wizard work
    internal class CrystalPredictionSupercomputingFileReader
    {
        public string FilePath { get; set; }
        public void Read() { }
    }
}
