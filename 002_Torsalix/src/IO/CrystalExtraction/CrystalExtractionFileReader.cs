/*
 * Reads a sectioned text input file back into the shared static constraint holders and settings
 * that the crystal extractor uses. Read first groups the trimmed, non-blank lines under their '&'
 * headers. It then empties the collection-type holders and calls one private reader per section,
 * in a fixed order. Sections of "key value" lines go through readKeyValues and are parsed field by
 * field. Sections of "key item item ..." lines go through readTokenLines and feed each item to an
 * add method passed in as a delegate. Decimals are parsed in the invariant culture, integers with
 * ushort.Parse, and an empty integer value means unconstrained.
 */
using CrystalExtractionComputerSetting = Torsalix.MathematicalCrystalChemistry.Extraction.CrystalExtractionComputerSetting;
using ChemToolkit.Generic;
using Torsalix.MathematicalCrystalChemistry.ChemicalElements;
using static Torsalix.ApplicationServices.CrystalExtractor;
using System;
using System.Globalization;
using System.IO;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace Torsalix.IO.CrystalExtraction
{
    /// <summary>
    /// Reads an input file written by CrystalExtractionFileWriter back into the static constraint
    /// holders. A section starts at a line that begins with "&amp;NAME" and holds the lines after it
    /// up to the next such line, so an '&amp;' inside a value, such as a folder path, is kept.
    /// </summary>
    internal class CrystalExtractionFileReader
    {
        /// <summary>
        /// Path of the input file. It is empty until FilePath is set, and Read hands it to
        /// File.ReadAllLines, which throws for an empty path.
        /// </summary>
        private string _filePath;

        /// <summary>
        /// Body lines of each section, keyed by the header name without its '&amp;'.
        /// </summary>
        private Dictionary<string, List<string>> _sections;

        /// <summary>
        /// Starts with an empty path and an empty section map; set FilePath before calling Read.
        /// </summary>
        public CrystalExtractionFileReader()
        {
            this._filePath = "";
            this._sections = new Dictionary<string, List<string>>();
        }

        public string FilePath
        {
            set
            {
                this._filePath = value;
            }
        }

        /// <summary>
        /// マテマティカル結晶構造抽出器のインプットファイルを読み込む．
        /// <para/>
        /// The stored constraints are replaced by the file's; Activated and ExtractionFormType are
        /// left as they are.
        /// </summary>
        public void Read()
        {
            // Body list of the current section. Because it is null until the first header, the
            // else branch has nowhere to put earlier lines.
            List<string> lines = null;
            foreach (string line in File.ReadAllLines(this._filePath))
            {
                // The banner before the first header belongs to no section and is skipped.
                if (line.StartsWith("&"))
                {
                    lines = new List<string>();
                    // A header "&CRYSTAL_SCRUTINY_PARAMETERS" is stored as
                    // "CRYSTAL_SCRUTINY_PARAMETERS". A repeated header gets a new list that
                    // replaces the earlier one in the map, so only the last occurrence's lines are
                    // read.
                    this._sections[line.Substring(1).Trim()] = lines;
                }
                else if (lines != null && 0 < line.Trim().Length)
                {
                    // Lines are stored trimmed, so the parsers below never see leading blanks or
                    // blank lines.
                    lines.Add(line.Trim());
                }
            }

            // The collection holders are filled by Add calls that append, so they are emptied here
            // to make the file replace the earlier constraints rather than merge with them. The
            // scalar settings and the space-group range are overwritten by assignment and need no
            // clearing. Clearing happens before any section is parsed, so a missing section or
            // key, which throws KeyNotFoundException from a dictionary lookup, leaves the holders
            // cleared and only partly refilled.
            ChemicalElementConstraints.Clear();
            CoordinationPolyhedronConstraints.Clear();
            CoordinationLinkingConstraints.clear();
            GeometricalFrustrationConstraints.Clear();
            ChemicalCompositionConstraints.FeasibleSuperChemicalSystem.Clear();
            ChemicalCompositionConstraints.NecessarySuperChemicalElements.Clear();
            ChemicalCompositionConstraints.InfeasibleSuperChemicalElements.Clear();
            SubstructureDefinition.SuperChemicalSystem.Clear();

            // Each reader looks up its section by exact name in the map, and the holders are
            // refilled in the order of the calls below.
            this.readComputerSettings();
            this.readScrutinyParameters();
            this.readSpaceGroupOptions();

            // One parser fills both the feasible and the infeasible element lists; only the
            // section name and the four add delegates differ.
            this.readChemicalElements("CRYSTAL_EXTRACTION_FEASIBLE_CHEMICAL_ELEMENTS",
                ChemicalElementConstraints.AddFeasibleAtomicNumber, ChemicalElementConstraints.AddFeasibleIonicAtomicNumber,
                ChemicalElementConstraints.AddFeasibleFormalCharge, ChemicalElementConstraints.AddFeasibleChemicalElementCategory);
            this.readChemicalElements("CRYSTAL_EXTRACTION_INFEASIBLE_CHEMICAL_ELEMENTS",
                ChemicalElementConstraints.AddInfeasibleAtomicNumber, ChemicalElementConstraints.AddInfeasibleIonicAtomicNumber,
                ChemicalElementConstraints.AddInfeasibleFormalCharge, ChemicalElementConstraints.AddInfeasibleChemicalElementCategory);

            // Each coordination line is a key followed by compositions, and every composition on
            // the line is added separately under that key.
            this.readCompositions("CRYSTAL_EXTRACTION_FEASIBLE_COORDINATION_COMPOSITIONS", CoordinationPolyhedronConstraints.AddFeasibleCoordinationCompositions);
            this.readCompositions("CRYSTAL_EXTRACTION_FEASIBLE_COVALENT_COORDINATION_COMPOSITIONS", CoordinationPolyhedronConstraints.AddFeasibleCovalentCoordinationCompositions);
            this.readCompositions("CRYSTAL_EXTRACTION_FEASIBLE_IONIC_COORDINATION_COMPOSITIONS", CoordinationPolyhedronConstraints.AddFeasibleIonicCoordinationCompositions);
            // Symmetry lines hold a key and point-symmetry symbols; each symbol is parsed by
            // ParsePointSymmetrySymbol and added under the key, one call per symbol.
            foreach (string[] tokens in this.readTokenLines("CRYSTAL_EXTRACTION_FEASIBLE_COORDINATION_POLYHEDRON_SYMMETRY"))
            {
                for (int i = 1; i < tokens.Length; i++)
                {
                    CoordinationPolyhedronConstraints.AddFeasibleCoordinationSymmetry(new SuperAtomicSymbol(tokens[0]),
                        Torsalix.MathematicalCrystalChemistry.Extraction.CoordinationPolyhedronConstraints.ParsePointSymmetrySymbol(tokens[i]));
                }
            }
            this.readCompositions("CRYSTAL_EXTRACTION_INFEASIBLE_COORDINATION_COMPOSITIONS", CoordinationPolyhedronConstraints.AddInfeasibleCoordinationCompositions);
            this.readCompositions("CRYSTAL_EXTRACTION_INFEASIBLE_COVALENT_COORDINATION_COMPOSITIONS", CoordinationPolyhedronConstraints.AddInfeasibleCovalentCoordinationCompositions);
            this.readCompositions("CRYSTAL_EXTRACTION_INFEASIBLE_IONIC_COORDINATION_COMPOSITIONS", CoordinationPolyhedronConstraints.AddInfeasibleIonicCoordinationCompositions);

            // The sharing sections reuse the composition parser, while the infeasible
            // shared-element sections take plain symbols after the key.
            this.readCompositions("CRYSTAL_EXTRACTION_FEASIBLE_VERTEX_SHARINGS", CoordinationLinkingConstraints.AddFeasibleVertexSharing);
            this.readCompositions("CRYSTAL_EXTRACTION_FEASIBLE_EDGE_SHARINGS", CoordinationLinkingConstraints.AddFeasibleEdgeSharing);
            this.readCompositions("CRYSTAL_EXTRACTION_FEASIBLE_FACE_SHARINGS", CoordinationLinkingConstraints.AddFeasibleFaceSharing);
            this.readSymbols("CRYSTAL_EXTRACTION_INFEASIBLE_VERTEX_SHARED_CHEMICAL_ELEMENTS", CoordinationLinkingConstraints.AddInfeasibleVertexSharedSuperChemicalElements);
            this.readSymbols("CRYSTAL_EXTRACTION_INFEASIBLE_EDGE_SHARED_CHEMICAL_ELEMENTS", CoordinationLinkingConstraints.AddInfeasibleEdgeSharedSuperChemicalElements);
            this.readSymbols("CRYSTAL_EXTRACTION_INFEASIBLE_FACE_SHARED_CHEMICAL_ELEMENTS", CoordinationLinkingConstraints.AddInfeasibleFaceSharedSuperChemicalElements);

            // A frustration line is a pair "A   B", read as a key with one symbol.
            this.readSymbols("CRYSTAL_EXTRACTION_VERTEX_SHARING_GEOMETRICAL_FRUSTRATION", GeometricalFrustrationConstraints.AddFeasibleVertexSharingFrustrations);
            this.readSymbols("CRYSTAL_EXTRACTION_EDGE_SHARING_GEOMETRICAL_FRUSTRATION", GeometricalFrustrationConstraints.AddFeasibleEdgeSharingFrustrations);
            this.readSymbols("CRYSTAL_EXTRACTION_FACE_SHARING_GEOMETRICAL_FRUSTRATION", GeometricalFrustrationConstraints.AddFeasibleFaceSharingFrustrations);

            this.readChemicalCompositionConstraints();
            this.readAtomicEnvironmentConstraints();
            this.readSubstructureDefinition();
        }

        /// <summary>
        /// 計算機の設定条項を読み込む．
        /// </summary>
        private void readComputerSettings()
        {
            Dictionary<string, string> values = this.readKeyValues("CRYSTAL_EXTRACTION_COMPUTER_SETTINGS");
            // ushort.Parse uses the current culture and throws on an empty, non-numeric or
            // over-65535 value, so the thread count must be written.
            ComputerSetting.ExtractionThreading = ushort.Parse(values["Maximum.Number.of.Total.Threading"]);
            // Only the outer quotes are removed; spaces and '&' inside the path stay.
            ComputerSetting.CifDatabaseFolderPath = values["Cif.Database.Folder.Path"].Trim('"');
            // Trim('"') strips every leading and trailing double quote, so a value written as
            // "C:\work dir" in quotes becomes C:\work dir.
            ComputerSetting.WorkFolderPath = values["Work.Folder.Path"].Trim('"');
            // Output.Infeasible.Crystal.Data is always OFF in the file and has no setting.
            ComputerSetting.CrystalOutputCriterion = CrystalExtractionComputerSetting.ParseCrystalOutputCriterion(values["Output.Criterion.for.Optimal.Crystals"]);
            ComputerSetting.ChemicalBondCriterion = CrystalExtractionComputerSetting.ParseChemicalBondingCriterion(values["Chemical.Bonding.Criterion"]);
        }

        /// <summary>
        /// 結晶構造の抽出に関わる考察のパラメーターを読み込む．
        /// </summary>
        private void readScrutinyParameters()
        {
            Dictionary<string, string> values = this.readKeyValues("CRYSTAL_SCRUTINY_PARAMETERS");
            // A switch is on only for the exact text "ON"; "on", "On" or an empty value all read
            // as off.
            ComputerSetting.EnableCovalentBonds = values["Form.Covalent.Bonds"] == "ON";
            ComputerSetting.EnableSymmetrization = values["Enable.Symmetrization.of.Cif.Files"] == "ON";
            // Numbers are parsed in the invariant culture, as the writer formats them.
            ComputerSetting.AtomOverlapThresholdDistance = double.Parse(values["Atom.Overlap.Threshold.Distance"], CultureInfo.InvariantCulture);
            ComputerSetting.LowerBoundInteratomicDistance = double.Parse(values["Minimum.Feasible.Interatomic.Distance"], CultureInfo.InvariantCulture);
            ComputerSetting.ChemicalBondingThresholdDistance = double.Parse(values["Chemical.Bond.Distance.Threshold.Ratio"], CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// 空間群の抽出範囲のオプションを読み込む．
        /// </summary>
        private void readSpaceGroupOptions()
        {
            Dictionary<string, string> values = this.readKeyValues("CRYSTAL_EXTRACTION_SPACE_GROUP_OPTIONS");
            ComputerSetting.SpaceGroupPrecision = double.Parse(values["Space.Group.Precision"], CultureInfo.InvariantCulture);
            // An empty range is the unconstrained 1 to 230.
            string[] range = this.splitWords(values["Feasible.Space.Group.Range"]);
            // A non-empty range is read from its first two words, so "10 74" gives 10 to 74. Words
            // after the second are ignored, and a single word makes range[1] throw
            // IndexOutOfRangeException.
            if (range.Length == 0)
            {
                SpaceGroupConstraints.SetFeasibleSpaceGroupNumberRange(1, 230);
            }
            else
            {
                SpaceGroupConstraints.SetFeasibleSpaceGroupNumberRange(ushort.Parse(range[0]), ushort.Parse(range[1]));
            }
        }

        /// <summary>
        /// 許容する(しない)原子の種類のデータを読み込む．
        /// </summary>
        private void readChemicalElements(string sectionName,
            Action<SuperAtomicSymbol, AtomicNumber> addAtomicNumber,
            Action<SuperAtomicSymbol, IonicAtomicNumber> addIonicAtomicNumber,
            Action<SuperAtomicSymbol, FormalCharge> addFormalCharge,
            Action<SuperAtomicSymbol, SuperAtomicSymbol.ChemicalElementCategories> addChemicalElementCategory)
        {
            // Each line is a key followed by any number of element items; a line with only a key
            // adds nothing.
            foreach (string[] tokens in this.readTokenLines(sectionName))
            {
                SuperAtomicSymbol key = new SuperAtomicSymbol(tokens[0]);
                for (int i = 1; i < tokens.Length; i++)
                {
                    // The four kinds share one line and are told apart by their text only:
                    // "Transition_element", "2-", "Fe3+" (also "Si0+") and "Si".
                    SuperAtomicSymbol.ChemicalElementCategories category;
                    // The ion pattern needs a capitalised one- or two-letter symbol followed by a
                    // charge, so "Fe3+" gives the groups "Fe" and "3+", and "O2-" gives "O" and
                    // "2-". It is matched before the branches but used only in the third.
                    Match ion = Regex.Match(tokens[i], @"^([A-Z][a-z]?)(\d*[+-])$");
                    // The category test comes first, so a token that parses as a category is never
                    // tried as a charge or an element.
                    if (SuperAtomicSymbol.TryParseChemicalElementCategory(tokens[i], out category))
                    {
                        addChemicalElementCategory(key, category);
                    }
                    else if (Regex.IsMatch(tokens[i], @"^\d*[+-]$"))
                    {
                        // The bare-charge pattern has no letters, as in "2-" or "+", so it never
                        // overlaps the ion pattern. The whole token goes to
                        // FormalCharge.ParseFormalCharge.
                        addFormalCharge(key, FormalCharge.ParseFormalCharge(tokens[i]));
                    }
                    else if (ion.Success)
                    {
                        // The symbol part becomes an atomic number and the charge part a formal
                        // charge, and the pair is added as one ionic atomic number.
                        addIonicAtomicNumber(key, new IonicAtomicNumber(ElementSymbol.ParseElementSymbol(ion.Groups[1].Value).ToAtomicNumber(),
                            FormalCharge.ParseFormalCharge(ion.Groups[2].Value)));
                    }
                    else
                    {
                        // Any token not matched above is passed to ParseElementSymbol as a plain
                        // symbol such as "Si".
                        addAtomicNumber(key, ElementSymbol.ParseElementSymbol(tokens[i]).ToAtomicNumber());
                    }
                }
            }
        }

        /// <summary>
        /// Reads lines of a key and short compositions such as "Q4" or "A2Q1".
        /// </summary>
        private void readCompositions(string sectionName, Action<SuperAtomicSymbol, ChemicalComposition<SuperAtomicSymbol>> add)
        {
            foreach (string[] tokens in this.readTokenLines(sectionName))
            {
                for (int i = 1; i < tokens.Length; i++)
                {
                    // A fresh composition is made per item, so items on one line never merge. An
                    // item with no letter-digit pair, such as "Q", yields an empty composition
                    // that is still added.
                    ChemicalComposition<SuperAtomicSymbol> composition = new ChemicalComposition<SuperAtomicSymbol>();
                    // The letters match greedily, so "A2Q1" gives A with 2 and Q with 1, while
                    // "AQ1" gives one symbol "AQ" with count 1. A count above 65535 makes
                    // ushort.Parse throw.
                    foreach (Match match in Regex.Matches(tokens[i], @"([A-Za-z]+)(\d+)"))
                    {
                        composition.Add(new SuperAtomicSymbol(match.Groups[1].Value), ushort.Parse(match.Groups[2].Value));
                    }
                    add(new SuperAtomicSymbol(tokens[0]), composition);
                }
            }
        }

        /// <summary>
        /// Reads lines of a key and super atomic symbols.
        /// </summary>
        private void readSymbols(string sectionName, Action<SuperAtomicSymbol, SuperAtomicSymbol> add)
        {
            foreach (string[] tokens in this.readTokenLines(sectionName))
            {
                for (int i = 1; i < tokens.Length; i++)
                {
                    // There is one add call per symbol after the key, so "A B C" adds the pairs
                    // (A, B) and (A, C).
                    add(new SuperAtomicSymbol(tokens[0]), new SuperAtomicSymbol(tokens[i]));
                }
            }
        }

        /// <summary>
        /// 対象の化学組成に関する制約オプションを読み込む．
        /// </summary>
        private void readChemicalCompositionConstraints()
        {
            Dictionary<string, string> values = this.readKeyValues("CRYSTAL_EXTRACTION_CHEMICAL_COMPOSITION_OPTIONS");
            ChemicalCompositionConstraints.IsFeasiblePartialOccupation = values["Partial.Occupation.Feasible"] == "ON";
            // An empty value is unconstrained: ushort.MaxValue for the maxima, zero for the counts.
            ChemicalCompositionConstraints.MaxNumAtomsPerUnitCell = this.toUInt16(values["Maximum.Number.of.Atoms.Per.Unit.Cell"], ushort.MaxValue);
            ChemicalCompositionConstraints.MaxNumChemicalElements = this.toUInt16(values["Maximum.Number.of.Chemical.Elements"], ushort.MaxValue);
            ChemicalCompositionConstraints.FeasibleNumChemicalElements = this.toUInt16(values["Feasible.Number.of.Chemical.Elements"], 0);
            ChemicalCompositionConstraints.FeasibleNumAnionicChemicalElements = this.toUInt16(values["Feasible.Number.of.Anionic.Chemical.Elements"], 0);
            ChemicalCompositionConstraints.FeasibleNumCationicChemicalElements = this.toUInt16(values["Feasible.Number.of.Cationic.Chemical.Elements"], 0);
            // The symbol lists are separated by spaces or tabs and may be empty, in which case the
            // holder stays as Read cleared it.
            foreach (string symbol in this.splitWords(values["Feasible.Super.Chemical.System"]))
            {
                ChemicalCompositionConstraints.FeasibleSuperChemicalSystem.Add(new SuperAtomicSymbol(symbol));
            }
            foreach (string symbol in this.splitWords(values["Necessary.Super.Chemical.Element"]))
            {
                ChemicalCompositionConstraints.NecessarySuperChemicalElements.Add(new SuperAtomicSymbol(symbol));
            }
            foreach (string symbol in this.splitWords(values["Infeasible.Super.Chemical.Element"]))
            {
                ChemicalCompositionConstraints.InfeasibleSuperChemicalElements.Add(new SuperAtomicSymbol(symbol));
            }
        }

        /// <summary>
        /// 原子構造の詳細に関する制約オプションを読み込む．
        /// </summary>
        private void readAtomicEnvironmentConstraints()
        {
            Dictionary<string, string> values = this.readKeyValues("CRYSTAL_EXTRACTION_ATOMIC_ENVIRONMENT_OPTIONS");
            // Each Identify switch follows the same exact-"ON" rule as the scrutiny section.
            AtomicEnvironmentConstraints.MustIdentifyAtomSite = values["Identify.Site.Label"] == "ON";
            AtomicEnvironmentConstraints.MustIdentifySiteSymmetry = values["Identify.Site.Symmetry"] == "ON";
            AtomicEnvironmentConstraints.MustIdentifyCoordinationPolyhedron = values["Identify.Coordinations"] == "ON";
            AtomicEnvironmentConstraints.MustIdensityCoordinationPolyhedraLinking = values["Identify.Coordination.Polyhedra.Linkings"] == "ON";
            // An empty maximum becomes UInt16.MaxValue, so an empty
            // Maximum.Number.of.Anionic.Environments reads as 65535.
            AtomicEnvironmentConstraints.MaxNumAtomicEnvironment = this.toUInt16(values["Maximum.Number.of.Atomic.Environments"], UInt16.MaxValue);
            AtomicEnvironmentConstraints.MaxNumAnionicEnvironment = this.toUInt16(values["Maximum.Number.of.Anionic.Environments"], UInt16.MaxValue);
            AtomicEnvironmentConstraints.MaxNumCationicEnvironment = this.toUInt16(values["Maximum.Number.of.Cationic.Environments"], UInt16.MaxValue);
            AtomicEnvironmentConstraints.MaxNumAtomicEnvironmentPerElement = this.toUInt16(values["Maximum.Number.of.Atomic.Environments.Per.Element"], UInt16.MaxValue);
            AtomicEnvironmentConstraints.MaxNumAtomicEnvironmentPerAnionicElement = this.toUInt16(values["Maximum.Number.of.Atomic.Environments.Per.Anionic.Element"], UInt16.MaxValue);
            AtomicEnvironmentConstraints.MaxNumAtomicEnvironmentPerCationicElement = this.toUInt16(values["Maximum.Number.of.Atomic.Environments.Per.Cationic.Element"], UInt16.MaxValue);
        }

        /// <summary>
        /// 部分構造に関する制約オプションを読み込む．
        /// </summary>
        private void readSubstructureDefinition()
        {
            // Feasible.Super.Chemical.System is also a key of the composition section; each
            // section's keys are looked up in that section only.
            Dictionary<string, string> values = this.readKeyValues("CRYSTAL_EXTRACTION_SUBSTRUCTURE_DEFINITION");
            // Both radius values are invariant-culture decimals and must be present, because an
            // empty value makes double.Parse throw.
            SubstructureDefinition.MaxCorrelationRadius = double.Parse(values["Maximum.Correlation.Radius"], CultureInfo.InvariantCulture);
            SubstructureDefinition.MaxCorrelationDistanceThresholdRatio = double.Parse(values["Maximum.Correlation.Distance.Threshold.Ratio"], CultureInfo.InvariantCulture);
            foreach (string symbol in this.splitWords(values["Feasible.Super.Chemical.System"]))
            {
                // These symbols go to SubstructureDefinition.SuperChemicalSystem, which Read
                // emptied, and not to the composition holder that uses the same key name.
                SubstructureDefinition.SuperChemicalSystem.Add(new SuperAtomicSymbol(symbol));
            }
        }

        /// <summary>
        /// Splits each line of a section into its key and value: the first word, then the rest of
        /// the line, which may be empty or hold spaces.
        /// </summary>
        private Dictionary<string, string> readKeyValues(string sectionName)
        {
            Dictionary<string, string> values = new Dictionary<string, string>();
            foreach (string line in this._sections[sectionName])
            {
                // A split count of 2 cuts at the first space or tab only. For example,
                // Work.Folder.Path followed by spaces and a quoted path gives the key
                // Work.Folder.Path and, after Trim, the path with its quotes.
                string[] keyValue = line.Split(new char[] { ' ', '\t' }, 2);
                // A line with only a key gives an empty value, which the readers treat as
                // unconstrained or as an empty list. A key repeated within a section keeps its
                // last value.
                values[keyValue[0]] = keyValue.Length == 2 ? keyValue[1].Trim() : "";
            }
            return values;
        }

        private List<string[]> readTokenLines(string sectionName)
        {
            // Lines keep their file order and each becomes an array of its words. Since Read drops
            // blank lines, every array has at least one element, so tokens[0] always exists.
            List<string[]> tokenLines = new List<string[]>();
            foreach (string line in this._sections[sectionName])
            {
                tokenLines.Add(this.splitWords(line));
            }
            return tokenLines;
        }

        private string[] splitWords(string text)
        {
            // Runs of spaces and tabs count as one separator, and an empty text gives an empty
            // array.
            return text.Split(new char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
        }

        private ushort toUInt16(string value, ushort unconstrainedValue)
        {
            // Only an exactly empty value means unconstrained. Any other text goes to
            // ushort.Parse, which throws unless it is a whole number from 0 to 65535.
            return value.Length == 0 ? unconstrainedValue : ushort.Parse(value);
        }
    }
}
