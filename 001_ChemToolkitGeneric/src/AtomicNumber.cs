using System;
using System.Linq;

namespace ChemToolkit.Generic
{
    /// <summary>
    /// Class to handle atomic numbers of the defined chemical elements.
    /// <para>Can handle atomic numbers from 1 (H) to 118 (Og).</para>
    /// </summary>
    public class AtomicNumber : IComparable
    {
        #region class constructor

        /// <summary>
        /// Default class constructor.
        /// <para>Sets atomic number to 1 (H).</para>
        /// </summary>
        public AtomicNumber()
        {
            _atomicNumber = 1;
        }
        /// <summary>
        /// Class constructor that sets atomic number to a given integer.
        /// </summary>
        /// <param name="atomicNumber">Atomic number from 1 to 118.</param>
        private AtomicNumber(UInt16 atomicNumber)
        {
            _atomicNumber = atomicNumber;
        }
        #endregion

        #region declarations

        private UInt16 _atomicNumber;

        /// <summary>
        /// Element symbols in ascending atomic-number order; the symbol of atomic number Z stands at index Z - 1.
        /// </summary>
        private static readonly string[] _elementSymbols =
        {
            "H", "He", "Li", "Be", "B", "C", "N", "O", "F", "Ne",
            "Na", "Mg", "Al", "Si", "P", "S", "Cl", "Ar", "K", "Ca",
            "Sc", "Ti", "V", "Cr", "Mn", "Fe", "Co", "Ni", "Cu", "Zn",
            "Ga", "Ge", "As", "Se", "Br", "Kr", "Rb", "Sr", "Y", "Zr",
            "Nb", "Mo", "Tc", "Ru", "Rh", "Pd", "Ag", "Cd", "In", "Sn",
            "Sb", "Te", "I", "Xe", "Cs", "Ba", "La", "Ce", "Pr", "Nd",
            "Pm", "Sm", "Eu", "Gd", "Tb", "Dy", "Ho", "Er", "Tm", "Yb",
            "Lu", "Hf", "Ta", "W", "Re", "Os", "Ir", "Pt", "Au", "Hg",
            "Tl", "Pb", "Bi", "Po", "At", "Rn", "Fr", "Ra", "Ac", "Th",
            "Pa", "U", "Np", "Pu", "Am", "Cm", "Bk", "Cf", "Es", "Fm",
            "Md", "No", "Lr", "Rf", "Db", "Sg", "Bh", "Hs", "Mt", "Ds",
            "Rg", "Cn", "Nh", "Fl", "Mc", "Lv", "Ts", "Og"
        };

        #endregion

        #region class operators

        /// <summary>
        /// Returns the element symbol of the atomic number, e.g. "Fe" for 26.
        /// </summary>
        /// <returns>Element symbol text.</returns>
        public override string ToString()
        {
            return _elementSymbols[_atomicNumber - 1];
        }

        /// <summary>
        /// Overriden Equals method to test for equality including possible object type null values.
        /// </summary>
        /// <param name="obj">Object of type AtomicNumber to test for equality.</param>
        /// <returns>True if AtomicNumber types are equal.</returns>
        public override bool Equals(object obj)
        {
            if (obj is not AtomicNumber)
            {
                return false;
            }

            if (((AtomicNumber)obj)._atomicNumber == _atomicNumber)
            {
                return true;
            }

            return false;
        }
        /// <summary>
        /// Overriden GetHashCode method.
        /// </summary>
        /// <returns>Hash code of AtomicNumber type.</returns>
        public override int GetHashCode()
        {
            return _atomicNumber.GetHashCode();
        }

        #endregion

        #region interface IComparable

        /// <summary>
        /// CompareTo method from IComparable interface which compares AtomicNumber types.
        /// </summary>
        /// <param name="obj">AtomicNumber object to compare with.</param>
        /// <returns>1 if this object is greater, -1 if it's lesser and 0 if they are the same.</returns>
        public int CompareTo(object obj)
        {
            if (obj == null)
            {
                return 1;
            }

            AtomicNumber atomicNumber = (AtomicNumber)obj;
            if (_atomicNumber > atomicNumber._atomicNumber)
                return 1;
            else if (_atomicNumber < atomicNumber._atomicNumber)
                return -1;
            else
                return 0;
        }

        #endregion

        #region public functions

        /// <summary>
        /// Converts the atomic number to its element symbol.
        /// </summary>
        /// <returns>ElementSymbol of the same chemical element.</returns>
        public ElementSymbol ToElementSymbol()
        {
            return new ElementSymbol(ToString());
        }
        /// <summary>
        /// Returns every defined atomic number once, in ascending order.
        /// </summary>
        /// <returns>Array of the defined atomic numbers.</returns>
        public static AtomicNumber[] GetDefinedAtomicNumbers()
        {
            return Enumerable.Range(1, _elementSymbols.Length).Select(z => new AtomicNumber((UInt16)z)).ToArray();
        }
        /// <summary>
        /// Looks up the atomic number of an element symbol.
        /// </summary>
        /// <param name="symbol">Case-exact element symbol.</param>
        /// <param name="atomicNumber">Is set to the atomic number; null if the symbol is not defined.</param>
        /// <returns>True if the symbol is defined.</returns>
        internal static bool TryFindAtomicNumber(string symbol, out AtomicNumber atomicNumber)
        {
            int index = Array.IndexOf(_elementSymbols, symbol);
            atomicNumber = index < 0 ? null : new AtomicNumber((UInt16)(index + 1));
            return index >= 0;
        }
        #endregion

        #region overloaded operators

        /// <summary>
        /// Operator==.
        /// </summary>
        /// <param name="ana">AtomicNumber to left of expression.</param>
        /// <param name="anb">AtomicNumber to right of expression.</param>
        /// <returns>True if atomic numbers are equal.</returns>
        public static bool operator ==(AtomicNumber ana, AtomicNumber anb)
        {
            if (ReferenceEquals(ana, null))
                return ReferenceEquals(anb, null);
            return ana.Equals(anb);
        }
        /// <summary>
        /// Operator!=.
        /// </summary>
        /// <param name="ana">AtomicNumber to left of expression.</param>
        /// <param name="anb">AtomicNumber to right of expression.</param>
        /// <returns>True if atomic numbers are not equal.</returns>
        public static bool operator !=(AtomicNumber ana, AtomicNumber anb)
        {
            if (ReferenceEquals(ana, null))
                return !ReferenceEquals(anb, null);
            return !ana.Equals(anb);
        }
        /// <summary>
        /// Operator<.
        /// </summary>
        /// <param name="ana">AtomicNumber to left of expression.</param>
        /// <param name="anb">AtomicNumber to right of expression.</param>
        /// <returns>True if AtomicNumber on left side of the expression is less then AtomicNumber on the right side of the expression.</returns>
        public static bool operator <(AtomicNumber ana, AtomicNumber anb)
        {
            return ana.CompareTo(anb) < 0;
        }
        /// <summary>
        /// Operator>.
        /// </summary>
        /// <param name="ana">AtomicNumber to left of expression.</param>
        /// <param name="anb">AtomicNumber to right of expression.</param>
        /// <returns>True if AtomicNumber on left side of the expression is greater then AtomicNumber on the right side of the expression.</returns>
        public static bool operator >(AtomicNumber ana, AtomicNumber anb)
        {
            return ana.CompareTo(anb) > 0;
        }
        #endregion
    }
}
