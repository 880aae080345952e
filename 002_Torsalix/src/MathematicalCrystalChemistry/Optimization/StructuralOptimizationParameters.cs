/*
 * Declares an internal class with only an empty public parameterless constructor.
 */
namespace Torsalix.MathematicalCrystalChemistry.Optimization
{
    class StructuralOptimizationParameters
    {
        #region static/instance constructors
        public StructuralOptimizationParameters()
        {
        }
        #endregion
    }
}
