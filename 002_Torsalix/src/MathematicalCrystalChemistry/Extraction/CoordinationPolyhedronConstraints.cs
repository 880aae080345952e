/*
 * Records, for each SuperAtomicSymbol, which coordination compositions and point symmetries are
 * allowed or ruled out around it, in seven separate maps from a symbol to a sorted set. The Add
 * methods create a symbol's set with its first entry and grow it afterwards, the Remove methods
 * drop a symbol's whole entry from one map, and Clear empties all seven at once. The getters hand
 * back fresh lists built from those sets, while the two symbol queries look across every map.
 * Clone gives a separate copy, and static helpers list the point symmetries and convert them to
 * and from their text symbols.
 */
using ChemToolkit.Generic;
using Torsalix.MathematicalCrystalChemistry.ChemicalElements;
using System;
using System.Collections.Generic;

namespace Torsalix.MathematicalCrystalChemistry.Extraction
{
    /// <summary>
    /// Feasible and infeasible entries are kept in separate maps, and nothing here checks one
    /// against the other, so the same composition can be stored as both feasible and infeasible for
    /// one symbol. A symbol counts as constrained as soon as any one of the seven maps holds it.
    /// </summary>
    internal class CoordinationPolyhedronConstraints : ICloneable
    {
        /// <summary>
        /// The members get the underlying values 0 to 20 in the order written. A SortedSet of them,
        /// as kept in _feasibleCoordinationPointSymmetries, therefore iterates C1 to C12, then S2
        /// to S12, then m and i. Each member name is also the text symbol used by the name and
        /// parse helpers below.
        /// </summary>
        public enum PointSymmetries
        {
            C1,
            C2,
            C3,
            C4,
            C5,
            C6,
            C8,
            C9,
            C10,
            C12,
            S2,
            S3,
            S4,
            S5,
            S6,
            S8,
            S9,
            S10,
            S12,
            m,
            i,
        }

        /// <summary>
        /// Compositions allowed around a symbol without a covalent or ionic split. Each set keeps
        /// its entries ordered and free of duplicates under the default comparer of
        /// ChemicalComposition.
        /// </summary>
        private SortedDictionary<SuperAtomicSymbol, SortedSet<ChemicalComposition<SuperAtomicSymbol>>> _feasibleCoordinationCompositions;

        /// <summary>
        /// Compositions allowed around a symbol when the coordination is covalent; kept apart from
        /// the general and ionic maps.
        /// </summary>
        private SortedDictionary<SuperAtomicSymbol, SortedSet<ChemicalComposition<SuperAtomicSymbol>>> _feasibleCovalentCoordinationCompositions;

        /// <summary>
        /// Compositions allowed around a symbol when the coordination is ionic.
        /// </summary>
        private SortedDictionary<SuperAtomicSymbol, SortedSet<ChemicalComposition<SuperAtomicSymbol>>> _feasibleIonicCoordinationCompositions;

        /// <summary>
        /// Point symmetries allowed for the polyhedron around a symbol, ordered by the enum's
        /// declaration order.
        /// </summary>
        private SortedDictionary<SuperAtomicSymbol, SortedSet<PointSymmetries>> _feasibleCoordinationPointSymmetries;

        /// <summary>
        /// Compositions ruled out around a symbol, the counterpart of
        /// _feasibleCoordinationCompositions.
        /// </summary>
        private SortedDictionary<SuperAtomicSymbol, SortedSet<ChemicalComposition<SuperAtomicSymbol>>> _infeasibleCoordinationCompositions;

        /// <summary>
        /// Covalent compositions ruled out around a symbol.
        /// </summary>
        private SortedDictionary<SuperAtomicSymbol, SortedSet<ChemicalComposition<SuperAtomicSymbol>>> _infeasibleCovalentCoordinationCompositions;

        /// <summary>
        /// Ionic compositions ruled out around a symbol.
        /// </summary>
        private SortedDictionary<SuperAtomicSymbol, SortedSet<ChemicalComposition<SuperAtomicSymbol>>> _infeasibleIonicCoordinationCompositions;

        /// <summary>
        /// All seven maps start empty, so the getters and Add methods never meet a null field. A
        /// new instance is unconstrained: IsConstrainedSuperAtomicSymbol returns false for every
        /// symbol and GetConstrainedSuperAtomicSymbols returns an empty set.
        /// </summary>
        public CoordinationPolyhedronConstraints()
        {
            _feasibleCoordinationCompositions = new();
            _feasibleCovalentCoordinationCompositions = new();
            _feasibleIonicCoordinationCompositions = new();
            _feasibleCoordinationPointSymmetries = new();

            _infeasibleCoordinationCompositions = new();
            _infeasibleCovalentCoordinationCompositions = new();
            _infeasibleIonicCoordinationCompositions = new();
        }

        /// <summary>
        /// Returns object as ICloneable requires, so callers cast the result back. The object
        /// initializer runs after the constructor, so the empty maps the constructor builds are
        /// replaced by the copies.
        /// </summary>
        public object Clone()
        {
            // Each dictionary and its sets are copied, so a change to the clone leaves this
            // instance as it is.
            return new CoordinationPolyhedronConstraints()
            {
                _feasibleCoordinationCompositions = ChemicalElementConstraints.CopyMap(_feasibleCoordinationCompositions),
                _feasibleCovalentCoordinationCompositions = ChemicalElementConstraints.CopyMap(_feasibleCovalentCoordinationCompositions),
                _feasibleIonicCoordinationCompositions = ChemicalElementConstraints.CopyMap(_feasibleIonicCoordinationCompositions),
                _feasibleCoordinationPointSymmetries = ChemicalElementConstraints.CopyMap(_feasibleCoordinationPointSymmetries),

                _infeasibleCoordinationCompositions = ChemicalElementConstraints.CopyMap(_infeasibleCoordinationCompositions),
                _infeasibleCovalentCoordinationCompositions = ChemicalElementConstraints.CopyMap(_infeasibleCovalentCoordinationCompositions),
                _infeasibleIonicCoordinationCompositions = ChemicalElementConstraints.CopyMap(_infeasibleIonicCoordinationCompositions),
            };
        }

        /// <summary>
        /// Checks the maps in a fixed order and stops at the first hit. The answer equals
        /// GetConstrainedSuperAtomicSymbols().Contains(symbol) but needs no new set to be built.
        /// </summary>
        public bool IsConstrainedSuperAtomicSymbol(SuperAtomicSymbol superAtomicSymbol)
        {
            if (_feasibleCoordinationCompositions.ContainsKey(superAtomicSymbol)) return true;
            if (_feasibleCovalentCoordinationCompositions.ContainsKey(superAtomicSymbol)) return true;
            if (_feasibleIonicCoordinationCompositions.ContainsKey(superAtomicSymbol)) return true;
            if (_feasibleCoordinationPointSymmetries.ContainsKey(superAtomicSymbol)) return true;

            if (_infeasibleCoordinationCompositions.ContainsKey(superAtomicSymbol)) return true;
            if (_infeasibleCovalentCoordinationCompositions.ContainsKey(superAtomicSymbol)) return true;
            if (_infeasibleIonicCoordinationCompositions.ContainsKey(superAtomicSymbol)) return true;

            return false;
        }

        /// <summary>
        /// Gathers the keys of all seven maps into one new set; a symbol held by several maps
        /// appears once, since SortedSet ignores repeated adds. The set is built afresh on each
        /// call, so the caller may change it without touching this instance.
        /// </summary>
        public SortedSet<SuperAtomicSymbol> GetConstrainedSuperAtomicSymbols()
        {
            SortedSet<SuperAtomicSymbol> superAtomicSymbols = new();
            
            foreach (var key in _feasibleCoordinationCompositions.Keys) superAtomicSymbols.Add(key);
            foreach (var key in _feasibleCovalentCoordinationCompositions.Keys) superAtomicSymbols.Add(key);
            foreach (var key in _feasibleIonicCoordinationCompositions.Keys) superAtomicSymbols.Add(key);
            foreach (var key in _feasibleCoordinationPointSymmetries.Keys) superAtomicSymbols.Add(key);

            foreach (var key in _infeasibleCoordinationCompositions.Keys) superAtomicSymbols.Add(key);
            foreach (var key in _infeasibleCovalentCoordinationCompositions.Keys) superAtomicSymbols.Add(key);
            foreach (var key in _infeasibleIonicCoordinationCompositions.Keys) superAtomicSymbols.Add(key);

            return superAtomicSymbols;
        }

        /// <summary>
        /// Copies the stored set into a new list in the set's sorted order. An unknown symbol gives
        /// an empty list, never null, and changing the returned list leaves the stored set as it
        /// is. Callers that must tell an unconstrained symbol apart use
        /// IsConstrainedSuperAtomicSymbol.
        /// </summary>
        public List<ChemicalComposition<SuperAtomicSymbol>> GetFeasibleCoordinationCompositions(SuperAtomicSymbol superAtomicSymbol)
        {
            List<ChemicalComposition<SuperAtomicSymbol>> list = new();

            if (_feasibleCoordinationCompositions.ContainsKey(superAtomicSymbol))
            {
                foreach (var item in _feasibleCoordinationCompositions[superAtomicSymbol]) list.Add(item);
            }

            return list;
        }

        /// <summary>
        /// Same copy rule as GetFeasibleCoordinationCompositions, read from the covalent map.
        /// </summary>
        public List<ChemicalComposition<SuperAtomicSymbol>> GetFeasibleCovalentCoordinationCompositions(SuperAtomicSymbol superAtomicSymbol)
        {
            List<ChemicalComposition<SuperAtomicSymbol>> list = new();

            if (_feasibleCovalentCoordinationCompositions.ContainsKey(superAtomicSymbol))
            {
                foreach (var item in _feasibleCovalentCoordinationCompositions[superAtomicSymbol]) list.Add(item);
            }

            return list;
        }

        /// <summary>
        /// Same copy rule, read from the ionic map.
        /// </summary>
        public List<ChemicalComposition<SuperAtomicSymbol>> GetFeasibleIonicCoordinationCompositions(SuperAtomicSymbol superAtomicSymbol)
        {
            List<ChemicalComposition<SuperAtomicSymbol>> list = new();

            if (_feasibleIonicCoordinationCompositions.ContainsKey(superAtomicSymbol))
            {
                foreach (var item in _feasibleIonicCoordinationCompositions[superAtomicSymbol]) list.Add(item);
            }

            return list;
        }

        /// <summary>
        /// The list follows the enum's declaration order, not the order of adding: adding S4 and
        /// then C2 returns C2 followed by S4.
        /// </summary>
        public List<PointSymmetries> GetFeasibleCoordinationSymmetries(SuperAtomicSymbol superAtomicSymbol)
        {
            List<PointSymmetries> list = new();

            if (_feasibleCoordinationPointSymmetries.ContainsKey(superAtomicSymbol))
            {
                foreach (var item in _feasibleCoordinationPointSymmetries[superAtomicSymbol]) list.Add(item);
            }

            return list;
        }

        /// <summary>
        /// Same copy rule as the feasible getters, read from the infeasible general map.
        /// </summary>
        public List<ChemicalComposition<SuperAtomicSymbol>> GetInfeasibleCoordinationCompositions(SuperAtomicSymbol superAtomicSymbol)
        {
            List<ChemicalComposition<SuperAtomicSymbol>> list = new();

            if (_infeasibleCoordinationCompositions.ContainsKey(superAtomicSymbol))
            {
                foreach (var item in _infeasibleCoordinationCompositions[superAtomicSymbol]) list.Add(item);
            }

            return list;
        }

        /// <summary>
        /// Same copy rule, read from the infeasible covalent map.
        /// </summary>
        public List<ChemicalComposition<SuperAtomicSymbol>> GetInfeasibleCovalentCoordinationCompositions(SuperAtomicSymbol superAtomicSymbol)
        {
            List<ChemicalComposition<SuperAtomicSymbol>> list = new();

            if (_infeasibleCovalentCoordinationCompositions.ContainsKey(superAtomicSymbol))
            {
                foreach (var item in _infeasibleCovalentCoordinationCompositions[superAtomicSymbol]) list.Add(item);
            }

            return list;
        }

        /// <summary>
        /// Same copy rule, read from the infeasible ionic map.
        /// </summary>
        public List<ChemicalComposition<SuperAtomicSymbol>> GetInfeasibleIonicCoordinationCompositions(SuperAtomicSymbol superAtomicSymbol)
        {
            List<ChemicalComposition<SuperAtomicSymbol>> list = new();

            if (_infeasibleIonicCoordinationCompositions.ContainsKey(superAtomicSymbol))
            {
                foreach (var item in _infeasibleIonicCoordinationCompositions[superAtomicSymbol]) list.Add(item);
            }

            return list;
        }

        /// <summary>
        /// Takes one composition per call despite the plural name. The first call for a symbol
        /// creates its set; later calls add to it. A composition equal under the comparer to one
        /// already stored is ignored without error, so adding the same composition twice leaves one
        /// entry.
        /// </summary>
        public void AddFeasibleCoordinationCompositions(SuperAtomicSymbol superAtomicSymbol, ChemicalComposition<SuperAtomicSymbol> coordinationComposition)
        {
            if (_feasibleCoordinationCompositions.ContainsKey(superAtomicSymbol))
            {
                _feasibleCoordinationCompositions[superAtomicSymbol].Add(coordinationComposition);
            }
            else
            {
                // The set is made only when its first value arrives, so through the Add and Remove
                // methods a key never holds an empty set.
                SortedSet<ChemicalComposition<SuperAtomicSymbol>> sortedSet = new();

                sortedSet.Add(coordinationComposition);
                _feasibleCoordinationCompositions.Add(superAtomicSymbol, sortedSet);
            }
        }

        /// <summary>
        /// Same lazy set creation and duplicate rule as AddFeasibleCoordinationCompositions, on the
        /// covalent map.
        /// </summary>
        public void AddFeasibleCovalentCoordinationCompositions(SuperAtomicSymbol superAtomicSymbol, ChemicalComposition<SuperAtomicSymbol> covalentCoordinationComposition)
        {
            if (_feasibleCovalentCoordinationCompositions.ContainsKey(superAtomicSymbol))
            {
                _feasibleCovalentCoordinationCompositions[superAtomicSymbol].Add(covalentCoordinationComposition);
            }
            else
            {
                SortedSet<ChemicalComposition<SuperAtomicSymbol>> sortedSet = new();

                sortedSet.Add(covalentCoordinationComposition);
                _feasibleCovalentCoordinationCompositions.Add(superAtomicSymbol, sortedSet);
            }
        }

        /// <summary>
        /// Same lazy set creation and duplicate rule, on the ionic map.
        /// </summary>
        public void AddFeasibleIonicCoordinationCompositions(SuperAtomicSymbol superAtomicSymbol, ChemicalComposition<SuperAtomicSymbol> ionicCoordinationComposition)
        {
            if (_feasibleIonicCoordinationCompositions.ContainsKey(superAtomicSymbol))
            {
                _feasibleIonicCoordinationCompositions[superAtomicSymbol].Add(ionicCoordinationComposition);
            }
            else
            {
                SortedSet<ChemicalComposition<SuperAtomicSymbol>> sortedSet = new();

                sortedSet.Add(ionicCoordinationComposition);
                _feasibleIonicCoordinationCompositions.Add(superAtomicSymbol, sortedSet);
            }
        }

        /// <summary>
        /// Adding a symmetry the symbol already has changes nothing; the set keeps one of each enum
        /// member.
        /// </summary>
        public void AddFeasibleCoordinationSymmetry(SuperAtomicSymbol superAtomicSymbol, PointSymmetries pointSymmetry)
        {
            if (_feasibleCoordinationPointSymmetries.ContainsKey(superAtomicSymbol))
            {
                _feasibleCoordinationPointSymmetries[superAtomicSymbol].Add(pointSymmetry);
            }
            else
            {
                SortedSet<PointSymmetries> sortedSet = new();

                sortedSet.Add(pointSymmetry);
                _feasibleCoordinationPointSymmetries.Add(superAtomicSymbol, sortedSet);
            }
        }

        /// <summary>
        /// Same lazy set creation and duplicate rule, on the infeasible general map.
        /// </summary>
        public void AddInfeasibleCoordinationCompositions(SuperAtomicSymbol superAtomicSymbol, ChemicalComposition<SuperAtomicSymbol> coordinationComposition)
        {
            if (_infeasibleCoordinationCompositions.ContainsKey(superAtomicSymbol))
            {
                _infeasibleCoordinationCompositions[superAtomicSymbol].Add(coordinationComposition);
            }
            else
            {
                SortedSet<ChemicalComposition<SuperAtomicSymbol>> sortedSet = new();

                sortedSet.Add(coordinationComposition);
                _infeasibleCoordinationCompositions.Add(superAtomicSymbol, sortedSet);
            }
        }

        /// <summary>
        /// Same lazy set creation and duplicate rule, on the infeasible covalent map.
        /// </summary>
        public void AddInfeasibleCovalentCoordinationCompositions(SuperAtomicSymbol superAtomicSymbol, ChemicalComposition<SuperAtomicSymbol> covalentCoordinationComposition)
        {
            if (_infeasibleCovalentCoordinationCompositions.ContainsKey(superAtomicSymbol))
            {
                _infeasibleCovalentCoordinationCompositions[superAtomicSymbol].Add(covalentCoordinationComposition);
            }
            else
            {
                SortedSet<ChemicalComposition<SuperAtomicSymbol>> sortedSet = new();

                sortedSet.Add(covalentCoordinationComposition);
                _infeasibleCovalentCoordinationCompositions.Add(superAtomicSymbol, sortedSet);
            }
        }

        /// <summary>
        /// Same lazy set creation and duplicate rule, on the infeasible ionic map.
        /// </summary>
        public void AddInfeasibleIonicCoordinationCompositions(SuperAtomicSymbol superAtomicSymbol, ChemicalComposition<SuperAtomicSymbol> ionicCoordinationComposition)
        {
            if (_infeasibleIonicCoordinationCompositions.ContainsKey(superAtomicSymbol))
            {
                _infeasibleIonicCoordinationCompositions[superAtomicSymbol].Add(ionicCoordinationComposition);
            }
            else
            {
                SortedSet<ChemicalComposition<SuperAtomicSymbol>> sortedSet = new();

                sortedSet.Add(ionicCoordinationComposition);
                _infeasibleIonicCoordinationCompositions.Add(superAtomicSymbol, sortedSet);
            }
        }

        /// <summary>
        /// Drops every entry for the symbol from this one map and does nothing if the symbol is
        /// absent. The symbol stays constrained while any other map still holds it. No method
        /// removes a single composition; to drop one, remove the key and add the rest again.
        /// </summary>
        public void RemoveFeasibleCoordinationCompositions(SuperAtomicSymbol superAtomicSymbol)
        {
            _feasibleCoordinationCompositions.Remove(superAtomicSymbol);
        }

        /// <summary>
        /// Removes the symbol from the covalent map only.
        /// </summary>
        public void RemoveFeasibleCovalentCoordinationCompositions(SuperAtomicSymbol superAtomicSymbol)
        {
            _feasibleCovalentCoordinationCompositions.Remove(superAtomicSymbol);
        }

        /// <summary>
        /// Removes the symbol from the ionic map only.
        /// </summary>
        public void RemoveFeasibleIonicCoordinationCompositions(SuperAtomicSymbol superAtomicSymbol)
        {
            _feasibleIonicCoordinationCompositions.Remove(superAtomicSymbol);
        }

        /// <summary>
        /// Removes all point symmetries for the symbol at once.
        /// </summary>
        public void RemoveFeasibleCoordinationSymmetries(SuperAtomicSymbol superAtomicSymbol)
        {
            _feasibleCoordinationPointSymmetries.Remove(superAtomicSymbol);
        }

        /// <summary>
        /// Removes the symbol from the infeasible general map only.
        /// </summary>
        public void RemoveInfeasibleCoordinationCompositions(SuperAtomicSymbol superAtomicSymbol)
        {
            _infeasibleCoordinationCompositions.Remove(superAtomicSymbol);
        }

        /// <summary>
        /// Removes the symbol from the infeasible covalent map only.
        /// </summary>
        public void RemoveInfeasibleCovalentCoordinationCompositions(SuperAtomicSymbol superAtomicSymbol)
        {
            _infeasibleCovalentCoordinationCompositions.Remove(superAtomicSymbol);
        }

        /// <summary>
        /// Removes the symbol from the infeasible ionic map only.
        /// </summary>
        public void RemoveInfeasibleIonicCoordinationCompositions(SuperAtomicSymbol superAtomicSymbol)
        {
            _infeasibleIonicCoordinationCompositions.Remove(superAtomicSymbol);
        }

        /// <summary>
        /// Empties the seven maps in place, keeping the same dictionary objects; afterwards the
        /// instance behaves like a newly constructed one.
        /// </summary>
        public void Clear()
        {
            _feasibleCoordinationCompositions.Clear();
            _feasibleCovalentCoordinationCompositions.Clear();
            _feasibleIonicCoordinationCompositions.Clear();
            _feasibleCoordinationPointSymmetries.Clear();
            _infeasibleCoordinationCompositions.Clear();
            _infeasibleCovalentCoordinationCompositions.Clear();
            _infeasibleIonicCoordinationCompositions.Clear();
        }

        /// <summary>
        /// Builds a new list of the 21 members in declaration order on each call, so callers may
        /// change it freely. A member added to the enum shows up here only if it is listed here
        /// too.
        /// </summary>
        public static List<PointSymmetries> GetAllPointSymmetries()
        {
            return new()
            {
                PointSymmetries.C1,
                PointSymmetries.C2,
                PointSymmetries.C3,
                PointSymmetries.C4,
                PointSymmetries.C5,
                PointSymmetries.C6,
                PointSymmetries.C8,
                PointSymmetries.C9,
                PointSymmetries.C10,
                PointSymmetries.C12,
                PointSymmetries.S2,
                PointSymmetries.S3,
                PointSymmetries.S4,
                PointSymmetries.S5,
                PointSymmetries.S6,
                PointSymmetries.S8,
                PointSymmetries.S9,
                PointSymmetries.S10,
                PointSymmetries.S12,
                PointSymmetries.m,
                PointSymmetries.i,
            };
        }

        /// <summary>
        /// The returned text is the member name, the same string ToString gives and
        /// TryParsePointSymmetrySymbol compares against, so parsing ToPointSymmetryName(x) yields x
        /// again. The default branch is reached only for values outside the 21 members, such as
        /// (PointSymmetries)42.
        /// </summary>
        public static string ToPointSymmetryName(PointSymmetries pointSymmetry)
        {
            switch (pointSymmetry)
            {
                case PointSymmetries.C1: return "C1";
                case PointSymmetries.C2: return "C2";
                case PointSymmetries.C3: return "C3";
                case PointSymmetries.C4: return "C4";
                case PointSymmetries.C5: return "C5";
                case PointSymmetries.C6: return "C6";
                case PointSymmetries.C8: return "C8";
                case PointSymmetries.C9: return "C9";
                case PointSymmetries.C10: return "C10";
                case PointSymmetries.C12: return "C12";
                case PointSymmetries.S2: return "S2";
                case PointSymmetries.S3: return "S3";
                case PointSymmetries.S4: return "S4";
                case PointSymmetries.S5: return "S5";
                case PointSymmetries.S6: return "S6";
                case PointSymmetries.S8: return "S8";
                case PointSymmetries.S9: return "S9";
                case PointSymmetries.S10: return "S10";
                case PointSymmetries.S12: return "S12";
                case PointSymmetries.m: return "m";
                case PointSymmetries.i: return "i";
                default: throw new ArgumentOutOfRangeException("Argument symbol of point symmetry is out of definitions.");
            }
        }

        /// <summary>
        /// Compares the whole input, case-sensitively, against each member's ToString in
        /// declaration order. "C10" matches only C10, never C1, because only full equality counts;
        /// "c1", " C1" and "C01" all fail. A null input equals none of the names, so the method
        /// returns false rather than throwing.
        /// </summary>
        public static bool TryParsePointSymmetrySymbol(string pointSymmetrySymbol, out PointSymmetries pointSymmetry)
        {
            if (pointSymmetrySymbol == PointSymmetries.C1.ToString())
            {
                pointSymmetry = PointSymmetries.C1;
                return true;
            }
            if (pointSymmetrySymbol == PointSymmetries.C2.ToString())
            {
                pointSymmetry = PointSymmetries.C2;
                return true;
            }
            if (pointSymmetrySymbol == PointSymmetries.C3.ToString())
            {
                pointSymmetry = PointSymmetries.C3;
                return true;
            }
            if (pointSymmetrySymbol == PointSymmetries.C4.ToString())
            {
                pointSymmetry = PointSymmetries.C4;
                return true;
            }
            if (pointSymmetrySymbol == PointSymmetries.C5.ToString())
            {
                pointSymmetry = PointSymmetries.C5;
                return true;
            }
            if (pointSymmetrySymbol == PointSymmetries.C6.ToString())
            {
                pointSymmetry = PointSymmetries.C6;
                return true;
            }
            if (pointSymmetrySymbol == PointSymmetries.C8.ToString())
            {
                pointSymmetry = PointSymmetries.C8;
                return true;
            }
            if (pointSymmetrySymbol == PointSymmetries.C9.ToString())
            {
                pointSymmetry = PointSymmetries.C9;
                return true;
            }
            if (pointSymmetrySymbol == PointSymmetries.C10.ToString())
            {
                pointSymmetry = PointSymmetries.C10;
                return true;
            }
            if (pointSymmetrySymbol == PointSymmetries.C12.ToString())
            {
                pointSymmetry = PointSymmetries.C12;
                return true;
            }
            if (pointSymmetrySymbol == PointSymmetries.S2.ToString())
            {
                pointSymmetry = PointSymmetries.S2;
                return true;
            }
            if (pointSymmetrySymbol == PointSymmetries.S3.ToString())
            {
                pointSymmetry = PointSymmetries.S3;
                return true;
            }
            if (pointSymmetrySymbol == PointSymmetries.S4.ToString())
            {
                pointSymmetry = PointSymmetries.S4;
                return true;
            }
            if (pointSymmetrySymbol == PointSymmetries.S5.ToString())
            {
                pointSymmetry = PointSymmetries.S5;
                return true;
            }
            if (pointSymmetrySymbol == PointSymmetries.S6.ToString())
            {
                pointSymmetry = PointSymmetries.S6;
                return true;
            }
            if (pointSymmetrySymbol == PointSymmetries.S8.ToString())
            {
                pointSymmetry = PointSymmetries.S8;
                return true;
            }
            if (pointSymmetrySymbol == PointSymmetries.S9.ToString())
            {
                pointSymmetry = PointSymmetries.S9;
                return true;
            }
            if (pointSymmetrySymbol == PointSymmetries.S10.ToString())
            {
                pointSymmetry = PointSymmetries.S10;
                return true;
            }
            if (pointSymmetrySymbol == PointSymmetries.S12.ToString())
            {
                pointSymmetry = PointSymmetries.S12;
                return true;
            }
            if (pointSymmetrySymbol == PointSymmetries.m.ToString())
            {
                pointSymmetry = PointSymmetries.m;
                return true;
            }
            if (pointSymmetrySymbol == PointSymmetries.i.ToString())
            {
                pointSymmetry = PointSymmetries.i;
                return true;
            }

            // The out parameter must be assigned on every path, so failure also reports C1;
            // callers must read the return value, since C1 is a valid result as well.
            pointSymmetry = PointSymmetries.C1;
            return false;
        }

        /// <summary>
        /// Throwing wrapper over TryParsePointSymmetrySymbol: any text it does not match, including
        /// null, raises ArgumentOutOfRangeException.
        /// </summary>
        public static PointSymmetries ParsePointSymmetrySymbol(string pointSymmetrySymbol)
        {
            if (TryParsePointSymmetrySymbol(pointSymmetrySymbol, out var pointSymmetry))
            {
                return pointSymmetry;
            }

            throw new ArgumentOutOfRangeException("argument point symmetry is out of definitions.");
        }
    }
}
