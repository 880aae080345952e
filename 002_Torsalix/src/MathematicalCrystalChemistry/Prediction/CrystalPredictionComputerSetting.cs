/*
 * Holds the run settings of a crystal prediction: working and input file locations, process and
 * thread counts, output flags, an MD record frequency and the allowed space-group range. Setters
 * reject zero counts and input names without an extension. The two space-group bounds can only be
 * set together through a checked method, so the pair is always validated as a whole.
 */
using System.IO;

namespace Torsalix.MathematicalCrystalChemistry.Prediction {
    internal class CrystalPredictionComputerSetting : System.ICloneable {
        /// <summary>
        /// The defaults are one MPI process and one thread each, both output flags off, MD record
        /// frequency 0 and the full space-group range 1 to 230.
        /// </summary>
        public CrystalPredictionComputerSetting() {
            _workFolderPath = "";
            _inputFilename = "";
            _mpiProcessing = 1;
            _totalThreading = 1;
            _structuralOptimizationThreading = 1;
            _needInfeasibleCrystals = false;
            _needExceptionalCrystals = false;
            _mdRecordFrequency = 0;
            _minFeasibleSpaceGroupNumber = 1;
            _maxFeasibleSpaceGroupNumber = 230;
        }

        /// <summary>
        /// Every field is a value type or a string, so copying them member by member gives a fully
        /// independent object.
        /// </summary>
        public object Clone() {
            return new CrystalPredictionComputerSetting() {
                _workFolderPath = _workFolderPath,
                _inputFilename = _inputFilename,
                _mpiProcessing = _mpiProcessing,
                _totalThreading = _totalThreading,
                _structuralOptimizationThreading = _structuralOptimizationThreading,
                _needInfeasibleCrystals = _needInfeasibleCrystals,
                _needExceptionalCrystals = _needExceptionalCrystals,
                _mdRecordFrequency = _mdRecordFrequency,
                _minFeasibleSpaceGroupNumber = _minFeasibleSpaceGroupNumber,
                _maxFeasibleSpaceGroupNumber = _maxFeasibleSpaceGroupNumber
            };
        }

        public string WorkFolderPath {
            get {
                return _workFolderPath;
            }
            set {
                _workFolderPath = value;
            }
        }

        public string InputFilename {
            get {
                return _inputFilename;
            }
            // FileInfo reads the extension from the name; "input.xyz" is accepted and "input"
            // throws ArgumentException. A null or empty value makes FileInfo itself throw before
            // the check is reached.
            set {
                var file_info = new FileInfo(value);
                if (string.IsNullOrEmpty(file_info.Extension))
                    throw new System.ArgumentException("Argument filename does not contain any extension.");
                _inputFilename = value;
            }
        }

        public ushort MpiProcessing {
            get {
                return _mpiProcessing;
            }
            set {
                // Zero is the only rejected value; any other ushort is stored.
                if (value == 0)
                    throw new System.ArgumentOutOfRangeException("Argument MPI processing is zero.");
                _mpiProcessing = value;
            }
        }

        public ushort TotalThreading {
            get {
                return _totalThreading;
            }
            set {
                if (value == 0)
                    throw new System.ArgumentOutOfRangeException("Argument total threading is zero.");
                _totalThreading = value;
            }
        }

        public ushort StructuralOptimizationThreading {
            get {
                return _structuralOptimizationThreading;
            }
            set {
                if (value == 0)
                    throw new System.ArgumentOutOfRangeException("Argument structural optimization threading is zero.");
                _structuralOptimizationThreading = value;
            }
        }

        public bool NeedInfeasibleCrystals {
            get {
                return _needInfeasibleCrystals;
            }
            set {
                _needInfeasibleCrystals = value;
            }
        }

        public bool NeedExceptionalCrystals {
            get {
                return _needExceptionalCrystals;
            }
            set {
                _needExceptionalCrystals = value;
            }
        }

        /// <summary>
        /// Not validated; 0 is the default.
        /// </summary>
        public ushort MdRecordFrequency {
            get {
                return _mdRecordFrequency;
            }
            set {
                _mdRecordFrequency = value;
            }
        }

        /// <summary>
        /// Read-only here; see SetFeasibleSpaceGroupNumbers.
        /// </summary>
        public ushort MinFeasibleSpaceGroupNumber {
            get {
                return _minFeasibleSpaceGroupNumber;
            }
        }

        public ushort MaxFeasibleSpaceGroupNumber {
            get {
                return _maxFeasibleSpaceGroupNumber;
            }
        }

        /// <summary>
        /// With the default empty work folder, Path.Combine returns just "Factory", a path relative
        /// to the current directory.
        /// </summary>
        public string GetCrystalFactoryFolderPath() {
            return Path.Combine(_workFolderPath, "Factory");
        }

        public string GetDesignedCrystalsFolderPath() {
            return Path.Combine(_workFolderPath, "DesignedCrystals");
        }

        /// <summary>
        /// 230 is the number of crystallographic space groups. The checks run in this order: (10,
        /// 5) throws for the inverted range, (0, 5) for the minimum and (1, 231) for the maximum.
        /// Nothing is assigned unless all of them pass.
        /// </summary>
        public void SetFeasibleSpaceGroupNumbers(ushort minNumber, ushort maxNumber) {
            if (maxNumber < minNumber)
                throw new System.ArgumentOutOfRangeException("Argument maximum space group number is less than the minimum.");
            if (minNumber < 1)
                throw new System.ArgumentOutOfRangeException("Argument minimum space group number is less than one.");
            if (230 < maxNumber)
                throw new System.ArgumentOutOfRangeException("Argument maximum space group number is more than 230.");
            _minFeasibleSpaceGroupNumber = minNumber;
            _maxFeasibleSpaceGroupNumber = maxNumber;
        }

        private string _workFolderPath;
        private string _inputFilename;
        private ushort _mpiProcessing;
        private ushort _totalThreading;
        private ushort _structuralOptimizationThreading;
        private bool _needInfeasibleCrystals;
        private bool _needExceptionalCrystals;
        private ushort _mdRecordFrequency;
        private ushort _minFeasibleSpaceGroupNumber;
        private ushort _maxFeasibleSpaceGroupNumber;
    }
}
