/*
 * Holds composition-level limits for an extraction search: a partial-occupation flag, caps on
 * atoms per unit cell and on element count, feasible counts of elements, anions and cations, and
 * sets of super atomic symbols that are allowed, required or excluded. Every field is a plain
 * settable property. The IsConstrained checks compare against the sentinel values the constructor
 * sets, which tells a limit that was set apart from one left open. Clone gives a copy a caller can
 * change without touching the original's symbol sets.
 */
using System;
using System.Collections.Generic;
using Torsalix.MathematicalCrystalChemistry.ChemicalElements;
using ChemToolkit.Generic;

namespace Torsalix.MathematicalCrystalChemistry.Extraction;

internal class ChemicalCompositionConstraints : ICloneable
{
    private bool _isFeasiblePartialOccupation;
    /// <summary>
    /// ushort.MaxValue here means no limit, and IsConstrainedMaxNumAtomsPerUnitCell reads it that
    /// way, so 65535 itself cannot act as a real cap; the element cap below works the same way.
    /// </summary>
    private ushort _maxNumAtomsPerUnitCell;
    private ushort _maxNumChemicalElements;

    /// <summary>
    /// Zero means no count is imposed, as the IsConstrainedFeasible checks read it; the same holds
    /// for the anionic and cationic counts below.
    /// </summary>
    private ushort _feasibleNumChemicalElements;
    private ushort _feasibleNumAnionicChemicalElements;
    private ushort _feasibleNumCationicChemicalElements;

    private ChemicalSystem<SuperAtomicSymbol> _feasibleSuperChemicalSystem;
    /// <summary>
    /// Both sets start empty but can be replaced with null through their setters, and Clone allows
    /// for that by copying null as null.
    /// </summary>
    private SortedSet<SuperAtomicSymbol> _necessarySuperChemicalElements;
    private SortedSet<SuperAtomicSymbol> _infeasibleSuperChemicalElements;

    /// <summary>
    /// Starts fully open: caps at ushort.MaxValue, counts at zero, empty symbol sets and an empty
    /// chemical system, so every IsConstrained check returns false until a property is set.
    /// </summary>
    public ChemicalCompositionConstraints()
    {
        _isFeasiblePartialOccupation = false;
        _maxNumAtomsPerUnitCell = ushort.MaxValue;
        _maxNumChemicalElements = ushort.MaxValue;

        _feasibleNumChemicalElements = 0;
        _feasibleNumAnionicChemicalElements = 0;
        _feasibleNumCationicChemicalElements = 0;

        _feasibleSuperChemicalSystem = new ChemicalSystem<SuperAtomicSymbol>();
        _necessarySuperChemicalElements = new SortedSet<SuperAtomicSymbol>();
        _infeasibleSuperChemicalElements = new SortedSet<SuperAtomicSymbol>();
    }

    public object Clone()
    {
        var cloned = new ChemicalCompositionConstraints();
        cloned._isFeasiblePartialOccupation = _isFeasiblePartialOccupation;
        cloned._maxNumAtomsPerUnitCell = _maxNumAtomsPerUnitCell;
        cloned._maxNumChemicalElements = _maxNumChemicalElements;

        cloned._feasibleNumChemicalElements = _feasibleNumChemicalElements;
        cloned._feasibleNumAnionicChemicalElements = _feasibleNumAnionicChemicalElements;
        cloned._feasibleNumCationicChemicalElements = _feasibleNumCationicChemicalElements;

        // The chemical system is copied through its own Clone, so how deep that copy goes depends
        // on ChemicalSystem.
        cloned._feasibleSuperChemicalSystem = (ChemicalSystem<SuperAtomicSymbol>)_feasibleSuperChemicalSystem.Clone();
        // New sorted sets keep each source comparer, so ordering and duplicate detection in the
        // clone match the original, and adding or removing symbols in the clone leaves the
        // original sets untouched.
        cloned._necessarySuperChemicalElements = _necessarySuperChemicalElements == null ? null
            : new SortedSet<SuperAtomicSymbol>(_necessarySuperChemicalElements, _necessarySuperChemicalElements.Comparer);
        cloned._infeasibleSuperChemicalElements = _infeasibleSuperChemicalElements == null ? null
            : new SortedSet<SuperAtomicSymbol>(_infeasibleSuperChemicalElements, _infeasibleSuperChemicalElements.Comparer);
        return cloned;
    }

    public bool IsFeasiblePartialOccupation
    {
        get { return _isFeasiblePartialOccupation; }
        set { _isFeasiblePartialOccupation = value; }
    }

    public ushort MaxNumAtomsPerUnitCell
    {
        get { return _maxNumAtomsPerUnitCell; }
        set { _maxNumAtomsPerUnitCell = value; }
    }

    public ushort MaxNumChemicalElements
    {
        get { return _maxNumChemicalElements; }
        set { _maxNumChemicalElements = value; }
    }

    public ushort FeasibleNumChemicalElements
    {
        get { return _feasibleNumChemicalElements; }
        set { _feasibleNumChemicalElements = value; }
    }

    public ushort FeasibleNumAnionicChemicalElements
    {
        get { return _feasibleNumAnionicChemicalElements; }
        set { _feasibleNumAnionicChemicalElements = value; }
    }

    public ushort FeasibleNumCationicChemicalElements
    {
        get { return _feasibleNumCationicChemicalElements; }
        set { _feasibleNumCationicChemicalElements = value; }
    }

    public ChemicalSystem<SuperAtomicSymbol> FeasibleSuperChemicalSystem
    {
        get { return _feasibleSuperChemicalSystem; }
        set { _feasibleSuperChemicalSystem = value; }
    }

    public SortedSet<SuperAtomicSymbol> NecessarySuperChemicalElements
    {
        get { return _necessarySuperChemicalElements; }
        set { _necessarySuperChemicalElements = value; }
    }

    public SortedSet<SuperAtomicSymbol> InfeasibleSuperChemicalElements
    {
        get { return _infeasibleSuperChemicalElements; }
        set { _infeasibleSuperChemicalElements = value; }
    }

    /// <summary>
    /// Example: after MaxNumAtomsPerUnitCell = 40 this returns true; set it back to 65535 and it
    /// returns false again.
    /// </summary>
    public bool IsConstrainedMaxNumAtomsPerUnitCell()
    {
        return _maxNumAtomsPerUnitCell == ushort.MaxValue ? false : true;
    }
    public bool IsConstrainedMaxNumChemicalElements()
    {
        return _maxNumChemicalElements == ushort.MaxValue ? false : true;
    }

    /// <summary>
    /// Returns true for any nonzero count, e.g. 3 after FeasibleNumChemicalElements = 3, and false
    /// for the constructor's 0.
    /// </summary>
    public bool IsConstrainedFeasibleNumChemicalElements()
    {
        return _feasibleNumChemicalElements == 0 ? false : true;
    }

    public bool IsConstrainedFeasibleNumAnionicChemicalElements()
    {
        return _feasibleNumAnionicChemicalElements == 0 ? false : true;
    }

    public bool IsConstrainedFeasibleNumCationicChemicalElements()
    {
        return _feasibleNumCationicChemicalElements == 0 ? false : true;
    }
}
