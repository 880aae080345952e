/*
 * Unit tests, using xUnit, of the ChemToolkit.Generic value types. They cover element symbols and
 * atomic numbers in both directions, refusal of unknown symbols, the text forms of compositions
 * and their parsing, equality, hashing and ordering, and chemical systems. The Element and Ion
 * helpers at the end build values from symbol text and serve every test after the first two.
 */
using System.Text.RegularExpressions;
using ChemToolkit.Generic;

namespace Torsalix.Tests
{
    public class ChemToolkitTests
    {
        [Fact]
        public void EverySymbolAndAtomicNumberRoundTrip()
        {
            AtomicNumber[] atomicNumbers = AtomicNumber.GetDefinedAtomicNumbers();

            // 118 elements are defined, starting at hydrogen, so index 25 holds atomic number 26,
            // iron.
            Assert.Equal(118, atomicNumbers.Length);
            Assert.Equal("Fe", atomicNumbers[25].ToString());
            foreach (AtomicNumber atomicNumber in atomicNumbers)
            {
                // A full round trip through text: atomic number to symbol, to string, then parsed
                // back.
                ElementSymbol symbol = ElementSymbol.ParseElementSymbol(atomicNumber.ToElementSymbol().ToString());
                Assert.Matches("^[A-Z][a-z]?$", (string)symbol);
                Assert.True(symbol.ToAtomicNumber() == atomicNumber);
            }
        }

        [Fact]
        public void AnUnknownSymbolIsRefused()
        {
            Assert.False(ElementSymbol.IsValidElementSymbolText("Xx"));
            // Parsing is case-sensitive, so lowercase "fe" is not accepted.
            Assert.False(ElementSymbol.IsValidElementSymbolText("fe"));
            Assert.False(IonicElementSymbol.IsValidIonicElementSymbolText("Xx3+"));
            Assert.Throws<ArgumentOutOfRangeException>(() => ElementSymbol.ParseElementSymbol("Xx"));
            // The constructor accepts any text; an unknown symbol fails only when it is converted
            // to an atomic number.
            Assert.Throws<ArgumentOutOfRangeException>(() => new ElementSymbol("Xx").ToAtomicNumber());
        }

        [Fact]
        public void ACompositionPrintsAndParsesBack()
        {
            var composition = new ChemicalComposition<IonicAtomicNumber>();
            composition.Add(Ion("O", -2), 3);
            composition.Add(Ion("Fe", 3), 2);

            // Each ion is followed by '_' and its count, in the order of adding; ToShortString
            // drops the '_', and Count sums the counts, 3 + 2 = 5.
            Assert.Equal("O2-_3Fe3+_2", composition.ToString());
            Assert.Equal("O2-3Fe3+2", composition.ToShortString());
            Assert.Equal(5, composition.Count());
            Assert.Equal(new[] { "O2-", "Fe3+" }, composition.ToChemicalSystem().Select(ion => ion.ToString()));

            var parsed = new ChemicalComposition<IonicAtomicNumber>();
            // Group 1 takes the ion symbol with its sign, group 2 the count after '_': "O2-_3"
            // gives "O2-" and 3.
            foreach (Match entry in Regex.Matches(composition.ToString(), @"([A-Z][a-z]?\d*[+-])_(\d+)"))
            {
                Assert.True(IonicElementSymbol.TryParseIonicElementSymbol(entry.Groups[1].Value, out IonicElementSymbol ion));
                parsed.Add(ion.ToIonicAtomicNumber(), ushort.Parse(entry.Groups[2].Value));
            }
            Assert.Equal(composition, parsed);
        }

        [Fact]
        public void CompositionsAreEqualWhateverTheOrderOfAdding()
        {
            var first = new ChemicalComposition<AtomicNumber>();
            first.Add(Element("Si"), 1);
            first.Add(Element("O"), 4);
            var second = new ChemicalComposition<AtomicNumber>();
            second.Add(Element("O"), 2);
            second.Add(Element("Si"), 1);
            var merged = new ChemicalComposition<AtomicNumber>();
            merged.Add(Element("O"), 2);
            // Adding a composition merges counts, so second gets O 2 + 2 = 4 and Si 1, the same
            // content as first.
            second.Add(merged);

            Assert.Equal(first, second);
            Assert.Equal(first.GetHashCode(), second.GetHashCode());
            Assert.Single(new HashSet<ChemicalComposition<AtomicNumber>> { first, second });
            Assert.Equal("O4Si1", second.ToShortString());

            var smaller = new ChemicalComposition<AtomicNumber>();
            smaller.Add(Element("O"), 2);
            // The sorted set compares first and second as equal and keeps one of them; the O2
            // composition is distinct, so the count is 2.
            Assert.Equal(2, new SortedSet<ChemicalComposition<AtomicNumber>> { first, second, smaller }.Count);
        }

        [Fact]
        public void AtomicNumbersOrderAndHashByValue()
        {
            // The second O is dropped, and order follows atomic number: H (1), O (8), Fe (26).
            var sorted = new SortedSet<AtomicNumber> { Element("O"), Element("Fe"), Element("H"), Element("O") };
            Assert.Equal(new[] { "H", "O", "Fe" }, sorted.Select(z => z.ToString()));
            Assert.True(Element("O") < Element("S"));
            // A non-null value ranks after null, and == accepts null on either side.
            Assert.Equal(1, Element("H").CompareTo(null));
            Assert.True((AtomicNumber)null == null);
            Assert.False(Element("H") == null);

            var radii = new Dictionary<IonicAtomicNumber, double> { [Ion("Na", 1)] = 1.0 };
            Assert.True(radii.ContainsKey(Ion("Na", 1)));
        }

        [Fact]
        public void AChemicalSystemIgnoresDuplicatesAndClonesIndependently()
        {
            var system = new ChemicalSystem<AtomicNumber>();
            Assert.True(system.IsEmpty());
            system.Add(Element("O"));
            system.Add(Element("Li"));
            system.Add(Element("O"));
            // The clone keeps the two distinct elements after the original is cleared; its text
            // joins symbols with '_', Li before O, even though O was added first.
            var clone = (ChemicalSystem<AtomicNumber>)system.Clone();
            system.Clear();

            Assert.True(system.IsEmpty());
            Assert.Equal(2, clone.Count());
            Assert.True(clone.Contains(Element("Li")));
            Assert.Equal("Li_O", clone.ToString());
        }

        internal static AtomicNumber Element(string symbol) => ElementSymbol.ParseElementSymbol(symbol).ToAtomicNumber();

        internal static IonicAtomicNumber Ion(string symbol, short charge) => new IonicAtomicNumber(Element(symbol), new FormalCharge(charge));
    }
}
