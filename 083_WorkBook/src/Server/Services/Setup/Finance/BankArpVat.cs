/*
 * Defines the BankArpVat entity, a change-tracked record keyed by ArpVatId that holds a required
 * code, a company id and two flags. Each non-key setter returns early on an equal value and
 * otherwise raises the changing notice, validates, stores and raises the changed notice. The key
 * setter only validates and raises a property change. ToString returns the code, so wherever the
 * entity is turned into text it appears as its ArpVatCd.
 */
namespace WorkBook.Server.Services.Setup.Finance {
    
    
    /// <summary>
    /// The 'BankArpVat' entity.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Finance")]
    public sealed class BankArpVat : global::System.ServiceModel.DomainServices.Client.Entity {
        
        private string _arpVatCd;
        
        /// <summary>
        /// Key field: 0 on a new instance until assigned, and GetIdentity returns it.
        /// </summary>
        private int _arpVatId;
        
        private int _compId;
        
        private bool _useOnManualllyCorrection;
        
        private bool _useOnVendInvVatLine;

        /// <summary>
        /// Initializes a new instance of the <see cref="BankArpVat"/> class.
        /// </summary>
        public BankArpVat() {
        }
        
        /// <summary>
        /// Gets or sets the 'ArpVatCd' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(10)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ArpVatCd {
            get {
                return this._arpVatCd;
            }
            set {
                // Ordinal string comparison: a case-only edit counts as a change, and so does null
                // to "".
                if ((this._arpVatCd != value)) {
                    this.RaiseDataMemberChanging("ArpVatCd");
                    // Checks Required and StringLength(10), so null, empty text or more than 10
                    // characters fails before the field changes.
                    this.ValidateProperty("ArpVatCd", value);
                    this._arpVatCd = value;
                    this.RaiseDataMemberChanged("ArpVatCd");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ArpVatId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ArpVatId {
            get {
                return this._arpVatId;
            }
            set {
                // Key setter with no RaiseDataMemberChanging/Changed pair, so assigning the key is
                // not reported as a data-member edit.
                if ((this._arpVatId != value)) {
                    // EditableAttribute(false, AllowInitialValue=true) is applied here: the first
                    // value is accepted, later changes are not.
                    this.ValidateProperty("ArpVatId", value);
                    this._arpVatId = value;
                    this.RaisePropertyChanged("ArpVatId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CompId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int CompId {
            get {
                return this._compId;
            }
            set {
                // Non-nullable, so a new instance starts at 0 and setting 0 raises nothing.
                if ((this._compId != value)) {
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'UseOnManualllyCorrection' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool UseOnManualllyCorrection {
            get {
                return this._useOnManualllyCorrection;
            }
            set {
                // Plain bool: only a real toggle runs validation and raises both notices.
                if ((this._useOnManualllyCorrection != value)) {
                    this.RaiseDataMemberChanging("UseOnManualllyCorrection");
                    this.ValidateProperty("UseOnManualllyCorrection", value);
                    this._useOnManualllyCorrection = value;
                    this.RaiseDataMemberChanged("UseOnManualllyCorrection");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'UseOnVendInvVatLine' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool UseOnVendInvVatLine {
            get {
                return this._useOnVendInvVatLine;
            }
            set {
                // Same guard as the other flag. It starts as false and cannot be null.
                if ((this._useOnVendInvVatLine != value)) {
                    this.RaiseDataMemberChanging("UseOnVendInvVatLine");
                    this.ValidateProperty("UseOnVendInvVatLine", value);
                    this._useOnVendInvVatLine = value;
                    this.RaiseDataMemberChanged("UseOnVendInvVatLine");
                }
            }
        }
        
        /// <summary>
        /// Computes a value from the key properties.
        /// </summary>
        /// <returns>An object whose value is always the same for objects that have the same key.</returns>
        public override object GetIdentity() {
            // Boxed int key, so entities with equal ArpVatId share an identity.
            return this._arpVatId;
        }
        
        public override string ToString() {
            // Returns ArpVatCd as it stands, which is null while the code is unset.
            return this.ArpVatCd;
        }
    }
}
