/*
 * Builds charge-balanced ionic compositions from per-element feasible formal charges and pairs
 * each one with a configured number of initial structures. Callers first register charges with
 * AddFeasibleFormalCharge and per-size counts with AddInitialStructureGenerating, may adjust the
 * atom-count and ratio bounds, and then call GetCrystalPredictionRequest. That call runs
 * GetIonicChemicalCompositions, which steps three odometer-style counters (anion counts, cation
 * counts and charge indices) through every state. It filters each state with IsFeasibleComposition
 * and keeps the first ionic form reached for each distinct element composition. The two sorted
 * dictionaries are the only state kept between calls, and Clear restores the constructor defaults.
 */
using System;
using System.Collections.Generic;
using System.Text;
using ChemToolkit.Generic;

namespace Torsalix.MathematicalCrystalChemistry.Prediction
{
    /// <summary>
    /// Generates chemical compositions exhaustively by enumerating the combinations
    /// of anion and cation compositions within the user-defined constraints.
    /// </summary>
    internal class ExhaustiveChemicalCompositionGenerator
    {
        /// <summary>
        /// Initializes a new instance with the default constraints:
        /// <see cref="MinNumAtoms"/> = 1, <see cref="MaxNumAtoms"/> = 1000,
        /// <see cref="MaxNumAnionRatio"/> = 1000, and <see cref="MaxNumCationRatio"/> = 1000.
        /// </summary>
        public ExhaustiveChemicalCompositionGenerator()
        {
            // These defaults bound each species count and the summed atom count to 1..1000. Every
            // counter in the enumeration runs from 1 up to _maxNumAtoms, so this value largely
            // sets the size of the search.
            _minNumAtoms = 1;
            _maxNumAtoms = 1000;

            _maxNumAnionRatio = 1000;
            _maxNumCationRatio = 1000;

            // Both dictionaries start empty. With no charges registered, the enumeration sees only
            // empty compositions, whose total of 0 is below MinNumAtoms, so the request comes back
            // empty.
            _feasibleFormalChargeDictionary = new SortedDictionary<AtomicNumber, List<FormalCharge>>();

            _initialStructureGeneratingDictionary = new SortedDictionary<UInt16, UInt64>();
        }

        #region property

        /// <summary>
        /// Gets or sets the lower bound of the total number of atoms,
        /// that is, the minimum value allowed for the sum of the numbers of
        /// anions and cations.
        /// </summary>
        public UInt16 MinNumAtoms 
        {
            // Only zero is rejected. The value is not compared with MaxNumAtoms, and a minimum
            // above the maximum makes IsFeasibleComposition reject every composition.
            set 
            {
                if (value == 0)
                {
                    throw new ArgumentOutOfRangeException("Argument value is zero.");
                }
                _minNumAtoms = value;
            }
            get { return _minNumAtoms; } 
        }

        /// <summary>
        /// Gets or sets the upper bound of the total number of atoms,
        /// that is, the maximum value allowed for the sum of the numbers of
        /// anions and cations.
        /// </summary>
        public UInt16 MaxNumAtoms 
        {
            set 
            {
                // Zero is rejected because every species counter starts at 1. With a value of 1,
                // each species count stays fixed at 1.
                if (value == 0)
                {
                    throw new ArgumentOutOfRangeException("Argument value is zero.");
                }
                _maxNumAtoms = value;
            }
            get { return _maxNumAtoms; } 
        }

        /// <summary>
        /// Gets or sets the upper bound of the ratio of the number of one anion species
        /// to the number of another anion species in the chemical composition.
        /// </summary>
        public UInt16 MaxNumAnionRatio
        {
            set 
            {
                // A value of 1 forces all anion species to have equal counts, because any pair
                // ratio of 1.00001 or more is rejected in HasFeasibleAnionCompositionRatio.
                if (value == 0)
                {
                    throw new ArgumentOutOfRangeException("Argument value is zero.");
                }
                _maxNumAnionRatio = value;
            }
            get { return _maxNumAnionRatio; }
        }

        /// <summary>
        /// Gets or sets the upper bound of the ratio of the number of one cation species
        /// to the number of another cation species in the chemical composition.
        /// </summary>
        public UInt16 MaxNumCationRatio 
        {
            set 
            {
                // A value of 1 forces all cation species to have equal counts, by the same rule in
                // HasFeasibleCationCompositionRatio.
                if (value == 0)
                {
                    throw new ArgumentOutOfRangeException("Argument value is zero.");
                }
                _maxNumCationRatio = value;
            }
            get { return _maxNumCationRatio; } 
        }

        #endregion

        #region public method

        /// <summary>
        /// Returns the crystal-prediction request for this exhaustive generation mode.
        ///
        /// The returned dictionary contains the ionic chemical compositions and the
        /// number of initial structure generation for each composition.
        ///
        /// The keys of the returned dictionary are the ionic chemical compositions and
        /// the values of the returned dictionary are the numbers of initial structure
        /// generation.
        /// </summary>
        public Dictionary<ChemicalComposition<IonicAtomicNumber>, UInt64> GetCrystalPredictionRequest()
        {
            Dictionary<ChemicalComposition<IonicAtomicNumber>, UInt64> crystalPredictionRequest = new Dictionary<ChemicalComposition<IonicAtomicNumber>, UInt64>();

            // The full enumeration is recomputed on every call, and nothing is cached between
            // calls.
            List<ChemicalComposition<IonicAtomicNumber>> ionicChemicalCompositions = GetIonicChemicalCompositions();

            foreach (ChemicalComposition<IonicAtomicNumber> ionicChemicalComposition in ionicChemicalCompositions)
            {
                // The indexer throws KeyNotFoundException when no value was configured for this
                // composition's Count(). Every size a feasible composition can reach must
                // therefore be configured before this call.
                UInt64 initialStructureGenerating = _initialStructureGeneratingDictionary[ionicChemicalComposition.Count()];

                // A configured value of 0 is treated as an error, so the whole request fails
                // instead of the composition being dropped.
                if (initialStructureGenerating == 0)
                {
                    StringBuilder sb = new StringBuilder();
                    sb.Append("The number of initial structure generation for ");
                    sb.Append(ionicChemicalComposition.ToString());
                    sb.Append(" is zero.");

                    // 職人技は不要。是正が容易でないので例外を送出する。
                    throw new InvalidOperationException(sb.ToString());
                }

                crystalPredictionRequest.Add(ionicChemicalComposition, initialStructureGenerating);
            }

            return crystalPredictionRequest;
        }

        /// <summary>
        /// Returns the set of atomic numbers supported by the anion and
        /// cation compositions.
        /// </summary>
        public ChemicalSystem<AtomicNumber> GetChemicalSystem()
        {
            ChemicalSystem<AtomicNumber> chemicalSystem = new ChemicalSystem<AtomicNumber>();

            // Only elements that still have registered charges appear, and they are added in
            // ascending atomic-number order from the sorted dictionary.
            foreach (AtomicNumber atomicNumber in _feasibleFormalChargeDictionary.Keys)
            {
                chemicalSystem.Add(atomicNumber);
            }

            return chemicalSystem;
        }

        /// <summary>
        /// Returns the numbers of atoms for which the numbers of initial structure
        /// generation have been set.
        ///
        /// It would be convenient to provide this information to the
        /// user during the setup of the prediction, so we prepared this
        /// method to return the numbers of atoms that have been configured.
        /// </summary>
        public UInt16[] GetTargetNumAtoms()
        {
            List<UInt16> targets = new List<UInt16>();

            // The keys come from a SortedDictionary and so already arrive in ascending order.
            // Sizes whose configured value is 0 are included too.
            foreach (KeyValuePair<UInt16, UInt64> pair in _initialStructureGeneratingDictionary)
            {
                targets.Add(pair.Key);
            }

            targets.Sort();

            return targets.ToArray();
        }

        /// <summary>
        /// Returns the feasible formal charges of the specified atomic number.
        /// </summary>
        public FormalCharge[] GetFeasibleFormalCharges(AtomicNumber atomicNumber)
        {
            if (_feasibleFormalChargeDictionary.ContainsKey(atomicNumber))
            {
                // ToArray returns a new array, so callers cannot change the stored list through
                // it. An unregistered element gets an empty array.
                return _feasibleFormalChargeDictionary[atomicNumber].ToArray();
            }

            return new FormalCharge[0];
        }

        /// <summary>
        /// Returns the number of initial structure generation for the specified number of atoms.
        /// </summary>
        public UInt64 GetInitialStructureGenerating(UInt16 numAtoms)
        {
            if (_initialStructureGeneratingDictionary.ContainsKey(numAtoms))
            {
                return _initialStructureGeneratingDictionary[numAtoms];
            }

            // An unconfigured size reports 0, the same value GetCrystalPredictionRequest rejects
            // as an error.
            return 0;
        }

        /// <summary>
        /// Adds a feasible formal charge for the specified atomic number.
        ///
        /// If the same formal charge has already been registered for
        /// the atomic number, it is not added duplicately.
        /// </summary>
        public void AddFeasibleFormalCharge(AtomicNumber atomicNumber, FormalCharge formalCharge)
        {
            // The existing list is rebuilt through a SortedSet so that it stays in ascending
            // FormalCharge order with no duplicates. The list positions are the values that
            // formalChargeIndices holds, so this order fixes which charge each index selects.
            if (_feasibleFormalChargeDictionary.ContainsKey(atomicNumber))
            {
                SortedSet<FormalCharge> feasibleFormalChargeSet = new SortedSet<FormalCharge>();

                foreach (FormalCharge registeredFormalCharge in _feasibleFormalChargeDictionary[atomicNumber])
                {
                    feasibleFormalChargeSet.Add(registeredFormalCharge);
                }

                feasibleFormalChargeSet.Add(formalCharge);

                List<FormalCharge> feasibleFormalCharges = new List<FormalCharge>();

                // 重複がない
                foreach (FormalCharge feasibleFormalCharge in feasibleFormalChargeSet)
                {
                    feasibleFormalCharges.Add(feasibleFormalCharge);
                }

                // The sorted, deduplicated copy replaces the stored list under the same key.
                _feasibleFormalChargeDictionary.Remove(atomicNumber);
                _feasibleFormalChargeDictionary.Add(atomicNumber, feasibleFormalCharges);
            }
            else
            {
                // The first charge registered for an element starts a one-item list, which needs
                // no sorting.
                List<FormalCharge> formalCharges = new List<FormalCharge>();
                formalCharges.Add(formalCharge);

                _feasibleFormalChargeDictionary.Add(atomicNumber, formalCharges);
            }
        }

        /// <summary>
        /// Adds the number of initial structure generation for a number of atoms.
        /// </summary>
        public void AddInitialStructureGenerating(UInt16 numAtoms, UInt64 initialStructureGenerating)
        {
            // Setting a size that already exists overwrites its value, so the last call wins.
            if (_initialStructureGeneratingDictionary.ContainsKey(numAtoms))
            {
                _initialStructureGeneratingDictionary.Remove(numAtoms);
                _initialStructureGeneratingDictionary.Add(numAtoms, initialStructureGenerating);
            }
            else
            {
                _initialStructureGeneratingDictionary.Add(numAtoms, initialStructureGenerating);
            }
        }

        /// <summary>
        /// Removes all feasible formal charges registered for the specified atomic number.
        /// </summary>
        public void RemoveFeasibleFormalCharges(AtomicNumber atomicNumber)
        {
            // Removing an element that has no registered charges does nothing.
            if (_feasibleFormalChargeDictionary.ContainsKey(atomicNumber))
            {
                _feasibleFormalChargeDictionary.Remove(atomicNumber);
            }
        }

        /// <summary>
        /// Removes the number of initial structure generation configured for
        /// the specified number of atoms.
        /// </summary>
        public void RemoveInitialStructureGenerating(UInt16 numAtoms)
        {
            if (_initialStructureGeneratingDictionary.ContainsKey(numAtoms))
            {
                _initialStructureGeneratingDictionary.Remove(numAtoms);
            }
        }

        /// <summary>
        /// Clears all numbers of initial structure generation.
        /// </summary>
        public void ClearInitialStructureGenerating()
        {
            // Only the per-size counts are cleared. Registered charges and the numeric bounds stay
            // as they are.
            _initialStructureGeneratingDictionary.Clear();
        }

        /// <summary>
        /// Clears all constraints and resets the generator to its initial state.
        /// </summary>
        public void Clear()
        {
            // The same defaults as the constructor are set, with fresh dictionary instances, so
            // any earlier registrations are dropped.
            _minNumAtoms = 1;
            _maxNumAtoms = 1000;

            _maxNumAnionRatio = 1000;
            _maxNumCationRatio = 1000;

            _feasibleFormalChargeDictionary = new SortedDictionary<AtomicNumber, List<FormalCharge>>();

            _initialStructureGeneratingDictionary = new SortedDictionary<UInt16, UInt64>();
        }

        #endregion

        #region private method

        /// <summary>
        /// Each Advance method moves its counter to the next state and returns false once the
        /// counter wraps back to its starting state. For that reason the starting state of each
        /// counter is handled separately, before an inner loop or after a loop ends. For example,
        /// with one anion species, one cation species and MaxNumAtoms 2, each index state visits
        /// the (anion, cation) count pairs in the order (1,2), (2,2), (1,1), (2,1). The number of
        /// count states per index state is MaxNumAtoms raised to the number of species.
        /// </summary>
        private List<ChemicalComposition<IonicAtomicNumber>> GetIonicChemicalCompositions()
        {
            // Deduplication uses the element composition without charges. For a given set of
            // counts, only the first charge assignment that balances is kept.
            HashSet<ChemicalComposition<AtomicNumber>> chemicalCompositionSet = new HashSet<ChemicalComposition<AtomicNumber>>();

            List<ChemicalComposition<IonicAtomicNumber>> ionicChemicalCompositions = new List<ChemicalComposition<IonicAtomicNumber>>();

            // The anion and cation counters start with every count at 1, and the charge indices
            // start at 0.
            SortedDictionary<AtomicNumber, UInt16> anionComposition = CreateAnionComposition();
            SortedDictionary<AtomicNumber, UInt16> cationComposition = CreateCationComposition();
            SortedDictionary<AtomicNumber, UInt16> formalChargeIndices = CreateFormalChargeIndices();

            // This loop advances the charge indices before using them, so it never sees the
            // starting all-zero index state. The code after this loop covers that state once the
            // indices have wrapped back to zero.
            while (AdvanceFormalChargeIndices(ref formalChargeIndices))
            {
                // For the same reason, the all-ones cation state is skipped here and handled right
                // after this loop, once AdvanceCationComposition has wrapped the counts back.
                while (AdvanceCationComposition(ref cationComposition))
                {
                    // Before the anions are advanced, the current all-ones anion state is tested
                    // for this cation state.
                    if (IsFeasibleComposition(anionComposition, cationComposition, formalChargeIndices))
                    {
                        ChemicalComposition<AtomicNumber> chemicalComposition = this.ToChemicalComposition(anionComposition, cationComposition);

                        if (!chemicalCompositionSet.Contains(chemicalComposition))
                        {
                            chemicalCompositionSet.Add(chemicalComposition);
                            ionicChemicalCompositions.Add(this.ToIonicChemicalComposition(anionComposition, cationComposition, formalChargeIndices));
                        }
                    }

                    // This loop visits every other anion state and leaves the anion counts back at
                    // all ones for the next cation state.
                    while (AdvanceAnionComposition(ref anionComposition))
                    {
                        if (IsFeasibleComposition(anionComposition, cationComposition, formalChargeIndices))
                        {
                            ChemicalComposition<AtomicNumber> chemicalComposition = this.ToChemicalComposition(anionComposition, cationComposition);

                            if (!chemicalCompositionSet.Contains(chemicalComposition))
                            {
                                chemicalCompositionSet.Add(chemicalComposition);
                                ionicChemicalCompositions.Add(this.ToIonicChemicalComposition(anionComposition, cationComposition, formalChargeIndices));
                            }
                        }
                    }
                }

                // The cation counts have wrapped back to all ones. This check and the loop after
                // it cover that cation state for the current charge indices.
                if (IsFeasibleComposition(anionComposition, cationComposition, formalChargeIndices))
                {
                    ChemicalComposition<AtomicNumber> chemicalComposition = this.ToChemicalComposition(anionComposition, cationComposition);

                    if (!chemicalCompositionSet.Contains(chemicalComposition))
                    {
                        chemicalCompositionSet.Add(chemicalComposition);
                        ionicChemicalCompositions.Add(this.ToIonicChemicalComposition(anionComposition, cationComposition, formalChargeIndices));
                    }
                }

                while (AdvanceAnionComposition(ref anionComposition))
                {
                    if (IsFeasibleComposition(anionComposition, cationComposition, formalChargeIndices))
                    {
                        ChemicalComposition<AtomicNumber> chemicalComposition = this.ToChemicalComposition(anionComposition, cationComposition);

                        if (!chemicalCompositionSet.Contains(chemicalComposition))
                        {
                            chemicalCompositionSet.Add(chemicalComposition);
                            ionicChemicalCompositions.Add(this.ToIonicChemicalComposition(anionComposition, cationComposition, formalChargeIndices));
                        }
                    }
                }
            }

            // The index counter has wrapped back to all zeros. This block repeats the full cation
            // and anion sweep for that index state, which the outer loop never reached.
            while(AdvanceCationComposition(ref cationComposition))
            {
                if (IsFeasibleComposition(anionComposition, cationComposition, formalChargeIndices))
                {
                    ChemicalComposition<AtomicNumber> chemicalComposition = this.ToChemicalComposition(anionComposition, cationComposition);

                    if (!chemicalCompositionSet.Contains(chemicalComposition))
                    {
                        chemicalCompositionSet.Add(chemicalComposition);
                        ionicChemicalCompositions.Add(this.ToIonicChemicalComposition(anionComposition, cationComposition, formalChargeIndices));
                    }
                }

                while (AdvanceAnionComposition(ref anionComposition))
                {
                    if (IsFeasibleComposition(anionComposition, cationComposition, formalChargeIndices))
                    {
                        ChemicalComposition<AtomicNumber> chemicalComposition = this.ToChemicalComposition(anionComposition, cationComposition);

                        if (!chemicalCompositionSet.Contains(chemicalComposition))
                        {
                            chemicalCompositionSet.Add(chemicalComposition);
                            ionicChemicalCompositions.Add(this.ToIonicChemicalComposition(anionComposition, cationComposition, formalChargeIndices));
                        }
                    }
                }
            }

            // Last of all, this tests the all-ones cation counts with the all-ones anion counts
            // under the all-zero indices.
            if (IsFeasibleComposition(anionComposition, cationComposition, formalChargeIndices))
            {
                ChemicalComposition<AtomicNumber> chemicalComposition = this.ToChemicalComposition(anionComposition, cationComposition);

                if (!chemicalCompositionSet.Contains(chemicalComposition))
                {
                    chemicalCompositionSet.Add(chemicalComposition);
                    ionicChemicalCompositions.Add(this.ToIonicChemicalComposition(anionComposition, cationComposition, formalChargeIndices));
                }
            }

            while (AdvanceAnionComposition(ref anionComposition))
            {
                if (IsFeasibleComposition(anionComposition, cationComposition, formalChargeIndices))
                {
                    ChemicalComposition<AtomicNumber> chemicalComposition = this.ToChemicalComposition(anionComposition, cationComposition);

                    if (!chemicalCompositionSet.Contains(chemicalComposition))
                    {
                        chemicalCompositionSet.Add(chemicalComposition);
                        ionicChemicalCompositions.Add(this.ToIonicChemicalComposition(anionComposition, cationComposition, formalChargeIndices));
                    }
                }
            }

            // The list follows the visiting order, so any compositions first found under the
            // all-zero index state come last.
            return ionicChemicalCompositions;
        }

        /// <summary>
        /// A composition is feasible when its total atom count lies within [MinNumAtoms,
        /// MaxNumAtoms], both species ratios are within limit, and the net formal charge is 0.
        /// </summary>
        private bool IsFeasibleComposition(
            SortedDictionary<AtomicNumber, UInt16> anionComposition,
            SortedDictionary<AtomicNumber, UInt16> cationComposition,
            SortedDictionary<AtomicNumber, UInt16> formalChargeIndices
            )
        {
            // Each species count is at least 1, so a composition with n species has a total of at
            // least n.
            UInt16 numTotalAtoms = 0;

            foreach (UInt16 numAnions in anionComposition.Values)
            {
                numTotalAtoms += numAnions;
            }

            foreach (UInt16 numCations in cationComposition.Values)
            {
                numTotalAtoms += numCations;
            }

            // Both bounds are inclusive: a total equal to MinNumAtoms or MaxNumAtoms passes.
            if (_maxNumAtoms < numTotalAtoms)
            {
                return false;
            }

            if (numTotalAtoms < _minNumAtoms)
            {
                return false;
            }

            if (this.HasFeasibleAnionCompositionRatio(anionComposition) && this.HasFeasibleCationCompositionRatio(cationComposition))
            {
                // Each species adds its indexed formal charge times its count. For example, one
                // atom with charge +2 and two atoms with charge -1 give 2 - 2 = 0, which passes.
                int totalFormalCharge = 0;

                foreach (KeyValuePair<AtomicNumber, UInt16> pair in anionComposition)
                {
                    // Elements are looked up by key, so every element in either composition must
                    // have an entry in formalChargeIndices.
                    UInt16 iFormalChargeIdx = formalChargeIndices[pair.Key];
                    FormalCharge formalCharge = _feasibleFormalChargeDictionary[pair.Key][iFormalChargeIdx];
                    totalFormalCharge += (Int16)formalCharge * (Int16)pair.Value;
                }

                foreach (KeyValuePair<AtomicNumber, UInt16> pair in cationComposition)
                {
                    UInt16 iFormalChargeIdx = formalChargeIndices[pair.Key];
                    FormalCharge formalCharge = _feasibleFormalChargeDictionary[pair.Key][iFormalChargeIdx];
                    totalFormalCharge += (Int16)formalCharge * (Int16)pair.Value;
                }

                if (totalFormalCharge == 0)
                {
                    return true;
                }

                return false;
            }

            return false;
        }

        /// <summary>
        /// An element is included only when every one of its registered charges passes IsAnion. An
        /// element with any charge that fails is left out, and each included element starts with a
        /// count of 1.
        /// </summary>
        private SortedDictionary<AtomicNumber, UInt16> CreateAnionComposition()
        {
            SortedDictionary<AtomicNumber, UInt16> anionComposition = new SortedDictionary<AtomicNumber, UInt16>();

            foreach (KeyValuePair<AtomicNumber, List<FormalCharge>> pair in _feasibleFormalChargeDictionary)
            {
                // 構成に利用できる全ての元素は陰イオンの価数を持たなければならない
                bool hasFeasibleFormalChargeAnion = true;

                foreach (FormalCharge formalCharge in pair.Value)
                {
                    if (!formalCharge.IsAnion())
                    {
                        hasFeasibleFormalChargeAnion = false;
                        break;
                    }
                }

                if (hasFeasibleFormalChargeAnion)
                {
                    anionComposition.Add(pair.Key, 1);
                }
            }

            return anionComposition;
        }

        /// <summary>
        /// An element is included only when every one of its registered charges passes IsCation.
        /// Each included element starts with a count of 1.
        /// </summary>
        private SortedDictionary<AtomicNumber, UInt16> CreateCationComposition()
        {
            SortedDictionary<AtomicNumber, UInt16> cationComposition = new SortedDictionary<AtomicNumber, UInt16>();

            foreach (KeyValuePair<AtomicNumber, List<FormalCharge>> pair in _feasibleFormalChargeDictionary)
            {
                // 構成に利用できる全ての元素は陽イオンの価数を持たなければならない
                bool hasFeasibleFormalChargeCation = true;

                foreach (FormalCharge formalCharge in pair.Value)
                {
                    if (!formalCharge.IsCation())
                    {
                        hasFeasibleFormalChargeCation = false;
                        break;
                    }
                }

                if (hasFeasibleFormalChargeCation)
                {
                    cationComposition.Add(pair.Key, 1);
                }
            }

            return cationComposition;
        }

        /// <summary>
        /// The scan for each element stops at the first charge that fails IsAnion or IsCation, so
        /// the flags reflect only the charges up to that point. An entry starting at index 0 is
        /// added while a flag is still true, which selects the element's lowest-sorted charge as
        /// the starting choice.
        /// </summary>
        private SortedDictionary<AtomicNumber, UInt16> CreateFormalChargeIndices()
        {
            SortedDictionary<AtomicNumber, UInt16> formalChargeIndices = new SortedDictionary<AtomicNumber, UInt16>();

            foreach (KeyValuePair<AtomicNumber, List<FormalCharge>> pair in _feasibleFormalChargeDictionary)
            {
                // 構成に利用できる全ての元素は陰イオンの価数を持たなければならない
                bool hasFeasibleFormalChargeAnion = true;

                // 構成に利用できる全ての元素は陽イオンの価数を持たなければならない
                bool hasFeasibleFormalChargeCation = true;

                foreach (FormalCharge formalCharge in pair.Value)
                {
                    if (!formalCharge.IsAnion())
                    {
                        hasFeasibleFormalChargeAnion = false;
                        break;
                    }

                    if (!formalCharge.IsCation())
                    {
                        hasFeasibleFormalChargeCation = false;
                        break;
                    }
                }

                if (hasFeasibleFormalChargeAnion)
                {
                    formalChargeIndices.Add(pair.Key, 0);
                }

                if (hasFeasibleFormalChargeCation)
                {
                    formalChargeIndices.Add(pair.Key, 0);
                }
            }

            return formalChargeIndices;
        }

        /// <summary>
        /// The counts act like odometer digits in ascending atomic-number order, each running from
        /// 1 to _maxNumAtoms. The first species below the maximum is incremented, and every species
        /// before it resets to 1. For example, with _maxNumAtoms 3 and two species, (3,1) becomes
        /// (1,2), while (3,3) becomes (1,1) and the method returns false. An empty composition also
        /// returns false.
        /// </summary>
        private bool AdvanceAnionComposition(
            ref SortedDictionary<AtomicNumber, UInt16> anionComposition
            )
        {
            bool hasNextAnionComposition = false;

            SortedDictionary<AtomicNumber, UInt16> nextAnionComposition = new SortedDictionary<AtomicNumber, UInt16>();

            foreach (KeyValuePair<AtomicNumber, UInt16> pair in anionComposition)
            {
                // Once one digit has been incremented, the remaining species are copied unchanged.
                if (hasNextAnionComposition)
                {
                    nextAnionComposition.Add(pair.Key, pair.Value);
                    continue;
                }

                AtomicNumber atomicNumber = pair.Key;
                UInt16 numAtoms = pair.Value;

                if (numAtoms < _maxNumAtoms)
                {
                    numAtoms++;
                    nextAnionComposition.Add(atomicNumber, numAtoms);
                    hasNextAnionComposition = true;
                }
                else if (numAtoms == _maxNumAtoms)
                {
                    // A species at the maximum resets to 1 and the carry moves to the next
                    // species.
                    numAtoms = 1;
                    nextAnionComposition.Add(atomicNumber, numAtoms);
                }
                else
                {
                    // A count above _maxNumAtoms cannot come from this counter, because it only
                    // increments counts that are below the maximum.
                    throw new InvalidOperationException("The number of anions is more than threshold.");
                }
            }

            // The ref parameter is rebound to a new dictionary at each step, and the caller's
            // previous dictionary is left unmodified.
            anionComposition = nextAnionComposition;

            return hasNextAnionComposition;
        }

        /// <summary>
        /// This uses the same odometer scheme as AdvanceAnionComposition, applied to the separate
        /// cation counts.
        /// </summary>
        private bool AdvanceCationComposition(
            ref SortedDictionary<AtomicNumber, UInt16> cationComposition
            )
        {
            bool hasNextCationComposition = false;

            SortedDictionary<AtomicNumber, UInt16> nextCationComposition = new SortedDictionary<AtomicNumber, UInt16>();

            foreach (KeyValuePair<AtomicNumber, UInt16> pair in cationComposition)
            {
                if (hasNextCationComposition)
                {
                    nextCationComposition.Add(pair.Key, pair.Value);
                    continue;
                }

                AtomicNumber atomicNumber = pair.Key;
                UInt16 numAtoms = pair.Value;

                if (numAtoms < _maxNumAtoms)
                {
                    numAtoms++;
                    nextCationComposition.Add(atomicNumber, numAtoms);
                    hasNextCationComposition = true;
                }
                else if (numAtoms == _maxNumAtoms)
                {
                    numAtoms = 1;
                    nextCationComposition.Add(atomicNumber, numAtoms);
                }
                else
                {
                    throw new InvalidOperationException("The number of cations is more than threshold.");
                }
            }

            cationComposition = nextCationComposition;

            return hasNextCationComposition;
        }

        /// <summary>
        /// This uses the same odometer scheme, but each digit runs from 0 to one less than the
        /// element's number of registered charges. An element with a single charge always carries.
        /// For example, two elements with two and three charges give 2 × 3 = 6 index states, and
        /// the method returns false once all digits are back at 0.
        /// </summary>
        private bool AdvanceFormalChargeIndices(
            ref SortedDictionary<AtomicNumber, UInt16> formalChargeIndices
            )
        {
            bool hasNextFormalChargeIndices = false;

            SortedDictionary<AtomicNumber, UInt16> nextFormalChargeIndices = new SortedDictionary<AtomicNumber, UInt16>();

            foreach (KeyValuePair<AtomicNumber, UInt16> pair in formalChargeIndices)
            {
                if (hasNextFormalChargeIndices)
                {
                    nextFormalChargeIndices.Add(pair.Key, pair.Value);
                    continue;
                }

                AtomicNumber atomicNumber = pair.Key;
                UInt16 formalChargeIndex = pair.Value;

                formalChargeIndex++;

                // The keys were taken from _feasibleFormalChargeDictionary when the indices were
                // created, so this lookup finds each element's charge list.
                if (formalChargeIndex < _feasibleFormalChargeDictionary[atomicNumber].Count)
                {
                    nextFormalChargeIndices.Add(atomicNumber, formalChargeIndex);
                    hasNextFormalChargeIndices = true;
                }
                else
                {
                    formalChargeIndex = 0;
                    nextFormalChargeIndices.Add(atomicNumber, formalChargeIndex);
                }
            }

            formalChargeIndices = nextFormalChargeIndices;

            return hasNextFormalChargeIndices;
        }

        /// <summary>
        /// This merges both sets of counts into one composition without charges, which serves as
        /// the deduplication key.
        /// </summary>
        private ChemicalComposition<AtomicNumber> ToChemicalComposition(
            SortedDictionary<AtomicNumber, UInt16> anionComposition,
            SortedDictionary<AtomicNumber, UInt16> cationComposition
            )
        {
            ChemicalComposition<AtomicNumber> chemicalComposition = new ChemicalComposition<AtomicNumber>();

            foreach (KeyValuePair<AtomicNumber, UInt16> anion in anionComposition)
            {
                chemicalComposition.Add(anion.Key, anion.Value);
            }

            foreach (KeyValuePair<AtomicNumber, UInt16> cation in cationComposition)
            {
                chemicalComposition.Add(cation.Key, cation.Value);
            }

            return chemicalComposition;
        }

        /// <summary>
        /// Each element is paired with the charge at its current index, so the ionic form records
        /// which charge assignment balanced the counts.
        /// </summary>
        private ChemicalComposition<IonicAtomicNumber> ToIonicChemicalComposition(
            SortedDictionary<AtomicNumber, UInt16> anionComposition,
            SortedDictionary<AtomicNumber, UInt16> cationComposition,
            SortedDictionary<AtomicNumber, UInt16> formalChargeIndices
            )
        {
            ChemicalComposition<IonicAtomicNumber> ionicChemicalComposition = new ChemicalComposition<IonicAtomicNumber>();

            foreach (KeyValuePair<AtomicNumber, UInt16> pair in anionComposition)
            {
                IonicAtomicNumber ionizedAtom = new IonicAtomicNumber(
                    pair.Key,
                    _feasibleFormalChargeDictionary[pair.Key][formalChargeIndices[pair.Key]]
                    );

                ionicChemicalComposition.Add(ionizedAtom, pair.Value);
            }

            foreach (KeyValuePair<AtomicNumber, UInt16> pair in cationComposition)
            {
                IonicAtomicNumber ionizedAtom = new IonicAtomicNumber(
                    pair.Key,
                    _feasibleFormalChargeDictionary[pair.Key][formalChargeIndices[pair.Key]]
                    );

                ionicChemicalComposition.Add(ionizedAtom, pair.Value);
            }

            return ionicChemicalComposition;
        }

        /// <summary>
        /// Every ordered pair is compared, including each species with itself, which gives a ratio
        /// of 1. Counts are at least 1, so there is no division by zero. The 1e-05 margin lets a
        /// ratio exactly equal to the limit pass: with _maxNumAnionRatio 2, counts 4 and 2 give 2.0
        /// and pass, while 5 and 2 give 2.5 and fail. An empty or single-species composition always
        /// passes.
        /// </summary>
        private bool HasFeasibleAnionCompositionRatio(SortedDictionary<AtomicNumber, UInt16> anionComposition)
        {
            foreach (KeyValuePair<AtomicNumber, UInt16> anionA in anionComposition)
            {
                foreach (KeyValuePair<AtomicNumber, UInt16> anionB in anionComposition)
                {
                    if ((1.0 * anionA.Value / anionB.Value) >= (_maxNumAnionRatio + 1e-05))
                    {
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// This applies the same pairwise rule and margin to cation counts, using
        /// _maxNumCationRatio.
        /// </summary>
        private bool HasFeasibleCationCompositionRatio(SortedDictionary<AtomicNumber, UInt16> cationComposition)
        {
            foreach (KeyValuePair<AtomicNumber, UInt16> cationA in cationComposition)
            {
                foreach (KeyValuePair<AtomicNumber, UInt16> cationB in cationComposition)
                {
                    if ((1.0 * cationA.Value / cationB.Value) >= (_maxNumCationRatio + 1e-05))
                    {
                        return false;
                    }
                }
            }

            return true;
        }

        #endregion

        /// <summary>
        /// These are inclusive bounds on the summed atom count. _maxNumAtoms also caps each single
        /// species count in the enumeration counters.
        /// </summary>
        private UInt16 _minNumAtoms;
        private UInt16 _maxNumAtoms;

        /// <summary>
        /// These are the largest allowed count ratios between any two anion species and between any
        /// two cation species.
        /// </summary>
        private UInt16 _maxNumAnionRatio;
        private UInt16 _maxNumCationRatio;

        /// <summary>
        /// Each element maps to its distinct formal charges in ascending order. The list positions
        /// are the values held in formalChargeIndices during enumeration.
        /// </summary>
        private SortedDictionary<AtomicNumber, List<FormalCharge>> _feasibleFormalChargeDictionary;

        /// <summary>
        /// The keys are sizes matched against a composition's Count() in
        /// GetCrystalPredictionRequest. Each value is the number of initial structures requested
        /// for compositions of that size.
        /// </summary>
        private SortedDictionary<UInt16, UInt64> _initialStructureGeneratingDictionary;
    }
}
