/*
 * Maps each ionic chemical composition to the number of crystals to generate for it. Repeated adds
 * of the same composition add up their counts. The two chemical-system methods collect, across all
 * compositions, the set of ions they contain.
 */
using System.Collections;
using System.Collections.Generic;
using ChemToolkit.Generic;

namespace Torsalix.MathematicalCrystalChemistry.Prediction {
    internal class CrystalPredictionRequest {
        public CrystalPredictionRequest() {
            _compositionGeneratingPairs = new Dictionary<ChemicalComposition<IonicAtomicNumber>, ulong>();
        }

        /// <summary>
        /// The dictionary is new, so adding to or removing from the clone leaves this request
        /// unchanged.
        /// </summary>
        public object Clone() {
            var result = new CrystalPredictionRequest();
            foreach (var key_value in _compositionGeneratingPairs)
                result._compositionGeneratingPairs.Add(key_value.Key, key_value.Value);
            return result;
        }

        /// <summary>
        /// Yields KeyValuePair entries of composition and count.
        /// </summary>
        public IEnumerator<KeyValuePair<ChemicalComposition<IonicAtomicNumber>, ulong>> GetEnumerator() {
            return _compositionGeneratingPairs.GetEnumerator();
        }

        /// <summary>
        /// Counts accumulate: Add(X, 5) followed by Add(X, 3) leaves 8 for X.
        /// </summary>
        public void Add(ChemicalComposition<IonicAtomicNumber> ionicChemicalComposition, ulong crystalGenerating) {
            if (_compositionGeneratingPairs.ContainsKey(ionicChemicalComposition))
                _compositionGeneratingPairs[ionicChemicalComposition] += crystalGenerating;
            else
                _compositionGeneratingPairs.Add(ionicChemicalComposition, crystalGenerating);
        }

        public bool Contains(ChemicalComposition<IonicAtomicNumber> ionicChemicalComposition) {
            return _compositionGeneratingPairs.ContainsKey(ionicChemicalComposition);
        }

        /// <summary>
        /// Removing a composition that is not present does nothing.
        /// </summary>
        public void Remove(ChemicalComposition<IonicAtomicNumber> ionicChemicalComposition) {
            _compositionGeneratingPairs.Remove(ionicChemicalComposition);
        }

        public void Clear() {
            _compositionGeneratingPairs.Clear();
        }

        /// <summary>
        /// Collects the ions of every composition through ToChemicalSystem.
        /// </summary>
        public ChemicalSystem<IonicAtomicNumber> GetIonicChemicalSystem() {
            var result = new ChemicalSystem<IonicAtomicNumber>();
            foreach (var key_value in _compositionGeneratingPairs) {
                foreach (var atomicNumber in key_value.Key.ToChemicalSystem())
                    result.Add(atomicNumber);
            }
            return result;
        }

        /// <summary>
        /// Collects the key of every entry that enumerating each composition yields.
        /// </summary>
        public ChemicalSystem<IonicAtomicNumber> GetPredictionIonicChemicalSystem() {
            var result = new ChemicalSystem<IonicAtomicNumber>();
            foreach (var key_value in _compositionGeneratingPairs) {
                foreach (var atomicNumber in key_value.Key)
                    result.Add(atomicNumber.Key);
            }
            return result;
        }

        /// <summary>
        /// Each key is a composition and each value is the number of crystals to generate for it.
        /// </summary>
        private Dictionary<ChemicalComposition<IonicAtomicNumber>, ulong> _compositionGeneratingPairs;
    }
}
