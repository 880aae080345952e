using System;
using System.Linq;
using System.Text;

namespace ChemToolkit.Generic
{
    /// <summary>
    /// Class stores a pair of atomic number and formal charge.
    /// </summary>
    public class IonicAtomicNumber : ICloneable, IComparable
    {
        #region class constructor

        /// <summary>
        /// Default class constructor.
        /// </summary>
        public IonicAtomicNumber()
        {
            // Both parts start at their defaults, so a new instance never holds null fields.
            _atomicNumber = new AtomicNumber();
            _formalCharge = new FormalCharge();
        }
        /// <summary>
        /// Class constructor which takes atomic number and formal charge as argument.
        /// </summary>
        /// <param name="number">Atomic number as the first stored value in the pair.</param>
        /// <param name="charge">Formal charge as the second stored value in the pair.</param>
        public IonicAtomicNumber(AtomicNumber number, FormalCharge charge)
        {
            // The given references are stored without copying, and null is not rejected. Later
            // changes to a shared FormalCharge are visible through this pair.
            _atomicNumber = number;
            _formalCharge = charge;
        }

        /// <summary>
        /// Class constructor which takes IonicElementSymbol as argument.
        /// <para>Separates element symbol pair into atomic number and formal charge.</para>
        /// </summary>
        /// <param name="ionicElementSymbol">Ionic element symbol to separate the pair values.</param>
        public IonicAtomicNumber(IonicElementSymbol ionicElementSymbol)
        {
            // Charge is taken from the symbol's FormalCharge as the same reference; the element
            // symbol is converted to an atomic number.
            _atomicNumber = ionicElementSymbol.ElementSymbol.ToAtomicNumber();
            _formalCharge = ionicElementSymbol.FormalCharge;
        }
        #endregion

        #region declarations

        private AtomicNumber _atomicNumber;
        private FormalCharge _formalCharge;

        #endregion

        #region class operators

        /// <summary>
        /// Returns IonicAtomicNumber type in string format.
        /// </summary>
        /// <returns>String representation of the stored atomic number and formal charge pair.</returns>
        public override string ToString()
        {
            StringBuilder returnString = new StringBuilder();

            // Output is the atomic number text immediately followed by the charge text, with no
            // separator, so a neutral pair ends in "0+".
            returnString.Append(_atomicNumber.ToString());
            returnString.Append(_formalCharge.ToString());

            return returnString.ToString();
        }

        /// <summary>
        /// Overriden Equals method to test for equality including possible object type null values.
        /// </summary>
        /// <param name="obj">Object of type IonicAtomicNumber to test for equality.</param>
        /// <returns>True if IonicAtomicNumber types are equal.</returns>
        public override bool Equals(object obj)
        {
            // Null or an object that is not an IonicAtomicNumber is never equal.
            if (obj is not IonicAtomicNumber)
                return false;

            IonicAtomicNumber ionicAtomicNumber = (IonicAtomicNumber)obj;
            // Both comparisons go through the == operators, so two pairs holding null in the same
            // field compare equal on that field.
            if (ionicAtomicNumber._atomicNumber == _atomicNumber &&
                ionicAtomicNumber._formalCharge == _formalCharge)
            {
                return true;
            }

            return false;
        }
        /// <summary>
        /// Overriden GetHashCode method.
        /// </summary>
        /// <returns>Hash code of IonicAtomicNumber type.</returns>
        public override int GetHashCode()
        {
            // XOR of the two part hashes keeps equal pairs on equal hashes. The leading 0 does not
            // change the result, and a null field throws NullReferenceException here.
            return 0 ^ _atomicNumber.GetHashCode() ^ _formalCharge.GetHashCode();
        }
        #endregion

        #region interface ICloneable

        /// <summary>
        /// Clone method for ICloneable interface which stores a copy of the IonicAtomicNumber type in a new object.
        /// </summary>
        /// <returns>Object type copy of IonicAtomicNumber.</returns>
        public object Clone()
        {
            // The clone is a new pair, but it refers to the same FormalCharge object, and to the
            // same AtomicNumber if that is a reference type, rather than copies.
            return new IonicAtomicNumber(_atomicNumber, _formalCharge);
        }
        #endregion

        #region interface IComparable

        /// <summary>
        /// CompareTo method from IComparable interface which compares IonicAtomicNumber values.
        /// </summary>
        /// <param name="obj">IonicAtomicNumber to compare with.</param>
        /// <returns>1 if this object is greater, -1 if it's lesser and 0 if they are the same.</returns>
        public int CompareTo(object obj)
        {
            // A null argument sorts before every pair, matching FormalCharge.CompareTo.
            if (obj == null)
            {
                return 1;
            }

            // The argument must be an IonicAtomicNumber; other types throw InvalidCastException.
            IonicAtomicNumber ionicAtomicNumber = (IonicAtomicNumber)obj;

            // The other operand is on the left of each test, so "other < this" means this is
            // greater and returns 1.
            if (ionicAtomicNumber._atomicNumber < _atomicNumber)
            {
                return 1;
            }
            else if (ionicAtomicNumber._atomicNumber > _atomicNumber)
            {
                return -1;
            }
            else if (ionicAtomicNumber._formalCharge < _formalCharge)
            {
                return 1;
            }
            else if (ionicAtomicNumber._formalCharge > _formalCharge)
            {
                return -1;
            }
            else
            {
                return 0;
            }

        }
        #endregion

        #region property definitions

        /// <summary>
        /// Getter and setter for AtomicNumber property.
        /// </summary>
        public AtomicNumber AtomicNumber
        {
            get
            {
                // The stored reference is returned directly; changing it in place changes this
                // pair.
                return _atomicNumber;
            }
            set
            {
                // No null check is made. A null stored here breaks ToString, GetHashCode and
                // CompareTo.
                _atomicNumber = value;
            }
        }
        /// <summary>
        /// Getter and setter for FormalCharge property.
        /// </summary>
        public FormalCharge FormalCharge
        {
            get
            {
                return _formalCharge;
            }
            set
            {
                // Null is accepted here and causes the same failures as a null atomic number.
                _formalCharge = value;
            }
        }
        #endregion

        #region overloaded operators

        /// <summary>
        /// Operator==.
        /// </summary>
        /// <param name="iaa">IonicAtomicNumber to left of expression.</param>
        /// <param name="iab">IonicAtomicNumber to right of expression.</param>
        /// <returns>True if IonicAtomicNumber are equal.</returns>
        public static bool operator ==(IonicAtomicNumber iaa, IonicAtomicNumber iab)
        {
            // Two nulls are equal; otherwise Equals decides, and it is never called on a null left
            // side.
            if (ReferenceEquals(iaa, null))
                return ReferenceEquals(iab, null);
            return iaa.Equals(iab);
        }
        /// <summary>
        /// Operator!=.
        /// </summary>
        /// <param name="iaa">IonicAtomicNumber to left of expression.</param>
        /// <param name="iab">IonicAtomicNumber to right of expression.</param>
        /// <returns>True if IonicAtomicNumber are not equal.</returns>
        public static bool operator !=(IonicAtomicNumber iaa, IonicAtomicNumber iab)
        {
            if (ReferenceEquals(iaa, null))
                return !ReferenceEquals(iab, null);
            return !iaa.Equals(iab);
        }

        /// <summary>
        /// Operator<.
        /// </summary>
        /// <param name="iaa">IonicAtomicNumber to left of expression.</param>
        /// <param name="iab">IonicAtomicNumber to right of expression.</param>
        /// <returns>True if IonicAtomicNumber on left side of the expression is less then IonicAtomicNumber on the right side of the expression.</returns>
        public static bool operator <(IonicAtomicNumber iaa, IonicAtomicNumber iab)
        {
            // The left operand must be non-null. A null right operand makes the left side compare
            // as greater.
            return iaa.CompareTo(iab) < 0;
        }
        /// <summary>
        /// Operator>.
        /// </summary>
        /// <param name="iaa">IonicAtomicNumber to left of expression.</param>
        /// <param name="iab">IonicAtomicNumber to right of expression.</param>
        /// <returns>True if IonicAtomicNumber on left side of the expression is greater then IonicAtomicNumber on the right side of the expression.</returns>
        public static bool operator >(IonicAtomicNumber iaa, IonicAtomicNumber iab)
        {
            return iaa.CompareTo(iab) > 0;
        }
        /// <summary>
        /// Operator<=.
        /// </summary>
        /// <param name="iaa">IonicAtomicNumber to left of expression.</param>
        /// <param name="iab">IonicAtomicNumber to right of expression.</param>
        /// <returns>True if IonicAtomicNumber on left side of the expression is less or equal to IonicAtomicNumber on the right side of the expression.</returns>
        public static bool operator <=(IonicAtomicNumber iaa, IonicAtomicNumber iab)
        {
            return iaa.CompareTo(iab) <= 0;
        }
        /// <summary>
        /// Operator>=.
        /// </summary>
        /// <param name="iaa">IonicAtomicNumber to left of expression.</param>
        /// <param name="iab">IonicAtomicNumber to right of expression.</param>
        /// <returns>True if IonicAtomicNumber on left side of the expression is greater or equal to IonicAtomicNumber on the right side of the expression.</returns>
        public static bool operator >=(IonicAtomicNumber iaa, IonicAtomicNumber iab)
        {
            return iaa.CompareTo(iab) >= 0;
        }
        #endregion
    }
}
