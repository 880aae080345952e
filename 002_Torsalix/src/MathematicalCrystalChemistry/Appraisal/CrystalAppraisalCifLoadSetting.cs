using System;
using ChemToolkit.Generic;

namespace Torsalix.MathematicalCrystalChemistry.Appraisal
{
    /// <summary>
    /// 結晶構造データ読込みの設定. 
    /// </summary>
    internal class CrystalAppraisalCifLoadSetting : System.ICloneable
    {
        //----------
        // fields
        //----------

        /// <summary>
        /// 不均一占有構造の結晶データを許容する場合は true. 
        /// </summary>
        private bool _isFeasiblePartialOccupation;
        /// <summary>
        /// 対称操作を適用する事で構造データを拡張する場合は true.
        /// </summary>
        private bool _enableSymmetrization;
        /// <summary>
        /// この値により空間群を判定する精度, 0より大きい. 
        /// </summary>
        private double _spaceGroupPrecision;
        /// <summary>
        /// 読込みに対して許容する最小の空間群の番号.
        /// [1, 230] の内で <see cref="_maxSpaceGroupNumber"/> 以下.
        /// <see cref="_maxSpaceGroupNumber"/> と同一の場合もある. 
        /// </summary>
        private ushort _minSpaceGroupNumber;
        /// <summary>
        /// 読込みに対して許容する最大の空間群の番号.
        /// [1, 230] の内で <see cref="_minSpaceGroupNumber"/> 以上.
        /// <see cref="_minSpaceGroupNumber"/> と同一の場合もある. 
        /// </summary>
        private ushort _maxSpaceGroupNumber;
        /// <summary>
        /// 隣接する原子間距離の許容最小値, 0より大きい.
        /// </summary>
        private double _lowerBoundInteratomicDistance;
        /// <summary>
        /// 原子位置の精度, 0より大きい.
        /// </summary>
        private double _positionPresision;
        /// <summary>
        /// 不均一占有原子の精度, 0より大きい. 
        /// </summary>
        private double _partialOccupationPositionPresition;

        //----------------------------------
        // Initialize, Copy, and Substitute
        //----------------------------------
        
        /// <summary>
        /// 設定値の初期化. 
        /// </summary>
        public CrystalAppraisalCifLoadSetting()
        {
            // Partially occupied structures are allowed by default, and all the tolerances start
            // at 0.001, both stricter and more permissive than the extraction setting's defaults.
            _isFeasiblePartialOccupation = true;
            _enableSymmetrization = true;
            _spaceGroupPrecision = 0.7;
            // The full range 1 to 230 is the state IsConstrainedSpaceGroupRange reports as
            // unconstrained.
            _minSpaceGroupNumber = 1;
            _maxSpaceGroupNumber = 230;
            _lowerBoundInteratomicDistance = 0.001;
            _positionPresision = 0.001;
            _partialOccupationPositionPresition = 0.001;
        }

        /// <summary>
        /// 深いコピー. 
        /// </summary>
        /// <returns>複製された値. </returns>
        public object Clone()
        {
            // Every field must be assigned here; if one is left out, the copy silently falls back
            // to the constructor's default.
            var obj = new CrystalAppraisalCifLoadSetting();
            obj._isFeasiblePartialOccupation = _isFeasiblePartialOccupation;
            obj._enableSymmetrization = _enableSymmetrization;
            obj._spaceGroupPrecision = _spaceGroupPrecision;
            obj._minSpaceGroupNumber = _minSpaceGroupNumber;
            obj._maxSpaceGroupNumber = _maxSpaceGroupNumber;
            obj._lowerBoundInteratomicDistance = _lowerBoundInteratomicDistance;
            obj._positionPresision = _positionPresision;
            obj._partialOccupationPositionPresition = _partialOccupationPositionPresition;
            return obj;
        }

        //------------------------
        // Properties and methods
        //------------------------
        
        /// <summary>
        /// 不均一占有構造の結晶データを許容する場合は true. 
        /// </summary>
        public bool IsFeasiblePartialOccupation
        {
            set { _isFeasiblePartialOccupation = value; }
            get { return _isFeasiblePartialOccupation; }
        }

        /// <summary>
        /// 対称操作を適用する事で構造データを拡張する場合は true.
        /// </summary>
        public bool EnableSymmetrization
        {
            set { _enableSymmetrization = value; }
            get { return _enableSymmetrization; }
        }

        /// <summary>
        /// この値により空間群を判定する精度, 0より大きい. 
        /// </summary>
        public double SpaceGroupPrecision
        {
            set
            {
                // NaN fails this comparison and throws; positive infinity is accepted.
                if (0 < value) { _spaceGroupPrecision = value; }
                else { throw new ArgumentOutOfRangeException("Argument value is not more than zero."); }
            }
            get { return _spaceGroupPrecision; }
        }

        /// <summary>
        /// 読込みに対して許容する最小の空間群の番号. 
        /// [1, 230] の内で <see cref="MaxSpaceGroupNumber"/> 以下.
        /// <see cref="MaxSpaceGroupNumber"/> と同一の場合もある. 
        /// </summary>
        public ushort MinSpaceGroupNumber { get { return _minSpaceGroupNumber; } }

        /// <summary>
        /// 読込みに対して許容する最大の空間群の番号.
        /// [1, 230] の内で <see cref="MinSpaceGroupNumber"/> 以上.
        /// <see cref="MinSpaceGroupNumber"/> と同一の場合もある. 
        /// </summary>
        public ushort MaxSpaceGroupNumber { get { return _maxSpaceGroupNumber; } }

        /// <summary>
        /// 原子間距離の許容最小値, 0より大きい.
        /// </summary>
        public double LowerBoundInteratomicDistance
        {
            set
            {
                if (0 < value) { _lowerBoundInteratomicDistance = value; }
                else { throw new ArgumentOutOfRangeException("Argument value is not more than zero."); }
            }
            get { return _lowerBoundInteratomicDistance; }
        }

        /// <summary>
        /// 原子位置の精度, 0より大きい.
        /// </summary>
        public double PositionPrecision
        {
            set
            {
                if (0 < value) { _positionPresision = value; }
                else { throw new ArgumentOutOfRangeException("Argument value is not more than zero."); }
            }
            get { return _positionPresision; }
        }

        /// <summary>
        /// 不均一占有原子の精度, 0より大きい. 
        /// </summary>
        public double PartialOccupationPositionPresition
        {
            set
            {
                if (0 < value) { _partialOccupationPositionPresition = value; }
                else { throw new ArgumentOutOfRangeException("Argument value is not more than zero."); }
            }
            get { return _partialOccupationPositionPresition; }
        }

        /// <summary>
        /// 読込みに対する空間群の番号の範囲を制約する. 
        /// </summary>
        /// <param name="minNumber">[1, 230] の内で <paramref name="maxNumber"/> 以下の整数. </param>
        /// <param name="maxNumber">[1, 230] の内で <paramref name="minNumber"/> 以上の整数. </param>
        /// <exception cref="ArgumentOutOfRangeException">
        /// maxNumber is less than minNumber.
        /// または,
        /// minNumber is 0.
        /// または,
        /// maxNumber is more than 230.
        /// </exception>
        public void SetFeasibleSpaceGroupNumberRange(ushort minNumber, ushort maxNumber)
        {
            // The three checks together imply 1 ≤ min ≤ max ≤ 230. The order is tested first, and
            // nothing is stored unless every check passes.
            if (maxNumber < minNumber) { throw new ArgumentOutOfRangeException("Maximum space group number is not more than the minimum."); }
            if( minNumber == 0 ) { throw new ArgumentOutOfRangeException("Argument minimum space group number is zero."); }
            if( 230 < maxNumber ) { throw new ArgumentOutOfRangeException("Argument maximum space group number is more than 230."); }
            _minSpaceGroupNumber = minNumber;
            _maxSpaceGroupNumber = maxNumber;
        }

        /// <summary>
        /// 読込みに対する空間群の番号の制約がされているか. 
        /// </summary>
        /// <returns>制約がされている場合は true. </returns>
        public bool IsConstrainedSpaceGroupRange()
        {
            // Only (1, 230) counts as unconstrained; for example (1, 229) returns true.
            if (_minSpaceGroupNumber == 1)
            {
                if (_maxSpaceGroupNumber == 230){ return false; }
                else { return true; }
            }
            else
            {
                return true;
            }
        }
    }

}
