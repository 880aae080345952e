namespace Torsalix.IO.CrystalPrediction
{
    // placeholder, filled by the prediction-wizard work
    internal class CrystalPredictionSupercomputingFileWriter
    {
        public string FilePath { get; set; }
        public void CreateFile() { }
    }
}
