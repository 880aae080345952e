/*
 * Holds the settings for a crystal design run: how the initial structure is generated, a cap on
 * structural optimizing, two interatomic distance cutoff ratios, a space group precision and a
 * feasible error rate. The constructor fills each field from a private static default. The four
 * double setters reject zero and negative values. Clone copies every field into a fresh instance,
 * so a caller can change the copy without touching the original.
 */
using System;

namespace Torsalix.MathematicalCrystalChemistry.Design
{
    internal class CrystalDesignParameters : ICloneable
    {

        #region Instance members

        /// <summary>
        /// Defaults here are Random mode, 200000, 4.0, 2.0, 0.7 and 0.05. Clone starts from this
        /// constructor and then overwrites each field, so a new field must be set here and also
        /// copied in Clone.
        /// </summary>
        public CrystalDesignParameters()
        {
            _initialStructureGenerationModes = InitialStructureGenerationModes.Random;
            _maxStructuralOptimizing = DefaultMaxStructuralOptimizing;
            _interatomicDistanceTracerCutoffRatio = DefaultInteratomicDistanceTracerCutoffRatio;
            _interatomicDistanceConstrainerCutoffRatio = DefaultInteratomicDistanceConstrainerCutoffRatio;
            _spaceGroupPrecision = DefaultSpaceGroupPrecision;
            _feasibleErrorRate = DefaultFeasibleErrorRate;
        }

        /// <summary>
        /// Field-by-field copy. All six fields are value types, so the clone shares no state with
        /// this instance.
        /// </summary>
        public object Clone()
        {
            var clone = new CrystalDesignParameters();
            clone._initialStructureGenerationModes = _initialStructureGenerationModes;
            clone._maxStructuralOptimizing = _maxStructuralOptimizing;
            clone._interatomicDistanceTracerCutoffRatio = _interatomicDistanceTracerCutoffRatio;
            clone._interatomicDistanceConstrainerCutoffRatio = _interatomicDistanceConstrainerCutoffRatio;
            clone._spaceGroupPrecision = _spaceGroupPrecision;
            clone._feasibleErrorRate = _feasibleErrorRate;
            return clone;
        }

        public InitialStructureGenerationModes InitialStructureGenerationMode
        {
            get
            {
                return _initialStructureGenerationModes;
            }
            set
            {
                _initialStructureGenerationModes = value;
            }
        }

        /// <summary>
        /// No range check is made, so zero is accepted; the UInt32 type already rules out
        /// negatives.
        /// </summary>
        public UInt32 MaxStructuralOptimizing
        {
            get
            {
                return _maxStructuralOptimizing;
            }
            set
            {
                _maxStructuralOptimizing = value;
            }
        }

        /// <summary>
        /// The value must be strictly positive. 0.0, any negative value and NaN all fail the
        /// comparison, throw ArgumentOutOfRangeException and leave the old value in place.
        /// </summary>
        public double InteratomicDistanceTracerCutoffRatio
        {
            get
            {
                return _interatomicDistanceTracerCutoffRatio;
            }
            set
            {
                if(0.0 < value)
                {
                    _interatomicDistanceTracerCutoffRatio = value;
                }
                else
                {
                    throw new ArgumentOutOfRangeException("Argument cutoff ratio of interatomic distance tracer is not more than zero.");
                }
            }
        }

        /// <summary>
        /// Uses the same strictly positive rule as the tracer ratio. The two ratios are checked
        /// independently, so nothing here keeps the tracer ratio above the constrainer ratio, even
        /// though their defaults are 4.0 and 2.0.
        /// </summary>
        public double InteratomicDistanceConstrainerCutoffRatio
        {
            get
            {
                return _interatomicDistanceConstrainerCutoffRatio;
            }
            set
            {
                if(0.0 < value)
                {
                    _interatomicDistanceConstrainerCutoffRatio = value;
                }
                else
                {
                    throw new ArgumentOutOfRangeException("Argument cutoff ratio of interatomic distance constrainer is not more than zero.");
                }
            }
        }

        /// <summary>
        /// Strictly positive, like the cutoff ratios. The default is 0.7.
        /// </summary>
        public double SpaceGroupPrecision
        {
            get
            {
                return _spaceGroupPrecision;
            }
            set
            {
                if(0.0 < value)
                {
                    _spaceGroupPrecision = value;
                }
                else
                {
                    throw new ArgumentOutOfRangeException("Argument space group precision is not more than zero.");
                }
            }
        }

        /// <summary>
        /// Strictly positive. The default 0.05 is accepted, and 0.0 throws.
        /// </summary>
        public double FeasibleErrorRate
        {
            get
            {
                return _feasibleErrorRate;
            }
            set
            {
                if(0.0 < value)
                {
                    _feasibleErrorRate = value;
                }
                else
                {
                    throw new ArgumentOutOfRangeException("Argument feasible error rate is not more than zero.");
                }
            }
        }

        private CrystalDesignParameters.InitialStructureGenerationModes _initialStructureGenerationModes;

        private UInt32 _maxStructuralOptimizing;

        private double _interatomicDistanceTracerCutoffRatio;

        private double _interatomicDistanceConstrainerCutoffRatio;

        private double _spaceGroupPrecision;

        private double _feasibleErrorRate;

        #endregion

        #region Static members

        /// <summary>
        /// The enum values are fixed at 0 and 1. The setter stores any enum value without checking
        /// it.
        /// </summary>
        public enum InitialStructureGenerationModes
        {
            Random = 0,
            SymmetryOriented = 1,
        }

        /// <summary>
        /// Each default is a private static property returning a constant, so every read gives the
        /// same value. Only the constructor reads them.
        /// </summary>
        private static UInt32 DefaultMaxStructuralOptimizing
        {
            get
            {
                return 200000;
            }
        }

        private static double DefaultInteratomicDistanceTracerCutoffRatio
        {
            get
            {
                return 4.0;
            }
        }

        private static double DefaultInteratomicDistanceConstrainerCutoffRatio
        {
            get
            {
                return 2.0;
            }
        }

        private static double DefaultSpaceGroupPrecision
        {
            get
            {
                return 0.7;
            }
        }

        private static double DefaultFeasibleErrorRate
        {
            get
            {
                return 0.05;
            }
        }

        #endregion
    }
}
