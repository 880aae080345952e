/*
 * Declares a table class whose only member is an empty constructor.
 */
namespace Torsalix.MathematicalCrystalChemistry.ChemicalElements.Tables
{
    class CovalentRadiusTable
    {
        public CovalentRadiusTable()
        {
            
        }
    }
}
