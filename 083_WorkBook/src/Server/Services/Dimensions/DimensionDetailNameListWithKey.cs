/*
 * Describes one dimension detail as a client-side entity keyed by a long key column, carrying the
 * detail id, dimension number, name, company, custom key, active flag and responsible resource.
 * GetIdentity returns that key column, and ToString returns the name, so controls that display
 * these entities by their string form show DimDtlName. Every field except CustomKey carries
 * ConcurrencyCheck, and all fields carry RoundtripOriginal, so their original values are kept to
 * be sent back with updates. Non-key setters skip unchanged values, raise the changing notice,
 * validate, store, then raise the changed notice.
 */
namespace WorkBook.Server.Services.Dimensions {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'DimensionDetailNameListWithKey' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Dimensions")]
    public sealed class DimensionDetailNameListWithKey : Entity {
        
        #region Fields
        
        private Nullable<int> _compId;
        
        private string _customKey;
        
        private int _dimDtlId;
        
        private string _dimDtlName;
        
        private int _dimNum;
        
        private Nullable<bool> _isActive;
        
        private Nullable<long> _keyColumn;
        
        private Nullable<int> _responsibleResourceId;
        
        #endregion
        
        #region Extensibility Method Definitions
        
        /// <summary>Initializes a new instance of the <see cref="DimensionDetailNameListWithKey" /> class.</summary>
        public DimensionDetailNameListWithKey() {
        }
        
        #endregion
        
        #region Base Entity Override
        
        /// <summary>
        /// Gets the unique identity for this
        /// <see cref="DimensionDetailNameListWithKey" /> entity.
        /// </summary>
        /// <returns>
        /// An <see cref="object" /> that uniquely identifies this
        /// <see cref="DimensionDetailNameListWithKey" /> entity.
        /// </returns>
        public override object GetIdentity() {
            // A KeyColumn without a value boxes to null, so the identity is null until the key is
            // set; with a value such as 42 the identity is the boxed long 42.
            return this._keyColumn;
        }

        /// <summary>
        /// Returns a <see cref="System.String" /> representation of this
        /// instance.
        /// </summary>
        /// <returns>
        /// A <see cref="System.String" /> representation of this
        /// instance.
        /// </returns>
        public override string ToString() {
            // Returns the name itself, which is null while DimDtlName is unset.
            return this.DimDtlName;
        }
        
        #endregion
        
        #region Properties
        /// <summary>Gets or sets the CompId value.</summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> CompId {
            get {
                return this._compId;
            }
            set {
                // Nullable comparison: null to null is no change, while null to 1 is, so both
                // clearing and first setting the company id go through validation and the notices.
                if ((this._compId != value)) {
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }
        
        /// <summary>Gets or sets the CustomKey value.</summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        public string CustomKey {
            get {
                return this._customKey;
            }
            set {
                // This is the one field without ConcurrencyCheck, yet its original value is still
                // kept through RoundtripOriginal.
                if ((this._customKey != value)) {
                    this.RaiseDataMemberChanging("CustomKey");
                    this.ValidateProperty("CustomKey", value);
                    this._customKey = value;
                    this.RaiseDataMemberChanged("CustomKey");
                }
            }
        }
        
        /// <summary>Gets or sets the DimDtlId value.</summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int DimDtlId {
            get {
                return this._dimDtlId;
            }
            set {
                // DimDtlId is not the key; identity comes from KeyColumn, so two rows with the
                // same DimDtlId but different KeyColumn values are separate entities.
                if ((this._dimDtlId != value)) {
                    this.RaiseDataMemberChanging("DimDtlId");
                    this.ValidateProperty("DimDtlId", value);
                    this._dimDtlId = value;
                    this.RaiseDataMemberChanged("DimDtlId");
                }
            }
        }
        
        /// <summary>Gets or sets the DimDtlName value.</summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(269)]
        public string DimDtlName {
            get {
                return this._dimDtlName;
            }
            set {
                if ((this._dimDtlName != value)) {
                    this.RaiseDataMemberChanging("DimDtlName");
                    // Validation here checks the incoming value against the StringLength(269)
                    // limit before it is stored.
                    this.ValidateProperty("DimDtlName", value);
                    this._dimDtlName = value;
                    this.RaiseDataMemberChanged("DimDtlName");
                }
            }
        }
        
        /// <summary>Gets or sets the DimNum value.</summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int DimNum {
            get {
                return this._dimNum;
            }
            set {
                if ((this._dimNum != value)) {
                    // Unlike in the Dimension entity, DimNum here is an ordinary tracked field
                    // rather than the key, so its setter raises the data-member changing and
                    // changed notices.
                    this.RaiseDataMemberChanging("DimNum");
                    this.ValidateProperty("DimNum", value);
                    this._dimNum = value;
                    this.RaiseDataMemberChanged("DimNum");
                }
            }
        }
        
        /// <summary>Gets or sets the IsActive value.</summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<bool> IsActive {
            get {
                return this._isActive;
            }
            set {
                // A nullable bool has three states; moving between null, true and false in any
                // direction counts as a change.
                if ((this._isActive != value)) {
                    this.RaiseDataMemberChanging("IsActive");
                    this.ValidateProperty("IsActive", value);
                    this._isActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                }
            }
        }
        
        /// <summary>Gets or sets the KeyColumn value.</summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [ConcurrencyCheck()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public Nullable<long> KeyColumn {
            get {
                return this._keyColumn;
            }
            set {
                // As the key, this setter raises only a plain property change and skips the
                // data-member changing notice; Editable(false, AllowInitialValue=true) marks it to
                // be set once as its initial value.
                if ((this._keyColumn != value)) {
                    this.ValidateProperty("KeyColumn", value);
                    this._keyColumn = value;
                    this.RaisePropertyChanged("KeyColumn");
                }
            }
        }
        
        /// <summary>Gets or sets the ResponsibleResourceId value.</summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> ResponsibleResourceId {
            get {
                return this._responsibleResourceId;
            }
            set {
                // Same order as the other tracked setters: the changing notice goes out before
                // validation and assignment, so the entity is told of the change while the old
                // value is still in place.
                if ((this._responsibleResourceId != value)) {
                    this.RaiseDataMemberChanging("ResponsibleResourceId");
                    this.ValidateProperty("ResponsibleResourceId", value);
                    this._responsibleResourceId = value;
                    this.RaiseDataMemberChanged("ResponsibleResourceId");
                }
            }
        }

        #endregion
    }
}
