/*
 * Keeps three sets of symbol pairs, one each for vertex sharing, edge sharing and face sharing.
 * Each Add method stores a pair with the smaller symbol as key, so a pair and its reverse are one
 * entry. Each set uses FrustrationComparer for ordering and duplicate detection. The Get methods
 * copy a set into a new list in sorted order. The Clear methods empty one set or all three, and
 * Clone builds new sets from the current contents.
 */
using System;
using System.Collections.Generic;
using Torsalix.MathematicalCrystalChemistry.ChemicalElements;

namespace Torsalix.MathematicalCrystalChemistry.Extraction
{
    internal class GeometricalFrustrationConstraints : ICloneable
    {

        #region Instance members
        
        /// <summary>
        /// Each set gets its own comparer instance. The comparer has no state, so sharing one would
        /// behave the same.
        /// </summary>
        public GeometricalFrustrationConstraints()
        {
            _feasibleVertexSharingFrustrations = new SortedSet<KeyValuePair<SuperAtomicSymbol, SuperAtomicSymbol>>(new FrustrationComparer());
            _feasibleEdgeSharingFrustrations = new SortedSet<KeyValuePair<SuperAtomicSymbol, SuperAtomicSymbol>>(new FrustrationComparer());
            _feasibleFaceSharingFrustrations = new SortedSet<KeyValuePair<SuperAtomicSymbol, SuperAtomicSymbol>>(new FrustrationComparer());
        }

        /// <summary>
        /// Builds new sets from the current elements, so adding to or clearing the clone does not
        /// change this instance's sets.
        /// </summary>
        public object Clone()
        {
            var clone = new GeometricalFrustrationConstraints();
            clone._feasibleVertexSharingFrustrations = new SortedSet<KeyValuePair<SuperAtomicSymbol, SuperAtomicSymbol>>(_feasibleVertexSharingFrustrations, new FrustrationComparer());
            clone._feasibleEdgeSharingFrustrations = new SortedSet<KeyValuePair<SuperAtomicSymbol, SuperAtomicSymbol>>(_feasibleEdgeSharingFrustrations, new FrustrationComparer());
            clone._feasibleFaceSharingFrustrations = new SortedSet<KeyValuePair<SuperAtomicSymbol, SuperAtomicSymbol>>(_feasibleFaceSharingFrustrations, new FrustrationComparer());
            return clone;
        }

        /// <summary>
        /// Returns pairs in comparer order, key first and then value. The list is new, so editing
        /// it does not change the set.
        /// </summary>
        public List<KeyValuePair<SuperAtomicSymbol, SuperAtomicSymbol>> GetFeasibleVertexSharingFrustrations()
        {
            var listOfFeasibleVertexSharingFrustration = new List<KeyValuePair<SuperAtomicSymbol, SuperAtomicSymbol>>();
            foreach(KeyValuePair<SuperAtomicSymbol, SuperAtomicSymbol> keyValuePair in _feasibleVertexSharingFrustrations)
            {
                listOfFeasibleVertexSharingFrustration.Add(keyValuePair);
            }
            return listOfFeasibleVertexSharingFrustration;
        }

        /// <summary>
        /// Same copy-out as the vertex list, over the edge-sharing set.
        /// </summary>
        public List<KeyValuePair<SuperAtomicSymbol, SuperAtomicSymbol>> GetFeasibleEdgeSharingFrustrations()
        {
            var listOfFeasibleEdgeSharingFrustration = new List<KeyValuePair<SuperAtomicSymbol, SuperAtomicSymbol>>();
            foreach(KeyValuePair<SuperAtomicSymbol, SuperAtomicSymbol> keyValuePair in _feasibleEdgeSharingFrustrations)
            {
                listOfFeasibleEdgeSharingFrustration.Add(keyValuePair);
            }
            return listOfFeasibleEdgeSharingFrustration;
        }

        /// <summary>
        /// Same copy-out as the vertex list, over the face-sharing set.
        /// </summary>
        public List<KeyValuePair<SuperAtomicSymbol, SuperAtomicSymbol>> GetFeasibleFaceSharingFrustrations()
        {
            var listOfFeasibleFaceSharingFrustration = new List<KeyValuePair<SuperAtomicSymbol, SuperAtomicSymbol>>();
            foreach (KeyValuePair<SuperAtomicSymbol, SuperAtomicSymbol> keyValuePair in _feasibleFaceSharingFrustrations)
            {
                listOfFeasibleFaceSharingFrustration.Add(keyValuePair);
            }
            return listOfFeasibleFaceSharingFrustration;
        }

        /// <summary>
        /// Normalizes the pair so the smaller symbol is the key. Adding (B, A) with A &lt; B stores
        /// (A, B), so both orders name one entry. Equal symbols take the first branch. A pair
        /// already present is ignored by SortedSet.Add, so the set is left unchanged.
        /// </summary>
        public void AddFeasibleVertexSharingFrustrations(SuperAtomicSymbol formerSuperAtomicSymbol, SuperAtomicSymbol latterSuperAtomicSymbol)
        {
            if(formerSuperAtomicSymbol <= latterSuperAtomicSymbol)
            {
                var ascendingKeyValuePair = new KeyValuePair<SuperAtomicSymbol, SuperAtomicSymbol>(formerSuperAtomicSymbol, latterSuperAtomicSymbol);
                _feasibleVertexSharingFrustrations.Add(ascendingKeyValuePair);
            }
            else
            {
                var descendingKeyValuePair = new KeyValuePair<SuperAtomicSymbol, SuperAtomicSymbol>(latterSuperAtomicSymbol, formerSuperAtomicSymbol);
                _feasibleVertexSharingFrustrations.Add(descendingKeyValuePair);
            }
        }

        /// <summary>
        /// Uses the same ordering and duplicate rule as the vertex method, for the edge-sharing
        /// set.
        /// </summary>
        public void AddFeasibleEdgeSharingFrustrations(SuperAtomicSymbol formerSuperAtomicSymbol, SuperAtomicSymbol latterSuperAtomicSymbol)
        {
            if(formerSuperAtomicSymbol <= latterSuperAtomicSymbol)
            {
                var ascendingKeyValuePair = new KeyValuePair<SuperAtomicSymbol, SuperAtomicSymbol>(formerSuperAtomicSymbol, latterSuperAtomicSymbol);
                _feasibleEdgeSharingFrustrations.Add(ascendingKeyValuePair);
            }
            else
            {
                var descendingKeyValuePair = new KeyValuePair<SuperAtomicSymbol, SuperAtomicSymbol>(latterSuperAtomicSymbol, formerSuperAtomicSymbol);
                _feasibleEdgeSharingFrustrations.Add(descendingKeyValuePair);
            }
        }

        /// <summary>
        /// Uses the same ordering and duplicate rule as the vertex method, for the face-sharing
        /// set.
        /// </summary>
        public void AddFeasibleFaceSharingFrustrations(SuperAtomicSymbol formerSuperAtomicSymbol, SuperAtomicSymbol latterSuperAtomicSymbol)
        {
            if(formerSuperAtomicSymbol <= latterSuperAtomicSymbol)
            {
                var ascendingKeyValuePair = new KeyValuePair<SuperAtomicSymbol, SuperAtomicSymbol>(formerSuperAtomicSymbol, latterSuperAtomicSymbol);
                _feasibleFaceSharingFrustrations.Add(ascendingKeyValuePair);
            }
            else
            {
                var descendingKeyValuePair = new KeyValuePair<SuperAtomicSymbol, SuperAtomicSymbol>(latterSuperAtomicSymbol, formerSuperAtomicSymbol);
                _feasibleFaceSharingFrustrations.Add(descendingKeyValuePair);
            }
        }

        /// <summary>
        /// Empties only the vertex-sharing set; the edge and face sets are kept.
        /// </summary>
        public void ClearFeasibleVertexSharingFrustrations()
        {
            _feasibleVertexSharingFrustrations.Clear();
        }

        public void ClearFeasibleEdgeSharingFrustrations()
        {
            _feasibleEdgeSharingFrustrations.Clear();
        }

        public void ClearFeasibleFaceSharingFrustrations()
        {
            _feasibleFaceSharingFrustrations.Clear();
        }

        /// <summary>
        /// Empties all three sets at once, which is the same as calling the three single Clear
        /// methods.
        /// </summary>
        public void Clear()
        {
            _feasibleVertexSharingFrustrations.Clear();
            _feasibleEdgeSharingFrustrations.Clear();
            _feasibleFaceSharingFrustrations.Clear();
        }

        /// <summary>
        /// Every pair stored here has Key &lt;= Value, because all additions go through the
        /// normalizing Add method.
        /// </summary>
        private SortedSet<KeyValuePair<SuperAtomicSymbol, SuperAtomicSymbol>> _feasibleVertexSharingFrustrations;

        private SortedSet<KeyValuePair<SuperAtomicSymbol, SuperAtomicSymbol>> _feasibleEdgeSharingFrustrations;

        private SortedSet<KeyValuePair<SuperAtomicSymbol, SuperAtomicSymbol>> _feasibleFaceSharingFrustrations;

        /// <summary>
        /// Orders pairs using the symbols' own &lt; and &gt; operators.
        /// </summary>
        private class FrustrationComparer : IComparer<KeyValuePair<SuperAtomicSymbol, SuperAtomicSymbol>>
        {
            /// <summary>
            /// Orders pairs by key first, and uses the value only to break ties. For example, (A,
            /// C) comes before (B, A) when A &lt; B, and (A, B) before (A, C) when B &lt; C. A
            /// result of 0 makes SortedSet treat two pairs as one entry.
            /// </summary>
            public int Compare(KeyValuePair<SuperAtomicSymbol, SuperAtomicSymbol> former, KeyValuePair<SuperAtomicSymbol, SuperAtomicSymbol> latter)
            {
                if(former.Key < latter.Key)
                {
                    return -1;
                }
                else if(former.Key > latter.Key)
                {
                    return 1;
                }
                else
                {
                    if (former.Value < latter.Value)
                    {
                        return -1;
                    }
                    else if(former.Value > latter.Value)
                    {
                        return 1;
                    }
                    else
                    {
                        return 0;
                    }
                }
            }

            #endregion
        }

        #region Static members

        #endregion
    }
}
