using System;

namespace Torsalix.MathematicalCrystalChemistry.Appraisal
{
    /// <summary>
    /// プログラムの設定情報. 
    /// </summary>
    internal class CrystalAppraisalComputerSetting : System.ICloneable
    {
        /// <summary>
        /// 化学結合の判定基準. 
        /// </summary>
        public enum ChemicalBondCriterions
        {
            /// <summary>
            /// 原子半径による. 
            /// </summary>
            Atomic_radius,
            /// <summary>
            /// 三次元Voronoi図による. 
            /// </summary>
            Voronoi_polyhedra
        };

        //----------
        // fields
        //----------

        /// <summary>
        /// 結晶構造の同定を行う計算処理のスレッド数. 
        /// 一以上の整数値.
        /// </summary>
        private ushort _appraisalThreading;
        /// <summary>
        /// 結晶構造の同定, 標本結晶構造との比較に用いる結晶構造を格納した
        /// CIFファイルが含まれているフォルダ. 
        /// </summary>
        private string _cifDatabaseFolderPath;
        /// <summary>
        /// 結果を出力するフォルダ. 
        /// </summary>
        private string _outputFolderPath;
        /// <summary>
        /// 化学結合を計算する条件. 
        /// </summary>
        private ChemicalBondCriterions _chemicalBondCriterion;

        //----------------------------------
        // Initialize, Copy, and Substitute
        //----------------------------------

        /// <summary>
        /// 初期化. 
        /// </summary>
        public CrystalAppraisalComputerSetting()
        {
            // The thread count must be at least 1, which the setter enforces by rejecting zero.
            _appraisalThreading = 1;
            // The empty paths are placeholders, and nothing here checks that they exist or are set
            // before use.
            _cifDatabaseFolderPath = String.Empty;
            _outputFolderPath = String.Empty;
            // The default criterion also serves as the fallback value in
            // ParseChemicalBondingCriterion.
            _chemicalBondCriterion = ChemicalBondCriterions.Voronoi_polyhedra;
        }

        /// <summary>
        /// 深いコピー. 
        /// </summary>
        /// <returns>複製された値. </returns>
        public object Clone()
        {
            var obj = new CrystalAppraisalComputerSetting();
            obj._appraisalThreading = _appraisalThreading;
            // Strings are immutable, so sharing the references still gives an independent copy.
            obj._cifDatabaseFolderPath = _cifDatabaseFolderPath;
            obj._outputFolderPath = _outputFolderPath;
            obj._chemicalBondCriterion = _chemicalBondCriterion;
            return obj;
        }

        //------------------------
        // Properties and methods
        //------------------------

        /// <summary>
        /// 結晶構造の同定を行う計算処理のスレッド数.
        /// 一以上の整数値. 
        /// </summary>
        public ushort AppraisalThreading
        {
            set
            {
                // The type is ushort, so zero is the only invalid value, and the range is 1 to
                // 65535.
                if (0 < value) { _appraisalThreading = value; }
                else { throw new ArgumentOutOfRangeException("Argument value is zero."); }
            }
            get { return _appraisalThreading; }
        }

        /// <summary>
        /// 結晶構造の同定, 標本結晶構造との比較に用いる結晶構造を格納した
        /// CIFファイルが含まれているフォルダ
        /// </summary>
        public string CifDatabaseFolderPath
        {
            set { _cifDatabaseFolderPath = value; }
            get { return _cifDatabaseFolderPath; }
        }

        /// <summary>
        /// 結果を出力するフォルダ. 
        /// </summary>
        public string OutputFolderPath
        {
            set { _outputFolderPath = value; }
            get { return _outputFolderPath; }
        }

        /// <summary>
        /// 化学結合を計算する条件. 
        /// </summary>
        public ChemicalBondCriterions ChemicalBondCriterion
        {
            set { _chemicalBondCriterion = value; }
            get { return _chemicalBondCriterion; }
        }

        /// <summary>
        /// 文字列から化学結合計算条件を解析出来るかどうか試みる. 
        /// </summary>
        /// <param name="name">解析出来るかどうか試みる文字列. </param>
        /// <param name="chemicalBondCriterion">解析に成功した場合に, 化学結合計算条件. 
        /// 失敗した場合は変更されない. </param>
        /// <returns>解析に成功した場合は true. </returns>
        public static bool TryParseChemicalBondingCriterion(string name, ref ChemicalBondCriterions chemicalBondCriterion)
        {
            // Only the exact enum name, or that name with its first letter in lower case, is
            // accepted. Other casings, surrounding spaces and null all give false, and the output
            // is left unchanged.
            if( (name == "Voronoi_polyhedra") || (name == "voronoi_polyhedra") )
            {
                chemicalBondCriterion = ChemicalBondCriterions.Voronoi_polyhedra;
                return true;
            }
            if ((name == "Atomic_radius") || (name == "atomic_radius"))
            {
                chemicalBondCriterion = ChemicalBondCriterions.Atomic_radius;
                return true;
            }
            return false;
        }

        /// <summary>
        /// 文字列から化学結合計算条件を解析する. 
        /// </summary>
        /// <param name="name">解析する文字列. </param>
        /// <returns>解析された結果, 化学結合計算条件. </returns>
        /// <exception cref="ArgumentOutOfRangeException">Name of chemical bond criterion is out of definitions. </exception>
        public static ChemicalBondCriterions ParseChemicalBondingCriterion(string name)
        {
            // The starting value here is only there to satisfy ref; it is returned only after a
            // successful parse overwrites it.
            var w = ChemicalBondCriterions.Voronoi_polyhedra;
            if( TryParseChemicalBondingCriterion(name, ref w) )
            {
                return w;
            }
            throw new ArgumentOutOfRangeException("Name of chemical bond criterion is out of definitions.");
        }
    }
}
