/*
 * Holds the run settings for crystal prediction. These are a working folder, an input file name,
 * thread counts for prediction and for structural optimization, three flags that select extra
 * kinds of crystals, and an MD record frequency. The setters check only the input file's extension
 * and that the thread counts are nonzero. The two folder helpers build their paths from the
 * working folder at call time, so they follow later changes to WorkFolderPath. Clone copies every
 * field into a new instance.
 */
namespace Torsalix.MathematicalCrystalChemistry.Prediction
{
    internal class CrystalPredictionComputerSettings : ICloneable
    {
        private string _workFolderPath;
        private string _inputFilename;
        private ushort _predictionThreading;
        private ushort _structuralOptimizationThreading;
        private bool _needInfeasibleCrystals;
        private bool _needP1SymmetryCrystals;
        private bool _needExceptionalCrystals;
        private ushort _mdRecordFrequency;

        /// <summary>
        /// Defaults are empty paths, one thread each, all flags off and a record frequency of 0.
        /// </summary>
        public CrystalPredictionComputerSettings()
        {
            _workFolderPath = "";
            _inputFilename = "";
            _predictionThreading = 1;
            _structuralOptimizationThreading = 1;
            _needInfeasibleCrystals = false;
            _needP1SymmetryCrystals = false;
            _needExceptionalCrystals = false;
            _mdRecordFrequency = 0;
        }

        public object Clone()
        {
            CrystalPredictionComputerSettings result = new();

            result._workFolderPath = _workFolderPath;
            result._inputFilename = _inputFilename;
            result._predictionThreading = _predictionThreading;
            result._structuralOptimizationThreading = _structuralOptimizationThreading;
            result._needInfeasibleCrystals = _needInfeasibleCrystals;
            result._needP1SymmetryCrystals = _needP1SymmetryCrystals;
            result._needExceptionalCrystals = _needExceptionalCrystals;
            result._mdRecordFrequency = _mdRecordFrequency;

            return result;
        }

        public string WorkFolderPath
        {
            get
            {
                return _workFolderPath;
            }
            set
            {
                _workFolderPath = value;
            }
        }

        public string InputFilename
        {
            get
            {
                return _inputFilename;
            }
            set
            {
                // FileInfo is used only to read the extension: "input.cif" passes with ".cif",
                // while "input" has an empty extension and throws. The FileInfo constructor itself
                // throws for an empty string, so the default empty name cannot be set again
                // through this setter.
                FileInfo fileInfo = new FileInfo(value);
                if (string.IsNullOrEmpty(fileInfo.Extension))
                {
                    throw new ArgumentException("Argument filename does not contain any extension.");
                }

                _inputFilename = value;
            }
        }

        public ushort PredictionThreading
        {
            get
            {
                return _predictionThreading;
            }
            set
            {
                // Zero is the only rejected value, and a ushort cannot be negative, so the
                // accepted range is 1 to 65535.
                if (value == 0)
                {
                    throw new ArgumentOutOfRangeException("Argument prediction threading is zero.");
                }
                _predictionThreading = value;
            }
        }

        public ushort StructuralOptimizationThreading
        {
            get
            {
                return _structuralOptimizationThreading;
            }
            set
            {
                // Same rule as PredictionThreading, so the accepted range is 1 to 65535.
                if (value == 0)
                {
                    throw new ArgumentOutOfRangeException("Argument structural optimization threading is zero.");
                }
                _structuralOptimizationThreading = value;
            }
        }

        public bool NeedInfeasibleCrystals
        {
            get
            {
                return _needInfeasibleCrystals;
            }
            set
            {
                _needInfeasibleCrystals = value;
            }
        }

        public bool NeedP1SymmetryCrystals
        {
            get
            {
                return _needP1SymmetryCrystals;
            }
            set
            {
                _needP1SymmetryCrystals = value;
            }
        }

        public bool NeedExceptionalCrystals
        {
            get
            {
                return _needExceptionalCrystals;
            }
            set
            {
                _needExceptionalCrystals = value;
            }
        }

        public ushort MdRecordFrequency
        {
            get
            {
                return _mdRecordFrequency;
            }
            // No validation here, so zero, the default, is accepted.
            set
            {
                _mdRecordFrequency = value;
            }
        }

        /// <summary>
        /// Path.Combine puts the platform separator between the parts. With the default empty work
        /// folder it returns just "Factory", a path relative to the current directory.
        /// </summary>
        public string GetCrystalFactoryFolderPath()
        {
            return Path.Combine(_workFolderPath, "Factory");
        }

        /// <summary>
        /// Built the same way as the factory folder, using the DesignedCrystals name.
        /// </summary>
        public string GetDesignedCrystalsFolderPath()
        {
            return Path.Combine(_workFolderPath, "DesignedCrystals");
        }
    }
}
