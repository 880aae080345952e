using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace ChemToolkit.Generic
{
    /// <summary>
    /// Class to handle chemical systems: the set of distinct chemical species, without numbers of atoms.
    /// <para>Species are kept in the order of their CompareTo.</para>
    /// </summary>
    /// <typeparam name="T">Chemical species, e.g. AtomicNumber or IonicAtomicNumber.</typeparam>
    public class ChemicalSystem<T> : ICloneable, IEnumerable<T>
    {
        #region class constructor

        /// <summary>
        /// Default class constructor.
        /// <para>Sets an empty chemical system.</para>
        /// </summary>
        public ChemicalSystem()
        {
            _elements = new SortedSet<T>();
        }
        #endregion

        #region declarations

        private SortedSet<T> _elements;

        #endregion

        #region class operators

        /// <summary>
        /// Returns the species joined by "_", e.g. "Li_Fe_O"; an empty text when empty.
        /// </summary>
        /// <returns>String representation of the chemical system.</returns>
        public override string ToString()
        {
            return string.Join("_", _elements);
        }

        #endregion

        #region interface ICloneable

        /// <summary>
        /// Clone method for ICloneable interface which stores a copy of the ChemicalSystem type in a new object.
        /// </summary>
        /// <returns>Object type copy of ChemicalSystem, independent of this one.</returns>
        public object Clone()
        {
            ChemicalSystem<T> chemicalSystem = new ChemicalSystem<T>();
            chemicalSystem._elements.UnionWith(_elements);
            return chemicalSystem;
        }
        #endregion

        #region interface IEnumerable

        /// <summary>
        /// Enumerates the species.
        /// </summary>
        /// <returns>Enumerator of the species.</returns>
        public IEnumerator<T> GetEnumerator()
        {
            return _elements.GetEnumerator();
        }
        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        #endregion

        #region public functions

        /// <summary>
        /// Adds a species; a species already present is ignored.
        /// </summary>
        /// <param name="element">Chemical species.</param>
        public void Add(T element)
        {
            _elements.Add(element);
        }
        /// <summary>
        /// Removes every species.
        /// </summary>
        public void Clear()
        {
            _elements.Clear();
        }
        /// <summary>
        /// Function to determine whether the chemical system holds no species.
        /// </summary>
        /// <returns>True if empty.</returns>
        public bool IsEmpty()
        {
            return _elements.Count == 0;
        }
        /// <summary>
        /// Returns the number of species.
        /// </summary>
        /// <returns>Number of distinct species.</returns>
        public UInt16 Count()
        {
            return (UInt16)_elements.Count;
        }
        /// <summary>
        /// Function to determine whether a species is in the chemical system.
        /// </summary>
        /// <param name="element">Chemical species.</param>
        /// <returns>True if present.</returns>
        public bool Contains(T element)
        {
            return _elements.Contains(element);
        }
        #endregion
    }
}
