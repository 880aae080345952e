/*
 * Holds four numeric settings for an iterative balancing step: a pressure, an attractive force
 * constant, a repulsive force constant and a maximum unit cell displacement factor. The
 * constructor loads private static defaults. Each setter checks the sign of its value before
 * storing it and throws ArgumentOutOfRangeException on the wrong sign, leaving the old value in
 * place. Clone copies the four doubles into a new instance.
 */
using System;

namespace Torsalix.MathematicalCrystalChemistry.Design
{
    internal class IterativeBalanceParameters : ICloneable
    {

        #region Instance members

        /// <summary>
        /// The defaults are 1.0, 30.0, -100.0 and 0.02. The repulsive default is negative because
        /// its setter only takes zero or negative values.
        /// </summary>
        public IterativeBalanceParameters()
        {
            _pressure = DefaultPressure;
            _attractiveForceConstant = DefaultAttractiveForceConstant;
            _repulsiveForceConstant = DefaultRepulsiveForceConstant;
            _maxUnitCellDisplacementFactor = DefaultMaxUnitCellDisplacementFactor;
        }

        /// <summary>
        /// Copies all four fields. A field added later must be copied here as well as set in the
        /// constructor.
        /// </summary>
        public object Clone()
        {
            var clone = new IterativeBalanceParameters();
            clone._pressure = _pressure;
            clone._attractiveForceConstant = _attractiveForceConstant;
            clone._repulsiveForceConstant = _repulsiveForceConstant;
            clone._maxUnitCellDisplacementFactor = _maxUnitCellDisplacementFactor;
            return clone;
        }

        /// <summary>
        /// Zero is allowed; only values below 0.0 throw.
        /// </summary>
        public double Pressure
        {
            get
            {
                return _pressure;
            }
            set
            {
                if (value < 0.0)
                {
                    throw new ArgumentOutOfRangeException("Argument pressure is less than zero.");
                }
                else
                {
                    _pressure = value;
                }
            }
        }

        /// <summary>
        /// Zero is allowed, so the attractive term can be switched off. Negative values throw.
        /// </summary>
        public double AttractiveForceConstant
        {
            get
            {
                return _attractiveForceConstant;
            }
            set
            {
                if (value < 0.0)
                {
                    throw new ArgumentOutOfRangeException("Argument attractive force constant is less than zero.");
                }
                else
                {
                    _attractiveForceConstant = value;
                }
            }
        }

        /// <summary>
        /// The sign rule is the reverse of the other three settings: any positive value throws. The
        /// constant must be zero or negative, as the default -100.0 is.
        /// </summary>
        public double RepulsiveForceConstant
        {
            get
            {
                return _repulsiveForceConstant;
            }
            set
            {
                if (0.0 < value)
                {
                    throw new ArgumentOutOfRangeException("Argument repulsive force constant is more than zero.");
                }
                else
                {
                    _repulsiveForceConstant = value;
                }
            }
        }

        /// <summary>
        /// Zero is allowed; only negative factors throw.
        /// </summary>
        public double MaxUnitCellDisplacementFactor
        {
            get
            {
                return _maxUnitCellDisplacementFactor;
            }
            set
            {
                if (value < 0.0)
                {
                    throw new ArgumentOutOfRangeException("Argument maximum factor of unit cell displacement is less than zero.");
                }
                else
                {
                    _maxUnitCellDisplacementFactor = value;
                }
            }
        }

        private double _pressure;

        private double _attractiveForceConstant;

        private double _repulsiveForceConstant;

        private double _maxUnitCellDisplacementFactor;

        #endregion

        #region Static members

        private static double DefaultPressure
        {
            get
            {
                return 1.0;
            }
        }

        private static double DefaultAttractiveForceConstant
        {
            get
            {
                return 30.0;
            }
        }

        /// <summary>
        /// Negative on purpose, so that it passes the repulsive setter's rule.
        /// </summary>
        private static double DefaultRepulsiveForceConstant
        {
            get
            {
                return -100.0; 
            }
        }

        private static double DefaultMaxUnitCellDisplacementFactor
        {
            get
            {
                return 0.02;
            }
        }

        #endregion
    }
}
