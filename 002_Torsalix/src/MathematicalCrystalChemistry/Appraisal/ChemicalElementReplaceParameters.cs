/*
 * Stores the settings for swapping chemical elements: a sorted set of allowed total oxidation
 * states and two sorted maps, one keyed by atomic number and one by ionic atomic number, each
 * linking an old value to a list of replacement values. Callers fill the maps through the
 * AddReplacement overloads, read them back through the GetOld and GetNew methods, and drop entries
 * with RemoveReplacement or Clear. The read methods hand out new lists, so only the Add, Remove
 * and Clear methods change the stored maps. Clone gives an independent copy of the set and of
 * every replacement list.
 */
using System;
using System.Collections.Generic;
using ChemToolkit.Generic;

namespace Torsalix.MathematicalCrystalChemistry.Appraisal
{
    /// <summary>
    /// 化学元素の置き換えの定義情報. 
    /// </summary>
    internal class ChemicalElementReplaceParameters : System.ICloneable
    {
        /// <summary>
        /// 許容する酸化数の合計値の集合. 
        /// </summary>
        private SortedSet<OxidationState> _feasibleTotalOxidationStates;
        /// <summary>
        /// 原子番号の置き換えの定義. 
        /// 旧来の原子番号をキーとし, 置き換え後の原子番号の集合を値とする. 
        /// </summary>
        private SortedDictionary<AtomicNumber, List<AtomicNumber>> _atomicNumberReplaceDictionary;
        /// <summary>
        /// イオン価数付きの原子番号の置き換えの定義. 
        /// 旧来の値をキーとし, 置き換え後の値の集合を値とする. 
        /// </summary>
        private SortedDictionary<IonicAtomicNumber, List<IonicAtomicNumber>> _ionicAtomicNumberReplaceDictionary;

        /// <summary>
        /// 設定値を初期化(空の値). 
        /// </summary>
        public ChemicalElementReplaceParameters()
        {
            // All three collections start empty rather than null, so the read and add methods can
            // use them at once.
            _feasibleTotalOxidationStates = new SortedSet<OxidationState>();
            _atomicNumberReplaceDictionary = new SortedDictionary<AtomicNumber, List<AtomicNumber>>();
            _ionicAtomicNumberReplaceDictionary = new SortedDictionary<IonicAtomicNumber, List<IonicAtomicNumber>>();
        }

        /// <summary>
        /// 深いコピー. 
        /// </summary>
        /// <returns>複製された値. </returns>
        public object Clone()
        {
            var obj = new ChemicalElementReplaceParameters();
            // The copy keeps the source set's comparer so the clone orders and deduplicates
            // oxidation states the same way; a null set stays null.
            obj._feasibleTotalOxidationStates = (_feasibleTotalOxidationStates == null) ? null : new SortedSet<OxidationState>(_feasibleTotalOxidationStates, _feasibleTotalOxidationStates.Comparer);
            // Each replacement list is copied into a new list, so adding to one object's lists
            // later does not change the other's.
            foreach (var pair in _atomicNumberReplaceDictionary)
            {
                obj._atomicNumberReplaceDictionary.Add(pair.Key, new List<AtomicNumber>(pair.Value));
            }
            foreach (var pair in _ionicAtomicNumberReplaceDictionary)
            {
                obj._ionicAtomicNumberReplaceDictionary.Add(pair.Key, new List<IonicAtomicNumber>(pair.Value));
            }
            return obj;
        }

        /// <summary>
        /// 許容する酸化数の合計値の集合. 
        /// </summary>
        public SortedSet<OxidationState> FeasibleTotalOxidationStates
        {
            // The setter stores the caller's set itself, not a copy, so later changes the caller
            // makes to that set show up here.
            set { _feasibleTotalOxidationStates = value; }
            get { return _feasibleTotalOxidationStates; }
        }

        /// <summary>
        /// 置き換えが定義されている旧来の原子番号の一覧を返す. 
        /// </summary>
        /// <returns>旧来の原子番号を順に並べたリスト. </returns>
        public List<AtomicNumber> GetOldAtomicNumbers()
        {
            var val = new List<AtomicNumber>();
            // Keys come out in the sorted dictionary's ascending order, and the returned list is
            // new, so changing it leaves the map untouched.
            foreach( var key in _atomicNumberReplaceDictionary.Keys)
            {
                val.Add(key);
            }
            return val;
        }

        /// <summary>
        /// 置き換えが定義されている旧来のイオン価数付き原子番号の一覧を返す. 
        /// </summary>
        /// <returns>旧来の値を順に並べたリスト. </returns>
        public List<IonicAtomicNumber> GetOldIonicAtomicNumbers()
        {
            var val = new List<IonicAtomicNumber>();
            foreach (var key in _ionicAtomicNumberReplaceDictionary.Keys)
            {
                val.Add(key);
            }
            return val;
        }

        /// <summary>
        /// 旧来の原子番号に対して定義された置き換え後の原子番号の一覧を返す. 
        /// </summary>
        /// <param name="oldAtomicNumber">新規の原子番号の集合へ置き換える前, 旧来の原子番号. </param>
        /// <returns>置き換え後の原子番号のリスト. 定義されていない場合は空. </returns>
        public List<AtomicNumber> GetNewAtomicNumbers(AtomicNumber oldAtomicNumber)
        {
            var val = new List<AtomicNumber>();
            // An old atomic number with no entry yields an empty list rather than null or an
            // exception.
            if (_atomicNumberReplaceDictionary.ContainsKey(oldAtomicNumber))
            {
                // Values are copied into a fresh list, so the caller cannot edit the stored list
                // through the result.
                foreach (var key in _atomicNumberReplaceDictionary[oldAtomicNumber])
                {
                    val.Add(key);
                }
            }
            return val;
        }

        /// <summary>
        /// 旧来のイオン価数付き原子番号に対して定義された置き換え後の値の一覧を返す. 
        /// </summary>
        /// <param name="oldIonicAtomicNumber">置き換える前, 旧来の値. </param>
        /// <returns>置き換え後の値のリスト. 定義されていない場合は空. </returns>
        public List<IonicAtomicNumber> GetNewIonicAtomicNumbers(IonicAtomicNumber oldIonicAtomicNumber)
        {
            var val = new List<IonicAtomicNumber>();
            if (_ionicAtomicNumberReplaceDictionary.ContainsKey(oldIonicAtomicNumber))
            {
                foreach (var key in _ionicAtomicNumberReplaceDictionary[oldIonicAtomicNumber])
                {
                    val.Add(key);
                }
            }
            return val;
        }

        /// <summary>
        /// 旧来の原子番号に対する置き換え後の原子番号を追加する. 
        /// </summary>
        /// <param name="oldAtomicNumber">旧来の原子番号. </param>
        /// <param name="newAtomicNumber">旧来の原子番号の置き換えの後で用いる新規の原子番号. </param>
        public void AddReplacement(AtomicNumber oldAtomicNumber, AtomicNumber newAtomicNumber)
        {
            if(_atomicNumberReplaceDictionary.ContainsKey(oldAtomicNumber))
            {
                // Merging the stored values and the new one through a sorted set drops duplicates
                // and puts the list in sorted order; for example a list holding A and B that is
                // given A again stays A, B.
                var newAtoms = new SortedSet<AtomicNumber>();
                foreach (var key in _atomicNumberReplaceDictionary[oldAtomicNumber])
                {
                    newAtoms.Add(key);
                }
                newAtoms.Add(newAtomicNumber);
                // The stored list is cleared and refilled in place rather than swapped for a new
                // one, so the dictionary keeps the same list object for this key.
                _atomicNumberReplaceDictionary[oldAtomicNumber].Clear();
                foreach (var atom in newAtoms)
                {
                    _atomicNumberReplaceDictionary[oldAtomicNumber].Add(atom);
                }
            }
            else
            {
                // A key seen for the first time gets a one-element list; later additions for it go
                // through the merge branch above.
                var newAtoms = new List<AtomicNumber>();
                newAtoms.Add(newAtomicNumber);
                _atomicNumberReplaceDictionary.Add(oldAtomicNumber, newAtoms);
            }
        }

        /// <summary>
        /// 旧来のイオン価数付き原子番号に対する置き換え後の値を追加する. 
        /// </summary>
        /// <param name="oldIonicAtomicNumber">旧来の値. </param>
        /// <param name="newIonicAtomicNumber">旧来の値の置き換えの後で用いる新規の値. </param>
        public void AddReplacement(IonicAtomicNumber oldIonicAtomicNumber, IonicAtomicNumber newIonicAtomicNumber)
        {
            if (_ionicAtomicNumberReplaceDictionary.ContainsKey(oldIonicAtomicNumber))
            {
                // Same merge as the atomic-number overload: the sorted set removes a repeated
                // ionic value and orders the result before the stored list is refilled in place.
                var newAtoms = new SortedSet<IonicAtomicNumber>();
                foreach (var key in _ionicAtomicNumberReplaceDictionary[oldIonicAtomicNumber])
                {
                    newAtoms.Add(key);
                }
                newAtoms.Add(newIonicAtomicNumber);
                _ionicAtomicNumberReplaceDictionary[oldIonicAtomicNumber].Clear();
                foreach (var atom in newAtoms)
                {
                    _ionicAtomicNumberReplaceDictionary[oldIonicAtomicNumber].Add(atom);
                }
            }
            else
            {
                var newAtoms = new List<IonicAtomicNumber>();
                newAtoms.Add(newIonicAtomicNumber);
                _ionicAtomicNumberReplaceDictionary.Add(oldIonicAtomicNumber, newAtoms);
            }
        }

        /// <summary>
        /// 旧来の原子番号に対する置き換えの定義を削除する. 
        /// </summary>
        /// <param name="oldAtomicNumber">削除する置き換えの旧来の原子番号. </param>
        public void RemoveReplacement(AtomicNumber oldAtomicNumber)
        {
            // Removing an old value that has no entry does nothing and raises no error.
            if(_atomicNumberReplaceDictionary.ContainsKey(oldAtomicNumber))
            {
                _atomicNumberReplaceDictionary.Remove(oldAtomicNumber);
            }
        }

        /// <summary>
        /// 旧来のイオン価数付き原子番号に対する置き換えの定義を削除する. 
        /// </summary>
        /// <param name="oldIonicAtomicNumber">削除する置き換えの旧来の値. </param>
        public void RemoveReplacement(IonicAtomicNumber oldIonicAtomicNumber)
        {
            if(_ionicAtomicNumberReplaceDictionary.ContainsKey(oldIonicAtomicNumber))
            {
                _ionicAtomicNumberReplaceDictionary.Remove(oldIonicAtomicNumber);
            }
        }

        /// <summary>
        /// 定義された値を全て消去して空にする. 
        /// </summary>
        public void Clear()
        {
            // Clears the oxidation-state set through its current reference, so a set passed in
            // through the property setter is emptied for its caller too.
            _feasibleTotalOxidationStates.Clear();
            _atomicNumberReplaceDictionary.Clear();
            _ionicAtomicNumberReplaceDictionary.Clear();
        }
    }
}
