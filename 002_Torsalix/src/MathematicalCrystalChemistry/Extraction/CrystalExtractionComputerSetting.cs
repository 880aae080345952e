/*
 * Holds the settings for a crystal extraction run: the thread count, a CIF database folder and a
 * work folder, a chemical bond criterion, an output criterion, covalent bond and symmetrization
 * switches, three distance thresholds and a space group precision. The constructor sets fixed
 * defaults, Clone copies each field, and most numeric setters throw ArgumentOutOfRangeException on
 * out-of-range values. The static parsers turn hyphenated text names into the two enums. Each Try
 * form returns false on an unknown name, and each plain form throws.
 */
using System;

namespace Torsalix.MathematicalCrystalChemistry.Extraction
{
    internal class CrystalExtractionComputerSetting : ICloneable
    {

        #region Instance members

        /// <summary>
        /// Defaults are one thread, empty folder paths, Voronoi_polyhedra, Crystal_structure_type,
        /// both switches off, distances 0.5, 1.3 and 0.5, and precision 0.7. Each default satisfies
        /// its own setter's rule.
        /// </summary>
        public CrystalExtractionComputerSetting()
        {
            _extractionThreading = 1;
            _cifDatabaseFolderPath = "";
            _workFolderPath = "";
            _chemicalBondCriterion = ChemicalBondCriterions.Voronoi_polyhedra;
            _crystalOutputCriterion = CrystalOutputCriterions.Crystal_structure_type;
            _enableCovalentBonds = false;
            _atomOverlapThresholdDistance = 0.5;
            _chemicalBondingThresholdDistance = 1.3;
            _lowerBoundInteratomicDistance = 0.5;
            _enableSymmetrization = false;
            _spaceGroupPrecision = 0.7;
        }

        /// <summary>
        /// Copies all eleven fields. The two path strings are copied by reference, which is
        /// harmless because .NET strings are immutable.
        /// </summary>
        public object Clone()
        {
            var clone = new CrystalExtractionComputerSetting();
            clone._extractionThreading = _extractionThreading;
            clone._cifDatabaseFolderPath = _cifDatabaseFolderPath;
            clone._workFolderPath = _workFolderPath;
            clone._chemicalBondCriterion = _chemicalBondCriterion;
            clone._crystalOutputCriterion = _crystalOutputCriterion;
            clone._enableCovalentBonds = _enableCovalentBonds;
            clone._atomOverlapThresholdDistance = _atomOverlapThresholdDistance;
            clone._chemicalBondingThresholdDistance = _chemicalBondingThresholdDistance;
            clone._lowerBoundInteratomicDistance = _lowerBoundInteratomicDistance;
            clone._enableSymmetrization = _enableSymmetrization;
            clone._spaceGroupPrecision = _spaceGroupPrecision;
            return clone;
        }

        /// <summary>
        /// The UInt16 type allows 1 to 65535 here; zero throws.
        /// </summary>
        public UInt16 ExtractionThreading
        {
            get
            {
                return _extractionThreading;
            }
            set
            {
                if (0 < value)
                {
                    _extractionThreading = value;
                }
                else
                {
                    throw new ArgumentOutOfRangeException("Argument value is zero.");
                }
            }
        }

        /// <summary>
        /// Neither path setter makes a check: any string is stored as given, including null or the
        /// empty default.
        /// </summary>
        public string CifDatabaseFolderPath
        {
            get
            {
                return _cifDatabaseFolderPath;
            }
            set
            {
                _cifDatabaseFolderPath = value;
            }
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

        public ChemicalBondCriterions ChemicalBondCriterion
        {
            get
            {
                return _chemicalBondCriterion;
            }
            set
            {
                _chemicalBondCriterion = value;
            }
        }

        public CrystalOutputCriterions CrystalOutputCriterion
        {
            get
            {
                return _crystalOutputCriterion;
            }
            set
            {
                _crystalOutputCriterion = value;
            }
        }

        public bool EnableCovalentBonds
        {
            get
            {
                return _enableCovalentBonds;
            }
            set
            {
                _enableCovalentBonds = value;
            }
        }

        /// <summary>
        /// Strictly positive. 0.0 and negative values throw.
        /// </summary>
        public double AtomOverlapThresholdDistance
        {
            get
            {
                return _atomOverlapThresholdDistance;
            }
            set
            {
                if (0.0 < value)
                {
                    _atomOverlapThresholdDistance = value;
                }
                else
                {
                    throw new ArgumentOutOfRangeException("Argument value is not more than zero.");
                }
            }
        }

        /// <summary>
        /// Unlike the other distance settings, the bound here is one: the value must be strictly
        /// above 1.0. So 1.0 throws and 1.3 is accepted.
        /// </summary>
        public double ChemicalBondingThresholdDistance
        {
            get
            {
                return _chemicalBondingThresholdDistance;
            }
            set
            {
                if (1.0 < value)
                {
                    _chemicalBondingThresholdDistance = value;
                }
                else
                {
                    throw new ArgumentOutOfRangeException("Argument value is not more than one.");
                }
            }
        }

        /// <summary>
        /// Strictly positive, with the same rule and default as the overlap threshold. The two
        /// values are checked independently of each other.
        /// </summary>
        public double LowerBoundInteratomicDistance
        {
            get
            {
                return _lowerBoundInteratomicDistance;
            }
            set
            {
                if (0.0 < value)
                {
                    _lowerBoundInteratomicDistance = value;
                }
                else
                {
                    throw new ArgumentOutOfRangeException("Argument value is not more than zero.");
                }
            }
        }

        public bool EnableSymmetrization
        {
            get
            {
                return _enableSymmetrization;
            }
            set
            {
                _enableSymmetrization = value;
            }
        }

        /// <summary>
        /// Strictly positive. The default 0.7 matches the design parameters' default precision.
        /// </summary>
        public double SpaceGroupPrecision
        {
            get
            {
                return _spaceGroupPrecision;
            }
            set
            {
                if (0.0 < value)
                {
                    _spaceGroupPrecision = value;
                }
                else
                {
                    throw new ArgumentOutOfRangeException("Argument value is not more than zero.");
                }
            }
        }

        private UInt16 _extractionThreading;

        private string _cifDatabaseFolderPath;

        private string _workFolderPath;

        private ChemicalBondCriterions _chemicalBondCriterion;

        private CrystalOutputCriterions _crystalOutputCriterion;

        private bool _enableCovalentBonds;

        private double _atomOverlapThresholdDistance;

        private double _chemicalBondingThresholdDistance;

        private double _lowerBoundInteratomicDistance;

        private bool _enableSymmetrization;

        private double _spaceGroupPrecision;

        #endregion

        #region Static members

        /// <summary>
        /// The enum member names use underscores. The text parsers below expect hyphens instead, so
        /// the enum names themselves do not parse.
        /// </summary>
        public enum ChemicalBondCriterions
        {
            Atomic_radius = 0,
            Voronoi_polyhedra = 1,
        }

        public enum CrystalOutputCriterions
        {
            Crystal_structure_type = 0,
            Substructure_type = 1,
        }

        /// <summary>
        /// Matches exact strings only: the hyphenated name with a capital or a lowercase first
        /// letter. For example, "atomic-radius" sets Atomic_radius and returns true.
        /// "ATOMIC-RADIUS", "Atomic_radius" or null return false and leave the ref argument
        /// unchanged.
        /// </summary>
        public static bool TryParseChemicalBondingCriterion(string name, ref ChemicalBondCriterions chemicalBondCriterion)
        {
            if((name == "Voronoi-polyhedra") || (name == "voronoi-polyhedra"))
            {
                chemicalBondCriterion = ChemicalBondCriterions.Voronoi_polyhedra;
                return true;
            }
            else if((name == "Atomic-radius") || (name == "atomic-radius"))
            {
                chemicalBondCriterion = ChemicalBondCriterions.Atomic_radius;
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// The starting value is only there to satisfy the ref argument. It is never returned,
        /// because a failed match throws ArgumentOutOfRangeException instead.
        /// </summary>
        public static ChemicalBondCriterions ParseChemicalBondingCriterion(string name)
        {
            var chemicalBondCriterion = ChemicalBondCriterions.Voronoi_polyhedra;
            if(TryParseChemicalBondingCriterion(name, ref chemicalBondCriterion))
            {
                return chemicalBondCriterion;
            }
            else
            {
                throw new ArgumentOutOfRangeException("Name of chemical bond criterion is out of definitions.");
            }
        }

        /// <summary>
        /// Follows the same exact-match rule as the bond criterion parser. For example,
        /// "substructure-type" gives Substructure_type, while "Substructure_type" returns false and
        /// leaves the ref argument unchanged.
        /// </summary>
        public static bool TryParseCrystalOutputCriterion(string name, ref CrystalOutputCriterions crystalOutputCriterion)
        {
            if((name == "Crystal-structure-type") || (name == "crystal-structure-type"))
            {
                crystalOutputCriterion = CrystalOutputCriterions.Crystal_structure_type;
                return true;
            }
            else if((name == "Substructure-type") || (name == "substructure-type"))
            {
                crystalOutputCriterion = CrystalOutputCriterions.Substructure_type;
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Like the bond criterion parser, this returns the parsed value or throws. The initial
        /// value never leaks out.
        /// </summary>
        public static CrystalOutputCriterions ParseCrystalOutputCriterion(string name)
        {
            var crystalOutputCriterion = CrystalOutputCriterions.Crystal_structure_type;
            if(TryParseCrystalOutputCriterion(name, ref crystalOutputCriterion))
            {
                return crystalOutputCriterion;
            }
            else
            {
                throw new ArgumentOutOfRangeException("Name of crystal structure output criterion is out of definitions.");
            }
        }

        #endregion
    }
}
