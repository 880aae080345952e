/*
 * Pairs an element symbol with a formal charge and lets such pairs be parsed from text, compared,
 * sorted, hashed and turned into an ionic atomic number. IsValidIonicElementSymbolText checks text
 * against a shape pattern. TryParseIonicElementSymbol instead picks the charge by trying sign
 * patterns in a fixed order, and ParseIonicElementSymbol wraps it with an exception. Equality,
 * hashing and ordering read only the two fields, which the properties let callers replace at any
 * time.
 */
using System;
using System.Text.RegularExpressions;
using System.Text;

namespace ChemToolkit.Generic
{
	public class IonicElementSymbol : ICloneable, IComparable
	{
		//Member Variables
		private ElementSymbol _elementSymbol;
		private FormalCharge _formalCharge;

		//Constructors

		public IonicElementSymbol()
		{
			// The parameterless form builds both parts from their own parameterless constructors,
			// so neither field starts out null.
			this._elementSymbol = new ElementSymbol();
			this._formalCharge = new FormalCharge();
		}
		public IonicElementSymbol(ElementSymbol symbol, FormalCharge charge)
		{
			this._elementSymbol = symbol;
			this._formalCharge = charge;
		}

		//Methods

		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();			
			sb.Append((string)this._elementSymbol);
			sb.Append(this._formalCharge.ToString());			
            
			return sb.ToString();
		}
		/// <summary>
		/// Both the symbol and the charge must match through their own == operators.
		/// </summary>
		public override bool Equals(object obj)
		{			
			// Null or an object that is not an IonicElementSymbol is never equal.
			if(obj is not IonicElementSymbol) return false;
			IonicElementSymbol iesObj = (IonicElementSymbol)obj;
			if(iesObj._elementSymbol == this._elementSymbol && iesObj._formalCharge == this._formalCharge)
			{
				return true;
			}
			else
			{
				return false;
			}
		}
		public override int GetHashCode()
		{
			// XORs the two field hashes, so instances equal under Equals hash alike as long as
			// each field's hash agrees with its own ==.
			return 0 ^ this._elementSymbol.GetHashCode() ^ this._formalCharge.GetHashCode();
		}
		public object Clone()
		{
			// Builds a new instance from the current symbol and charge without calling Clone on
			// either of them.
			return new IonicElementSymbol(this._elementSymbol, this._formalCharge);
		}
		/// <summary>
		/// Orders by element symbol first and by charge only on a tie, so Fe2+ sorts before Fe3+. A
		/// null argument sorts below this instance, and a non-null argument of another type fails
		/// at the cast.
		/// </summary>
		public int CompareTo(object obj)
		{
			if(obj == null) return 1;
			else
			{
				IonicElementSymbol iesObj = (IonicElementSymbol)obj;
				if(iesObj._elementSymbol < this._elementSymbol)
				{
					return 1;
				}
				else if(iesObj._elementSymbol > this._elementSymbol)
				{
					return -1;
				}
				else
				{
					if(iesObj._formalCharge < this._formalCharge)
					{
						return 1;
					}
					else if(iesObj._formalCharge > this._formalCharge)
					{
						return -1;
					}
					else
					{
						return 0;
					}
				}
			}
		}

		//Public Properties

		public ElementSymbol ElementSymbol
		{
			get { return this._elementSymbol; }
			set { this._elementSymbol = value; }
		}
		public FormalCharge FormalCharge
		{
			get { return this._formalCharge; }
			set { this._formalCharge = value; }
		}
		public IonicAtomicNumber ToIonicAtomicNumber()
		{
			return new IonicAtomicNumber(this._elementSymbol.ToAtomicNumber(), this._formalCharge);
		}
		public static bool IsValidIonicElementSymbolText(string symbolText)
		{
			// The shape is one uppercase letter, an optional lowercase letter, an optional single
			// digit from 1 to 9, an optional sign and an optional trailing whitespace character,
			// so "Fe3+" passes and "Fe10+" does not.
			if(Regex.IsMatch(symbolText, @"^([A-Z]{1}[a-z]?[1-9]?[+-]?)[\s]?$"))
			{
				// The first letter pair in the text must also pass ElementSymbol's own check.
				if(ElementSymbol.IsValidElementSymbolText(Regex.Match(symbolText, @"([A-Z]{1}[a-z]?)").Value) == true)
				{
					return true;
				}
				else
				{
					return false;
				}
			}
			else
			{
				return false;
			}
		}
		public static bool TryParseIonicElementSymbol(string symbolText, out IonicElementSymbol ionicElementSymbol)
		{
			//Check for charge of -1:
			if(Regex.IsMatch(symbolText, @"([A-Z]{1}[a-z]?)[-]{1}"))
			{
				ElementSymbol elementSymbol = new ElementSymbol(Regex.Match(symbolText, @"([A-Z]{1}[a-z]?)").Value);
				FormalCharge formalCharge = new FormalCharge(-1);
				ionicElementSymbol = new IonicElementSymbol(elementSymbol, formalCharge);
				return true;
			}
				//Check for charge of +1:
			else if(Regex.IsMatch(symbolText, @"([A-Z]{1}[a-z]?)[+]{1}"))
			{
				ElementSymbol elementSymbol = new ElementSymbol(Regex.Match(symbolText, @"([A-Z]{1}[a-z]?)").Value);
				FormalCharge formalCharge = new FormalCharge(1);
				ionicElementSymbol = new IonicElementSymbol(elementSymbol, formalCharge);
				return true;
			}
				//Check for charge larger than 1 in magnitude:
			else if(Regex.IsMatch(symbolText, @"([A-Z]{1}[a-z]?)([0-9]+)[-]{1}"))
			{
				ElementSymbol elementSymbol = new ElementSymbol(Regex.Match(symbolText, @"([A-Z]{1}[a-z]?)").Value);
				// The first run of digits in the text gives the magnitude, negated here, so "O2-"
				// gives -2. Convert.ToInt16 throws OverflowException for values above 32767.
				FormalCharge formalCharge = new FormalCharge((short)(Convert.ToInt16(Regex.Match(symbolText, @"([0-9]+)").Value) * -1));
				ionicElementSymbol = new IonicElementSymbol(elementSymbol, formalCharge);
				return true;
			}
			else if(Regex.IsMatch(symbolText, @"([A-Z]{1}[a-z]?)([0-9]+)[+]{1}"))
			{
				ElementSymbol elementSymbol = new ElementSymbol(Regex.Match(symbolText, @"([A-Z]{1}[a-z]?)").Value);
				FormalCharge formalCharge = new FormalCharge(Convert.ToInt16(Regex.Match(symbolText, @"([0-9]+)").Value));
				ionicElementSymbol = new IonicElementSymbol(elementSymbol, formalCharge);
				return true;
			}
				//This is for specific things such as "C" is [C+0]
			else if(Regex.IsMatch(symbolText, @"([A-Z]{1}[a-z]?)"))
			{
				// With no sign present, the matched letters become the element symbol and the charge
				// is 0, so "C" reads as C with charge 0.
				ElementSymbol elementSymbol = new ElementSymbol(Regex.Match(symbolText, @"([A-Z]{1}[a-z]?)").Value);
				FormalCharge formalCharge = new FormalCharge(0);
				ionicElementSymbol = new IonicElementSymbol(elementSymbol, formalCharge);
				return true;
			}
            else
            {
                // On failure the out value is a default-built instance rather than null.
                ionicElementSymbol = new IonicElementSymbol();
                return false;
            }
		}
		public static IonicElementSymbol ParseIonicElementSymbol(string symbolText)
		{
			IonicElementSymbol ionicElementSymbol;
			if(IonicElementSymbol.TryParseIonicElementSymbol(symbolText, out ionicElementSymbol) == true)
			{
				return ionicElementSymbol;
			}
			else
			{
				throw new ArgumentException("Could not read ionic element symbol.");
			}
		}
		public static bool operator ==(IonicElementSymbol iesa, IonicElementSymbol iesb)
		{
			// Handles null first, so two null references compare equal without Equals being called
			// on null.
			if(ReferenceEquals(iesa, null)) return ReferenceEquals(iesb, null);
			return iesa.Equals(iesb);
		}
		public static bool operator !=(IonicElementSymbol iesa, IonicElementSymbol iesb)
		{
			if(ReferenceEquals(iesa, null)) return !ReferenceEquals(iesb, null);
			return !iesa.Equals(iesb);
		}
		public static bool operator <(IonicElementSymbol iesa, IonicElementSymbol iesb)
		{
			// These operators call CompareTo on the left operand, so a null left side throws
			// NullReferenceException.
			return iesa.CompareTo(iesb) < 0;
		}
		public static bool operator >(IonicElementSymbol iesa, IonicElementSymbol iesb)
		{
			return iesa.CompareTo(iesb) > 0;
		}
		public static bool operator <=(IonicElementSymbol iesa, IonicElementSymbol iesb)
		{
			return iesa.CompareTo(iesb) <= 0;
		}
		public static bool operator >=(IonicElementSymbol iesa, IonicElementSymbol iesb)
		{
			return iesa.CompareTo(iesb) >= 0;
		}
	}
}
