/*
 * Accumulates an unsigned count for each ionic chemical composition and derives the element and
 * ion sets that the stored compositions span. Add sums the counts of repeated compositions, and
 * Clone copies every entry into a new map.
 */
using System.Collections;
using ChemToolkit.Generic;

namespace Torsalix.MathematicalCrystalChemistry.Prediction
{
    internal class CrystalPredictionCompositionDictionary : ICloneable
    {
        private Dictionary<ChemicalComposition<IonicAtomicNumber>, ulong> _ionicChemicalCompositions;

        public CrystalPredictionCompositionDictionary()
        {
            _ionicChemicalCompositions = [];
        }

        public object Clone()
        {
            CrystalPredictionCompositionDictionary result = new();
            foreach (var item in _ionicChemicalCompositions)
            {
                result._ionicChemicalCompositions.Add(item.Key, item.Value);
            }

            return result;
        }

        /// <summary>
        /// Exposes the map's enumerator, which yields KeyValuePair entries of composition and count
        /// typed as object.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            return _ionicChemicalCompositions.GetEnumerator();
        }

        /// <summary>
        /// Repeated compositions accumulate: Add(X, 3) followed by Add(X, 5) leaves 8 under X.
        /// </summary>
        public void Add(ChemicalComposition<IonicAtomicNumber> ionicChemicalComposition, ulong crystalGenerating)
        {
            if (_ionicChemicalCompositions.ContainsKey(ionicChemicalComposition))
            {
                _ionicChemicalCompositions[ionicChemicalComposition] += crystalGenerating;
            }
            else
            {
                _ionicChemicalCompositions.Add(ionicChemicalComposition, crystalGenerating);
            }
        }

        public bool Contains(ChemicalComposition<IonicAtomicNumber> ionicChemicalComposition)
        {
            return _ionicChemicalCompositions.ContainsKey(ionicChemicalComposition);
        }

        public void Clear()
        {
            _ionicChemicalCompositions.Clear();
        }

        /// <summary>
        /// Ignores the counts and replaces each ion of every stored composition with its
        /// AtomicNumber, so the result names elements rather than ions.
        /// </summary>
        public ChemicalSystem<AtomicNumber> GetPredictionChemicalSystem()
        {
            ChemicalSystem<AtomicNumber> result = new();
            foreach (var composition in _ionicChemicalCompositions)
            {
                foreach (IonicAtomicNumber item in composition.Key)
                {
                    result.Add(item.AtomicNumber);
                }
            }

            return result;
        }

        /// <summary>
        /// Ignores the counts and gathers the ions themselves from every stored composition.
        /// </summary>
        public ChemicalSystem<IonicAtomicNumber> GetPredictionIonicChemicalSystem()
        {
            ChemicalSystem<IonicAtomicNumber> result = new();
            foreach (var item in _ionicChemicalCompositions)
            {
                foreach (IonicAtomicNumber item2 in item.Key)
                {
                    result.Add(item2);
                }
            }

            return result;
        }
    }
}
