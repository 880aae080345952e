namespace Torsalix.Forms.CrystalExtraction
{
    // placeholder, filled by the extraction-wizard work
    public partial class AtomicEnvironmentConstraintForm : Form
    {
    }
}
