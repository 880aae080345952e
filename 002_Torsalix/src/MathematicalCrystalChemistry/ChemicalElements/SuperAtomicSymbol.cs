/*
 * Wraps a symbol string as a value that hashes, sorts and compares by its text, and converts
 * between a fixed set of element-category names and the ChemicalElementCategories enum. The
 * constructor only checks that the text contains a letter. Equals, GetHashCode, CompareTo, Clone
 * and all the operators then work on that one stored string, so two instances with the same text
 * act as the same key in dictionaries and sorted lists. The category helpers form a round trip:
 * ToChemicalElementCategoryName gives the capitalized name, and TryParseChemicalElementCategory
 * accepts that name or the same name with a lowercase first letter.
 */
using System.Text.RegularExpressions;
using System.Collections.Generic;

namespace Torsalix.MathematicalCrystalChemistry.ChemicalElements
{
    class SuperAtomicSymbol : System.ICloneable, System.IComparable
    {
        /// <summary>
        /// The member order here matches the list built by GetAllChemicalElementCategories, and
        /// each member name matches the string in ToChemicalElementCategoryName. A new category
        /// must be added here, in both of those methods and in TryParseChemicalElementCategory.
        /// </summary>
        public enum ChemicalElementCategories
        {
            Any,
            Metal,
            Alkali_metal,
            Alkaline_earth_metal,
            Transition_element,
            Lanthanide,
            Metalloid,
            Pnictogen,
            Chalcogen,
            Halogen,
            Main_group_element,
            First_period,
            Second_period,
            Third_period,
            Fourth_period,
            Fifth_period,
            Sixth_period
        }


        /// <summary>
        /// Regex.IsMatch finds a match anywhere in the text because the pattern has no anchors. So
        /// "Fe2+" or "1a" is accepted, and only text with no ASCII letter at all is rejected, such
        /// as "12" or "". A null symbol makes Regex.IsMatch throw ArgumentNullException, so the
        /// stored text is never null.
        /// </summary>
        public SuperAtomicSymbol(string symbol) {
            if (Regex.IsMatch(symbol, "([A-Za-z]+)")) {
                _symbol = symbol;
            }
            else {
                throw new
                System.ArgumentOutOfRangeException("Argument symbol is not a character string.");
            }
        }


        /// <summary>
        /// The comparison is ordinal and case-sensitive, so "Fe" and "fe" are not equal.
        /// </summary>
        public override bool Equals(object obj) {
            if (obj == null) return false;
            // An object that is not a SuperAtomicSymbol is never equal.
            SuperAtomicSymbol objSymbol = obj as SuperAtomicSymbol;
            // ReferenceEquals is used here rather than ==, because == is overloaded below to call
            // Equals and would recurse.
            if (ReferenceEquals(objSymbol, null)) return false;

            if (_symbol == objSymbol._symbol) {
                return true;
            }
            else {
                return false;
            }
        }

        /// <summary>
        /// The hash comes from the same string that Equals compares, so equal symbols hash alike as
        /// dictionary keys.
        /// </summary>
        public override int GetHashCode() {
            return _symbol.GetHashCode();
        }

        public override string ToString() {
            return _symbol;
        }


        /// <summary>
        /// The copy goes back through the constructor, so the same letter check runs again. It
        /// always passes, because the text already passed it once.
        /// </summary>
        public object Clone() {
            return new SuperAtomicSymbol(_symbol);
        }

        /// <summary>
        /// A null argument sorts this instance after it. Any argument that is not a
        /// SuperAtomicSymbol throws InvalidCastException at the cast.
        /// </summary>
        public int CompareTo(object obj) {
			if (obj == null)
				return 1; // thisが大きい

			var other = (SuperAtomicSymbol)obj;
			// string.CompareTo is culture-sensitive, while Equals is ordinal. The sort order can
			// therefore differ from a plain character-code order; under most cultures "a" sorts
			// before "B".
			return _symbol.CompareTo(other._symbol);
		}

        /// <summary>
        /// Lets an instance be passed wherever a string is expected. A null instance throws
        /// NullReferenceException here.
        /// </summary>
        public static implicit operator string (SuperAtomicSymbol superAtomicSymbol) {
            return superAtomicSymbol._symbol;
        }

        /// <summary>
        /// The cast runs the constructor's check, so casting text with no letter throws.
        /// </summary>
        public static explicit operator SuperAtomicSymbol(string symbol) {
            return new SuperAtomicSymbol(symbol);
        }

        /// <summary>
        /// Only the exact name, or the same name with its first letter lowercase, is accepted.
        /// "METAL", "alkali metal" and null all fall through to false.
        /// </summary>
        public static bool TryParseChemicalElementCategory(string name,
            out ChemicalElementCategories chemicalElementCategory) {
            if (name == "Any" || name == "any") {
                chemicalElementCategory = ChemicalElementCategories.Any;
                return true;
            }
            else if (name == "Metal" || name == "metal") {
                chemicalElementCategory = 
                    SuperAtomicSymbol.ChemicalElementCategories.Metal;
                return true;
            }
            else if (name == "Alkali_metal" || name == "alkali_metal") {
                chemicalElementCategory = 
                    SuperAtomicSymbol.ChemicalElementCategories.Alkali_metal;
                return true;
            }
            else if (name == "Alkaline_earth_metal" || name == "alkaline_earth_metal") {
                chemicalElementCategory =
                    SuperAtomicSymbol.ChemicalElementCategories.Alkaline_earth_metal;
                return true;
            }
            else if (name == "Transition_element" || name == "transition_element") {
                chemicalElementCategory =
                    SuperAtomicSymbol.ChemicalElementCategories.Transition_element;
                return true;
            }
            else if (name == "Lanthanide" || name == "lanthanide") {
                chemicalElementCategory =
                    SuperAtomicSymbol.ChemicalElementCategories.Lanthanide;
                return true;
            }
            else if (name == "Metalloid" || name == "metalloid") {
                chemicalElementCategory =
                    SuperAtomicSymbol.ChemicalElementCategories.Metalloid;
                return true;
            }
            else if (name == "Pnictogen" || name == "pnictogen") {
                chemicalElementCategory =
                    SuperAtomicSymbol.ChemicalElementCategories.Pnictogen;
                return true;
            }
            else if (name == "Chalcogen" || name == "chalcogen") {
                chemicalElementCategory =
                    SuperAtomicSymbol.ChemicalElementCategories.Chalcogen;
                return true;
            }
            else if (name == "Halogen" || name == "halogen") {
                chemicalElementCategory =
                    SuperAtomicSymbol.ChemicalElementCategories.Halogen;
                return true;
            }
            else if (name == "Main_group_element" || name == "main_group_element") {
                chemicalElementCategory =
                    SuperAtomicSymbol.ChemicalElementCategories.Main_group_element;
                return true;
            }
            else if (name == "First_period" || name == "first_period") {
                chemicalElementCategory =
                    SuperAtomicSymbol.ChemicalElementCategories.First_period;
                return true;
            }
            else if (name == "Second_period" || name == "second_period") {
                chemicalElementCategory =
                    SuperAtomicSymbol.ChemicalElementCategories.Second_period;
                return true;
            }
            else if (name == "Third_period" || name == "third_period") {
                chemicalElementCategory =
                    SuperAtomicSymbol.ChemicalElementCategories.Third_period;
                return true;
            }
            else if (name == "Fourth_period" || name == "fourth_period") {
                chemicalElementCategory =
                    SuperAtomicSymbol.ChemicalElementCategories.Fourth_period;
                return true;
            }
            else if (name == "Fifth_period" || name == "fifth_period") {
                chemicalElementCategory =
                    SuperAtomicSymbol.ChemicalElementCategories.Fifth_period;
                return true;
            }
            else if (name == "Sixth_period" || name == "sixth_period") {
                chemicalElementCategory =
                    SuperAtomicSymbol.ChemicalElementCategories.Sixth_period;
                return true;
            }
            else {
                // Any is also a valid parse result, so callers must check the return value rather
                // than the out value.
                chemicalElementCategory = ChemicalElementCategories.Any;
                return false;
            }
        }

        /// <summary>
        /// Throws instead of returning false, for input that TryParseChemicalElementCategory
        /// rejects.
        /// </summary>
        public static ChemicalElementCategories ParseChemicalElementCategory(string name) {
            ChemicalElementCategories result;
            if (TryParseChemicalElementCategory(name, out result)) {
                return result;
            }
            else {
                throw new
                    System.ArgumentOutOfRangeException(
                        "Argument name of chemical element category is out of definitions.");
            }
        }

        /// <summary>
        /// The returned names are the capitalized forms that TryParseChemicalElementCategory
        /// accepts, so ParseChemicalElementCategory(ToChemicalElementCategoryName(c)) gives back c.
        /// </summary>
        public static string ToChemicalElementCategoryName(ChemicalElementCategories chemicalElementCategory) {
            switch (chemicalElementCategory) {
                case ChemicalElementCategories.Any:
                    return "Any";

                case ChemicalElementCategories.Metal:
                    return "Metal";

                case ChemicalElementCategories.Alkali_metal:
                    return "Alkali_metal";

                case ChemicalElementCategories.Alkaline_earth_metal:
                    return "Alkaline_earth_metal";

                case ChemicalElementCategories.Transition_element:
                    return "Transition_element";

                case ChemicalElementCategories.Lanthanide:
                    return "Lanthanide";

                case ChemicalElementCategories.Metalloid:
                    return "Metalloid";

                case ChemicalElementCategories.Pnictogen:
                    return "Pnictogen";

                case ChemicalElementCategories.Chalcogen:
                    return "Chalcogen";

                case ChemicalElementCategories.Halogen:
                    return "Halogen";

                case ChemicalElementCategories.Main_group_element:
                    return "Main_group_element";

                case ChemicalElementCategories.First_period:
                    return "First_period";

                case ChemicalElementCategories.Second_period:
                    return "Second_period";

                case ChemicalElementCategories.Third_period:
                    return "Third_period";

                case ChemicalElementCategories.Fourth_period:
                    return "Fourth_period";

                case ChemicalElementCategories.Fifth_period:
                    return "Fifth_period";

                case ChemicalElementCategories.Sixth_period:
                    return "Sixth_period";

                // Reached only by integer values cast to the enum that match no member, for
                // example (ChemicalElementCategories)99.
                default:
                    throw new System.ArgumentOutOfRangeException(
                        "Argument chemical element category is out of definitions.");
            }
        }

        /// <summary>
        /// Builds a new list of all 17 members on each call, in declaration order, so a caller may
        /// change its copy freely.
        /// </summary>
        public static List<ChemicalElementCategories> GetAllChemicalElementCategories() {
            return new List<ChemicalElementCategories> {
                SuperAtomicSymbol.ChemicalElementCategories.Any,
                SuperAtomicSymbol.ChemicalElementCategories.Metal,
                SuperAtomicSymbol.ChemicalElementCategories.Alkali_metal,
                SuperAtomicSymbol.ChemicalElementCategories.Alkaline_earth_metal,
                SuperAtomicSymbol.ChemicalElementCategories.Transition_element,
                SuperAtomicSymbol.ChemicalElementCategories.Lanthanide,
                SuperAtomicSymbol.ChemicalElementCategories.Metalloid,
                SuperAtomicSymbol.ChemicalElementCategories.Pnictogen,
                SuperAtomicSymbol.ChemicalElementCategories.Chalcogen,
                SuperAtomicSymbol.ChemicalElementCategories.Halogen,
                SuperAtomicSymbol.ChemicalElementCategories.Main_group_element,
                SuperAtomicSymbol.ChemicalElementCategories.First_period,
                SuperAtomicSymbol.ChemicalElementCategories.Second_period,
                SuperAtomicSymbol.ChemicalElementCategories.Third_period,
                SuperAtomicSymbol.ChemicalElementCategories.Fourth_period,
                SuperAtomicSymbol.ChemicalElementCategories.Fifth_period,
                SuperAtomicSymbol.ChemicalElementCategories.Sixth_period
            };
        }

        public static bool operator == (SuperAtomicSymbol sasa, SuperAtomicSymbol sasb) {
            // Two nulls are equal, and a null left side against a non-null right side is unequal.
            // A non-null left side goes to Equals, which returns false for a null right side.
            if (ReferenceEquals(sasa, null)) return ReferenceEquals(sasb, null);
            return sasa.Equals(sasb);
        }

        public static bool operator != (SuperAtomicSymbol sasa, SuperAtomicSymbol sasb) {
            // Defined as the negation of ==, so the null cases stay consistent with it.
            return !(sasa == sasb);
        }

        /// <summary>
        /// The relational operators call CompareTo on the left operand, so a null left side throws
        /// NullReferenceException. A null right side counts as smaller, so x &gt; null is true.
        /// </summary>
        public static bool operator < (SuperAtomicSymbol sasa, SuperAtomicSymbol sasb) {
            return (sasa.CompareTo(sasb) < 0);
        }

        public static bool operator > (SuperAtomicSymbol sasa, SuperAtomicSymbol sasb) {
            return (sasa.CompareTo(sasb) > 0);
        }

        public static bool operator <= (SuperAtomicSymbol sasa, SuperAtomicSymbol sasb) {
            return (sasa.CompareTo(sasb) <= 0);
        }

        public static bool operator >= (SuperAtomicSymbol sasa, SuperAtomicSymbol sasb) {
            return (sasa.CompareTo(sasb) >= 0);
        }


        /// <summary>
        /// Assigned only in the constructor and never null afterwards.
        /// </summary>
        private string _symbol;
    }
}
