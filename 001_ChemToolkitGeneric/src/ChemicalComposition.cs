using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace ChemToolkit.Generic
{
    /// <summary>
    /// Class to handle chemical compositions: each chemical species with its number of atoms.
    /// <para>Entries are kept in the order of the species' CompareTo.</para>
    /// </summary>
    /// <typeparam name="T">Chemical species, e.g. AtomicNumber or IonicAtomicNumber.</typeparam>
    public class ChemicalComposition<T> : IComparable, IEnumerable<KeyValuePair<T, UInt16>>
    {
        #region class constructor

        /// <summary>
        /// Default class constructor.
        /// <para>Sets an empty composition.</para>
        /// </summary>
        public ChemicalComposition()
        {
            _composition = new SortedDictionary<T, UInt16>();
        }
        #endregion

        #region declarations

        private SortedDictionary<T, UInt16> _composition;

        #endregion

        #region class operators

        /// <summary>
        /// Returns chemical composition in string format, e.g. "Fe3+_2O2-_3".
        /// </summary>
        /// <returns>Each species followed by "_" and its number of atoms.</returns>
        public override string ToString()
        {
            StringBuilder returnString = new StringBuilder();
            foreach (KeyValuePair<T, UInt16> entry in _composition)
            {
                returnString.Append(entry.Key.ToString());
                returnString.Append('_');
                returnString.Append(entry.Value);
            }
            return returnString.ToString();
        }

        /// <summary>
        /// Overriden Equals method to test for equality including possible object type null values.
        /// </summary>
        /// <param name="obj">Object of type ChemicalComposition to test for equality.</param>
        /// <returns>True if both compositions hold the same species with the same numbers of atoms.</returns>
        public override bool Equals(object obj)
        {
            if (obj is not ChemicalComposition<T>)
            {
                return false;
            }

            return CompareTo(obj) == 0;
        }
        /// <summary>
        /// Overriden GetHashCode method.
        /// </summary>
        /// <returns>Hash code of ChemicalComposition type.</returns>
        public override int GetHashCode()
        {
            int hashCode = 0;
            foreach (KeyValuePair<T, UInt16> entry in _composition)
            {
                hashCode ^= entry.Key.GetHashCode() ^ (entry.Value.GetHashCode() << 16);
            }
            return hashCode;
        }

        #endregion

        #region interface IComparable

        /// <summary>
        /// CompareTo method from IComparable interface which compares ChemicalComposition types entry by entry.
        /// </summary>
        /// <param name="obj">ChemicalComposition object to compare with.</param>
        /// <returns>1 if this object is greater, -1 if it's lesser and 0 if they are the same.</returns>
        public int CompareTo(object obj)
        {
            if (obj == null)
            {
                return 1;
            }

            ChemicalComposition<T> chemicalComposition = (ChemicalComposition<T>)obj;
            IComparer<T> comparer = _composition.Comparer;
            using (IEnumerator<KeyValuePair<T, UInt16>> mine = _composition.GetEnumerator())
            using (IEnumerator<KeyValuePair<T, UInt16>> theirs = chemicalComposition._composition.GetEnumerator())
            {
                while (true)
                {
                    bool hasMine = mine.MoveNext();
                    bool hasTheirs = theirs.MoveNext();
                    if (!hasMine || !hasTheirs)
                        return hasMine ? 1 : (hasTheirs ? -1 : 0);

                    int result = comparer.Compare(mine.Current.Key, theirs.Current.Key);
                    if (result == 0)
                        result = mine.Current.Value.CompareTo(theirs.Current.Value);
                    if (result != 0)
                        return result > 0 ? 1 : -1;
                }
            }
        }

        #endregion

        #region interface IEnumerable

        /// <summary>
        /// Enumerates each species with its number of atoms.
        /// </summary>
        /// <returns>Enumerator of species and number pairs.</returns>
        public IEnumerator<KeyValuePair<T, UInt16>> GetEnumerator()
        {
            return _composition.GetEnumerator();
        }
        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        #endregion

        #region public functions

        /// <summary>
        /// Adds a number of atoms of a species; the number is added to that of a species already present.
        /// </summary>
        /// <param name="element">Chemical species.</param>
        /// <param name="count">Number of atoms.</param>
        public void Add(T element, UInt16 count)
        {
            UInt16 present;
            _composition.TryGetValue(element, out present);
            _composition[element] = (UInt16)(present + count);
        }
        /// <summary>
        /// Merges another composition into this one.
        /// </summary>
        /// <param name="composition">Composition whose atoms are added.</param>
        public void Add(ChemicalComposition<T> composition)
        {
            foreach (KeyValuePair<T, UInt16> entry in composition._composition)
            {
                Add(entry.Key, entry.Value);
            }
        }
        /// <summary>
        /// Removes every species.
        /// </summary>
        public void Clear()
        {
            _composition.Clear();
        }
        /// <summary>
        /// Returns the total number of atoms.
        /// </summary>
        /// <returns>Sum of the numbers of atoms of all species.</returns>
        public UInt16 Count()
        {
            return (UInt16)_composition.Values.Sum(count => count);
        }
        /// <summary>
        /// Returns the set of species without their numbers of atoms.
        /// </summary>
        /// <returns>ChemicalSystem of the species.</returns>
        public ChemicalSystem<T> ToChemicalSystem()
        {
            ChemicalSystem<T> chemicalSystem = new ChemicalSystem<T>();
            foreach (T element in _composition.Keys)
            {
                chemicalSystem.Add(element);
            }
            return chemicalSystem;
        }
        /// <summary>
        /// Returns chemical composition in short string format, e.g. "Si1O4".
        /// </summary>
        /// <returns>Each species directly followed by its number of atoms.</returns>
        public string ToShortString()
        {
            StringBuilder returnString = new StringBuilder();
            foreach (KeyValuePair<T, UInt16> entry in _composition)
            {
                returnString.Append(entry.Key.ToString());
                returnString.Append(entry.Value);
            }
            return returnString.ToString();
        }
        #endregion
    }
}
