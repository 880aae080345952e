/*
 * Keeps, for each ion, bounds on its covalent, ionic and repulsion radii plus lists of allowed
 * covalent and ionic coordination numbers, in seven dictionaries keyed by the same ion type. Radii
 * set through the update methods must stay within the feasible range of 0 to 3 fixed in the
 * constructor. AddIonicAtomicNumber fills in any missing entries with the widest defaults. The
 * getters throw for an ion with no entry, so an ion has to be added, or given an explicit radius
 * or coordination number, before it is read. UpdateIonicChemicalSystem syncs the set of ions with
 * a given system: ions not in it are dropped from every dictionary and new ones get defaults.
 */
using System.Collections.Generic;
using System.Linq;
using ChemToolkit.Generic;

namespace Torsalix.MathematicalCrystalChemistry.Prediction {
    internal class AtomicCoordinationConstraints {
        /// <summary>
        /// Starts with no ions, a feasible radius range of 0 to 3 and the default exclusive ratio
        /// of 1.3.
        /// </summary>
        public AtomicCoordinationConstraints() {
            _minFeasibleRadius = 0;
            _maxFeasibleRadius = 3;
            _exclusiveRadiusRatio = DefaultExclusiveRadiusRatio;
            _minCovalentRadii = new Dictionary<IonicAtomicNumber, double>();
            _maxCovalentRadii = new Dictionary<IonicAtomicNumber, double>();
            _minIonicRadii = new Dictionary<IonicAtomicNumber, double>();
            _maxIonicRadii = new Dictionary<IonicAtomicNumber, double>();
            _minIonicRepulsionRadii = new Dictionary<IonicAtomicNumber, double>();
            _feasibleCovalentCoordinationNumberLists = new Dictionary<IonicAtomicNumber, List<ushort>>();
            _feasibleIonicCoordinationNumberLists = new Dictionary<IonicAtomicNumber, List<ushort>>();
        }

        /// <summary>
        /// The ratio and every dictionary are copied into a new instance. Coordination lists are
        /// copied with ToList, so adding to a clone's list leaves the original's list alone. The
        /// feasible range is not copied; the new instance gets the same 0 and 3 from its
        /// constructor.
        /// </summary>
        public object Clone() {
            var result = new AtomicCoordinationConstraints();
            result._exclusiveRadiusRatio = _exclusiveRadiusRatio;

            foreach (var key_value in _minCovalentRadii)
                result._minCovalentRadii.Add(key_value.Key, key_value.Value);
            foreach (var key_value in _maxCovalentRadii)
                result._maxCovalentRadii.Add(key_value.Key, key_value.Value);
            foreach (var key_value in _minIonicRadii)
                result._minIonicRadii.Add(key_value.Key, key_value.Value);
            foreach (var key_value in _maxIonicRadii)
                result._maxIonicRadii.Add(key_value.Key, key_value.Value);
            foreach (var key_value in _minIonicRepulsionRadii)
                result._minIonicRepulsionRadii.Add(key_value.Key, key_value.Value);

            foreach (var key_value in _feasibleCovalentCoordinationNumberLists)
                result._feasibleCovalentCoordinationNumberLists.Add(key_value.Key, key_value.Value.ToList());
            foreach (var key_value in _feasibleIonicCoordinationNumberLists)
                result._feasibleIonicCoordinationNumberLists.Add(key_value.Key, key_value.Value.ToList());

            return result;
        }

        public double ExclusiveRadiusRatio {
            get {
                return _exclusiveRadiusRatio;
            }

            // A value of 1 is accepted and anything smaller throws, e.g. 0.9 throws while 1.0 and
            // 1.3 are stored.
            set {
                if (value < 1)
                    throw new System.ArgumentOutOfRangeException("Argument value is less than one.");
                _exclusiveRadiusRatio = value;
            }
        }

        /// <summary>
        /// Throws rather than returning a default when the ion has no entry; AddIonicAtomicNumber
        /// gives every ion an entry in all five radius dictionaries.
        /// </summary>
        public double GetMinCovalentRadius(IonicAtomicNumber ionicAtomicNumber) {
            double result;
            if (_minCovalentRadii.TryGetValue(ionicAtomicNumber, out result))
                return result;
            throw new System.InvalidOperationException("Could not find the argument ionic atomic number.");
        }

        public double GetMaxCovalentRadius(IonicAtomicNumber ionicAtomicNumber) {
            double result;
            if (_maxCovalentRadii.TryGetValue(ionicAtomicNumber, out result))
                return result;
            throw new System.InvalidOperationException("Could not find the argument ionic atomic number.");
        }

        public double GetMinIonicRadius(IonicAtomicNumber ionicAtomicNumber) {
            double result;
            if (_minIonicRadii.TryGetValue(ionicAtomicNumber, out result))
                return result;
            throw new System.InvalidOperationException("Could not find the argument ionic atomic number.");
        }

        public double GetMaxIonicRadius(IonicAtomicNumber ionicAtomicNumber) {
            double result;
            if (_maxIonicRadii.TryGetValue(ionicAtomicNumber, out result))
                return result;
            throw new System.InvalidOperationException("Could not find the argument ionic atomic number.");
        }

        public double GetMinIonicRepulsionRadius(IonicAtomicNumber ionicAtomicNumber) {
            double result;
            if (_minIonicRepulsionRadii.TryGetValue(ionicAtomicNumber, out result))
                return result;
            throw new System.InvalidOperationException("Could not find the argument ionic atomic number.");
        }

        /// <summary>
        /// The list stored in the dictionary is returned itself, not a copy, so a caller adding to
        /// it changes these constraints. The empty list created first is replaced by TryGetValue
        /// and never returned.
        /// </summary>
        public List<ushort> GetFeasibleCovalentCoordinationNumbers(IonicAtomicNumber ionicAtomicNumber) {
            var result = new List<ushort>();
            if (_feasibleCovalentCoordinationNumberLists.TryGetValue(ionicAtomicNumber, out result))
                return result;
            throw new System.InvalidOperationException("Could not find the argument ionic atomic number.");
        }

        public List<ushort> GetFeasibleIonicCoordinationNumbers(IonicAtomicNumber ionicAtomicNumber) {
            var result = new List<ushort>();
            if (_feasibleIonicCoordinationNumberLists.TryGetValue(ionicAtomicNumber, out result))
                return result;
            throw new System.InvalidOperationException("Could not find the argument ionic atomic number.");
        }

        /// <summary>
        /// Both dictionaries are written only after all range checks pass, so the min and max for
        /// an ion are never updated separately. For example, min 0.5 and max 1.2 are stored, while
        /// min 0.5 and max 3.5 throw and leave the old values in place.
        /// </summary>
        public void UpdateCovalentRadius(IonicAtomicNumber ionicAtomicNumber, double minRadius, double maxRadius) {
            if (maxRadius < minRadius) {
                throw new System.ArgumentOutOfRangeException("Argument maximum radius is less than the minimum.");
            }

            if (minRadius < _minFeasibleRadius) {
                throw new System.ArgumentOutOfRangeException("Argument minimum radius is less than the feasible value.");
            }

            if (_maxFeasibleRadius < maxRadius) {
                throw new System.ArgumentOutOfRangeException("Argument maximum radius is more than the feasible value.");
            }

            // The indexer adds a new ion or overwrites an existing one.
            _minCovalentRadii[ionicAtomicNumber] = minRadius;

            _maxCovalentRadii[ionicAtomicNumber] = maxRadius;
        }

        /// <summary>
        /// Uses the same checks in the same order as UpdateCovalentRadius: inverted range first,
        /// then the lower bound 0, then the upper bound 3. For example, min -0.1 with max -0.2
        /// reports the inverted range, not the lower bound.
        /// </summary>
        public void UpdateIonicRadius(IonicAtomicNumber ionicAtomicNumber, double minRadius, double maxRadius) {
            if (maxRadius < minRadius) {
                throw new System.ArgumentOutOfRangeException("Argument maximum radius is less than the minimum.");
            }

            if (minRadius < _minFeasibleRadius) {
                throw new System.ArgumentOutOfRangeException("Argument minimum radius is less than the feasible value.");
            }

            if (_maxFeasibleRadius < maxRadius) {
                throw new System.ArgumentOutOfRangeException("Argument maximum radius is more than the feasible value.");
            }

            _minIonicRadii[ionicAtomicNumber] = minRadius;

            _maxIonicRadii[ionicAtomicNumber] = maxRadius;
        }

        /// <summary>
        /// Only the lower bound is checked here, so a value such as 4.0 is stored even though it is
        /// above the upper bound of 3 used for the other radii.
        /// </summary>
        public void UpdateMinIonicRepulsionRadius(IonicAtomicNumber ionicAtomicNumber, double minRadius) {
            if (minRadius < _minFeasibleRadius) {
                throw new System.ArgumentOutOfRangeException("Argument minimum radius is less than the feasible value.");
            }

            _minIonicRepulsionRadii[ionicAtomicNumber] = minRadius;
        }

        /// <summary>
        /// Resets instead of deleting: an ion with entries gets back the full range 0 to 3 and
        /// stays listed by GetIonicChemicalSystem, while an ion with no entries is left without
        /// them.
        /// </summary>
        public void RemoveCovalentRadius(IonicAtomicNumber ionicAtomicNumber) {
            if (_minCovalentRadii.ContainsKey(ionicAtomicNumber))
                _minCovalentRadii[ionicAtomicNumber] = _minFeasibleRadius;
            if (_maxCovalentRadii.ContainsKey(ionicAtomicNumber))
                _maxCovalentRadii[ionicAtomicNumber] = _maxFeasibleRadius;
        }

        public void RemoveIonicRadius(IonicAtomicNumber ionicAtomicNumber) {
            if (_minIonicRadii.ContainsKey(ionicAtomicNumber))
                _minIonicRadii[ionicAtomicNumber] = _minFeasibleRadius;
            if (_maxIonicRadii.ContainsKey(ionicAtomicNumber))
                _maxIonicRadii[ionicAtomicNumber] = _maxFeasibleRadius;
        }

        /// <summary>
        /// Resets the repulsion radius of an existing ion to 0 and leaves the key in place.
        /// </summary>
        public void RemoveIonicRepulsionRadius(IonicAtomicNumber ionicAtomicNumber) {
            if (_minIonicRepulsionRadii.ContainsKey(ionicAtomicNumber))
                _minIonicRepulsionRadii[ionicAtomicNumber] = _minFeasibleRadius;
        }

        /// <summary>
        /// The existing list is searched linearly so that no number is stored twice, e.g. adding 4,
        /// 6 and 4 leaves [4, 6]. For an unknown ion the first number creates the list, without the
        /// 0 that AddIonicAtomicNumber seeds and without any radius entries, so the radius getters
        /// still throw for that ion.
        /// </summary>
        public void AddFeasibleCovalentCoordinationNumber(IonicAtomicNumber ionicAtomicNumber, ushort coordinationNumber) {
            if (_feasibleCovalentCoordinationNumberLists.ContainsKey(ionicAtomicNumber)) {
                bool isNotRegistered = true;
                foreach (var number in _feasibleCovalentCoordinationNumberLists[ionicAtomicNumber]) {
                    if (number == coordinationNumber) {
                        isNotRegistered = false;
                        break;
                    }
                }
                if (isNotRegistered)
                    _feasibleCovalentCoordinationNumberLists[ionicAtomicNumber].Add(coordinationNumber);
            }
            else {
                var list = new List<ushort>();
                list.Add(coordinationNumber);
                _feasibleCovalentCoordinationNumberLists.Add(ionicAtomicNumber, list);
            }
        }

        /// <summary>
        /// Has the same duplicate check and list creation as the covalent version.
        /// </summary>
        public void AddFeasibleIonicCoordinationNumber(IonicAtomicNumber ionicAtomicNumber, ushort coordinationNumber) {
            if (_feasibleIonicCoordinationNumberLists.ContainsKey(ionicAtomicNumber)) {
                bool isNotRegistered = true;
                foreach (var number in _feasibleIonicCoordinationNumberLists[ionicAtomicNumber]) {
                    if (number == coordinationNumber) {
                        isNotRegistered = false;
                        break;
                    }
                }
                if (isNotRegistered)
                    _feasibleIonicCoordinationNumberLists[ionicAtomicNumber].Add(coordinationNumber);
            }
            else {
                var list = new List<ushort>();
                list.Add(coordinationNumber);
                _feasibleIonicCoordinationNumberLists.Add(ionicAtomicNumber, list);
            }
        }

        /// <summary>
        /// The list is emptied but its key stays, so the ion is still part of the chemical system
        /// and the getter returns an empty list. For the covalent list this also removes the 0
        /// seeded by AddIonicAtomicNumber.
        /// </summary>
        public void RemoveFeasibleCovalentCoordinationNumbers(IonicAtomicNumber ionicAtomicNumber) {
            if (_feasibleCovalentCoordinationNumberLists.ContainsKey(ionicAtomicNumber))
                _feasibleCovalentCoordinationNumberLists[ionicAtomicNumber].Clear();
        }

        public void RemoveFeasibleIonicCoordinationNumbers(IonicAtomicNumber ionicAtomicNumber) {
            if (_feasibleIonicCoordinationNumberLists.ContainsKey(ionicAtomicNumber))
                _feasibleIonicCoordinationNumberLists[ionicAtomicNumber].Clear();
        }

        /// <summary>
        /// Collects the keys of all seven dictionaries, so an ion present in only one of them, such
        /// as one given only a coordination number, is still included.
        /// </summary>
        public ChemicalSystem<IonicAtomicNumber> GetIonicChemicalSystem() {
            var result = new ChemicalSystem<IonicAtomicNumber>();
            foreach (var ionicAtomicNumber in _minCovalentRadii.Keys)
                result.Add(ionicAtomicNumber);
            foreach (var ionicAtomicNumber in _maxCovalentRadii.Keys)
                result.Add(ionicAtomicNumber);
            foreach (var ionicAtomicNumber in _minIonicRadii.Keys)
                result.Add(ionicAtomicNumber);
            foreach (var ionicAtomicNumber in _maxIonicRadii.Keys)
                result.Add(ionicAtomicNumber);
            foreach (var ionicAtomicNumber in _minIonicRepulsionRadii.Keys)
                result.Add(ionicAtomicNumber);
            foreach (var ionicAtomicNumber in _feasibleCovalentCoordinationNumberLists.Keys)
                result.Add(ionicAtomicNumber);
            foreach (var ionicAtomicNumber in _feasibleIonicCoordinationNumberLists.Keys)
                result.Add(ionicAtomicNumber);
            return result;
        }

        /// <summary>
        /// Works in two phases. First every current ion missing from the argument is dropped from
        /// all seven dictionaries. Then each ion of the argument gets defaults for whatever entries
        /// it lacks, while ions that are kept keep their values. For example, with current ions {A,
        /// B} and argument {B, C}, A is removed, B is unchanged and C gets defaults.
        /// </summary>
        public void UpdateIonicChemicalSystem(ChemicalSystem<IonicAtomicNumber> argumentChemicalSystem) {
            var removeList = new List<IonicAtomicNumber>();
            foreach (var ionicAtomicNumber in GetIonicChemicalSystem())
                if (!argumentChemicalSystem.Contains(ionicAtomicNumber))
                    removeList.Add(ionicAtomicNumber);

            // Removing a key that is not in a dictionary does nothing, so an ion found in only
            // some dictionaries is still removed cleanly from all of them.
            foreach (var ionicAtomicNumber in removeList) {
                _minCovalentRadii.Remove(ionicAtomicNumber);
                _maxCovalentRadii.Remove(ionicAtomicNumber);
                _minIonicRadii.Remove(ionicAtomicNumber);
                _maxIonicRadii.Remove(ionicAtomicNumber);
                _minIonicRepulsionRadii.Remove(ionicAtomicNumber);
                _feasibleCovalentCoordinationNumberLists.Remove(ionicAtomicNumber);
                _feasibleIonicCoordinationNumberLists.Remove(ionicAtomicNumber);
            }

            foreach (var ionicAtomicNumber in argumentChemicalSystem)
                AddIonicAtomicNumber(ionicAtomicNumber);
        }

        /// <summary>
        /// Only missing entries are filled, so calling this again for the same ion changes nothing.
        /// The defaults are the widest allowed: radii from 0 to 3, a repulsion radius of 0, a
        /// covalent list holding only 0 and an empty ionic list.
        /// </summary>
        public void AddIonicAtomicNumber(IonicAtomicNumber ionicAtomicNumber) {
            if (!_minCovalentRadii.ContainsKey(ionicAtomicNumber))
                _minCovalentRadii.Add(ionicAtomicNumber, _minFeasibleRadius);
            if (!_maxCovalentRadii.ContainsKey(ionicAtomicNumber))
                _maxCovalentRadii.Add(ionicAtomicNumber, _maxFeasibleRadius);
            if (!_minIonicRadii.ContainsKey(ionicAtomicNumber))
                _minIonicRadii.Add(ionicAtomicNumber, _minFeasibleRadius);
            if (!_maxIonicRadii.ContainsKey(ionicAtomicNumber))
                _maxIonicRadii.Add(ionicAtomicNumber, _maxFeasibleRadius);
            if (!_minIonicRepulsionRadii.ContainsKey(ionicAtomicNumber))
                _minIonicRepulsionRadii.Add(ionicAtomicNumber, _minFeasibleRadius);

            // The 0 is seeded only when the covalent list is created, never added to an existing
            // list.
            if (!_feasibleCovalentCoordinationNumberLists.ContainsKey(ionicAtomicNumber)) {
                _feasibleCovalentCoordinationNumberLists.Add(ionicAtomicNumber, new List<ushort>());
                _feasibleCovalentCoordinationNumberLists[ionicAtomicNumber].Add(0);
            }

            if (!_feasibleIonicCoordinationNumberLists.ContainsKey(ionicAtomicNumber))
                _feasibleIonicCoordinationNumberLists.Add(ionicAtomicNumber, new List<ushort>());
        }

        /// <summary>
        /// Applies the same per-ion defaults as AddIonicAtomicNumber, written out again inline, so
        /// a change to the defaults has to be made in both places.
        /// </summary>
        public void AddIonicAtomicNumbers(ChemicalSystem<IonicAtomicNumber> ionicAtomicNumbers) {
            foreach (IonicAtomicNumber ionicAtomicNumber in ionicAtomicNumbers) {
                if (!_minCovalentRadii.ContainsKey(ionicAtomicNumber))
                    _minCovalentRadii.Add(ionicAtomicNumber, _minFeasibleRadius);
                if (!_maxCovalentRadii.ContainsKey(ionicAtomicNumber))
                    _maxCovalentRadii.Add(ionicAtomicNumber, _maxFeasibleRadius);
                if (!_minIonicRadii.ContainsKey(ionicAtomicNumber))
                    _minIonicRadii.Add(ionicAtomicNumber, _minFeasibleRadius);
                if (!_maxIonicRadii.ContainsKey(ionicAtomicNumber))
                    _maxIonicRadii.Add(ionicAtomicNumber, _maxFeasibleRadius);
                if (!_minIonicRepulsionRadii.ContainsKey(ionicAtomicNumber))
                    _minIonicRepulsionRadii.Add(ionicAtomicNumber, _minFeasibleRadius);

                if (!_feasibleCovalentCoordinationNumberLists.ContainsKey(ionicAtomicNumber)) {
                    _feasibleCovalentCoordinationNumberLists.Add(ionicAtomicNumber, new List<ushort>());
                    _feasibleCovalentCoordinationNumberLists[ionicAtomicNumber].Add(0);
                }

                if (!_feasibleIonicCoordinationNumberLists.ContainsKey(ionicAtomicNumber))
                    _feasibleIonicCoordinationNumberLists.Add(ionicAtomicNumber, new List<ushort>());
            }
        }

        /// <summary>
        /// Every dictionary is emptied, but the exclusive ratio and the feasible radius range are
        /// kept.
        /// </summary>
        public void Clear() {
            _minCovalentRadii.Clear();
            _maxCovalentRadii.Clear();
            _minIonicRadii.Clear();
            _maxIonicRadii.Clear();
            _minIonicRepulsionRadii.Clear();
            _feasibleCovalentCoordinationNumberLists.Clear();
            _feasibleIonicCoordinationNumberLists.Clear();
        }

        /// <summary>
        /// The exclusive ratio that new instances start with; the setter allows it to be any value
        /// of 1 or more.
        /// </summary>
        static private double DefaultExclusiveRadiusRatio {
            get { return 1.3; }
        }

        /// <summary>
        /// The lower bound for update methods and the default minimum and repulsion radius.
        /// </summary>
        private double _minFeasibleRadius;
        /// <summary>
        /// The upper bound for covalent and ionic maxima and their default maximum.
        /// </summary>
        private double _maxFeasibleRadius;
        private double _exclusiveRadiusRatio;
        private Dictionary<IonicAtomicNumber, double> _minCovalentRadii;
        private Dictionary<IonicAtomicNumber, double> _maxCovalentRadii;
        private Dictionary<IonicAtomicNumber, double> _minIonicRadii;
        private Dictionary<IonicAtomicNumber, double> _maxIonicRadii;
        private Dictionary<IonicAtomicNumber, double> _minIonicRepulsionRadii;
        /// <summary>
        /// Per-ion lists in insertion order, with duplicates kept out by the add methods.
        /// </summary>
        private Dictionary<IonicAtomicNumber, List<ushort>> _feasibleCovalentCoordinationNumberLists;
        private Dictionary<IonicAtomicNumber, List<ushort>> _feasibleIonicCoordinationNumberLists;
    }
}
