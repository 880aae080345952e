using System;
using ChemToolkit.Generic;

namespace Torsalix.MathematicalCrystalChemistry.Extraction
{
    /// <summary>
    /// 結晶構造データ読込みの設定. 
    /// </summary>
    internal class CrystalExtractionCifLoadSetting : System.ICloneable
    {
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

        /// <summary>
        /// 設定値の初期化. 
        /// </summary>
        public CrystalExtractionCifLoadSetting()
        {
            // Partially occupied structures are rejected by default here, unlike the appraisal
            // load setting, which starts with this flag set to true.
            _isFeasiblePartialOccupation = false;
            _enableSymmetrization = true;
            // Every numeric default must be greater than zero, because the matching setters throw
            // on zero or less and a copy must hold values a setter would accept.
            _spaceGroupPrecision = 0.7;
            // The full range 1 to 230 is the unconstrained state that IsConstrainedSpaceGroupRange
            // reports as false.
            _minSpaceGroupNumber = 1;
            _maxSpaceGroupNumber = 230;
            // These limits are much looser than the 0.001 defaults used by the appraisal load
            // setting, so the two classes must not be treated as interchangeable.
            _lowerBoundInteratomicDistance = 0.5;
            _positionPresision = 0.5;
            _partialOccupationPositionPresition = 1;
        }

        /// <summary>
        /// 深いコピー. 
        /// </summary>
        /// <returns>複製された値. </returns>
        public object Clone()
        {
            // The constructor's defaults are all overwritten below, so every field must be listed
            // here; a new field left out would silently reset to its default in the copy.
            var obj = new CrystalExtractionCifLoadSetting();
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
                // Zero is rejected as well as negatives; NaN also fails the comparison and throws,
                // while positive infinity is accepted.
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
            // The order check runs first, so a call such as (0, 300) reports the order as fine and
            // then fails on the zero minimum. No field is assigned until all three checks pass, so
            // a rejected call leaves the old range intact.
            if (maxNumber < minNumber) { throw new ArgumentOutOfRangeException("Maximum space group number is not more than the minimum."); }
            // Because max is checked against min first, a zero minimum is the only way to fall
            // below 1; for example (0, 0) passes the order check and is caught here.
            if( minNumber == 0 ) { throw new ArgumentOutOfRangeException("Argument minimum space group number is zero."); }
            // A min above 230 cannot get through, because it would have to be at most a max that
            // is at most 230.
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
            // A range counts as constrained when either end differs from the full 1 to 230; for
            // example (1, 229) and (2, 230) both return true, while only (1, 230) returns false.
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


    /// <summary>
    /// Voronoi図の設定情報. 
    /// </summary>
    internal class VoronoiSetting : System.ICloneable
    {
        /// <summary>
        /// 分子へ付与する化学結合の判定条件に適用する化学結合伸長率, 0より大きい. 
        /// </summary>
        private double _chemicalBondExtensionRatio;
        /// <summary>
        /// 分子へ化学結合を付与する判定条件に適用する係数, 0より大きい. 
        /// </summary>
        private double _chemicalBondBoundaryRatio;
        /// <summary>
        /// 共有結合を有効にする場合は true. 
        /// </summary>
        private bool _enableCovalentBonds;

        /// <summary>
        /// 設定値を初期化. 
        /// </summary>
        public VoronoiSetting()
        {
            // Both ratios must stay greater than zero, matching the checks in their setters.
            _chemicalBondExtensionRatio = 0.1;
            _chemicalBondBoundaryRatio = 1.5;
            _enableCovalentBonds = false;
        }

        /// <summary>
        /// 深いコピー. 
        /// </summary>
        /// <returns>複製された値. </returns>
        public object Clone()
        {
            // All three fields are value types, so copying them field by field gives an
            // independent object.
            var obj = new VoronoiSetting();
            obj._chemicalBondExtensionRatio = _chemicalBondExtensionRatio;
            obj._chemicalBondBoundaryRatio = _chemicalBondBoundaryRatio;
            obj._enableCovalentBonds = _enableCovalentBonds;
            return obj;
        }

        /// <summary>
        /// 分子へ付与する化学結合の判定条件に適用する化学結合伸長率, 0より大きい. 
        /// </summary>
        public double ChemicalBondExtensionRatio
        {
            set
            {
                if (0 < value) { _chemicalBondExtensionRatio = value; }
                else { throw new ArgumentOutOfRangeException("Argument value is not more than zero."); }
            }
            get { return _chemicalBondExtensionRatio; }
        }

        /// <summary>
        /// 分子へ化学結合を付与する判定条件に適用する係数, 0より大きい. 
        /// </summary>
        public double ChemicalBondBoundaryRatio
        {
            set
            {
                if (0 < value) { _chemicalBondBoundaryRatio = value; }
                else { throw new ArgumentOutOfRangeException("Argument value is not more than zero."); }
            }
            get { return _chemicalBondBoundaryRatio; }
        }

        /// <summary>
        /// 共有結合を有効にする場合は true. 
        /// </summary>
        public bool EnableCovalentBonds
        {
            set { _enableCovalentBonds = value; }
            get { return _enableCovalentBonds; }
        }
    }

}
