/*
 * Stores per-symbol element restrictions in eight sorted maps: a feasible map and an infeasible
 * map for each of atomic numbers, ionic atomic numbers, formal charges and element categories.
 * Each map links a SuperAtomicSymbol to a sorted set of values. Add methods create a symbol's set
 * on first use and then grow it, Remove methods drop a symbol's whole set from one map, and the
 * Get methods hand back sorted list copies that are empty when the symbol has no entry.
 * IsConstrainedSuperAtomicSymbol and GetConstrainedSuperAtomicSymbols look across all eight maps,
 * and Clone duplicates every map and set so a copy can be edited apart from its source.
 */
using System;
using System.Collections.Generic;
using Torsalix.MathematicalCrystalChemistry.ChemicalElements;
using ChemToolkit.Generic;

namespace Torsalix.MathematicalCrystalChemistry.Extraction;

internal class ChemicalElementConstraints : ICloneable
{
    /// <summary>
    /// A symbol absent from a map puts no restriction of that kind on it; through the Add and
    /// Remove methods a present symbol always maps to a set with at least one value.
    /// </summary>
    private SortedDictionary<SuperAtomicSymbol, SortedSet<AtomicNumber>> _feasibleAtomicNumbers;
    private SortedDictionary<SuperAtomicSymbol, SortedSet<IonicAtomicNumber>> _feasibleIonicAtomicNumbers;
    private SortedDictionary<SuperAtomicSymbol, SortedSet<FormalCharge>> _feasibleFormalCharges;
    /// <summary>
    /// Categories use the enum nested in SuperAtomicSymbol, and the sets order them by the enum's
    /// underlying values.
    /// </summary>
    private SortedDictionary<SuperAtomicSymbol, SortedSet<SuperAtomicSymbol.ChemicalElementCategories>> _feasibleChemicalElementCategories;

    /// <summary>
    /// The infeasible maps are filled and read independently of the feasible ones, so the same
    /// value may be listed on both sides for one symbol.
    /// </summary>
    private SortedDictionary<SuperAtomicSymbol, SortedSet<AtomicNumber>> _infeasibleAtomicNumbers;
    private SortedDictionary<SuperAtomicSymbol, SortedSet<IonicAtomicNumber>> _infeasibleIonicAtomicNumbers;
    private SortedDictionary<SuperAtomicSymbol, SortedSet<FormalCharge>> _infeasibleFormalCharges;
    private SortedDictionary<SuperAtomicSymbol, SortedSet<SuperAtomicSymbol.ChemicalElementCategories>> _infeasibleChemicalElementCategories;

    /// <summary>
    /// All maps use the default comparer of SuperAtomicSymbol and start empty, so no symbol is
    /// constrained until something is added.
    /// </summary>
    public ChemicalElementConstraints()
    {
        _feasibleAtomicNumbers = new SortedDictionary<SuperAtomicSymbol, SortedSet<AtomicNumber>>();
        _feasibleIonicAtomicNumbers = new SortedDictionary<SuperAtomicSymbol, SortedSet<IonicAtomicNumber>>();
        _feasibleFormalCharges = new SortedDictionary<SuperAtomicSymbol, SortedSet<FormalCharge>>();
        _feasibleChemicalElementCategories = new SortedDictionary<SuperAtomicSymbol, SortedSet<SuperAtomicSymbol.ChemicalElementCategories>>();

        _infeasibleAtomicNumbers = new SortedDictionary<SuperAtomicSymbol, SortedSet<AtomicNumber>>();
        _infeasibleIonicAtomicNumbers = new SortedDictionary<SuperAtomicSymbol, SortedSet<IonicAtomicNumber>>();
        _infeasibleFormalCharges = new SortedDictionary<SuperAtomicSymbol, SortedSet<FormalCharge>>();
        _infeasibleChemicalElementCategories = new SortedDictionary<SuperAtomicSymbol, SortedSet<SuperAtomicSymbol.ChemicalElementCategories>>();
    }

    /// <summary>
    /// Each of the eight maps goes through CopyMap, so the clone shares no dictionary or set with
    /// this instance.
    /// </summary>
    public object Clone()
    {
        var cloned = new ChemicalElementConstraints();
        cloned._feasibleAtomicNumbers = CopyMap(_feasibleAtomicNumbers);
        cloned._feasibleIonicAtomicNumbers = CopyMap(_feasibleIonicAtomicNumbers);
        cloned._feasibleFormalCharges = CopyMap(_feasibleFormalCharges);
        cloned._feasibleChemicalElementCategories = CopyMap(_feasibleChemicalElementCategories);

        cloned._infeasibleAtomicNumbers = CopyMap(_infeasibleAtomicNumbers);
        cloned._infeasibleIonicAtomicNumbers = CopyMap(_infeasibleIonicAtomicNumbers);
        cloned._infeasibleFormalCharges = CopyMap(_infeasibleFormalCharges);
        cloned._infeasibleChemicalElementCategories = CopyMap(_infeasibleChemicalElementCategories);
        return cloned;
    }

    /// <summary>
    /// Rebuilds the dictionary with the source's key comparer and gives each key a new set built
    /// from the old one with that set's comparer. Ordering therefore matches, and later adds or
    /// removes on either side don't reach the other. An empty source yields an empty map; a null
    /// source throws when its Comparer is read.
    /// </summary>
    internal static SortedDictionary<SuperAtomicSymbol, SortedSet<T>> CopyMap<T>(SortedDictionary<SuperAtomicSymbol, SortedSet<T>> source)
    {
        var copy = new SortedDictionary<SuperAtomicSymbol, SortedSet<T>>(source.Comparer);
        foreach (var pair in source)
        {
            copy.Add(pair.Key, new SortedSet<T>(pair.Value, pair.Value.Comparer));
        }
        return copy;
    }

    /// <summary>
    /// Returns true as soon as any of the eight maps has the symbol as a key, checking the feasible
    /// maps first; the order only affects how early it returns. A symbol that was added and later
    /// removed from every map returns false.
    /// </summary>
    public bool IsConstrainedSuperAtomicSymbol(SuperAtomicSymbol superAtomicSymbol)
    {
        if (_feasibleAtomicNumbers.ContainsKey(superAtomicSymbol)) return true;
        if (_feasibleIonicAtomicNumbers.ContainsKey(superAtomicSymbol)) return true;
        if (_feasibleFormalCharges.ContainsKey(superAtomicSymbol)) return true;
        if (_feasibleChemicalElementCategories.ContainsKey(superAtomicSymbol)) return true;

        if (_infeasibleAtomicNumbers.ContainsKey(superAtomicSymbol)) return true;
        if (_infeasibleIonicAtomicNumbers.ContainsKey(superAtomicSymbol)) return true;
        if (_infeasibleFormalCharges.ContainsKey(superAtomicSymbol)) return true;
        if (_infeasibleChemicalElementCategories.ContainsKey(superAtomicSymbol)) return true;

        return false;
    }

    /// <summary>
    /// Gathers the keys of all eight maps into one set, which drops duplicates: a symbol with both
    /// a feasible formal charge and an infeasible category appears once. The result is a new set,
    /// so changing it doesn't alter the constraints.
    /// </summary>
    public SortedSet<SuperAtomicSymbol> GetConstrainedSuperAtomicSymbols()
    {
        var symbols = new SortedSet<SuperAtomicSymbol>();
        foreach (var key in _feasibleAtomicNumbers.Keys) symbols.Add(key);
        foreach (var key in _feasibleIonicAtomicNumbers.Keys) symbols.Add(key);
        foreach (var key in _feasibleFormalCharges.Keys) symbols.Add(key);
        foreach (var key in _feasibleChemicalElementCategories.Keys) symbols.Add(key);
        foreach (var key in _infeasibleAtomicNumbers.Keys) symbols.Add(key);
        foreach (var key in _infeasibleIonicAtomicNumbers.Keys) symbols.Add(key);
        foreach (var key in _infeasibleFormalCharges.Keys) symbols.Add(key);
        foreach (var key in _infeasibleChemicalElementCategories.Keys) symbols.Add(key);
        return symbols;
    }

    /// <summary>
    /// Copies the symbol's set into a new list in the set's sorted order. A symbol with no entry
    /// gives an empty list rather than null, and edits to the list don't reach the stored set. The
    /// seven getters below work the same way on their own maps.
    /// </summary>
    public List<AtomicNumber> GetFeasibleAtomicNumbers(SuperAtomicSymbol superAtomicSymbol)
    {
        var values = new List<AtomicNumber>();
        if (_feasibleAtomicNumbers.ContainsKey(superAtomicSymbol))
        {
            foreach (var value in _feasibleAtomicNumbers[superAtomicSymbol])
            {
                values.Add(value);
            }
        }
        return values;
    }

    /// <summary>
    /// Ionic atomic numbers live in their own map, so an entry among the plain atomic numbers says
    /// nothing about this list.
    /// </summary>
    public List<IonicAtomicNumber> GetFeasibleIonicAtomicNumbers(SuperAtomicSymbol superAtomicSymbol)
    {
        var values = new List<IonicAtomicNumber>();
        if (_feasibleIonicAtomicNumbers.ContainsKey(superAtomicSymbol))
        {
            foreach (var value in _feasibleIonicAtomicNumbers[superAtomicSymbol])
            {
                values.Add(value);
            }
        }
        return values;
    }

    public List<FormalCharge> GetFeasibleFormalCharges(SuperAtomicSymbol superAtomicSymbol)
    {
        var values = new List<FormalCharge>();
        if (_feasibleFormalCharges.ContainsKey(superAtomicSymbol))
        {
            foreach (var value in _feasibleFormalCharges[superAtomicSymbol])
            {
                values.Add(value);
            }
        }
        return values;
    }

    public List<SuperAtomicSymbol.ChemicalElementCategories> GetFeasibleChemicalElementCategories(SuperAtomicSymbol superAtomicSymbol)
    {
        var values = new List<SuperAtomicSymbol.ChemicalElementCategories>();
        if (_feasibleChemicalElementCategories.ContainsKey(superAtomicSymbol))
        {
            foreach (var value in _feasibleChemicalElementCategories[superAtomicSymbol])
            {
                values.Add(value);
            }
        }
        return values;
    }

    /// <summary>
    /// Reads only the infeasible map; a symbol with feasible atomic numbers but no infeasible ones
    /// gets an empty list here.
    /// </summary>
    public List<AtomicNumber> GetInfeasibleAtomicNumbers(SuperAtomicSymbol superAtomicSymbol)
    {
        var values = new List<AtomicNumber>();
        if (_infeasibleAtomicNumbers.ContainsKey(superAtomicSymbol))
        {
            foreach (var value in _infeasibleAtomicNumbers[superAtomicSymbol])
            {
                values.Add(value);
            }
        }
        return values;
    }

    public List<IonicAtomicNumber> GetInfeasibleIonicAtomicNumbers(SuperAtomicSymbol superAtomicSymbol)
    {
        var values = new List<IonicAtomicNumber>();
        if (_infeasibleIonicAtomicNumbers.ContainsKey(superAtomicSymbol))
        {
            foreach (var value in _infeasibleIonicAtomicNumbers[superAtomicSymbol])
            {
                values.Add(value);
            }
        }
        return values;
    }

    public List<FormalCharge> GetInfeasibleFormalCharges(SuperAtomicSymbol superAtomicSymbol)
    {
        var values = new List<FormalCharge>();
        if (_infeasibleFormalCharges.ContainsKey(superAtomicSymbol))
        {
            foreach (var value in _infeasibleFormalCharges[superAtomicSymbol])
            {
                values.Add(value);
            }
        }
        return values;
    }

    /// <summary>
    /// Same lookup on the infeasible category map; the returned list follows enum order.
    /// </summary>
    public List<SuperAtomicSymbol.ChemicalElementCategories> GetInfeasibleChemicalElementCategories(SuperAtomicSymbol superAtomicSymbol)
    {
        var values = new List<SuperAtomicSymbol.ChemicalElementCategories>();
        if (_infeasibleChemicalElementCategories.ContainsKey(superAtomicSymbol))
        {
            foreach (var value in _infeasibleChemicalElementCategories[superAtomicSymbol])
            {
                values.Add(value);
            }
        }
        return values;
    }

    /// <summary>
    /// The first value for a symbol creates its set with the default comparer, and later calls add
    /// to that set; SortedSet.Add ignores a value already present, so adding the same atomic number
    /// twice leaves one entry. The seven Add methods below follow the same pattern.
    /// </summary>
    public void AddFeasibleAtomicNumber(SuperAtomicSymbol superAtomicSymbol, AtomicNumber atomicNumber)
    {
        if (_feasibleAtomicNumbers.ContainsKey(superAtomicSymbol))
        {
            _feasibleAtomicNumbers[superAtomicSymbol].Add(atomicNumber);
        }
        else
        {
            var atomicNumbers = new SortedSet<AtomicNumber>();
            atomicNumbers.Add(atomicNumber);
            _feasibleAtomicNumbers.Add(superAtomicSymbol, atomicNumbers);
        }
    }

    public void AddFeasibleIonicAtomicNumber(SuperAtomicSymbol superAtomicSymbol, IonicAtomicNumber ionicAtomicNumber)
    {
        if (_feasibleIonicAtomicNumbers.ContainsKey(superAtomicSymbol))
        {
            _feasibleIonicAtomicNumbers[superAtomicSymbol].Add(ionicAtomicNumber);
        }
        else
        {
            var ionicAtomicNumbers = new SortedSet<IonicAtomicNumber>();
            ionicAtomicNumbers.Add(ionicAtomicNumber);
            _feasibleIonicAtomicNumbers.Add(superAtomicSymbol, ionicAtomicNumbers);
        }
    }

    public void AddFeasibleFormalCharge(SuperAtomicSymbol superAtomicSymbol, FormalCharge formalCharge)
    {
        if (_feasibleFormalCharges.ContainsKey(superAtomicSymbol))
        {
            _feasibleFormalCharges[superAtomicSymbol].Add(formalCharge);
        }
        else
        {
            var formalCharges = new SortedSet<FormalCharge>();
            formalCharges.Add(formalCharge);
            _feasibleFormalCharges.Add(superAtomicSymbol, formalCharges);
        }
    }

    public void AddFeasibleChemicalElementCategory(SuperAtomicSymbol superAtomicSymbol, SuperAtomicSymbol.ChemicalElementCategories chemicalElementCategory)
    {
        if (_feasibleChemicalElementCategories.ContainsKey(superAtomicSymbol))
        {
            _feasibleChemicalElementCategories[superAtomicSymbol].Add(chemicalElementCategory);
        }
        else
        {
            var chemicalElementCategories = new SortedSet<SuperAtomicSymbol.ChemicalElementCategories>();
            chemicalElementCategories.Add(chemicalElementCategory);
            _feasibleChemicalElementCategories.Add(superAtomicSymbol, chemicalElementCategories);
        }
    }

    /// <summary>
    /// Affects only the infeasible atomic number map; the feasible set for the same symbol is left
    /// as it is.
    /// </summary>
    public void AddInfeasibleAtomicNumber(SuperAtomicSymbol superAtomicSymbol, AtomicNumber atomicNumber)
    {
        if (_infeasibleAtomicNumbers.ContainsKey(superAtomicSymbol))
        {
            _infeasibleAtomicNumbers[superAtomicSymbol].Add(atomicNumber);
        }
        else 
        {
            var atomicNumbers = new SortedSet<AtomicNumber>();
            atomicNumbers.Add(atomicNumber);
            _infeasibleAtomicNumbers.Add(superAtomicSymbol, atomicNumbers);
        }
    }

    public void AddInfeasibleIonicAtomicNumber(SuperAtomicSymbol superAtomicSymbol, IonicAtomicNumber ionicAtomicNumber)
    {
        if (_infeasibleIonicAtomicNumbers.ContainsKey(superAtomicSymbol))
        {
            _infeasibleIonicAtomicNumbers[superAtomicSymbol].Add(ionicAtomicNumber);
        }
        else
        {
            var ionicAtomicNumbers = new SortedSet<IonicAtomicNumber>();
            ionicAtomicNumbers.Add(ionicAtomicNumber);
            _infeasibleIonicAtomicNumbers.Add(superAtomicSymbol, ionicAtomicNumbers);
        }
    }

    public void AddInfeasibleFormalCharge(SuperAtomicSymbol superAtomicSymbol, FormalCharge formalCharge)
    {
        if (_infeasibleFormalCharges.ContainsKey(superAtomicSymbol))
        {
            _infeasibleFormalCharges[superAtomicSymbol].Add(formalCharge);
        }
        else
        {
            var formalCharges = new SortedSet<FormalCharge>();
            formalCharges.Add(formalCharge);
            _infeasibleFormalCharges.Add(superAtomicSymbol, formalCharges);
        }
    }

    public void AddInfeasibleChemicalElementCategory(SuperAtomicSymbol superAtomicSymbol, SuperAtomicSymbol.ChemicalElementCategories chemicalElementCategory)
    {
        if (_infeasibleChemicalElementCategories.ContainsKey(superAtomicSymbol))
        {
            _infeasibleChemicalElementCategories[superAtomicSymbol].Add(chemicalElementCategory);
        }
        else
        {
            var chemicalElementCategories = new SortedSet<SuperAtomicSymbol.ChemicalElementCategories>();
            chemicalElementCategories.Add(chemicalElementCategory);
            _infeasibleChemicalElementCategories.Add(superAtomicSymbol, chemicalElementCategories);
        }
    }

    /// <summary>
    /// Drops the symbol's whole set at once, since no method here removes a single value. Removing
    /// a symbol that has no entry does nothing, because SortedDictionary.Remove just returns false.
    /// </summary>
    public void RemoveFeasibleAtomicNumbers(SuperAtomicSymbol superAtomicSymbol)
    {
        _feasibleAtomicNumbers.Remove(superAtomicSymbol);
    }

    public void RemoveFeasibleIonicAtomicNumbers(SuperAtomicSymbol superAtomicSymbol)
    {
        _feasibleIonicAtomicNumbers.Remove(superAtomicSymbol);
    }

    public void RemoveFeasibleFormalCharges(SuperAtomicSymbol superAtomicSymbol)
    {
        _feasibleFormalCharges.Remove(superAtomicSymbol);
    }

    public void RemoveFeasibleChemicalElementCategories(SuperAtomicSymbol superAtomicSymbol)
    {
        _feasibleChemicalElementCategories.Remove(superAtomicSymbol);
    }

    /// <summary>
    /// Once every map has lost the symbol, IsConstrainedSuperAtomicSymbol returns false for it and
    /// GetConstrainedSuperAtomicSymbols leaves it out.
    /// </summary>
    public void RemoveInfeasibleAtomicNumbers(SuperAtomicSymbol superAtomicSymbol)
    {
        _infeasibleAtomicNumbers.Remove(superAtomicSymbol);
    }

    public void RemoveInfeasibleIonicAtomicNumbers(SuperAtomicSymbol superAtomicSymbol)
    {
        _infeasibleIonicAtomicNumbers.Remove(superAtomicSymbol);
    }

    public void RemoveInfeasibleFormalCharges(SuperAtomicSymbol superAtomicSymbol)
    {
        _infeasibleFormalCharges.Remove(superAtomicSymbol);
    }

    public void RemoveInfeasibleChemicalElementCategories(SuperAtomicSymbol superAtomicSymbol)
    {
        _infeasibleChemicalElementCategories.Remove(superAtomicSymbol);
    }

    /// <summary>
    /// Empties all eight maps but keeps the dictionary objects, so afterwards
    /// GetConstrainedSuperAtomicSymbols returns an empty set and every getter returns an empty
    /// list.
    /// </summary>
    public void Clear()
    {
        _feasibleAtomicNumbers.Clear();
        _feasibleIonicAtomicNumbers.Clear();
        _feasibleFormalCharges.Clear();
        _feasibleChemicalElementCategories.Clear();

        _infeasibleAtomicNumbers.Clear();
        _infeasibleIonicAtomicNumbers.Clear();
        _infeasibleFormalCharges.Clear();
        _infeasibleChemicalElementCategories.Clear();
    }
}
