/*
 * Holds the settings for crystal design: a seed-generation mode, a cap on structural optimizing
 * and two interatomic-distance cutoff ratios. A new instance starts from fullRandomSampling and
 * the static defaults, which are also exposed read-only so callers can show or restore them. Clone
 * makes a field-by-field copy; CrystalPredictor relies on it so that assigning its
 * CrystalDesignParameters property stores a separate copy rather than sharing the caller's object.
 */
namespace Torsalix.MathematicalCrystalChemistry.Optimization
{
    class CrystalDesignParameters : ICloneable
    {
        /// <summary>
        /// Choices for how seed structures are generated; fullRandomSampling is the one a new
        /// instance gets.
        /// </summary>
        public enum CrystalSeedGenerationModes
        {
            fullRandomSampling,
            symmetricRandomSampling,
        }


        private CrystalSeedGenerationModes _crystalSeedGenerationMode;
        /// <summary>
        /// Unsigned, so it can never go negative, though zero is accepted.
        /// </summary>
        private uint _maxStructuralOptimizing;
        private double _interatomicDistanceTracerCutoffRatio;
        private double _interatomicDistanceConstraintsCutoffRatio;


        #region static fields

        /// <summary>
        /// These defaults are not readonly, but with no setters only this class can change them;
        /// each constructor call copies whatever values they hold at that moment.
        /// </summary>
        private static uint s_defaultMaxStructuralOptimizing = 200000;
        private static double s_defaultInteratomicDistanceTracerCutoffRatio = 4.0;
        private static double s_defaultInteratomicDistanceConstraintsCutoffRatio = 2.0;

        #endregion


        #region constructor
        public CrystalDesignParameters()
        {
            _crystalSeedGenerationMode = CrystalSeedGenerationModes.fullRandomSampling;
            _maxStructuralOptimizing = s_defaultMaxStructuralOptimizing;
            _interatomicDistanceTracerCutoffRatio = s_defaultInteratomicDistanceTracerCutoffRatio;
            _interatomicDistanceConstraintsCutoffRatio = s_defaultInteratomicDistanceConstraintsCutoffRatio;
        }
        #endregion


        #region instance methods

        /// <summary>
        /// Starts from a default-built instance and then overwrites every field, so the copy
        /// matches this one exactly. All fields are value types, so later changes to either object
        /// never show up in the other.
        /// </summary>
        public object Clone()
        {
            var crystalDesignParameters = new CrystalDesignParameters();

            crystalDesignParameters._crystalSeedGenerationMode = _crystalSeedGenerationMode;
            crystalDesignParameters._maxStructuralOptimizing = _maxStructuralOptimizing;
            crystalDesignParameters._interatomicDistanceTracerCutoffRatio = _interatomicDistanceTracerCutoffRatio;
            crystalDesignParameters._interatomicDistanceConstraintsCutoffRatio = _interatomicDistanceConstraintsCutoffRatio;

            return crystalDesignParameters;
        }


        #endregion

        #region instance properties
        public CrystalSeedGenerationModes CrystalSeedGenerationMode
        {
            get => _crystalSeedGenerationMode;
            set => _crystalSeedGenerationMode = value;
        }
        public uint MaxStructuralOptimizing
        {
            get => _maxStructuralOptimizing;
            set => _maxStructuralOptimizing = value;
        }

        public double InteratomicDistanceTracerCutoffRatio
        {
            get => _interatomicDistanceTracerCutoffRatio;
            set => _interatomicDistanceTracerCutoffRatio = value;
        }

        public double InteratomicDistanceConstraintsCutoffRatio
        {
            get => _interatomicDistanceConstraintsCutoffRatio;
            set => _interatomicDistanceConstraintsCutoffRatio = value;
        }
        #endregion


        #region static properties

        /// <summary>
        /// Read-only access to the defaults the constructor uses, with no matching setters.
        /// </summary>
        public static uint DefaultMaxStructuralOptimizing
        {
            get => s_defaultMaxStructuralOptimizing;
        }

        public static double DefaultInteratomicDistanceTracerCutoffRatio
        {
            get => s_defaultInteratomicDistanceTracerCutoffRatio;
        }

        public static double DefaultInteratomicDistanceConstraintsCutoffRatio
        {
            get => s_defaultInteratomicDistanceConstraintsCutoffRatio;
        }


        #endregion
    }
}
