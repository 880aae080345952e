/*
 * Holds the settings for generating random structures: an initial packing fraction, a maximum
 * lattice length ratio, and an allowed lattice angle range in degrees. The constructor fills in
 * the private defaults (0.7, 3.0, and 60 to 120). After that, each setter checks its input before
 * storing it, and the two angle bounds change only together through SetLatticeAngleRange. Clone
 * copies all four values into a new instance.
 */
namespace Torsalix.MathematicalCrystalChemistry.Design
{
    class RandomStructureGeneratingParameters
    {
        public RandomStructureGeneratingParameters()
        {
            _initialPackingFraction = RandomStructureGeneratingParameters.DefaultInitialPackingFraction;

            _maxLatticeLengthRatio = RandomStructureGeneratingParameters.DefaultMaxLatticeLengthRatio;
            _maxLatticeAngle = RandomStructureGeneratingParameters.DefaultMaxLatticeAngle;
            _minLatticeAngle = RandomStructureGeneratingParameters.DefaultMinLatticeAngle;
        }

        /// <summary>
        /// Starts from a default-filled instance and then overwrites every field. Any new field
        /// must be copied here too, or the copy keeps its default.
        /// </summary>
        public object Clone()
        {
            RandomStructureGeneratingParameters result = new RandomStructureGeneratingParameters();
            result._initialPackingFraction = _initialPackingFraction;

            result._maxLatticeLengthRatio = _maxLatticeLengthRatio;
            result._maxLatticeAngle = _maxLatticeAngle;
            result._minLatticeAngle = _minLatticeAngle;

            return result;
        }


        public double InitialPackingFraction
        {
            get
            {
                return _initialPackingFraction;
            }

            set
            {
                // Only zero and negative values are rejected; there is no upper bound, so 1.5 is
                // stored. NaN fails the > test and throws.
                if (value > 0.0) {
                    _initialPackingFraction = value;
                }
                else {
                    throw new System.ArgumentOutOfRangeException("Argument initial packing fraction is not more than zero.");
                }
            }
        }

        public double MaxLatticeLengthRatio
        {
            get
            {
                return _maxLatticeLengthRatio;
            }

            set
            {
                // Any positive value is stored, including values below 1 such as 0.5.
                if (value > 0.0) {
                    _maxLatticeLengthRatio = value;
                }
                else {
                    throw new System.ArgumentOutOfRangeException("Argument maximum lattice length ratio is not more than zero.");
                }
            }
        }

        /// <summary>
        /// Read-only so that the minimum and maximum can change only as a checked pair.
        /// </summary>
        public double MaxLatticeAngle {
            get { return _maxLatticeAngle; }
        }

        public double MinLatticeAngle {
            get { return _minLatticeAngle; }
        }


        /// <summary>
        /// The checks run in order: ordering first, then the lower bound, then the upper bound. For
        /// example, (100, 80) fails the ordering check even though both values lie within 0 to 180.
        /// Equal bounds such as (90, 90) are allowed. If any check throws, nothing is assigned and
        /// the previous range stays.
        /// </summary>
        public void SetLatticeAngleRange(double minAngle, double maxAngle)
        {
            if (maxAngle < minAngle) {
                throw new System.ArgumentOutOfRangeException("Argument maximum lattice angle is less than the minimum.");
            }
            if (minAngle < 0.0) {
                throw new System.ArgumentOutOfRangeException("Argument minimum lattice angle is less than zero degree.");
            }
            if (maxAngle > 180.0) {
                throw new System.ArgumentOutOfRangeException("Argument maximum lattice angle is more than 180 degree.");
            }

            _minLatticeAngle = minAngle;
            _maxLatticeAngle = maxAngle;
        }


        private double _initialPackingFraction;
        private double _maxLatticeLengthRatio;
        private double _maxLatticeAngle;
        private double _minLatticeAngle;

        /// <summary>
        /// These defaults are read only by the constructor.
        /// </summary>
        private static double DefaultInitialPackingFraction
        {
            get
            {
                return 0.7;
            }
        }

        private static double DefaultMaxLatticeLengthRatio
        {
            get
            {
                return 3.0;
            }
        }

        private static double DefaultMaxLatticeAngle
        {
            get
            {
                return 120.0;
            }
        }

        private static double DefaultMinLatticeAngle
		{
            get
            {
                return 60.0;
            }
        }
    }
}
