/*
 * Describes a substructure by a maximum correlation radius, a distance threshold ratio and a
 * chemical system over SuperAtomicSymbol. The constructor sets the radius to 5.0, the ratio to 1.3
 * and creates a new system. The setters check only the lower bound of each number. Clone copies
 * both numbers and clones the chemical system through its own Clone method.
 */
using System;
using ChemToolkit.Generic;
using Torsalix.MathematicalCrystalChemistry.ChemicalElements;

namespace Torsalix.MathematicalCrystalChemistry.Extraction
{
    internal class SubstructureDefinition : ICloneable
    {

        #region Instance members

        /// <summary>
        /// Each instance gets its own new chemical system, so new instances share none.
        /// </summary>
        public SubstructureDefinition()
        {
            _maxCorrelationRadius = 5.0;
            _maxCorrelationDistanceThresholdRatio = 1.3;

            _superChemicalSystem = new ChemicalSystem<SuperAtomicSymbol>();
        }

        /// <summary>
        /// Calls the system's own Clone and casts the result back to
        /// ChemicalSystem&lt;SuperAtomicSymbol&gt;.
        /// </summary>
        public object Clone()
        {
            var clone = new SubstructureDefinition();
            clone._maxCorrelationRadius = _maxCorrelationRadius;
            clone._maxCorrelationDistanceThresholdRatio = _maxCorrelationDistanceThresholdRatio;
            clone._superChemicalSystem = (ChemicalSystem<SuperAtomicSymbol>)_superChemicalSystem.Clone();
            return clone;
        }

        /// <summary>
        /// Zero is accepted; only negative radii throw.
        /// </summary>
        public double MaxCorrelationRadius
        {
            get
            {
                return _maxCorrelationRadius;
            }
            set
            {
                if (value < 0.0)
                {
                    throw new ArgumentOutOfRangeException("Argument value is less than zero.");
                }
                _maxCorrelationRadius = value;
            }
        }

        /// <summary>
        /// A ratio of exactly 1.0 is accepted; only values below one throw.
        /// </summary>
        public double MaxCorrelationDistanceThresholdRatio
        {
            get
            {
                return _maxCorrelationDistanceThresholdRatio;
            }
            set
            {
                if (value < 1.0)
                {
                    throw new ArgumentOutOfRangeException("Argument ratio is less than one.");
                }
                _maxCorrelationDistanceThresholdRatio = value;
            }
        }

        /// <summary>
        /// The setter stores the given reference without a check. Clone later calls Clone on
        /// whatever is stored here.
        /// </summary>
        public ChemicalSystem<SuperAtomicSymbol> SuperChemicalSystem
        {
            get
            {
                return _superChemicalSystem;
            }
            set
            {
                _superChemicalSystem = value;
            }
        }

        private double _maxCorrelationRadius;

        private double _maxCorrelationDistanceThresholdRatio;

        private ChemicalSystem<SuperAtomicSymbol> _superChemicalSystem;

        #endregion
    }
}
