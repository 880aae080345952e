using System;

namespace Torsalix.MathematicalCrystalChemistry.Extraction
{
    /// <summary>
    /// Constraints for extracting atomic environments from a crystal structure.
    ///
    /// An atomic environment is defined as the set of atomic sites that are located within
    /// a specified distance from the target atomic site.
    /// </summary>
    internal class AtomicEnvironmentConstraints
    {
        /// <summary>
        /// Constraints for extracting atomic environments from a crystal structure.
        /// </summary>
        public AtomicEnvironmentConstraints()
        {
            // Defaults: atom-site identification off, the other analyses on, and every count limit
            // unconstrained.
            _mustIdentifyAtomSite = false;

            _mustIdentifySiteSymmetry = true;

            _mustIdentifyCoordinationPolyhedron = true;

            _mustIdensityCoordinationPolyhedraLinking = true;

            // UInt16.MaxValue acts as the "no limit" value, as the IsConstrained methods show.
            // Explicitly setting 65535 cannot be told apart from leaving the limit unset.
            _maxNumAtomicEnvironment = UInt16.MaxValue;

            _maxNumAnionicEnvironment = UInt16.MaxValue;

            _maxNumCationicEnvironment = UInt16.MaxValue;

            _maxNumAtomicEnvironmentPerElement = UInt16.MaxValue;

            _maxNumAtomicEnvironmentPerAnionicElement = UInt16.MaxValue;

            _maxNumAtomicEnvironmentPerCationicElement = UInt16.MaxValue;
        }

        /// <summary>
        /// Every field must be listed here. A field added to the class but not copied here would
        /// silently revert to its constructor default in the clone.
        /// </summary>
        public object Clone()
        {
            // The object initializer can set private fields because it runs inside the same class.
            return new AtomicEnvironmentConstraints()
            {
                _mustIdentifyAtomSite = this._mustIdentifyAtomSite,

                _mustIdentifySiteSymmetry = this._mustIdentifySiteSymmetry,

                _mustIdentifyCoordinationPolyhedron = this._mustIdentifyCoordinationPolyhedron,

                _mustIdensityCoordinationPolyhedraLinking = this._mustIdensityCoordinationPolyhedraLinking,

                _maxNumAtomicEnvironment = this._maxNumAtomicEnvironment,

                _maxNumAnionicEnvironment =this._maxNumAnionicEnvironment,

                _maxNumCationicEnvironment = this._maxNumCationicEnvironment,

                _maxNumAtomicEnvironmentPerElement = this._maxNumAtomicEnvironmentPerElement,

                _maxNumAtomicEnvironmentPerAnionicElement = this._maxNumAtomicEnvironmentPerAnionicElement,

                _maxNumAtomicEnvironmentPerCationicElement = this._maxNumAtomicEnvironmentPerCationicElement
            };
        }

        #region property

        /// <summary>
        /// Gets or sets whether the atomic sites must be identified.
        ///
        /// This is a postprocess and in many cases it is unnecessary.
        /// It must be set only if it is clearly required that the atomic sites are identified.
        /// </summary>
        public bool MustIdentifyAtomSite
        {
            set
            {
                _mustIdentifyAtomSite = value;
            }
            get
            {
                return _mustIdentifyAtomSite;
            }
        }

        /// <summary>
        /// Gets or sets whether the symmetry of the nodal site must be identified.
        /// </summary>
        public bool MustIdentifySiteSymmetry
        {
            set
            {
                _mustIdentifySiteSymmetry = value;
            }
            get
            {
                return _mustIdentifySiteSymmetry;
            }
        }

        /// <summary>
        /// Gets or sets whether the coordination polyhedron must be identified.
        /// </summary>
        public bool MustIdentifyCoordinationPolyhedron
        {
            set
            {
                _mustIdentifyCoordinationPolyhedron = value;
            }
            get
            {
                return _mustIdentifyCoordinationPolyhedron;
            }
        }

        /// <summary>
        /// Gets or sets whether the linking of coordination polyhedra must be analyzed.
        /// </summary>
        public bool MustIdensityCoordinationPolyhedraLinking
        {
            set
            {
                _mustIdensityCoordinationPolyhedraLinking = value;
            }
            get
            {
                return _mustIdensityCoordinationPolyhedraLinking;
            }
        }

        /// <summary>
        /// Gets or sets the maximum number of atomic environments.
        ///
        /// The total number of atomic environments must not exceed this value.
        /// </summary>
        public UInt16 MaxNumAtomicEnvironment
        {
            set
            {
                // No range check is made, so 0 is accepted and reported as constrained.
                _maxNumAtomicEnvironment = value;
            }
            get
            {
                return _maxNumAtomicEnvironment;
            }
        }

        /// <summary>
        /// Gets or sets the maximum number of anionic atomic environments.
        ///
        /// The total number of anionic atomic environments must not exceed this value.
        /// </summary>
        public UInt16 MaxNumAnionicEnvironment
        {
            set
            {
                _maxNumAnionicEnvironment = value;
            }
            get
            {
                return _maxNumAnionicEnvironment;
            }
        }

        /// <summary>
        /// Gets or sets the maximum number of cationic atomic environments.
        ///
        /// The total number of cationic atomic environments must not exceed this value.
        /// </summary>
        public UInt16 MaxNumCationicEnvironment
        {
            set
            {
                _maxNumCationicEnvironment = value;
            }
            get
            {
                return _maxNumCationicEnvironment;
            }
        }

        /// <summary>
        /// Gets or sets the maximum number of atomic environments for each element.
        /// </summary>
        public UInt16 MaxNumAtomicEnvironmentPerElement
        {
            set
            {
                _maxNumAtomicEnvironmentPerElement = value;
            }
            get
            {
                return _maxNumAtomicEnvironmentPerElement;
            }
        }

        /// <summary>
        /// Gets or sets the maximum number of atomic environments for each anionic element.
        /// </summary>
        public UInt16 MaxNumAtomicEnvironmentPerAnionicElement
        {
            set
            {
                _maxNumAtomicEnvironmentPerAnionicElement = value;
            }
            get
            {
                return _maxNumAtomicEnvironmentPerAnionicElement;
            }
        }

        /// <summary>
        /// Gets or sets the maximum number of atomic environments for each cationic element.
        /// </summary>
        public UInt16 MaxNumAtomicEnvironmentPerCationicElement
        {
            set
            {
                _maxNumAtomicEnvironmentPerCationicElement = value;
            }
            get
            {
                return _maxNumAtomicEnvironmentPerCationicElement;
            }
        }

        #endregion

        #region public method

        /// <summary>
        /// Determines whether the maximum number of atomic environments is constrained.
        /// </summary>
        /// <returns>Returns true if the maximum number of atomic environments is constrained; otherwise, false.</returns>
        public bool IsConstrainedMaxNumAtomicEnvironment()
        {
            // Returns false only for the UInt16.MaxValue value; any smaller limit, including 0,
            // counts as constrained.
            if (_maxNumAtomicEnvironment == UInt16.MaxValue)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Determines whether the maximum number of anionic atomic environments is constrained.
        /// </summary>
        /// <returns>Returns true if the maximum number of anionic atomic environments is constrained; otherwise, false.</returns>
        public bool IsConstrainedMaxNumAnionicEnvironment()
        {
            // The same UInt16.MaxValue value means unconstrained for the anionic limit.
            if (_maxNumAnionicEnvironment == UInt16.MaxValue)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Determines whether the maximum number of cationic atomic environments is constrained.
        /// </summary>
        /// <returns>Returns true if the maximum number of cationic atomic environments is constrained; otherwise, false.</returns>
        public bool IsConstrainedMaxNumCationicEnvironment()
        {
            // The same UInt16.MaxValue value means unconstrained for the cationic limit.
            if (_maxNumCationicEnvironment == UInt16.MaxValue)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Determines whether the maximum number of atomic environments per element is constrained.
        /// </summary>
        /// <returns>Returns true if the maximum number of atomic environments per element is constrained; otherwise, false.</returns>
        public bool IsConstrainedMaxNumAtomicEnvironmentPerElement()
        {
            // The same UInt16.MaxValue value means unconstrained for the per-element limit.
            if (_maxNumAtomicEnvironmentPerElement == UInt16.MaxValue)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Determines whether the maximum number of atomic environments per anionic element is constrained.
        /// </summary>
        /// <returns>Returns true if the maximum number of atomic environments per anionic element is constrained; otherwise, false.</returns>
        public bool IsConstrainedMaxNumAtomicEnvironmentPerAnionicElement()
        {
            // The same UInt16.MaxValue value means unconstrained for the per-anionic-element
            // limit.
            if (_maxNumAtomicEnvironmentPerAnionicElement == UInt16.MaxValue)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Determines whether the maximum number of atomic environments per cationic element is constrained.
        /// </summary>
        /// <returns>Returns true if the maximum number of atomic environments per cationic element is constrained; otherwise, false.</returns>
        public bool IsConstrainedMaxNumAtomicEnvironmentPerCationicElement()
        {
            // The same UInt16.MaxValue value means unconstrained for the per-cationic-element
            // limit.
            if (_maxNumAtomicEnvironmentPerCationicElement == UInt16.MaxValue)
            {
                return false;
            }

            return true;
        }

        #endregion

        /// <summary>
        /// Whether the atomic sites must be identified.
        ///
        /// This is a postprocess and in many cases it is unnecessary.
        /// It must be set only if it is clearly required that the atomic sites are identified.
        /// </summary>
        private bool _mustIdentifyAtomSite;

        /// <summary>
        /// Whether the symmetry of the nodal site must be identified.
        /// </summary>
        private bool _mustIdentifySiteSymmetry;

        /// <summary>
        /// Whether the coordination polyhedron must be identified.
        /// </summary>
        private bool _mustIdentifyCoordinationPolyhedron;

        /// <summary>
        /// Whether the linking of coordination polyhedra must be analyzed.
        /// </summary>
        private bool _mustIdensityCoordinationPolyhedraLinking;

        /// <summary>
        /// The maximum number of atomic environments.
        ///
        /// The total number of atomic environments must not exceed this value.
        /// </summary>
        private UInt16 _maxNumAtomicEnvironment;

        /// <summary>
        /// The maximum number of anionic atomic environments.
        ///
        /// The total number of anionic atomic environments must not exceed this value.
        /// </summary>
        private UInt16 _maxNumAnionicEnvironment;

        /// <summary>
        /// The maximum number of cationic atomic environments.
        ///
        /// The total number of cationic atomic environments must not exceed this value.
        /// </summary>
        private UInt16 _maxNumCationicEnvironment;

        /// <summary>
        /// Specify an integer value to set the maximum number of atomic environments for each element.
        /// </summary>
        private UInt16 _maxNumAtomicEnvironmentPerElement;

        /// <summary>
        /// Specify an integer value to set the maximum number of atomic environments for each anionic element.
        ///
        /// The definition of anion is based on that each element tends to have an oxidation state in
        /// crystalline ionic compounds.
        /// </summary>
        private UInt16 _maxNumAtomicEnvironmentPerAnionicElement;

        /// <summary>
        /// Specify an integer value to set the maximum number of atomic environments for each cationic element.
        ///
        /// The definition of cation is based on that each element tends to have an oxidation state in
        /// crystalline ionic compounds.
        /// </summary>
        private UInt16 _maxNumAtomicEnvironmentPerCationicElement;
    }
}
