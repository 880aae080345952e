namespace Torsalix.Forms.CrystalPrediction
{
    // placeholder, filled by the prediction-wizard work
    public partial class CrystalPredictionExecutionForm : Form
    {
    }
}
