/*
 * Holds the geometric constraints used in crystal prediction. These are one shared minimum
 * exclusion distance ratio plus, for each ion, a minimum and maximum ionic radius, a minimum
 * repulsion radius and a list of allowed coordination compositions. An ion is registered with
 * AddIonicAtomicNumber or AddIonicAtomicNumbers, which fill all four maps with defaults at once.
 * After that, the getters and the min/max radius updaters look the ion up and throw
 * InvalidOperationException for an ion that was never registered. The key set of the
 * minimum-radius map serves as the registry of ions, both for duplicate checks and for
 * GetChemicalSystem.
 */
using ChemToolkit.Generic;

namespace Torsalix.MathematicalCrystalChemistry.Prediction
{
    internal class CoordinationConstraintDictionary : ICloneable
    {
        /// <summary>
        /// Default ratio, copied into each new instance by the constructor; it satisfies the
        /// setter's lower bound of 1.0.
        /// </summary>
        private static double s_defaultMinExclusionDistanceRatio = 1.30;

        private double _minExclusionDistanceRatio;
        /// <summary>
        /// The Add methods give these four maps the same keys, and _minIonicRadii doubles as the
        /// membership test.
        /// </summary>
        private Dictionary<IonicAtomicNumber, double> _minIonicRadii;
        private Dictionary<IonicAtomicNumber, double> _maxIonicRadii;
        private Dictionary<IonicAtomicNumber, double> _minIonicRepulsionRadii;
        /// <summary>
        /// Per ion, the distinct coordination compositions accepted so far, kept in insertion
        /// order.
        /// </summary>
        private Dictionary<IonicAtomicNumber, List<ChemicalComposition<AtomicNumber>>> _ionicCoordinationCompositionLists;

        public CoordinationConstraintDictionary()
        {
            _minExclusionDistanceRatio = s_defaultMinExclusionDistanceRatio;
            _minIonicRadii = [];
            _maxIonicRadii = [];
            _minIonicRepulsionRadii = [];
            _ionicCoordinationCompositionLists = [];
        }

        /// <summary>
        /// Builds a fresh instance and copies entries one by one. Each coordination list is rebuilt
        /// with ToList, so adding to a list in the clone does not add to the original's list, while
        /// the composition values themselves are carried over as they are.
        /// </summary>
        public object Clone()
        {
            CoordinationConstraintDictionary result = new();
            result._minExclusionDistanceRatio = _minExclusionDistanceRatio;

            foreach (var item in _minIonicRadii)
            {
                result._minIonicRadii.Add(item.Key, item.Value);
            }
            foreach (var item in _maxIonicRadii)
            {
                result._maxIonicRadii.Add(item.Key, item.Value);
            }
            foreach (var item in _minIonicRepulsionRadii)
            {
                result._minIonicRepulsionRadii.Add(item.Key, item.Value);
            }
            foreach (var item in _ionicCoordinationCompositionLists)
            {
                result._ionicCoordinationCompositionLists.Add(item.Key, item.Value.ToList());
            }

            return result;
        }

        public double MinExclusionDistanceRatio
        {
            get
            {
                return _minExclusionDistanceRatio;
            }
            set
            {
                // Values below 1.0 are rejected, so 1.0 itself is accepted while 0.99 throws.
                if (value < 1.0d)
                {
                    throw new ArgumentOutOfRangeException("Argument value is less than one.");
                }
                _minExclusionDistanceRatio = value;
            }
        }

        /// <summary>
        /// Each getter below returns the stored value for a registered ion and throws
        /// InvalidOperationException otherwise, rather than returning a default.
        /// </summary>
        public double GetMinIonicRadius(IonicAtomicNumber ionicAtomicNumber)
        {
            if (_minIonicRadii.TryGetValue(ionicAtomicNumber, out double result))
            {
                return result;
            }
            else
            {
                throw new InvalidOperationException("Could not find the argument ionic atomic number.");
            }
        }

        public double GetMaxIonicRadius(IonicAtomicNumber ionicAtomicNumber)
        {
            if (_maxIonicRadii.TryGetValue(ionicAtomicNumber, out double result))
            {
                return result;
            }
            else
            {
                throw new InvalidOperationException("Could not find the argument ionic atomic number.");
            }
        }

        public double GetMinIonicRepulsionRadius(IonicAtomicNumber ionicAtomicNumber)
        {
            if (_minIonicRepulsionRadii.TryGetValue(ionicAtomicNumber, out double result))
            {
                return result;
            }
            else
            {
                throw new InvalidOperationException("Could not find the argument ionic atomic number.");
            }
        }

        /// <summary>
        /// Returns the stored list itself, not a copy, so changes the caller makes to it alter this
        /// dictionary's contents.
        /// </summary>
        public List<ChemicalComposition<AtomicNumber>> GetFeasibleIonicCoordinationCompositions(IonicAtomicNumber ionicAtomicNumber)
        {
            if (_ionicCoordinationCompositionLists.TryGetValue(ionicAtomicNumber, out List<ChemicalComposition<AtomicNumber>>? result))
            {
                return result;
            }
            else
            {
                throw new InvalidOperationException("Could not find the argument ionic atomic number.");
            }
        }

        /// <summary>
        /// The ion must already be registered, because the maximum is read first and that read
        /// throws for an unknown ion. The comparison is strict, so a minimum equal to the maximum
        /// is allowed: with a maximum of 1.2, a minimum of 1.2 is stored while 1.3 throws
        /// ArgumentException.
        /// </summary>
        public void UpdateMinIonicRadius(IonicAtomicNumber ionicAtomicNumber, double radius)
        {
            if (GetMaxIonicRadius(ionicAtomicNumber) < radius)
            {
                throw new ArgumentException("Minimum ionic radius is more than the maximum.");
            }

            // TryAdd inserts when the key is absent; otherwise the indexer overwrites the existing
            // value.
            if (!_minIonicRadii.TryAdd(ionicAtomicNumber, radius))
            {
                _minIonicRadii[ionicAtomicNumber] = radius;
            }
        }

        /// <summary>
        /// Mirrors UpdateMinIonicRadius: it reads the current minimum, so the ion must be
        /// registered, and it accepts a maximum equal to that minimum. With the default minimum of
        /// 0, any non-negative maximum passes.
        /// </summary>
        public void UpdateMaxIonicRadius(IonicAtomicNumber ionicAtomicNumber, double radius)
        {
            if (radius < GetMinIonicRadius(ionicAtomicNumber))
            {
                throw new ArgumentException("Maximum ionic radius is less than the minimum.");
            }

            if (!_maxIonicRadii.TryAdd(ionicAtomicNumber, radius))
            {
                _maxIonicRadii[ionicAtomicNumber] = radius;
            }
        }

        /// <summary>
        /// Accepts any value and adds the ion to this map if it is absent, without touching the
        /// other three maps.
        /// </summary>
        public void UpdateMinIonicRepulsionRadius(IonicAtomicNumber ionicAtomicNumber, double radius)
        {
            if (!_minIonicRepulsionRadii.TryAdd(ionicAtomicNumber, radius))
            {
                _minIonicRepulsionRadii[ionicAtomicNumber] = radius;
            }
        }

        /// <summary>
        /// Appends the composition only if no equal one, by Equals, is already in the ion's list,
        /// so repeated calls leave a single copy. An ion with no list yet gets a new one-element
        /// list in this map only.
        /// </summary>
        public void AddFeasibleIonicCoordinationComposition(IonicAtomicNumber ionicAtomicNumber, ChemicalComposition<AtomicNumber> coordinationComposition)
        {
            if (_ionicCoordinationCompositionLists.ContainsKey(ionicAtomicNumber))
            {
                // Starts true and is set false when an equal composition is found, so true after
                // the loop means the composition is absent.
                bool contained = true;
                foreach (var item in _ionicCoordinationCompositionLists[ionicAtomicNumber])
                {
                    if (item.Equals(coordinationComposition))
                    {
                        contained = false;
                        break;
                    }
                }

                if (contained)
                {
                    _ionicCoordinationCompositionLists[ionicAtomicNumber].Add(coordinationComposition);
                }
            }
            else
            {
                List<ChemicalComposition<AtomicNumber>> composition = [];
                composition.Add(coordinationComposition);
                _ionicCoordinationCompositionLists.Add(ionicAtomicNumber, composition);
            }
        }

        /// <summary>
        /// Collects the keys of the minimum-radius map, which are the registered ions.
        /// </summary>
        public ChemicalSystem<IonicAtomicNumber> GetChemicalSystem()
        {
            ChemicalSystem<IonicAtomicNumber> result = new();
            foreach (var item in _minIonicRadii.Keys)
            {
                result.Add(item);
            }

            return result;
        }

        /// <summary>
        /// Registers an ion with permissive defaults in all four maps: radii from 0 to 10000, a
        /// repulsion radius of 0 and no coordination compositions. An ion that is already
        /// registered is left unchanged, so its existing limits are not reset.
        /// </summary>
        public void AddIonicAtomicNumber(IonicAtomicNumber ionicAtomicNumber)
        {
            if (!_minIonicRadii.ContainsKey(ionicAtomicNumber))
            {
                _minIonicRadii.Add(ionicAtomicNumber, 0);
                _maxIonicRadii.Add(ionicAtomicNumber, 10000);
                _minIonicRepulsionRadii.Add(ionicAtomicNumber, 0);
                _ionicCoordinationCompositionLists.Add(ionicAtomicNumber, new());
            }
        }

        public void AddIonicAtomicNumbers(ChemicalSystem<IonicAtomicNumber> ionicAtomicNumbers)
        {
            // Applies the same registration as AddIonicAtomicNumber to each ion in the system;
            // ions already present keep their values.
            foreach (IonicAtomicNumber item in ionicAtomicNumbers)
            {
                if (!_minIonicRadii.ContainsKey(item))
                {
                    _minIonicRadii.Add(item, 0);
                    _maxIonicRadii.Add(item, 10000);
                    _minIonicRepulsionRadii.Add(item, 0);
                    _ionicCoordinationCompositionLists.Add(item, new());
                }
            }
        }

        /// <summary>
        /// Empties all four maps but keeps MinExclusionDistanceRatio. Afterwards every getter
        /// throws until ions are registered again.
        /// </summary>
        public void Clear()
        {
            _minIonicRadii.Clear();
            _maxIonicRadii.Clear();
            _minIonicRepulsionRadii.Clear();
            _ionicCoordinationCompositionLists.Clear();
        }
    }
}
