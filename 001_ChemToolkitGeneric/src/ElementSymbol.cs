using System;
using System.Linq;

namespace ChemToolkit.Generic
{
    /// <summary>
    /// Class to handle element symbols such as "Fe".
    /// </summary>
    public class ElementSymbol
    {
        #region class constructor

        /// <summary>
        /// Default class constructor.
        /// <para>Sets symbol to "H".</para>
        /// </summary>
        public ElementSymbol()
        {
            _symbol = "H";
        }
        /// <summary>
        /// Class constructor that sets the symbol to a given text.
        /// </summary>
        /// <param name="symbol">Case-exact element symbol.</param>
        public ElementSymbol(string symbol)
        {
            _symbol = symbol;
        }
        #endregion

        #region declarations

        private string _symbol;

        #endregion

        #region class operators

        /// <summary>
        /// Returns element symbol in string format.
        /// </summary>
        /// <returns>Symbol text.</returns>
        public override string ToString()
        {
            return _symbol;
        }

        /// <summary>
        /// Overriden Equals method to test for equality including possible object type null values.
        /// </summary>
        /// <param name="obj">Object of type ElementSymbol to test for equality.</param>
        /// <returns>True if ElementSymbol types are equal.</returns>
        public override bool Equals(object obj)
        {
            if (obj is not ElementSymbol)
            {
                return false;
            }

            if (((ElementSymbol)obj)._symbol == _symbol)
            {
                return true;
            }

            return false;
        }
        /// <summary>
        /// Overriden GetHashCode method.
        /// </summary>
        /// <returns>Hash code of ElementSymbol type.</returns>
        public override int GetHashCode()
        {
            return _symbol.GetHashCode();
        }

        #endregion

        #region explicit/implicit operator defs
        /// <summary>
        /// Implicit operator to allow for casting ElementSymbol as string types.
        /// </summary>
        /// <param name="elementSymbol">ElementSymbol to convert.</param>
        /// <returns>Symbol text.</returns>
        public static implicit operator string(ElementSymbol elementSymbol)
        {
            return elementSymbol._symbol;
        }

        #endregion

        #region public functions

        /// <summary>
        /// Converts the element symbol to its atomic number.
        /// <para>Throws ArgumentOutOfRangeException if the symbol is not a defined element.</para>
        /// </summary>
        /// <returns>AtomicNumber of the same chemical element.</returns>
        public AtomicNumber ToAtomicNumber()
        {
            AtomicNumber atomicNumber;
            if (AtomicNumber.TryFindAtomicNumber(_symbol, out atomicNumber))
                return atomicNumber;

            throw new System.ArgumentOutOfRangeException("Could not read element symbol.");
        }
        /// <summary>
        /// Function to determine whether a text is the symbol of a defined element.
        /// </summary>
        /// <param name="symbolText">Text to test.</param>
        /// <returns>True if the text is a defined element symbol.</returns>
        public static bool IsValidElementSymbolText(string symbolText)
        {
            AtomicNumber atomicNumber;
            return AtomicNumber.TryFindAtomicNumber(symbolText, out atomicNumber);
        }
        /// <summary>
        /// Parser function to convert a string to ElementSymbol type. Throws ArgumentOutOfRangeException if string could not be parsed.
        /// </summary>
        /// <param name="symbolText">Symbol in the form of string to convert.</param>
        /// <returns>ElementSymbol which corresponds to the retrieved text.</returns>
        public static ElementSymbol ParseElementSymbol(string symbolText)
        {
            if (IsValidElementSymbolText(symbolText))
                return new ElementSymbol(symbolText);

            throw new System.ArgumentOutOfRangeException("Could not read element symbol.");
        }
        #endregion

        #region overloaded operators

        /// <summary>
        /// Operator==.
        /// </summary>
        /// <param name="esa">ElementSymbol to left of expression.</param>
        /// <param name="esb">ElementSymbol to right of expression.</param>
        /// <returns>True if element symbols are equal.</returns>
        public static bool operator ==(ElementSymbol esa, ElementSymbol esb)
        {
            if (ReferenceEquals(esa, null))
                return ReferenceEquals(esb, null);
            return esa.Equals(esb);
        }
        /// <summary>
        /// Operator!=.
        /// </summary>
        /// <param name="esa">ElementSymbol to left of expression.</param>
        /// <param name="esb">ElementSymbol to right of expression.</param>
        /// <returns>True if element symbols are not equal.</returns>
        public static bool operator !=(ElementSymbol esa, ElementSymbol esb)
        {
            if (ReferenceEquals(esa, null))
                return !ReferenceEquals(esb, null);
            return !esa.Equals(esb);
        }
        /// <summary>
        /// Operator<, in ordinal order of the symbol texts.
        /// </summary>
        /// <param name="esa">ElementSymbol to left of expression.</param>
        /// <param name="esb">ElementSymbol to right of expression.</param>
        /// <returns>True if ElementSymbol on left side of the expression is less then ElementSymbol on the right side of the expression.</returns>
        public static bool operator <(ElementSymbol esa, ElementSymbol esb)
        {
            return string.CompareOrdinal(esa._symbol, esb._symbol) < 0;
        }
        /// <summary>
        /// Operator>, in ordinal order of the symbol texts.
        /// </summary>
        /// <param name="esa">ElementSymbol to left of expression.</param>
        /// <param name="esb">ElementSymbol to right of expression.</param>
        /// <returns>True if ElementSymbol on left side of the expression is greater then ElementSymbol on the right side of the expression.</returns>
        public static bool operator >(ElementSymbol esa, ElementSymbol esb)
        {
            return string.CompareOrdinal(esa._symbol, esb._symbol) > 0;
        }
        #endregion
    }
}
