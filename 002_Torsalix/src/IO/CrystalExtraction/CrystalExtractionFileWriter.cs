/*
 * Serializes the extractor's current settings and constraints into a plain-text input file made of
 * named sections. A caller first assigns FilePath, whose setter checks the extension and the
 * parent folder. It then calls CreateFile, which runs a fixed sequence of private section writers,
 * joins their StringBuilders in memory and writes the result in one pass. Each writer reads static
 * settings and constraint objects, emits an '&'-prefixed section name followed by tab-indented
 * rows, and closes with blank lines that separate it from the next section. Small helpers turn
 * enum and boolean values into the keywords the file uses.
 */
using CrystalExtractionComputerSetting = Torsalix.MathematicalCrystalChemistry.Extraction.CrystalExtractionComputerSetting;
using ChemToolkit.Generic;
using Torsalix.MathematicalCrystalChemistry.ChemicalElements;
using static Torsalix.ApplicationServices.CrystalExtractor;
using System;
using System.Text;
using System.Globalization;
using System.IO;
using System.Collections.Generic;

namespace Torsalix.IO.CrystalExtraction
{
    /// <summary>
    /// Writer for one input file. It holds only the target path, and all content is read from
    /// static settings at the moment CreateFile runs, so changes made to those settings before the
    /// call show up in the output.
    /// </summary>
    internal class CrystalExtractionFileWriter
    {
        /// <summary>
        /// Holds the path last accepted by the FilePath setter and stays empty until that setter
        /// succeeds. FilePath must therefore be assigned before CreateFile, because opening a
        /// FileStream on an empty path throws ArgumentException.
        /// </summary>
        private string _filePath;

        /// <summary>
        /// Creates a writer with no usable target path. CreateFile cannot succeed until FilePath
        /// has been assigned a path that passed validation.
        /// </summary>
        public CrystalExtractionFileWriter()
        {
            this._filePath = "";
        }

        /// <summary>
        /// Write-only, so the path can be set but not read back. The setter validates before
        /// storing, so a rejected value throws and leaves the previously stored path in place.
        /// </summary>
        public string FilePath
        {
            set
            {
                // FileInfo resolves a relative path against the current directory. It throws on a
                // null or empty string before any of the checks below run.
                FileInfo fi = new FileInfo(value);
                // A name with no suffix, such as "input", is rejected. "input.txt" passes because
                // Extension returns ".txt".
                if (String.IsNullOrEmpty(fi.Extension))
                {
                    throw new ArgumentException("Argument filename does not contain any extension.");
                }
                // Directory is null when the path has no parent, which FileInfo reports for a root
                // path.
                DirectoryInfo dFolder = fi.Directory;
                if (dFolder == null)
                {
                    throw new ArgumentException("Argument file name may not contain the parent directory.");
                }
                // The parent folder must already exist when the path is assigned, because this
                // class never creates folders.
                if (!dFolder.Exists)
                {
                    // Only the last segment of the folder, its Name, appears in the message, not
                    // the full path.
                    throw new DirectoryNotFoundException("Could not find the parent directory of \"" + dFolder.Name + "\".");
                }
                // Stored only after every check above has passed.
                this._filePath = value;
            }
        }

        /// <summary>
        /// マテマティカル結晶構造抽出器のインプットファイルを作成する．
        /// <para/>
        /// 同名のファイルが既に存在する場合は上書きする．
        /// </summary>
        public void CreateFile()
        {
            // Sections are assembled in this fixed order, which is their order in the file. Each
            // writer builds and returns its own StringBuilder and touches no shared buffer, so
            // moving one of these lines only moves its section.
            StringBuilder sb = new StringBuilder();
            sb.Append(this.writeHeaderTexts());
            sb.Append(this.WriteComputerSettings());
            sb.Append(this.writeScrutinyParameters());
            sb.Append(this.writeSpaceGroupOptions());
            sb.Append(this.writeFeasibleChemicalElementConstraints());
            sb.Append(this.writeInfeasibleChemicalElementConstraints());
            sb.Append(this.writeFeasibleCoordinationCompositions());
            sb.Append(this.writeFeasibleCovalentCoordinationCompositions());
            sb.Append(this.writeFeasibleIonicCoordinationCompositions());
            sb.Append(this.writeFeasibleCoordinationPolyhedronSymmetries());
            sb.Append(this.writeInfeasibleCoordinationCompositions());
            sb.Append(this.writeInfeasibleCovalentCoordinationCompositions());
            sb.Append(this.writeInfeasibleIonicCoordinationCompositions());
            sb.Append(this.writeFeasibleVertexSharings());
            sb.Append(this.writeFeasibleEdgeSharings());
            sb.Append(this.writeFeasibleFaceSharings());
            sb.Append(this.writeInfeasibleVertexSharedSuperChemicalElements());
            sb.Append(this.writeInfeasibleEdgeSharedSuperChemicalElements());
            sb.Append(this.writeInfeasibleFaceSharedSuperChemicalElements());
            sb.Append(this.writeFeasibleVertexSharingFrustrations());
            sb.Append(this.writeFeasibleEdgeSharingFrustrations());
            sb.Append(this.writeFeasibleFaceSharingFrustrations());
            sb.Append(this.writeChemicalCompositionConstraints());
            sb.Append(this.writeAtomicEnvironmentConstraints());
            sb.Append(this.WriteSubstructureDefinition());
            // The whole text is built before the file is touched. An exception from any section
            // writer, such as an undefined output or bonding criterion, therefore leaves an
            // existing file at the path unchanged.
            string filetext = sb.ToString();
            
            // FileMode.Create creates the file or truncates an existing one, so a previous input
            // file with the same name is overwritten. The StreamWriter uses its default UTF-8
            // encoding.
            StreamWriter sw = new StreamWriter(new FileStream(this._filePath, FileMode.Create));
            sw.Write(filetext);
            // Closing the writer flushes the buffered text and also closes the underlying
            // FileStream.
            sw.Close();
        }

        /// <summary>
        /// インプットファイルの先頭に入る説明文を返す．
        /// </summary>
        /// <returns>説明文</returns>
        private StringBuilder writeHeaderTexts()
        {
            // The banner is fixed text: a rule, a title line indented by two tabs, another rule,
            // then two blank lines before the first section.
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("=============================================================================");
            sb.AppendLine();
            sb.AppendLine("\t\tInput file for Torsalix 2026.exe");
            sb.AppendLine();
            sb.AppendLine("=============================================================================");
            sb.AppendLine();
            sb.AppendLine();
            return sb;
        }

        /// <summary>
        /// 計算機の設定条項をインプットファイルに書き込む．
        /// </summary>
        /// <returns>計算機の設定をテキストに翻訳した文</returns>
        private StringBuilder WriteComputerSettings()
        {
            // Every section starts with a '&'-prefixed name on its own line, followed by
            // tab-indented key and value rows. The tabs after each key only align the values.
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("&CRYSTAL_EXTRACTION_COMPUTER_SETTINGS");
            sb.Append("\tMaximum.Number.of.Total.Threading\t");
            sb.Append(ComputerSetting.ExtractionThreading);
            sb.AppendLine();
            // Both folder paths are written between double quotes, unlike the other values in this
            // section.
            sb.Append("\tCif.Database.Folder.Path\t\t\"");
            sb.Append(ComputerSetting.CifDatabaseFolderPath);
            sb.AppendLine("\"");
            sb.Append("\tWork.Folder.Path\t\t\t\"");
            sb.Append(ComputerSetting.WorkFolderPath);
            sb.AppendLine("\"");
            // This row is always written as OFF; no setting is consulted for it.
            sb.Append("\tOutput.Infeasible.Crystal.Data\t\tOFF");
            sb.AppendLine();
            
            sb.Append("\tOutput.Criterion.for.Optimal.Crystals\t");
            // Only the two listed criteria map to keywords. Any other value throws here, before
            // the file is opened, so no file is produced with an unknown criterion.
            if (ComputerSetting.CrystalOutputCriterion == CrystalExtractionComputerSetting.CrystalOutputCriterions.Crystal_structure_type)
            {
                sb.Append("Crystal-structure-type");
            }
            else if (ComputerSetting.CrystalOutputCriterion == CrystalExtractionComputerSetting.CrystalOutputCriterions.Substructure_type)
            {
                sb.Append("Substructure-type");
            }
            else
            {
                throw new InvalidOperationException("Crystal structure output type is out of definitions.");
            }
            sb.AppendLine();

            sb.Append("\tChemical.Bonding.Criterion\t\t");
            // AppendLine writes the keyword and ends the row. The three blank lines that follow
            // separate this section from the next.
            sb.AppendLine(this.ToChemicalBondingCriterionName(ComputerSetting.ChemicalBondCriterion));
            sb.AppendLine();
            sb.AppendLine();
            sb.AppendLine();
            return sb;
        }

        /// <summary>
        /// 結晶構造の抽出に関わる考察のパラメーターをインプットファイルに書き込む．
        /// </summary>
        /// <returns>結晶構造の抽出に関わる考察のパラメーター</returns>
        private StringBuilder writeScrutinyParameters()
        {
            StringBuilder sb = new StringBuilder();
            // The two boolean switches are written as ON or OFF through ToNecessityText.
            sb.AppendLine("&CRYSTAL_SCRUTINY_PARAMETERS");
            sb.Append("\tForm.Covalent.Bonds\t\t\t");
            sb.AppendLine(this.ToNecessityText(ComputerSetting.EnableCovalentBonds));
            sb.Append("\tEnable.Symmetrization.of.Cif.Files\t");
            sb.AppendLine(this.ToNecessityText(ComputerSetting.EnableSymmetrization));
            sb.Append("\tAtom.Overlap.Threshold.Distance\t\t");
            // Distances are formatted with the invariant culture, so the decimal separator is
            // always a dot. For example, a value of 0.5 is written as 0.5 and never as 0,5 under a
            // comma-decimal locale.
            sb.Append(Convert.ToString(ComputerSetting.AtomOverlapThresholdDistance, CultureInfo.InvariantCulture));
            sb.AppendLine();
            sb.Append("\tMinimum.Feasible.Interatomic.Distance\t");
            sb.Append(Convert.ToString(ComputerSetting.LowerBoundInteratomicDistance, CultureInfo.InvariantCulture));
            sb.AppendLine();
            sb.Append("\tChemical.Bond.Distance.Threshold.Ratio\t");
            sb.Append(Convert.ToString(ComputerSetting.ChemicalBondingThresholdDistance, CultureInfo.InvariantCulture));
            sb.AppendLine();
            // Three blank lines follow the last row, which is the separator used after most
            // sections.
            sb.AppendLine();
            sb.AppendLine();
            sb.AppendLine();
            return sb;
        }

        /// <summary>
        /// 空間群の抽出範囲のオプションをインプットファイルに書き込む．
        /// </summary>
        /// <returns>空間群の抽出範囲のオプション</returns>
        private StringBuilder writeSpaceGroupOptions()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("&CRYSTAL_EXTRACTION_SPACE_GROUP_OPTIONS");
            sb.Append("\tSpace.Group.Precision\t\t");
            // Precision is formatted with the invariant culture, like the distances in the
            // scrutiny section.
            sb.Append(Convert.ToString(ComputerSetting.SpaceGroupPrecision, CultureInfo.InvariantCulture));
            sb.AppendLine();
            sb.Append("\tFeasible.Space.Group.Range\t");
            // Both bounds are written only when a range is constrained, separated by two spaces.
            // For example, bounds 10 and 20 give the value "10  20", followed by a line end.
            if (SpaceGroupConstraints.IsConstrainedSpaceGroupRange())
            {
                sb.Append(SpaceGroupConstraints.MinSpaceGroupNumber);
                sb.Append("  ");
                sb.Append(SpaceGroupConstraints.MaxSpaceGroupNumber);
                sb.AppendLine();
            }
            // When no range is constrained, the key is left with an empty value and this first
            // blank line ends that row. The section then closes with one fewer blank line than
            // usual.
            sb.AppendLine();
            sb.AppendLine();
            sb.AppendLine();
            return sb;
        }

        /// <summary>
        /// 許容する原子の種類のデータをインプットファイルに書き込む．
        /// </summary>
        /// <returns>許容する原子の種類のデータ</returns>
        private StringBuilder writeFeasibleChemicalElementConstraints()
        {
            StringBuilder sb = new StringBuilder();
            // Writes one row per constrained symbol: a tab, the symbol, five spaces, then its
            // allowed values separated by two spaces.
            sb.AppendLine("&CRYSTAL_EXTRACTION_FEASIBLE_CHEMICAL_ELEMENTS");
            // The same key set drives the infeasible section below. A symbol can therefore appear
            // in either section, in both or in neither, depending on which of its lists are
            // non-empty.
            var keys = ChemicalElementConstraints.GetConstrainedSuperAtomicSymbols();
            foreach (SuperAtomicSymbol key in keys)
            {
                // sb2 is shared by all four loops, so atomic numbers, ionic atomic numbers, formal
                // charges and categories land in one row in that order. The separator check also
                // carries over from one loop to the next.
                StringBuilder sb2 = new StringBuilder();
                List<AtomicNumber> aList;
                aList = ChemicalElementConstraints.GetFeasibleAtomicNumbers(key);
                foreach (AtomicNumber value in aList)
                {
                    // Two spaces go before every item except the first. With items A, B and C, the
                    // row body is "A  B  C".
                    if (0 < sb2.Length)
                    {
                        sb2.Append("  ");
                    }
                    sb2.Append(value.ToString());
                }
                foreach (IonicAtomicNumber value in ChemicalElementConstraints.GetFeasibleIonicAtomicNumbers(key))
                {
                    if (0 < sb2.Length)
                    {
                        sb2.Append("  ");
                    }
                    sb2.Append(value.ToString());
                }
                foreach(ChemToolkit.Generic.FormalCharge value in ChemicalElementConstraints.GetFeasibleFormalCharges(key))
                {
                    if (0 < sb2.Length)
                    {
                        sb2.Append("  ");
                    }
                    sb2.Append(value.ToString());
                } 
                foreach (SuperAtomicSymbol.ChemicalElementCategories value in ChemicalElementConstraints.GetFeasibleChemicalElementCategories(key))
                {
                    if (0 < sb2.Length)
                    {
                        sb2.Append("  ");
                    }
                    // Categories are written by name through ToChemicalElementCategoryName rather
                    // than through ToString.
                    sb2.Append(SuperAtomicSymbol.ToChemicalElementCategoryName(value));
                }
                // A symbol whose four lists are all empty is skipped, so no row with an empty
                // value list is written.
                if (0 < sb2.Length)
                {
                    sb.Append('\t');
                    sb.Append(key.ToString());
                    sb.Append("     ");
                    sb.AppendLine(sb2.ToString());
                }
            }
            sb.AppendLine();
            sb.AppendLine();
            sb.AppendLine();
            return sb;
        }

        /// <summary>
        /// 許容しない原子の種類のデータをインプットファイルに書き込む．
        /// </summary>
        /// <returns>許容しない原子の種類のデータ</returns>
        private StringBuilder writeInfeasibleChemicalElementConstraints()
        {
            // Mirrors the feasible element section step for step but reads the infeasible lists.
            // Both methods must change together to keep the two row formats matching.
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("&CRYSTAL_EXTRACTION_INFEASIBLE_CHEMICAL_ELEMENTS");
            var keys = ChemicalElementConstraints.GetConstrainedSuperAtomicSymbols();
            foreach (SuperAtomicSymbol key in keys)
            {
                // As in the feasible section, one shared builder merges all four infeasible lists
                // into a single row per symbol.
                StringBuilder sb2 = new StringBuilder();
                List<AtomicNumber> aList;
                aList = ChemicalElementConstraints.GetInfeasibleAtomicNumbers(key);
                foreach (AtomicNumber value in aList)
                {
                    if (0 < sb2.Length)
                    {
                        sb2.Append("  ");
                    }
                    sb2.Append(value.ToString());
                }
                foreach (IonicAtomicNumber value in ChemicalElementConstraints.GetInfeasibleIonicAtomicNumbers(key))
                {
                    if (0 < sb2.Length)
                    {
                        sb2.Append("  ");
                    }
                    sb2.Append(value.ToString());
                }
                foreach (ChemToolkit.Generic.FormalCharge value in ChemicalElementConstraints.GetInfeasibleFormalCharges(key))
                {
                    if (0 < sb2.Length)
                    {
                        sb2.Append("  ");
                    }
                    sb2.Append(value.ToString());
                }
                foreach (SuperAtomicSymbol.ChemicalElementCategories value in ChemicalElementConstraints.GetInfeasibleChemicalElementCategories(key))
                {
                    if (0 < sb2.Length)
                    {
                        sb2.Append("  ");
                    }
                    sb2.Append(SuperAtomicSymbol.ToChemicalElementCategoryName(value));
                }
                // Symbols with nothing infeasible produce no row, so the section can hold only its
                // name and blank lines.
                if (0 < sb2.Length)
                {
                    sb.Append('\t');
                    sb.Append(key.ToString());
                    sb.Append("     ");
                    sb.AppendLine(sb2.ToString());
                }
            }
            sb.AppendLine();
            sb.AppendLine();
            sb.AppendLine();
            return sb;
        }

        /// <summary>
        /// 配位多面体の形成に許容できる化学組成をインプットファイルに書き込む．
        /// </summary>
        /// <returns>配位多面体の形成に許容できる化学組成</returns>
        private StringBuilder writeFeasibleCoordinationCompositions()
        {
            // For each constrained symbol, lists its allowed coordination compositions, using the
            // same tab, five-space and two-space layout as the element sections.
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("&CRYSTAL_EXTRACTION_FEASIBLE_COORDINATION_COMPOSITIONS");
            // Keys come from CoordinationPolyhedronConstraints, a different key set from the one
            // used by the element sections.
            var keys = CoordinationPolyhedronConstraints.GetConstrainedSuperAtomicSymbols();
            foreach (SuperAtomicSymbol key in keys)
            {
                StringBuilder sb2 = new StringBuilder();
                List<ChemicalComposition<SuperAtomicSymbol>> aList;
                aList = CoordinationPolyhedronConstraints.GetFeasibleCoordinationCompositions(key);
                foreach (ChemicalComposition<SuperAtomicSymbol> value in aList)
                {
                    if (0 < sb2.Length)
                    {
                        sb2.Append("  ");
                    }
                    // ToShortString supplies the compact text of each composition; its exact
                    // format is defined by ChemicalComposition.
                    sb2.Append(value.ToShortString());
                }
                // A symbol with an empty composition list gets no row.
                if (0 < sb2.Length)
                {
                    sb.Append('\t');
                    sb.Append(key.ToString());
                    sb.Append("     ");
                    sb.AppendLine(sb2.ToString());
                }
            }
            sb.AppendLine();
            sb.AppendLine();
            sb.AppendLine();
            return sb;
        }

        /// <summary>
        /// 共有結合性配位多面体の形成に許容できる化学組成をインプットファイルに書き込む．
        /// </summary>
        /// <returns>共有結合性の配位多面体の形成に許容できる化学組成</returns>
        private StringBuilder writeFeasibleCovalentCoordinationCompositions()
        {
            // Same layout as the general composition section, filled from the covalent composition
            // lists.
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("&CRYSTAL_EXTRACTION_FEASIBLE_COVALENT_COORDINATION_COMPOSITIONS");
            var keys = CoordinationPolyhedronConstraints.GetConstrainedSuperAtomicSymbols();
            foreach (SuperAtomicSymbol key in keys)
            {
                StringBuilder sb2 = new StringBuilder();
                List<ChemicalComposition<SuperAtomicSymbol>> aList;
                aList = CoordinationPolyhedronConstraints.GetFeasibleCovalentCoordinationCompositions(key);
                foreach (ChemicalComposition<SuperAtomicSymbol> value in aList)
                {
                    if (0 < sb2.Length)
                    {
                        sb2.Append("  ");
                    }
                    sb2.Append(value.ToShortString());
                }
                if (0 < sb2.Length)
                {
                    sb.Append('\t');
                    sb.Append(key.ToString());
                    sb.Append("     ");
                    sb.AppendLine(sb2.ToString());
                }
            }
            sb.AppendLine();
            sb.AppendLine();
            sb.AppendLine();
            return sb;
        }

        /// <summary>
        /// イオン結合性配位多面体の形成に許容できる化学組成をインプットファイルに書き込む．
        /// </summary>
        /// <returns>イオン結合性配位多面体の形成に許容できる化学組成</returns>
        private StringBuilder writeFeasibleIonicCoordinationCompositions()
        {
            // Same layout again, filled from the ionic lists. All six composition sections and the
            // symmetry section share the key set from CoordinationPolyhedronConstraints.
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("&CRYSTAL_EXTRACTION_FEASIBLE_IONIC_COORDINATION_COMPOSITIONS");
            var keys = CoordinationPolyhedronConstraints.GetConstrainedSuperAtomicSymbols();
            foreach (SuperAtomicSymbol key in keys)
            {
                StringBuilder sb2 = new StringBuilder();
                List<ChemicalComposition<SuperAtomicSymbol>> aList;
                aList = CoordinationPolyhedronConstraints.GetFeasibleIonicCoordinationCompositions(key);
                foreach (ChemicalComposition<SuperAtomicSymbol> value in aList)
                {
                    if (0 < sb2.Length)
                    {
                        sb2.Append("  ");
                    }
                    sb2.Append(value.ToShortString());
                }
                if (0 < sb2.Length)
                {
                    sb.Append('\t');
                    sb.Append(key.ToString());
                    sb.Append("     ");
                    sb.AppendLine(sb2.ToString());
                }
            }
            sb.AppendLine();
            sb.AppendLine();
            sb.AppendLine();
            return sb;
        }

        /// <summary>
        /// 配位多面体の形成に許容できる点対称性をインプットファイルに書き込む．
        /// </summary>
        /// <returns>配位多面体の形成に許容できる点対称性</returns>
        private StringBuilder writeFeasibleCoordinationPolyhedronSymmetries()
        {
            // Point symmetries are enum values, turned into text by ToPointSymmetryName and joined
            // with two spaces in one row per symbol.
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("&CRYSTAL_EXTRACTION_FEASIBLE_COORDINATION_POLYHEDRON_SYMMETRY");
            var keys = CoordinationPolyhedronConstraints.GetConstrainedSuperAtomicSymbols();
            foreach (SuperAtomicSymbol key in keys)
            {
                StringBuilder sb2 = new StringBuilder();
                List<Torsalix.MathematicalCrystalChemistry.Extraction.CoordinationPolyhedronConstraints.PointSymmetries> aList;
                aList = CoordinationPolyhedronConstraints.GetFeasibleCoordinationSymmetries(key);
                foreach (Torsalix.MathematicalCrystalChemistry.Extraction.CoordinationPolyhedronConstraints.PointSymmetries value in aList)
                {
                    if (0 < sb2.Length)
                    {
                        sb2.Append("  ");
                    }
                    sb2.Append(Torsalix.MathematicalCrystalChemistry.Extraction.CoordinationPolyhedronConstraints.ToPointSymmetryName(value));
                }
                if (0 < sb2.Length)
                {
                    sb.Append('\t');
                    sb.Append(key.ToString());
                    sb.Append("     ");
                    sb.AppendLine(sb2.ToString());
                }
            }
            sb.AppendLine();
            sb.AppendLine();
            sb.AppendLine();
            return sb;
        }

        /// <summary>
        /// 配位多面体の形成に許容しない化学組成をインプットファイルに書き込む．
        /// </summary>
        /// <returns>配位多面体の形成に許容しない化学組成</returns>
        private StringBuilder writeInfeasibleCoordinationCompositions()
        {
            // Infeasible counterpart of the general composition section, with the identical row
            // layout.
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("&CRYSTAL_EXTRACTION_INFEASIBLE_COORDINATION_COMPOSITIONS");
            var keys = CoordinationPolyhedronConstraints.GetConstrainedSuperAtomicSymbols();
            foreach (SuperAtomicSymbol key in keys)
            {
                StringBuilder sb2 = new StringBuilder();
                List<ChemicalComposition<SuperAtomicSymbol>> aList;
                aList = CoordinationPolyhedronConstraints.GetInfeasibleCoordinationCompositions(key);
                foreach (ChemicalComposition<SuperAtomicSymbol> value in aList)
                {
                    if (0 < sb2.Length)
                    {
                        sb2.Append("  ");
                    }
                    sb2.Append(value.ToShortString());
                }
                if (0 < sb2.Length)
                {
                    sb.Append('\t');
                    sb.Append(key.ToString());
                    sb.Append("     ");
                    sb.AppendLine(sb2.ToString());
                }
            }
            sb.AppendLine();
            sb.AppendLine();
            sb.AppendLine();
            return sb;
        }

        /// <summary>
        /// 共有結合性配位多面体の形成に許容しない化学組成をインプットファイルに書き込む．
        /// </summary>
        /// <returns>共有結合性配位多面体の形成に許容しない化学組成</returns>
        private StringBuilder writeInfeasibleCovalentCoordinationCompositions()
        {
            // Infeasible covalent compositions, written in the same layout.
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("&CRYSTAL_EXTRACTION_INFEASIBLE_COVALENT_COORDINATION_COMPOSITIONS");
            var keys = CoordinationPolyhedronConstraints.GetConstrainedSuperAtomicSymbols();
            foreach (SuperAtomicSymbol key in keys)
            {
                StringBuilder sb2 = new StringBuilder();
                List<ChemicalComposition<SuperAtomicSymbol>> aList;
                aList = CoordinationPolyhedronConstraints.GetInfeasibleCovalentCoordinationCompositions(key);
                foreach (ChemicalComposition<SuperAtomicSymbol> value in aList)
                {
                    if (0 < sb2.Length)
                    {
                        sb2.Append("  ");
                    }
                    sb2.Append(value.ToShortString());
                }
                if (0 < sb2.Length)
                {
                    sb.Append('\t');
                    sb.Append(key.ToString());
                    sb.Append("     ");
                    sb.AppendLine(sb2.ToString());
                }
            }
            sb.AppendLine();
            sb.AppendLine();
            sb.AppendLine();
            return sb;
        }

        /// <summary>
        /// イオン結合性配位多面体の形成に許容しない化学組成をインプットファイルに書き込む．
        /// </summary>
        /// <returns>イオン結合性配位多面体の形成に許容しない化学組成</returns>
        private StringBuilder writeInfeasibleIonicCoordinationCompositions()
        {
            // Infeasible ionic compositions, written in the same layout.
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("&CRYSTAL_EXTRACTION_INFEASIBLE_IONIC_COORDINATION_COMPOSITIONS");
            var keys = CoordinationPolyhedronConstraints.GetConstrainedSuperAtomicSymbols();
            foreach (SuperAtomicSymbol key in keys)
            {
                StringBuilder sb2 = new StringBuilder();
                List<ChemicalComposition<SuperAtomicSymbol>> aList;
                aList = CoordinationPolyhedronConstraints.GetInfeasibleIonicCoordinationCompositions(key);
                foreach (ChemicalComposition<SuperAtomicSymbol> value in aList)
                {
                    if (0 < sb2.Length)
                    {
                        sb2.Append("  ");
                    }
                    sb2.Append(value.ToShortString());
                }
                if (0 < sb2.Length)
                {
                    sb.Append('\t');
                    sb.Append(key.ToString());
                    sb.Append("     ");
                    sb.AppendLine(sb2.ToString());
                }
            }
            sb.AppendLine();
            sb.AppendLine();
            sb.AppendLine();
            return sb;
        }

        /// <summary>
        /// 配位多面体同士の許容できる頂点の共有に関する情報をインプットファイルへ書き込む．
        /// </summary>
        /// <returns>配位多面体同士の許容できる頂点の共有に関する情報</returns>
        private StringBuilder writeFeasibleVertexSharings()
        {
            // The vertex, edge and face sharing sections take their keys from
            // CoordinationLinkingConstraints. Each allowed sharing is written as a composition in
            // short form.
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("&CRYSTAL_EXTRACTION_FEASIBLE_VERTEX_SHARINGS");
            var keys = CoordinationLinkingConstraints.GetConstrainedSuperAtomicSymbols();
            foreach (SuperAtomicSymbol key in keys)
            {
                StringBuilder sb2 = new StringBuilder();
                List<ChemicalComposition<SuperAtomicSymbol>> aList;
                aList = CoordinationLinkingConstraints.GetFeasibleVertexSharings(key);
                foreach (ChemicalComposition<SuperAtomicSymbol> value in aList)
                {
                    if (0 < sb2.Length)
                    {
                        sb2.Append("  ");
                    }
                    sb2.Append(value.ToShortString());
                }
                if (0 < sb2.Length)
                {
                    sb.Append('\t');
                    sb.Append(key.ToString());
                    sb.Append("     ");
                    sb.AppendLine(sb2.ToString());
                }
            }
            sb.AppendLine();
            sb.AppendLine();
            sb.AppendLine();
            return sb;
        }

        /// <summary>
        /// 配位多面体同士の許容できる辺の共有に関する情報をインプットファイルへ書き込む．
        /// </summary>
        /// <returns>配位多面体同士の許容できる辺の共有に関する情報</returns>
        private StringBuilder writeFeasibleEdgeSharings()
        {
            // Edge counterpart of the vertex sharing section, with the same layout.
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("&CRYSTAL_EXTRACTION_FEASIBLE_EDGE_SHARINGS");
            var keys = CoordinationLinkingConstraints.GetConstrainedSuperAtomicSymbols();
            foreach (SuperAtomicSymbol key in keys)
            {
                StringBuilder sb2 = new StringBuilder();
                List<ChemicalComposition<SuperAtomicSymbol>> aList;
                aList = CoordinationLinkingConstraints.GetFeasibleEdgeSharings(key);
                foreach (ChemicalComposition<SuperAtomicSymbol> value in aList)
                {
                    if (0 < sb2.Length)
                    {
                        sb2.Append("  ");
                    }
                    sb2.Append(value.ToShortString());
                }
                if (0 < sb2.Length)
                {
                    sb.Append('\t');
                    sb.Append(key.ToString());
                    sb.Append("     ");
                    sb.AppendLine(sb2.ToString());
                }
            }
            sb.AppendLine();
            sb.AppendLine();
            sb.AppendLine();
            return sb;
        }

        /// <summary>
        /// 配位多面体同士の許容できる面の共有に関する情報をインプットファイルへ書き込む．
        /// </summary>
        /// <returns>配位多面体同士の許容できる面の共有に関する情報</returns>
        private StringBuilder writeFeasibleFaceSharings()
        {
            // Face counterpart of the vertex sharing section, with the same layout.
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("&CRYSTAL_EXTRACTION_FEASIBLE_FACE_SHARINGS");
            var keys = CoordinationLinkingConstraints.GetConstrainedSuperAtomicSymbols();
            foreach (SuperAtomicSymbol key in keys)
            {
                StringBuilder sb2 = new StringBuilder();
                List<ChemicalComposition<SuperAtomicSymbol>> aList;
                aList = CoordinationLinkingConstraints.GetFeasibleFaceSharings(key);
                foreach (ChemicalComposition<SuperAtomicSymbol> value in aList)
                {
                    if (0 < sb2.Length)
                    {
                        sb2.Append("  ");
                    }
                    sb2.Append(value.ToShortString());
                }
                if (0 < sb2.Length)
                {
                    sb.Append('\t');
                    sb.Append(key.ToString());
                    sb.Append("     ");
                    sb.AppendLine(sb2.ToString());
                }
            }
            sb.AppendLine();
            sb.AppendLine();
            sb.AppendLine();
            return sb;
        }

        /// <summary>
        /// 配位多面体同士の許容しない頂点の共有に関する情報をインプットファイルへ書き込む．
        /// </summary>
        /// <returns>配位多面体同士の許容しない頂点の共有に関する情報</returns>
        private StringBuilder writeInfeasibleVertexSharedSuperChemicalElements()
        {
            // The infeasible sharing sections list plain symbols rather than compositions, one row
            // per key.
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("&CRYSTAL_EXTRACTION_INFEASIBLE_VERTEX_SHARED_CHEMICAL_ELEMENTS");
            var keys = CoordinationLinkingConstraints.GetConstrainedSuperAtomicSymbols();
            foreach (SuperAtomicSymbol key in keys)
            {
                StringBuilder sb2 = new StringBuilder();
                List<SuperAtomicSymbol> aList;
                aList = CoordinationLinkingConstraints.GetInfeasibleVertexSharedSuperChemicalElements(key);
                // Declaring the loop variable as string makes foreach convert each
                // SuperAtomicSymbol to string. This loop relies on a conversion defined for that
                // type.
                foreach (string value in aList)
                {
                    if (0 < sb2.Length)
                    {
                        sb2.Append("  ");
                    }
                    sb2.Append(value);
                }
                if (0 < sb2.Length)
                {
                    sb.Append('\t');
                    sb.Append(key.ToString());
                    sb.Append("     ");
                    sb.AppendLine(sb2.ToString());
                }
            }
            sb.AppendLine();
            sb.AppendLine();
            sb.AppendLine();
            return sb;
        }

        /// <summary>
        /// 配位多面体同士の許容しない辺の共有に関する情報をインプットファイルへ書き込む．
        /// </summary>
        /// <returns>配位多面体同士の許容しない辺の共有に関する情報</returns>
        private StringBuilder writeInfeasibleEdgeSharedSuperChemicalElements()
        {
            // Edge counterpart, using the same string conversion in its loop.
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("&CRYSTAL_EXTRACTION_INFEASIBLE_EDGE_SHARED_CHEMICAL_ELEMENTS");
            var keys = CoordinationLinkingConstraints.GetConstrainedSuperAtomicSymbols();
            foreach (SuperAtomicSymbol key in keys)
            {
                StringBuilder sb2 = new StringBuilder();
                List<SuperAtomicSymbol> aList;
                aList = CoordinationLinkingConstraints.GetInfeasibleEdgeSharedSuperChemicalElements(key);
                foreach (string value in aList)
                {
                    if (0 < sb2.Length)
                    {
                        sb2.Append("  ");
                    }
                    sb2.Append(value);
                }
                if (0 < sb2.Length)
                {
                    sb.Append('\t');
                    sb.Append(key.ToString());
                    sb.Append("     ");
                    sb.AppendLine(sb2.ToString());
                }
            }
            sb.AppendLine();
            sb.AppendLine();
            sb.AppendLine();
            return sb;
        }

        /// <summary>
        /// 配位多面体同士の許容しない面の共有に関する情報をインプットファイルへ書き込む．
        /// </summary>
        /// <returns>配位多面体同士の許容しない面の共有に関する情報</returns>
        private StringBuilder writeInfeasibleFaceSharedSuperChemicalElements()
        {
            // Face counterpart, using the same string conversion in its loop.
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("&CRYSTAL_EXTRACTION_INFEASIBLE_FACE_SHARED_CHEMICAL_ELEMENTS");
            var keys = CoordinationLinkingConstraints.GetConstrainedSuperAtomicSymbols();
            foreach (SuperAtomicSymbol key in keys)
            {
                StringBuilder sb2 = new StringBuilder();
                List<SuperAtomicSymbol> aList;
                aList = CoordinationLinkingConstraints.GetInfeasibleFaceSharedSuperChemicalElements(key);
                foreach (string value in aList)
                {
                    if (0 < sb2.Length)
                    {
                        sb2.Append("  ");
                    }
                    sb2.Append(value);
                }
                if (0 < sb2.Length)
                {
                    sb.Append('\t');
                    sb.Append(key.ToString());
                    sb.Append("     ");
                    sb.AppendLine(sb2.ToString());
                }
            }
            sb.AppendLine();
            sb.AppendLine();
            sb.AppendLine();
            return sb;
        }

        /// <summary>
        /// 配位多面体同士の許容できる頂点の共有に関する情報をインプットファイルへ書き込む．
        /// </summary>
        /// <returns>配位多面体同士の許容できる頂点の共有に関する情報</returns>
        private StringBuilder writeFeasibleVertexSharingFrustrations()
        {
            // Writes one row per pair: a tab, the key, three spaces, then the value. Unlike the
            // list sections there is no emptiness check, so an empty collection leaves only the
            // section name and blank lines.
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("&CRYSTAL_EXTRACTION_VERTEX_SHARING_GEOMETRICAL_FRUSTRATION");
            // Rows follow the enumeration order of the returned pairs.
            foreach (KeyValuePair<SuperAtomicSymbol, SuperAtomicSymbol> pair in GeometricalFrustrationConstraints.GetFeasibleVertexSharingFrustrations())
            {
                sb.Append('\t');
                sb.Append(pair.Key.ToString());
                sb.Append("   ");
                sb.AppendLine(pair.Value.ToString());
            }
            sb.AppendLine();
            sb.AppendLine();
            sb.AppendLine();
            return sb;
        }

        /// <summary>
        /// 配位多面体同士の許容できる辺の共有に関する情報をインプットファイルへ書き込む．
        /// </summary>
        /// <returns>配位多面体同士の許容できる辺の共有に関する情報</returns>
        private StringBuilder writeFeasibleEdgeSharingFrustrations()
        {
            // Edge counterpart of the vertex frustration section, with the same pair layout.
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("&CRYSTAL_EXTRACTION_EDGE_SHARING_GEOMETRICAL_FRUSTRATION");
            foreach (KeyValuePair<SuperAtomicSymbol, SuperAtomicSymbol> pair in GeometricalFrustrationConstraints.GetFeasibleEdgeSharingFrustrations())
            {
                sb.Append('\t');
                sb.Append(pair.Key.ToString());
                sb.Append("   ");
                sb.AppendLine(pair.Value.ToString());
            }
            sb.AppendLine();
            sb.AppendLine();
            sb.AppendLine();
            return sb;
        }

        /// <summary>
        /// 配位多面体同士の許容できる面の共有に関する情報をインプットファイルへ書き込む．
        /// </summary>
        /// <returns>配位多面体同士の許容できる面の共有に関する情報</returns>
        private StringBuilder writeFeasibleFaceSharingFrustrations()
        {
            // Face counterpart of the vertex frustration section, with the same pair layout.
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("&CRYSTAL_EXTRACTION_FACE_SHARING_GEOMETRICAL_FRUSTRATION");
            foreach (KeyValuePair<SuperAtomicSymbol, SuperAtomicSymbol> pair in GeometricalFrustrationConstraints.GetFeasibleFaceSharingFrustrations())
            {
                sb.Append('\t');
                sb.Append(pair.Key.ToString());
                sb.Append("   ");
                sb.AppendLine(pair.Value.ToString());
            }
            sb.AppendLine();
            sb.AppendLine();
            sb.AppendLine();
            return sb;
        }

        /// <summary>
        /// 対象の化学組成に関する制約オプションをインプットファイルに書き込む．
        /// </summary>
        /// <returns>対象の化学組成に関する制約オプション</returns>
        private StringBuilder writeChemicalCompositionConstraints()
        {
            // Every key in this section is always written. For an unconstrained option only the
            // value is left blank, so the row still appears with its key.
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("&CRYSTAL_EXTRACTION_CHEMICAL_COMPOSITION_OPTIONS");
            sb.Append("\tPartial.Occupation.Feasible\t\t\t");
            // Partial occupation is a plain flag, written as ON or OFF.
            sb.AppendLine(this.ToNecessityText(ChemicalCompositionConstraints.IsFeasiblePartialOccupation));
            sb.Append("\tMaximum.Number.of.Atoms.Per.Unit.Cell\t\t");
            // The constrained check decides whether a number follows the key. The AppendLine after
            // it ends the row either way.
            if (ChemicalCompositionConstraints.IsConstrainedMaxNumAtomsPerUnitCell())
            {
                sb.Append(ChemicalCompositionConstraints.MaxNumAtomsPerUnitCell);
            }
            sb.AppendLine();
            sb.Append("\tMaximum.Number.of.Chemical.Elements\t\t");
            if (ChemicalCompositionConstraints.IsConstrainedMaxNumChemicalElements())
            {
                sb.Append(ChemicalCompositionConstraints.MaxNumChemicalElements);
            }
            sb.AppendLine();
            sb.Append("\tFeasible.Number.of.Chemical.Elements\t\t");
            if (ChemicalCompositionConstraints.IsConstrainedFeasibleNumChemicalElements())
            {
                sb.Append(ChemicalCompositionConstraints.FeasibleNumChemicalElements);
            }
            sb.AppendLine();
            sb.Append("\tFeasible.Number.of.Anionic.Chemical.Elements\t");
            if (ChemicalCompositionConstraints.IsConstrainedFeasibleNumAnionicChemicalElements())
            {
                sb.Append(ChemicalCompositionConstraints.FeasibleNumAnionicChemicalElements);
            }
            sb.AppendLine();
            sb.Append("\tFeasible.Number.of.Cationic.Chemical.Elements\t");
            if (ChemicalCompositionConstraints.IsConstrainedFeasibleNumCationicChemicalElements())
            {
                sb.Append(ChemicalCompositionConstraints.FeasibleNumCationicChemicalElements);
            }
            sb.AppendLine();
            sb.Append("\tFeasible.Super.Chemical.System\t\t\t");
            // Underscores in the system's text become spaces, so a value whose text is "X_Y" is
            // written as "X Y".
            string s = ChemicalCompositionConstraints.FeasibleSuperChemicalSystem.ToString();
            s = s.Replace('_', ' ');
            // An empty text appends nothing and leaves the key with a blank value.
            if (!String.IsNullOrEmpty(s))
            {
                sb.Append(s);
            }
            sb.AppendLine();
            sb.Append("\tNecessary.Super.Chemical.Element\t\t");
            // Necessary and infeasible element lists use a single space between symbols, unlike
            // the two spaces in the per-symbol sections. An empty list leaves a blank value.
            StringBuilder sb2 = new StringBuilder();
            foreach (SuperAtomicSymbol symbol in ChemicalCompositionConstraints.NecessarySuperChemicalElements)
            {
                if (0 < sb2.Length)
                {
                    sb2.Append(' ');
                }
                sb2.Append(symbol.ToString());
            }
            sb.Append(sb2.ToString());
            sb.AppendLine();
            sb.Append("\tInfeasible.Super.Chemical.Element\t\t");
            {
                StringBuilder sb3 = new StringBuilder();
                foreach (SuperAtomicSymbol symbol in ChemicalCompositionConstraints.InfeasibleSuperChemicalElements)
                {
                    if (0 < sb3.Length)
                    {
                        sb3.Append(' ');
                    }
                    sb3.Append(symbol.ToString());
                }
                sb.Append(sb3.ToString());
                // Ends the infeasible element row, then three blank lines close the section.
                sb.AppendLine();
                sb.AppendLine();
                sb.AppendLine();
                sb.AppendLine();
                return sb;
            }
        }

        /// <summary>
        /// 原子構造の詳細に関する制約オプションをインプットファイルに書き込む．
        /// </summary>
        /// <returns>原子構造の詳細に関する制約オプション</returns>
        private StringBuilder writeAtomicEnvironmentConstraints()
        {
            // Four ON or OFF switches come first, followed by six optional maximum counts.
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("&CRYSTAL_EXTRACTION_ATOMIC_ENVIRONMENT_OPTIONS");
            sb.Append("\tIdentify.Site.Label\t\t\t\t");
            sb.AppendLine(this.ToNecessityText(AtomicEnvironmentConstraints.MustIdentifyAtomSite));
            sb.Append("\tIdentify.Site.Symmetry\t\t\t\t");
            sb.AppendLine(this.ToNecessityText(AtomicEnvironmentConstraints.MustIdentifySiteSymmetry));
            sb.Append("\tIdentify.Coordinations\t\t\t\t");
            sb.AppendLine(this.ToNecessityText(AtomicEnvironmentConstraints.MustIdentifyCoordinationPolyhedron));
            sb.Append("\tIdentify.Coordination.Polyhedra.Linkings\t");
            sb.AppendLine(this.ToNecessityText(AtomicEnvironmentConstraints.MustIdensityCoordinationPolyhedraLinking));
            sb.Append("\tMaximum.Number.of.Atomic.Environments\t\t\t\t");
            // Each maximum row always appears. Its number is appended only when the matching
            // constrained check returns true, and the following AppendLine ends the row in both
            // cases.
            if (AtomicEnvironmentConstraints.IsConstrainedMaxNumAtomicEnvironment())
            {
                sb.Append(AtomicEnvironmentConstraints.MaxNumAtomicEnvironment);
            }
            sb.AppendLine();
            sb.Append("\tMaximum.Number.of.Anionic.Environments\t\t\t\t");
            if (AtomicEnvironmentConstraints.IsConstrainedMaxNumAnionicEnvironment())
            {
                sb.Append(AtomicEnvironmentConstraints.MaxNumAnionicEnvironment);
            }
            sb.AppendLine();
            sb.Append("\tMaximum.Number.of.Cationic.Environments\t\t\t\t");
            if (AtomicEnvironmentConstraints.IsConstrainedMaxNumCationicEnvironment())
            {
                sb.Append(AtomicEnvironmentConstraints.MaxNumCationicEnvironment);
            }
            sb.AppendLine();
            sb.Append("\tMaximum.Number.of.Atomic.Environments.Per.Element\t\t");
            if (AtomicEnvironmentConstraints.IsConstrainedMaxNumAtomicEnvironmentPerElement())
            {
                sb.Append(AtomicEnvironmentConstraints.MaxNumAtomicEnvironmentPerElement);
            }
            sb.AppendLine();
            sb.Append("\tMaximum.Number.of.Atomic.Environments.Per.Anionic.Element\t");
            if (AtomicEnvironmentConstraints.IsConstrainedMaxNumAtomicEnvironmentPerAnionicElement())
            {
                sb.Append(AtomicEnvironmentConstraints.MaxNumAtomicEnvironmentPerAnionicElement);
            }
            sb.AppendLine();
            sb.Append("\tMaximum.Number.of.Atomic.Environments.Per.Cationic.Element\t");
            if (AtomicEnvironmentConstraints.IsConstrainedMaxNumAtomicEnvironmentPerCationicElement())
            {
                sb.Append(AtomicEnvironmentConstraints.MaxNumAtomicEnvironmentPerCationicElement);
            }
            sb.AppendLine();
            sb.AppendLine();
            sb.AppendLine();
            sb.AppendLine();
            return sb;
        }

        /// <summary>
        /// 部分構造に関する制約オプションをインプットファイルに書き込む．
        /// </summary>
        /// <returns>部分構造に関する制約オプション</returns>
        private StringBuilder WriteSubstructureDefinition()
        {
            // The substructure section holds a correlation radius, a distance threshold ratio and
            // a chemical system.
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("&CRYSTAL_EXTRACTION_SUBSTRUCTURE_DEFINITION");
            sb.Append("\tMaximum.Correlation.Radius\t\t\t");
            // The radius and ratio are always written, with no constrained check, and are
            // formatted in the invariant culture.
            sb.Append(Convert.ToString(SubstructureDefinition.MaxCorrelationRadius, CultureInfo.InvariantCulture));
            sb.AppendLine();
            sb.Append("\tMaximum.Correlation.Distance.Threshold.Ratio\t");
            sb.Append(Convert.ToString(SubstructureDefinition.MaxCorrelationDistanceThresholdRatio, CultureInfo.InvariantCulture));
            sb.AppendLine();
            // Same key text as in the composition options section, but filled from
            // SubstructureDefinition. Underscores are again replaced by spaces before writing.
            sb.Append("\tFeasible.Super.Chemical.System\t\t\t");
            string s = SubstructureDefinition.SuperChemicalSystem.ToString();
            s = s.Replace('_', ' ');
            if (!String.IsNullOrEmpty(s))
            {
                sb.Append(s);
            }
            // Ends the system row, then three blank lines close the last section of the file.
            sb.AppendLine();
            sb.AppendLine();
            sb.AppendLine();
            sb.AppendLine();
            return sb;
        }

        /// <summary>
        /// 化学結合の判定基準をテキストに翻訳する．
        /// </summary>
        /// <returns>化学結合の判定基準をテキストに翻訳した文</returns>
        private string ToChemicalBondingCriterionName(CrystalExtractionComputerSetting.ChemicalBondCriterions chemicalBondingCriterion)
        {
            // Maps the two defined bonding criteria to hyphenated keywords; for example,
            // Voronoi_polyhedra becomes "Voronoi-polyhedra". Any other value throws, which aborts
            // CreateFile before the file is opened.
            if (chemicalBondingCriterion == CrystalExtractionComputerSetting.ChemicalBondCriterions.Voronoi_polyhedra)
            {
                return "Voronoi-polyhedra";
            }
            if (chemicalBondingCriterion == CrystalExtractionComputerSetting.ChemicalBondCriterions.Atomic_radius)
            {
                return "Atomic-radius";
            }
            throw new ArgumentOutOfRangeException("Argument name of chemical bonding criterion is out of definitions.");
        }

        /// <summary>
        /// Turns a flag into the file's switch keyword: true gives "ON" and false gives "OFF".
        /// Every boolean row in the file is written through this method.
        /// </summary>
        private string ToNecessityText(bool value)
        {
            if (value)
            {
                return "ON";
            }
            return "OFF";
        }
    }
}
