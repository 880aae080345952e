/*
 * Declares an internal class whose only member is an empty public parameterless constructor,
 * holding no state.
 */
using Torsalix.Models.Chemicals;
using Torsalix.MathematicalCrystalChemistry.Optimization;

namespace Torsalix.MathematicalCrystalChemistry.Extraction
{
    class CrystalExtractor
    {
	    #region static/instance constructors
	    public CrystalExtractor()
        {
        }
        #endregion
    }
}
