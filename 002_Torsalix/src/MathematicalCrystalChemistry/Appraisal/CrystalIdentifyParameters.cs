/*
 * Holds the output choices for crystal structure identification: whether to report no-hit results
 * for new structure types, whether to report hit results for known types, and the folder the
 * results go to. Both flags start off and the path starts as an empty string; Clone copies all
 * three fields into a fresh object.
 */
using System;

namespace Torsalix.MathematicalCrystalChemistry.Appraisal
{
    /// <summary>
    /// 結晶構造の同定の際の判定に用いる設定値. 
    /// </summary>
    internal class CrystalIdentifyParameters : System.ICloneable
    {
        /// <summary>
        /// 新規の結晶構造の分類体系, No-hit の判定を出力するかどうか.
        /// </summary>
        private bool _needNewCrystalStructureTypes;
        /// <summary>
        /// 既知の結晶構造の分類体系, Hit の判定を出力するかどうか.
        /// </summary>
        private bool _needKnownCrystalStructureTypes;
        /// <summary>
        /// 解析の結果の出力先.
        /// </summary>
        private string _outputFolderPath;

        /// <summary>
        /// 初期化. 
        /// </summary>
        public CrystalIdentifyParameters()
        {
            // With both flags false by default, neither hit nor no-hit results are requested until
            // a caller turns one on.
            _needNewCrystalStructureTypes = false;
            _needKnownCrystalStructureTypes = false;
            _outputFolderPath = String.Empty;
        }

        /// <summary>
        /// 深いコピー. 
        /// </summary>
        /// <returns>複製された値. </returns>
        public object Clone()
        {
            var obj = new CrystalIdentifyParameters();
            obj._needNewCrystalStructureTypes = _needNewCrystalStructureTypes;
            obj._needKnownCrystalStructureTypes = _needKnownCrystalStructureTypes;
            // Strings are immutable, so sharing the path reference between the original and the
            // copy keeps them independent.
            obj._outputFolderPath = _outputFolderPath;
            return obj;
        }

        /// <summary>
        /// 新規の結晶構造の分類体系, No-hit の判定を出力するかどうか.
        /// </summary>
        public bool NeedNewCrystalStructureTypes
        {
            set { _needNewCrystalStructureTypes = value; }
            get { return _needNewCrystalStructureTypes; }
        }

        /// <summary>
        /// 既知の結晶構造の分類体系, Hit の判定を出力するかどうか.
        /// </summary>
        public bool NeedKnownCrystalStructureTypes
        {
            set { _needKnownCrystalStructureTypes = value; }
            get { return _needKnownCrystalStructureTypes; }
        }

        /// <summary>
        /// 解析の結果の出力先.
        /// </summary>
        public string OutputFolderPath
        {
            // The setter takes any string, including an empty one or null, without checking it.
            set { _outputFolderPath = value; }
            get { return _outputFolderPath; }
        }
    }
}
