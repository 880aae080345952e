using System;
using System.Collections.Generic;
using ChemToolkit.Generic;
using Torsalix.MathematicalCrystalChemistry.ChemicalElements;

namespace Torsalix.MathematicalCrystalChemistry.Extraction
{
    /// <summary>
    /// Holds the constraints on how a central super-atom may share its
    /// coordination vertices / edges / faces with neighbouring polyhedra.
    ///
    /// Each dictionary maps the *central* super-atomic symbol to a sorted set.
    /// For a "feasible" sharing the set holds secondary compositions; for an
    /// "infeasible" sharing it holds plain secondary super-atomic symbols.
    /// </summary>
    internal class CoordinationLinkingConstraints : ICloneable
    {
        // Feasible sharings keyed by the central super-atomic symbol.
        private SortedDictionary<SuperAtomicSymbol, SortedSet<ChemicalComposition<SuperAtomicSymbol>>> _feasibleVertexSharings;
        private SortedDictionary<SuperAtomicSymbol, SortedSet<ChemicalComposition<SuperAtomicSymbol>>> _feasibleEdgeSharings;
        private SortedDictionary<SuperAtomicSymbol, SortedSet<ChemicalComposition<SuperAtomicSymbol>>> _feasibleFaceSharings;

        // Infeasible sharings keyed by the central super-atomic symbol.
        private SortedDictionary<SuperAtomicSymbol, SortedSet<SuperAtomicSymbol>> _infeasibleVertexSharedSuperChemicalElements;
        private SortedDictionary<SuperAtomicSymbol, SortedSet<SuperAtomicSymbol>> _infeasibleEdgeSharedSuperChemicalElements;
        private SortedDictionary<SuperAtomicSymbol, SortedSet<SuperAtomicSymbol>> _infeasibleFaceSharedSuperChemicalElements;

        /// <summary>
        /// Constructs empty constraint sets.
        /// </summary>
        public CoordinationLinkingConstraints()
        {
            _feasibleVertexSharings = new SortedDictionary<SuperAtomicSymbol, SortedSet<ChemicalComposition<SuperAtomicSymbol>>>();
            _feasibleEdgeSharings = new SortedDictionary<SuperAtomicSymbol, SortedSet<ChemicalComposition<SuperAtomicSymbol>>>();
            _feasibleFaceSharings = new SortedDictionary<SuperAtomicSymbol, SortedSet<ChemicalComposition<SuperAtomicSymbol>>>();

            _infeasibleVertexSharedSuperChemicalElements = new SortedDictionary<SuperAtomicSymbol, SortedSet<SuperAtomicSymbol>>();
            _infeasibleEdgeSharedSuperChemicalElements = new SortedDictionary<SuperAtomicSymbol, SortedSet<SuperAtomicSymbol>>();
            _infeasibleFaceSharedSuperChemicalElements = new SortedDictionary<SuperAtomicSymbol, SortedSet<SuperAtomicSymbol>>();
        }

        /// <summary>
        /// Creates a copy of the constraints.
        /// </summary>
        /// <returns>
        /// A new <see cref="CoordinationLinkingConstraints"/> holding copies of
        /// the dictionaries and their sets.
        /// </returns>
        public object Clone()
        {
            CoordinationLinkingConstraints clonedConstraints = new CoordinationLinkingConstraints();

            clonedConstraints._feasibleVertexSharings = ChemicalElementConstraints.CopyMap(this._feasibleVertexSharings);
            clonedConstraints._feasibleEdgeSharings = ChemicalElementConstraints.CopyMap(this._feasibleEdgeSharings);
            clonedConstraints._feasibleFaceSharings = ChemicalElementConstraints.CopyMap(this._feasibleFaceSharings);

            clonedConstraints._infeasibleVertexSharedSuperChemicalElements = ChemicalElementConstraints.CopyMap(this._infeasibleVertexSharedSuperChemicalElements);
            clonedConstraints._infeasibleEdgeSharedSuperChemicalElements = ChemicalElementConstraints.CopyMap(this._infeasibleEdgeSharedSuperChemicalElements);
            clonedConstraints._infeasibleFaceSharedSuperChemicalElements = ChemicalElementConstraints.CopyMap(this._infeasibleFaceSharedSuperChemicalElements);

            return clonedConstraints;
        }

        /// <summary>
        /// Determines whether the given central super-atomic symbol is
        /// constrained by any of the feasible or infeasible rules.
        /// </summary>
        /// <param name="superAtomicSymbol">
        /// The central super-atomic symbol to check.
        /// </param>
        /// <returns>
        /// <c>true</c> if the symbol appears in at least one constraint set;
        /// <c>false</c> otherwise.
        /// </returns>
        public bool IsConstrainedSuperAtomicSymbol(SuperAtomicSymbol superAtomicSymbol)
        {
            // A key is only created together with its first entry, and removal drops the whole
            // key. So a key's presence here means the symbol has at least one rule of that kind.
            if (_feasibleVertexSharings.ContainsKey(superAtomicSymbol))
            {
                return true;
            }

            if (_feasibleEdgeSharings.ContainsKey(superAtomicSymbol))
            {
                return true;
            }

            if (_feasibleFaceSharings.ContainsKey(superAtomicSymbol))
            {
                return true;
            }

            // Infeasible rules count as well: a symbol that only has forbidden neighbours is still
            // reported as constrained.
            if (_infeasibleVertexSharedSuperChemicalElements.ContainsKey(superAtomicSymbol))
            {
                return true;
            }

            if (_infeasibleEdgeSharedSuperChemicalElements.ContainsKey(superAtomicSymbol))
            {
                return true;
            }

            if (_infeasibleFaceSharedSuperChemicalElements.ContainsKey(superAtomicSymbol))
            {
                return true;
            }

            // Reached only when the symbol is a key in none of the six dictionaries, including
            // when every dictionary is empty.
            return false;
        }

        /// <summary>
        /// Returns the union of all central super-atomic symbols across the
        /// six feasible / infeasible rule groups.
        /// </summary>
        /// <returns>
        /// A sorted set of distinct central super-atomic symbols.
        /// </returns>
        public SortedSet<SuperAtomicSymbol> GetConstrainedSuperAtomicSymbols()
        {
            // A sorted set is used so that a symbol keyed in several of the six dictionaries is
            // listed only once. For example, a symbol with both a vertex rule and an infeasible
            // face rule appears once.
            SortedSet<SuperAtomicSymbol> superAtomicSymbols = new SortedSet<SuperAtomicSymbol>();

            foreach (SuperAtomicSymbol superAtomicSymbol in _feasibleVertexSharings.Keys)
            {
                superAtomicSymbols.Add(superAtomicSymbol);
            }

            foreach (SuperAtomicSymbol superAtomicSymbol in _feasibleEdgeSharings.Keys)
            {
                superAtomicSymbols.Add(superAtomicSymbol);
            }

            foreach (SuperAtomicSymbol superAtomicSymbol in _feasibleFaceSharings.Keys)
            {
                superAtomicSymbols.Add(superAtomicSymbol);
            }

            foreach (SuperAtomicSymbol superAtomicSymbol in _infeasibleVertexSharedSuperChemicalElements.Keys)
            {
                superAtomicSymbols.Add(superAtomicSymbol);
            }

            foreach (SuperAtomicSymbol superAtomicSymbol in _infeasibleEdgeSharedSuperChemicalElements.Keys)
            {
                superAtomicSymbols.Add(superAtomicSymbol);
            }

            foreach (SuperAtomicSymbol superAtomicSymbol in _infeasibleFaceSharedSuperChemicalElements.Keys)
            {
                superAtomicSymbols.Add(superAtomicSymbol);
            }

            // The result is a new set. Adding to it or removing from it leaves the stored rules
            // unchanged.
            return superAtomicSymbols;
        }

        /// <summary>
        /// Returns the feasible vertex-sharing compositions associated with
        /// the given central super-atomic symbol.
        /// </summary>
        /// <param name="superAtomicSymbol">
        /// The central super-atomic symbol to look up.
        /// </param>
        /// <returns>
        /// A list of secondary compositions, or an empty list if the symbol
        /// has no feasible vertex-sharing entries.
        /// </returns>
        public List<ChemicalComposition<SuperAtomicSymbol>> GetFeasibleVertexSharings(SuperAtomicSymbol superAtomicSymbol)
        {
            // A new list is filled rather than handing out the stored set, so callers can change
            // the list without altering the rules.
            List<ChemicalComposition<SuperAtomicSymbol>> vertexSharingCompositions = new List<ChemicalComposition<SuperAtomicSymbol>>();

            if (_feasibleVertexSharings.ContainsKey(superAtomicSymbol))
            {
                // Entries come out in the comparer order of the sorted set, so the list is ordered
                // and holds no duplicates.
                foreach (ChemicalComposition<SuperAtomicSymbol> vertexSharingComposition in _feasibleVertexSharings[superAtomicSymbol])
                {
                    vertexSharingCompositions.Add(vertexSharingComposition);
                }
            }

            // An unknown symbol gives an empty list, not an exception, so callers need no
            // ContainsKey check first.
            return vertexSharingCompositions;
        }

        /// <summary>
        /// Returns the feasible edge-sharing compositions associated with
        /// the given central super-atomic symbol.
        /// </summary>
        /// <param name="superAtomicSymbol">
        /// The central super-atomic symbol to look up.
        /// </param>
        /// <returns>
        /// A list of secondary compositions, or an empty list if the symbol
        /// has no feasible edge-sharing entries.
        /// </returns>
        public List<ChemicalComposition<SuperAtomicSymbol>> GetFeasibleEdgeSharings(SuperAtomicSymbol superAtomicSymbol)
        {
            // The list is a copy, so changing it leaves the stored edge rules untouched.
            List<ChemicalComposition<SuperAtomicSymbol>> edgeSharingCompositions = new List<ChemicalComposition<SuperAtomicSymbol>>();

            if (_feasibleEdgeSharings.ContainsKey(superAtomicSymbol))
            {
                // Entries come out in the set's sorted order, without duplicates.
                foreach (ChemicalComposition<SuperAtomicSymbol> edgeSharingComposition in _feasibleEdgeSharings[superAtomicSymbol])
                {
                    edgeSharingCompositions.Add(edgeSharingComposition);
                }
            }

            // An unknown symbol gives an empty list.
            return edgeSharingCompositions;
        }

        /// <summary>
        /// Returns the feasible face-sharing compositions associated with
        /// the given central super-atomic symbol.
        /// </summary>
        /// <param name="superAtomicSymbol">
        /// The central super-atomic symbol to look up.
        /// </param>
        /// <returns>
        /// A list of secondary compositions, or an empty list if the symbol
        /// has no feasible face-sharing entries.
        /// </returns>
        public List<ChemicalComposition<SuperAtomicSymbol>> GetFeasibleFaceSharings(SuperAtomicSymbol superAtomicSymbol)
        {
            // The list is a copy, so changing it leaves the stored face rules untouched.
            List<ChemicalComposition<SuperAtomicSymbol>> faceSharingCompositions = new List<ChemicalComposition<SuperAtomicSymbol>>();

            if (_feasibleFaceSharings.ContainsKey(superAtomicSymbol))
            {
                // Entries come out in the set's sorted order, without duplicates.
                foreach (ChemicalComposition<SuperAtomicSymbol> faceSharingComposition in _feasibleFaceSharings[superAtomicSymbol])
                {
                    faceSharingCompositions.Add(faceSharingComposition);
                }
            }

            // An unknown symbol gives an empty list.
            return faceSharingCompositions;
        }

        /// <summary>
        /// Returns the infeasible shared super atomic symbols for the given
        /// central super-atomic symbol's vertex sharings.
        /// </summary>
        /// <param name="superAtomicSymbol">
        /// The central super-atomic symbol to look up.
        /// </param>
        /// <returns>
        /// A list of shared super atomic symbols, or an empty list if the
        /// symbol has no infeasible vertex-sharing entries.
        /// </returns>
        public List<SuperAtomicSymbol> GetInfeasibleVertexSharedSuperChemicalElements(SuperAtomicSymbol superAtomicSymbol)
        {
            // The list is a copy of the forbidden vertex neighbours, so callers may change it
            // freely.
            List<SuperAtomicSymbol> vertexSharedSuperAtomicSymbols = new List<SuperAtomicSymbol>();

            if (_infeasibleVertexSharedSuperChemicalElements.ContainsKey(superAtomicSymbol))
            {
                // Symbols come out in the sorted order of the set.
                foreach (SuperAtomicSymbol vertexSharedSuperAtomicSymbol in _infeasibleVertexSharedSuperChemicalElements[superAtomicSymbol])
                {
                    vertexSharedSuperAtomicSymbols.Add(vertexSharedSuperAtomicSymbol);
                }
            }

            // An unknown symbol gives an empty list, which reads as "nothing forbidden".
            return vertexSharedSuperAtomicSymbols;
        }

        /// <summary>
        /// Returns the infeasible shared super atomic symbols for the given
        /// central super-atomic symbol's edge sharings.
        /// </summary>
        /// <param name="superAtomicSymbol">
        /// The central super-atomic symbol to look up.
        /// </param>
        /// <returns>
        /// A list of shared super atomic symbols, or an empty list if the
        /// symbol has no infeasible edge-sharing entries.
        /// </returns>
        public List<SuperAtomicSymbol> GetInfeasibleEdgeSharedSuperChemicalElements(SuperAtomicSymbol superAtomicSymbol)
        {
            // The list is a copy of the forbidden edge neighbours, so callers may change it
            // freely.
            List<SuperAtomicSymbol> edgeSharedSuperAtomicSymbols = new List<SuperAtomicSymbol>();

            if (_infeasibleEdgeSharedSuperChemicalElements.ContainsKey(superAtomicSymbol))
            {
                // Symbols come out in the sorted order of the set.
                foreach (SuperAtomicSymbol edgeSharedSuperAtomicSymbol in _infeasibleEdgeSharedSuperChemicalElements[superAtomicSymbol])
                {
                    edgeSharedSuperAtomicSymbols.Add(edgeSharedSuperAtomicSymbol);
                }
            }

            // An unknown symbol gives an empty list, which reads as "nothing forbidden".
            return edgeSharedSuperAtomicSymbols;
        }

        /// <summary>
        /// Returns the infeasible shared super atomic symbols for the given
        /// central super-atomic symbol's face sharings.
        /// </summary>
        /// <param name="superAtomicSymbol">
        /// The central super-atomic symbol to look up.
        /// </param>
        /// <returns>
        /// A list of shared super atomic symbols, or an empty list if the
        /// symbol has no infeasible face-sharing entries.
        /// </returns>
        public List<SuperAtomicSymbol> GetInfeasibleFaceSharedSuperChemicalElements(SuperAtomicSymbol superAtomicSymbol)
        {
            // The list is a copy of the forbidden face neighbours, so callers may change it
            // freely.
            List<SuperAtomicSymbol> faceSharedSuperAtomicSymbols = new List<SuperAtomicSymbol>();

            if (_infeasibleFaceSharedSuperChemicalElements.ContainsKey(superAtomicSymbol))
            {
                // Symbols come out in the sorted order of the set.
                foreach (SuperAtomicSymbol faceSharedSuperAtomicSymbol in _infeasibleFaceSharedSuperChemicalElements[superAtomicSymbol])
                {
                    faceSharedSuperAtomicSymbols.Add(faceSharedSuperAtomicSymbol);
                }
            }

            // An unknown symbol gives an empty list, which reads as "nothing forbidden".
            return faceSharedSuperAtomicSymbols;
        }

        /// <summary>
        /// Adds a feasible vertex-sharing entry centred on the given
        /// super-atomic symbol, creating the per-symbol set on first use.
        /// </summary>
        /// <param name="superAtomicSymbol">
        /// The central super-atomic symbol.
        /// </param>
        /// <param name="vertexSharingComposition">
        /// The secondary composition allowed at this vertex.
        /// </param>
        public void AddFeasibleVertexSharing(SuperAtomicSymbol superAtomicSymbol, ChemicalComposition<SuperAtomicSymbol> vertexSharingComposition)
        {
            // The key is checked first because SortedDictionary.Add throws when the key is already
            // present.
            if (_feasibleVertexSharings.ContainsKey(superAtomicSymbol))
            {
                // SortedSet.Add ignores a composition that compares equal to one already stored.
                // Adding the same rule twice therefore leaves a single entry.
                _feasibleVertexSharings[superAtomicSymbol].Add(vertexSharingComposition);
            }
            else
            {
                // The set is created only together with its first entry, so a stored set is never
                // empty.
                SortedSet<ChemicalComposition<SuperAtomicSymbol>> vertexSharingCompositions = new SortedSet<ChemicalComposition<SuperAtomicSymbol>>();

                vertexSharingCompositions.Add(vertexSharingComposition);

                _feasibleVertexSharings.Add(superAtomicSymbol, vertexSharingCompositions);
            }
        }

        /// <summary>
        /// Adds a feasible edge-sharing entry centred on the given
        /// super-atomic symbol, creating the per-symbol set on first use.
        /// </summary>
        /// <param name="superAtomicSymbol">
        /// The central super-atomic symbol.
        /// </param>
        /// <param name="edgeSharingComposition">
        /// The secondary composition allowed at this edge.
        /// </param>
        public void AddFeasibleEdgeSharing(SuperAtomicSymbol superAtomicSymbol, ChemicalComposition<SuperAtomicSymbol> edgeSharingComposition)
        {
            // The key is checked first because SortedDictionary.Add throws when the key is already
            // present.
            if (_feasibleEdgeSharings.ContainsKey(superAtomicSymbol))
            {
                // A composition that compares equal to a stored one is ignored by the set.
                _feasibleEdgeSharings[superAtomicSymbol].Add(edgeSharingComposition);
            }
            else
            {
                // The set is created only together with its first entry, so a stored set is never
                // empty.
                SortedSet<ChemicalComposition<SuperAtomicSymbol>> edgeSharingCompositions = new SortedSet<ChemicalComposition<SuperAtomicSymbol>>();

                edgeSharingCompositions.Add(edgeSharingComposition);

                _feasibleEdgeSharings.Add(superAtomicSymbol, edgeSharingCompositions);
            }
        }

        /// <summary>
        /// Adds a feasible face-sharing entry centred on the given
        /// super-atomic symbol, creating the per-symbol set on first use.
        /// </summary>
        /// <param name="superAtomicSymbol">
        /// The central super-atomic symbol.
        /// </param>
        /// <param name="faceSharingComposition">
        /// The secondary composition allowed at this face.
        /// </param>
        public void AddFeasibleFaceSharing(SuperAtomicSymbol superAtomicSymbol, ChemicalComposition<SuperAtomicSymbol> faceSharingComposition)
        {
            // The key is checked first because SortedDictionary.Add throws when the key is already
            // present.
            if (_feasibleFaceSharings.ContainsKey(superAtomicSymbol))
            {
                // A composition that compares equal to a stored one is ignored by the set.
                _feasibleFaceSharings[superAtomicSymbol].Add(faceSharingComposition);
            }
            else
            {
                // The set is created only together with its first entry, so a stored set is never
                // empty.
                SortedSet<ChemicalComposition<SuperAtomicSymbol>> faceSharingCompositions = new SortedSet<ChemicalComposition<SuperAtomicSymbol>>();

                faceSharingCompositions.Add(faceSharingComposition);

                _feasibleFaceSharings.Add(superAtomicSymbol, faceSharingCompositions);
            }
        }

        /// <summary>
        /// Adds an infeasible vertex-shared super atomic symbol centred on
        /// the given super-atomic symbol, creating the per-symbol set on
        /// first use.
        /// </summary>
        /// <param name="superAtomicSymbol">
        /// The central super-atomic symbol.
        /// </param>
        /// <param name="vertexSharedSuperAtomicSymbol">
        /// The super atomic symbol disallowed at this vertex.
        /// </param>
        public void AddInfeasibleVertexSharedSuperChemicalElements(SuperAtomicSymbol superAtomicSymbol, SuperAtomicSymbol vertexSharedSuperAtomicSymbol)
        {
            // The key is checked first because SortedDictionary.Add throws when the key is already
            // present.
            if (_infeasibleVertexSharedSuperChemicalElements.ContainsKey(superAtomicSymbol))
            {
                // A repeated forbidden symbol is ignored by the set, so each neighbour appears at
                // most once.
                _infeasibleVertexSharedSuperChemicalElements[superAtomicSymbol].Add(vertexSharedSuperAtomicSymbol);
            }
            else
            {
                // The set is created only together with its first entry, so a stored set is never
                // empty.
                SortedSet<SuperAtomicSymbol> vertexSharedSuperAtomicSymbols = new SortedSet<SuperAtomicSymbol>();

                vertexSharedSuperAtomicSymbols.Add(vertexSharedSuperAtomicSymbol);

                _infeasibleVertexSharedSuperChemicalElements.Add(superAtomicSymbol, vertexSharedSuperAtomicSymbols);
            }
        }

        /// <summary>
        /// Adds an infeasible edge-shared super atomic symbol centred on the
        /// given super-atomic symbol, creating the per-symbol set on first
        /// use.
        /// </summary>
        /// <param name="superAtomicSymbol">
        /// The central super-atomic symbol.
        /// </param>
        /// <param name="edgeSharedSuperAtomicSymbol">
        /// The super atomic symbol disallowed at this edge.
        /// </param>
        public void AddInfeasibleEdgeSharedSuperChemicalElements(SuperAtomicSymbol superAtomicSymbol, SuperAtomicSymbol edgeSharedSuperAtomicSymbol)
        {
            // The key is checked first because SortedDictionary.Add throws when the key is already
            // present.
            if (_infeasibleEdgeSharedSuperChemicalElements.ContainsKey(superAtomicSymbol))
            {
                // A repeated forbidden symbol is ignored by the set.
                _infeasibleEdgeSharedSuperChemicalElements[superAtomicSymbol].Add(edgeSharedSuperAtomicSymbol);
            }
            else
            {
                // The set is created only together with its first entry, so a stored set is never
                // empty.
                SortedSet<SuperAtomicSymbol> edgeSharedSuperAtomicSymbols = new SortedSet<SuperAtomicSymbol>();

                edgeSharedSuperAtomicSymbols.Add(edgeSharedSuperAtomicSymbol);

                _infeasibleEdgeSharedSuperChemicalElements.Add(superAtomicSymbol, edgeSharedSuperAtomicSymbols);
            }
        }

        /// <summary>
        /// Adds an infeasible face-shared super atomic symbol centred on the
        /// given super-atomic symbol, creating the per-symbol set on first
        /// use.
        /// </summary>
        /// <param name="superAtomicSymbol">
        /// The central super-atomic symbol.
        /// </param>
        /// <param name="faceSharedSuperAtomicSymbol">
        /// The super atomic symbol disallowed at this face.
        /// </param>
        public void AddInfeasibleFaceSharedSuperChemicalElements(SuperAtomicSymbol superAtomicSymbol, SuperAtomicSymbol faceSharedSuperAtomicSymbol)
        {
            // The key is checked first because SortedDictionary.Add throws when the key is already
            // present.
            if (_infeasibleFaceSharedSuperChemicalElements.ContainsKey(superAtomicSymbol))
            {
                // A repeated forbidden symbol is ignored by the set.
                _infeasibleFaceSharedSuperChemicalElements[superAtomicSymbol].Add(faceSharedSuperAtomicSymbol);
            }
            else
            {
                // The set is created only together with its first entry, so a stored set is never
                // empty.
                SortedSet<SuperAtomicSymbol> faceSharedSuperAtomicSymbols = new SortedSet<SuperAtomicSymbol>();

                faceSharedSuperAtomicSymbols.Add(faceSharedSuperAtomicSymbol);

                _infeasibleFaceSharedSuperChemicalElements.Add(superAtomicSymbol, faceSharedSuperAtomicSymbols);
            }
        }

        /// <summary>
        /// Removes the feasible vertex-sharing entries associated with the
        /// given central super-atomic symbol.
        /// </summary>
        /// <param name="superAtomicSymbol">
        /// The central super-atomic symbol whose entries to remove.
        /// </param>
        public void RemoveFeasibleVertexSharings(SuperAtomicSymbol superAtomicSymbol)
        {
            // This drops every vertex composition for the symbol at once; there is no way here to
            // remove a single composition. A symbol with no entry is ignored, because
            // SortedDictionary.Remove then returns false rather than throwing.
            _feasibleVertexSharings.Remove(superAtomicSymbol);
        }

        /// <summary>
        /// Removes the feasible edge-sharing entries associated with the
        /// given central super-atomic symbol.
        /// </summary>
        /// <param name="superAtomicSymbol">
        /// The central super-atomic symbol whose entries to remove.
        /// </param>
        public void RemoveFeasibleEdgeSharings(SuperAtomicSymbol superAtomicSymbol)
        {
            // This drops all edge compositions for the symbol. A missing symbol is ignored.
            _feasibleEdgeSharings.Remove(superAtomicSymbol);
        }

        /// <summary>
        /// Removes the feasible face-sharing entries associated with the
        /// given central super-atomic symbol.
        /// </summary>
        /// <param name="superAtomicSymbol">
        /// The central super-atomic symbol whose entries to remove.
        /// </param>
        public void RemoveFeasibleFaceSharings(SuperAtomicSymbol superAtomicSymbol)
        {
            // This drops all face compositions for the symbol. A missing symbol is ignored.
            _feasibleFaceSharings.Remove(superAtomicSymbol);
        }

        /// <summary>
        /// Removes the infeasible vertex-shared super atomic symbol entries
        /// associated with the given central super-atomic symbol.
        /// </summary>
        /// <param name="superAtomicSymbol">
        /// The central super-atomic symbol whose entries to remove.
        /// </param>
        public void RemoveInfeasibleVertexSharedSuperChemicalElements(SuperAtomicSymbol superAtomicSymbol)
        {
            // This drops all forbidden vertex neighbours for the symbol. A missing symbol is
            // ignored. The symbol stays constrained if it still has a key in any other dictionary.
            _infeasibleVertexSharedSuperChemicalElements.Remove(superAtomicSymbol);
        }

        /// <summary>
        /// Removes the infeasible edge-shared super atomic symbol entries
        /// associated with the given central super-atomic symbol.
        /// </summary>
        /// <param name="superAtomicSymbol">
        /// The central super-atomic symbol whose entries to remove.
        /// </param>
        public void RemoveInfeasibleEdgeSharedSuperChemicalElements(SuperAtomicSymbol superAtomicSymbol)
        {
            // This drops all forbidden edge neighbours for the symbol. A missing symbol is
            // ignored.
            _infeasibleEdgeSharedSuperChemicalElements.Remove(superAtomicSymbol);
        }

        /// <summary>
        /// Removes the infeasible face-shared super atomic symbol entries
        /// associated with the given central super-atomic symbol.
        /// </summary>
        /// <param name="superAtomicSymbol">
        /// The central super-atomic symbol whose entries to remove.
        /// </param>
        public void RemoveInfeasibleFaceSharedSuperChemicalElements(SuperAtomicSymbol superAtomicSymbol)
        {
            // This drops all forbidden face neighbours for the symbol. A missing symbol is
            // ignored.
            _infeasibleFaceSharedSuperChemicalElements.Remove(superAtomicSymbol);
        }

        /// <summary>
        /// Clears all six constraint sets.
        /// </summary>
        public void clear()
        {
            // The dictionaries are emptied in place rather than replaced, so any clone sharing
            // them is emptied too.
            _feasibleVertexSharings.Clear();
            _feasibleEdgeSharings.Clear();
            _feasibleFaceSharings.Clear();

            _infeasibleVertexSharedSuperChemicalElements.Clear();
            _infeasibleEdgeSharedSuperChemicalElements.Clear();
            _infeasibleFaceSharedSuperChemicalElements.Clear();
        }
    }
}
