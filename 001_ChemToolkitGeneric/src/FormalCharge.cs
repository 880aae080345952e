using System;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace ChemToolkit.Generic
{
    /// <summary>
    /// Class to handle formal charge values.
    /// <para>Can handle values from Int16.MinValue to Int16.MaxValue.</para>
    /// </summary>
    public class FormalCharge : ICloneable, IComparable
    {
        #region class constructor

        /// <summary>
        /// Default class constructor.
        /// <para>Sets charge to zero.</para>
        /// </summary>
        public FormalCharge()
        {
            // Zero is the neutral default; TryParseFormalCharge also falls back to this value when
            // parsing fails.
            _charge = 0;
        }
        /// <summary>
        /// Class constructor that sets charge to a given intteger.
        /// <para>Charge ranges include: Int16.MinValue - Int16.MaxValue.</para>
        /// </summary>
        /// <param name="charge">Charge in integer form.</param>
        public FormalCharge(Int16 charge)
        {
            _charge = charge;
        }
        #endregion

        #region declarations

        /// <summary>
        /// Int16 bounds the value; parsed digits beyond this range make Convert.ToInt16 throw
        /// OverflowException rather than return false.
        /// </summary>
        private Int16 _charge;

        #endregion

        #region class operators

        /// <summary>
        /// Returns formal charge in string format.
        /// </summary>
        /// <returns>String representation of the stored formal charge value.</returns>
        public override string ToString()
        {
            // Negative values print as magnitude then sign, e.g. -2 gives "2-"; a charge of -1
            // drops the digit and gives "-".
            if (IsAnion())
            {
                StringBuilder returnString = new StringBuilder();
                if (_charge != -1)
                {
                    returnString.Append(Math.Abs(_charge));
                }
                returnString.Append('-');
                return returnString.ToString();
            }

            // Positive values follow the same pattern: 3 gives "3+" and 1 gives "+".
            if (IsCation())
            {
                StringBuilder returnString = new StringBuilder();
                if (_charge != 1)
                {
                    returnString.Append(_charge);
                }
                returnString.Append('+');
                return returnString.ToString();
            }

            // Zero prints as "0+", which TryParseFormalCharge reads back as zero through the
            // cation pattern, so the text round-trips.
            return "0+";
        }

        /// <summary>
        /// Overriden Equals method to test for equality including possible object type null values.
        /// </summary>
        /// <param name="obj">Object of type FormalCharge to test for equality.</param>
        /// <returns>True if FormalCharge types are equal.</returns>
        public override bool Equals(object obj)
        {
            // Null or an object that is not a FormalCharge is never equal.
            if (obj is not FormalCharge)
            {
                return false;
            }

            if (((FormalCharge)obj)._charge == _charge)
            {
                return true;
            }

            return false;
        }
        /// <summary>
        /// Overriden GetHashCode method.
        /// </summary>
        /// <returns>Hash code of FormalCharge type.</returns>
        public override int GetHashCode()
        {
            // The hash comes only from the charge, matching Equals, so equal charges always share
            // a hash code.
            return _charge.GetHashCode();
        }

        #endregion

        #region interface ICloneable

        /// <summary>
        /// Clone method for ICloneable interface which stores a copy of the FormalCharge type in a new object.
        /// </summary>
        /// <returns>Object type copy of FormalCharge.</returns>
        public object Clone()
        {
            // Only an Int16 is copied, so the clone never shares state with this instance.
            return new FormalCharge(_charge);
        }
        #endregion

        #region interface IComparable

        /// <summary>
        /// CompareTo method from IComparable interface which compares FormalCharge types.
        /// </summary>
        /// <param name="obj">FormalCharge object to compare with.</param>
        /// <returns>1 if this object is greater, -1 if it's lesser and 0 if they are the same.</returns>
        public int CompareTo(object obj)
        {
            // A null argument sorts before every charge.
            if (obj == null)
            {
                return 1;
            }
            
            // The argument must be a FormalCharge; other types throw InvalidCastException.
            FormalCharge formalCharge = (FormalCharge)obj;
            if (_charge > formalCharge._charge)
                return 1;
            else if (_charge < formalCharge._charge)
                return -1;
            else
                return 0;
        }

        #endregion

        #region explicit/implicit operator defs
        /// <summary>
        /// Implicit operator to allow for casting FormalCharge as Int16 types.
        /// </summary>
        /// <param name="formalCharge">FormalCharge to convert.</param>
        /// <returns>Int16 type value.</returns>
        public static implicit operator Int16(FormalCharge formalCharge)
        {
            // A null FormalCharge here throws NullReferenceException, because the field is read
            // without a check.
            return formalCharge._charge;
        }
        /// <summary>
        /// Int16 explicit operator to convert C# Int16 type to FormalCharge type.
        /// </summary>
        /// <param name="value">Int16 value.</param>
        /// <returns>Class instance of FormalCharge.</returns>
        public static explicit operator FormalCharge(Int16 value)
        {
            return new FormalCharge(value);
        }

        #endregion
        
        #region public functions

        /// <summary>
        /// Function to determine whether ionic charge is negative.
        /// </summary>
        /// <returns>True if value is less than 0.</returns>
        public bool IsAnion()
        {
            if (_charge < 0)
                return true;

            return false;
        }
        /// <summary>
        /// Function to determine whether ionic charge is positive.
        /// </summary>
        /// <returns>True if value is greater than 0.</returns>
        public bool IsCation()
        {
            if (_charge > 0)
                return true;

            return false;
        }
        /// <summary>
        /// Method to convert a string to a FormalCharge.
        /// <para>A null or empty string is read as zero charge.</para>
        /// </summary>
        /// <param name="formalChargeName">Charge in the form of string to convert.</param>
        /// <param name="formalCharge">Is set to new FormalCharge object; zero charge if conversion fails.</param>
        /// <returns>True if string was converted successfuly.</returns>
        public static bool TryParseFormalCharge(string formalChargeName, out FormalCharge formalCharge)
        {
            // The out value is zero unless a pattern below replaces it, so a false return still
            // yields a usable object.
            formalCharge = new FormalCharge();
            // Null or empty input counts as a successful parse to zero, not as a failure.
            if (string.IsNullOrEmpty(formalChargeName))
                return true;

            if (formalChargeName == "0")
            {
                return true;
            }

            // Try to match anions
            Regex anion = new Regex(@"(\d+)[-]{1}");
            // The pattern is not anchored, so it matches anywhere in the text. For example, "Fe2-"
            // yields -2, and only the first digit-and-minus run is used.
            Match matchAnion = anion.Match(formalChargeName);
            if (matchAnion.Success)
            {
                formalCharge = new FormalCharge();
                // A run of digits too long for Int16, such as "99999-", throws OverflowException
                // here.
                formalCharge._charge = Convert.ToInt16(matchAnion.Groups[1].ToString()); // first group that contains ionic state denoted by digit
                // The magnitude is parsed as a positive number first and then negated, so "3-"
                // becomes -3.
                formalCharge._charge *= -1; // multiply by -1 for negative charge
                return true;
            }

            // Try to match cations
            Regex cation = new Regex(@"(\d+)[+]{1}");
            // This is reached only when no digit-minus pair exists. A text holding both forms,
            // such as "2+3-", is therefore read as an anion.
            Match matchCation = cation.Match(formalChargeName);
            if (matchCation.Success)
            {
                formalCharge = new FormalCharge();
                formalCharge._charge = Convert.ToInt16(matchCation.Groups[1].ToString()); // first group that contains ionic state denoted by digit
                return true;
            }

            // Try to match monoanion
            Regex monoanion = new Regex(@"[-]{1}(\d*)");
            // Any minus sign anywhere in the text now means a negative charge whose magnitude is
            // the digits after it, or 1 if there are none, so this test must stay after both
            // digit patterns.
            Match matchMonoanion = monoanion.Match(formalChargeName);
            if (matchMonoanion.Success)
            {
                formalCharge = new FormalCharge();
                formalCharge._charge = -1;
                if (matchMonoanion.Groups[1].Length > 0)
                {
                    formalCharge._charge = Convert.ToInt16(matchMonoanion.Groups[1].ToString());
                    formalCharge._charge *= -1;
                }
                return true;
            }

            // Try to match monocation
            Regex monocat = new Regex(@"[+]{1}(\d*)");
            // A plus sign with no digits after it, or any text containing such a '+', is read as
            // +1; digits after it give the magnitude.
            Match matchMonocat = monocat.Match(formalChargeName);
            if (matchMonocat.Success)
            {
                formalCharge = new FormalCharge();
                formalCharge._charge = 1;
                if (matchMonocat.Groups[1].Length > 0)
                {
                    formalCharge._charge = Convert.ToInt16(matchMonocat.Groups[1].ToString());
                }
                return true;
            }

            // Only text with no digit-sign pair, no sign and no exact "0" reaches this point, for
            // example "abc" or "5".
            return false;
        }
        /// <summary>
        /// Parser function to convert a string to FormalCharge type. Throws ArgumentOutOfRangeException if string could not be parsed.
        /// </summary>
        /// <param name="formalChargeName">Charge in the form of string to convert.</param>
        /// <returns>FormalCharge which corresponds to the retrieved name.</returns>
        public static FormalCharge ParseFormalCharge(string formalChargeName)
        {
            FormalCharge formalCharge;

            // Call Try function
            if (TryParseFormalCharge(formalChargeName, out formalCharge))
                return formalCharge;

            // Parse failure is reported as ArgumentOutOfRangeException, so callers catching
            // FormatException will not see it.
            throw new System.ArgumentOutOfRangeException("Could not read formal charge.");
        }
        #endregion

        #region overloaded operators

        /// <summary>
        /// Operator==.
        /// </summary>
        /// <param name="fca">FormalCharge to left of expression.</param>
        /// <param name="fcb">FormalCharge to right of expression.</param>
        /// <returns>True if formal charges are equal.</returns>
        public static bool operator ==(FormalCharge fca, FormalCharge fcb)
        {
            // Two nulls are equal and one null is unequal. Equals is never called on a null left
            // side.
            if (ReferenceEquals(fca, null))
                return ReferenceEquals(fcb, null);
            return fca.Equals(fcb);
        }
        /// <summary>
        /// Operator!=.
        /// </summary>
        /// <param name="fca">FormalCharge to left of expression.</param>
        /// <param name="fcb">FormalCharge to right of expression.</param>
        /// <returns>True if formal charges are not equal.</returns>
        public static bool operator !=(FormalCharge fca, FormalCharge fcb)
        {
            if (ReferenceEquals(fca, null))
                return !ReferenceEquals(fcb, null);
            return !fca.Equals(fcb);
        }

        /// <summary>
        /// Operator<.
        /// </summary>
        /// <param name="fca">FormalCharge to left of expression.</param>
        /// <param name="fcb">FormalCharge to right of expression.</param>
        /// <returns>True if FormalCharge on left side of the expression is less then FormalCharge on the right side of the expression.</returns>
        public static bool operator <(FormalCharge fca, FormalCharge fcb)
        {
            // The left operand must be non-null, because CompareTo is called on it. A null right
            // operand counts as smaller than any charge.
            return fca.CompareTo(fcb) < 0;
        }
        /// <summary>
        /// Operator>.
        /// </summary>
        /// <param name="fca">FormalCharge to left of expression.</param>
        /// <param name="fcb">FormalCharge to right of expression.</param>
        /// <returns>True if FormalCharge on left side of the expression is greater then FormalCharge on the right side of the expression.</returns>
        public static bool operator >(FormalCharge fca, FormalCharge fcb)
        {
            // Same precondition as operator <: the left side must not be null.
            return fca.CompareTo(fcb) > 0;
        }
        /// <summary>
        /// Operator<=.
        /// </summary>
        /// <param name="fca">FormalCharge to left of expression.</param>
        /// <param name="fcb">FormalCharge to right of expression.</param>
        /// <returns>True if FormalCharge on left side of the expression is less or equal to FormalCharge on the right side of the expression.</returns>
        public static bool operator <=(FormalCharge fca, FormalCharge fcb)
        {
            // A null left side throws here too; a null right side makes this false.
            return fca.CompareTo(fcb) <= 0;
        }
        /// <summary>
        /// Operator>=.
        /// </summary>
        /// <param name="fca">FormalCharge to left of expression.</param>
        /// <param name="fcb">FormalCharge to right of expression.</param>
        /// <returns>True if FormalCharge on left side of the expression is greater or equal to FormalCharge on the right side of the expression.</returns>
        public static bool operator >=(FormalCharge fca, FormalCharge fcb)
        {
            // A null right side makes this true; a null left side throws.
            return fca.CompareTo(fcb) >= 0;
        }
        #endregion
    }
}
