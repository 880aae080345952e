/*
 * Restricts the allowed space group numbers to a range within the 230 crystallographic space
 * groups, numbered 1 to 230. The range starts as the full 1 to 230. It changes only through
 * SetFeasibleSpaceGroupNumberRange, which checks both bounds together.
 * IsConstrainedSpaceGroupRange reports whether the range is narrower than the full one.
 */
using System;

namespace Torsalix.MathematicalCrystalChemistry.Extraction
{
    internal class SpaceGroupConstraints : ICloneable
    {

        #region Instance members

        public SpaceGroupConstraints()
        {
            _minSpaceGroupNumber = 1;
            _maxSpaceGroupNumber = 230;
        }

        public object Clone()
        {
            var clone = new SpaceGroupConstraints();
            clone._minSpaceGroupNumber = _minSpaceGroupNumber;
            clone._maxSpaceGroupNumber = _maxSpaceGroupNumber;
            return clone;
        }

        /// <summary>
        /// Read-only. Both bounds are set together, so min and max can never be left inconsistent.
        /// </summary>
        public UInt16 MinSpaceGroupNumber
        {
            get
            {
                return _minSpaceGroupNumber;
            }
        }

        public UInt16 MaxSpaceGroupNumber
        {
            get
            {
                return _maxSpaceGroupNumber;
            }
        }

        /// <summary>
        /// The checks run in order, and the fields change only after all pass. For example, (5, 3)
        /// fails on order, (0, 10) on zero, and (1, 231) on the upper bound. Equal bounds such as
        /// (14, 14) are accepted and select a single group.
        /// </summary>
        public void SetFeasibleSpaceGroupNumberRange(UInt16 minNumber, UInt16 maxNumber)
        {
            if(maxNumber < minNumber)
            {
                throw new ArgumentOutOfRangeException("Maximum space group number is not more than the minimum.");
            }
            else if(minNumber == 0)
            {
                throw new ArgumentOutOfRangeException("Argument minimum space group number is zero.");
            }
            else if(230 < maxNumber)
            {
                throw new ArgumentOutOfRangeException("Argument maximum space group number is more than 230.");
            }
            _minSpaceGroupNumber = minNumber;
            _maxSpaceGroupNumber = maxNumber;
        }

        /// <summary>
        /// Returns false only for exactly 1 to 230. Ranges such as 1 to 229 or 2 to 230 return
        /// true.
        /// </summary>
        public bool IsConstrainedSpaceGroupRange()
        {
            if (_minSpaceGroupNumber == 1)
            {
                if (_maxSpaceGroupNumber == 230)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            else
            {
                return true;
            }
        }

        private UInt16 _minSpaceGroupNumber;

        private UInt16 _maxSpaceGroupNumber;

        #endregion

        #region Static members

        #endregion

    }
}
