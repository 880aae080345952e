namespace Torsalix.Forms.CrystalExtraction
{
    // placeholder, filled by the extraction-wizard work
    public partial class CrystalExtractionExecutionForm : Form
    {
    }
}
