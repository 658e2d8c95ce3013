/*
 * Defines a client-side data entity that carries one province-level sales tax record between a
 * domain service and the client. The record holds identifiers, names, codes, account references
 * and flags. Every data member is a public property over a private backing field. Each setter does
 * nothing when the new value equals the stored one. Otherwise it passes the value through the base
 * Entity's change notification and validation before storing it. ProvinceTaxCodeId is the entity
 * key, and GetIdentity returns it so the client can tell instances apart.
 */
namespace WorkBook.Server.Services.Setup.Tax {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'ProvinceSalesTax' structural type.
    /// </summary>
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Tax")]
    public sealed class ProvinceSalesTax : Entity {
        
        /// <summary>
        /// Each backing field holds the last value its property setter accepted. Assigning a field
        /// directly skips the change and validation calls that the setters make.
        /// </summary>
        private int _compId;
        
        private string _creditorAccDesc;
        
        /// <summary>
        /// Nullable int fields start as null, not 0, so a null account id is a separate state from
        /// an id of 0.
        /// </summary>
        private System.Nullable<int> _creditorAccId;
        
        private string _debtorAccDesc;
        
        private System.Nullable<int> _debtorAccId;
        
        private bool _isActive;
        
        private string _jurisdictionCode;
        
        private string _jurisdictionDisplayText;
        
        private System.Nullable<int> _jurisdictionId;
        
        private string _jurisdictionName;
        
        private int _levelNumber;
        
        private System.Nullable<int> _parentTaxCodeId;
        
        private string _provinceName;
        
        /// <summary>
        /// Backing field for the key. It stays 0 on a new instance until the key is assigned, and
        /// GetIdentity reads it directly.
        /// </summary>
        private int _provinceTaxCodeId;
        
        private int _salesTaxCountryID;
        
        private string _taxCode;
        
        private int _taxCodeAccountId;
        
        private string _taxCodeDescription;
        
        private string _taxName;
        
        private bool _taxOnTax;
        
        private bool _totalTaxType;
        
        /// <summary>
        /// The constructor sets nothing and runs no setter, so a new instance raises no events and
        /// no validation for its defaults: ints 0, bools false, strings and nullables null.
        /// </summary>
        public ProvinceSalesTax() {
        }
        
        [DataMemberAttribute()]
        public int CompId {
            get {
                return this._compId;
            }
            // The other tracked setters in this class use the same order. First the equality
            // guard, then the changing notice, then validation of the incoming value, then the
            // store, then the changed notice. Because of the guard, assigning 7 when CompId is
            // already 7 raises nothing and does not count as an edit.
            set {
                if ((this._compId != value)) {
                    this.RaiseDataMemberChanging("CompId");
                    // Validation runs while the field still holds the old value, so the checks see
                    // the proposed value before it is stored.
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string CreditorAccDesc {
            get {
                return this._creditorAccDesc;
            }
            set {
                // String inequality here compares contents, not references, so a different string
                // instance with the same text is not a change. Null and the empty string differ,
                // so going from null to "" does raise both notifications.
                if ((this._creditorAccDesc != value)) {
                    this.RaiseDataMemberChanging("CreditorAccDesc");
                    this.ValidateProperty("CreditorAccDesc", value);
                    this._creditorAccDesc = value;
                    this.RaiseDataMemberChanged("CreditorAccDesc");
                }
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<int> CreditorAccId {
            get {
                return this._creditorAccId;
            }
            set {
                // Lifted nullable comparison: null to null is no change, but 5 to null, or null to
                // 0, counts as a change and raises the notifications.
                if ((this._creditorAccId != value)) {
                    this.RaiseDataMemberChanging("CreditorAccId");
                    this.ValidateProperty("CreditorAccId", value);
                    this._creditorAccId = value;
                    this.RaiseDataMemberChanged("CreditorAccId");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string DebtorAccDesc {
            get {
                return this._debtorAccDesc;
            }
            set {
                if ((this._debtorAccDesc != value)) {
                    this.RaiseDataMemberChanging("DebtorAccDesc");
                    this.ValidateProperty("DebtorAccDesc", value);
                    this._debtorAccDesc = value;
                    this.RaiseDataMemberChanged("DebtorAccDesc");
                }
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<int> DebtorAccId {
            get {
                return this._debtorAccId;
            }
            set {
                if ((this._debtorAccId != value)) {
                    this.RaiseDataMemberChanging("DebtorAccId");
                    this.ValidateProperty("DebtorAccId", value);
                    this._debtorAccId = value;
                    this.RaiseDataMemberChanged("DebtorAccId");
                }
            }
        }
        
        [DataMemberAttribute()]
        public bool IsActive {
            get {
                return this._isActive;
            }
            set {
                // For bool members, only a real flip from true to false or back runs the setter
                // body.
                if ((this._isActive != value)) {
                    this.RaiseDataMemberChanging("IsActive");
                    this.ValidateProperty("IsActive", value);
                    this._isActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string JurisdictionCode {
            get {
                return this._jurisdictionCode;
            }
            set {
                if ((this._jurisdictionCode != value)) {
                    this.RaiseDataMemberChanging("JurisdictionCode");
                    this.ValidateProperty("JurisdictionCode", value);
                    this._jurisdictionCode = value;
                    this.RaiseDataMemberChanged("JurisdictionCode");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string JurisdictionDisplayText {
            get {
                return this._jurisdictionDisplayText;
            }
            set {
                if ((this._jurisdictionDisplayText != value)) {
                    this.RaiseDataMemberChanging("JurisdictionDisplayText");
                    this.ValidateProperty("JurisdictionDisplayText", value);
                    this._jurisdictionDisplayText = value;
                    this.RaiseDataMemberChanged("JurisdictionDisplayText");
                }
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<int> JurisdictionId {
            get {
                return this._jurisdictionId;
            }
            set {
                if ((this._jurisdictionId != value)) {
                    this.RaiseDataMemberChanging("JurisdictionId");
                    this.ValidateProperty("JurisdictionId", value);
                    this._jurisdictionId = value;
                    this.RaiseDataMemberChanged("JurisdictionId");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string JurisdictionName {
            get {
                return this._jurisdictionName;
            }
            set {
                if ((this._jurisdictionName != value)) {
                    this.RaiseDataMemberChanging("JurisdictionName");
                    this.ValidateProperty("JurisdictionName", value);
                    this._jurisdictionName = value;
                    this.RaiseDataMemberChanged("JurisdictionName");
                }
            }
        }
        
        [DataMemberAttribute()]
        public int LevelNumber {
            get {
                return this._levelNumber;
            }
            set {
                if ((this._levelNumber != value)) {
                    this.RaiseDataMemberChanging("LevelNumber");
                    this.ValidateProperty("LevelNumber", value);
                    this._levelNumber = value;
                    this.RaiseDataMemberChanged("LevelNumber");
                }
            }
        }
        
        /// <summary>
        /// Nullable like the other optional ids. Null means no value is set, and the equality guard
        /// treats it as different from every number.
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<int> ParentTaxCodeId {
            get {
                return this._parentTaxCodeId;
            }
            set {
                if ((this._parentTaxCodeId != value)) {
                    this.RaiseDataMemberChanging("ParentTaxCodeId");
                    this.ValidateProperty("ParentTaxCodeId", value);
                    this._parentTaxCodeId = value;
                    this.RaiseDataMemberChanged("ParentTaxCodeId");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string ProvinceName {
            get {
                return this._provinceName;
            }
            set {
                if ((this._provinceName != value)) {
                    this.RaiseDataMemberChanging("ProvinceName");
                    this.ValidateProperty("ProvinceName", value);
                    this._provinceName = value;
                    this.RaiseDataMemberChanged("ProvinceName");
                }
            }
        }
        
        /// <summary>
        /// Key marks this as the identity member. Editable(false, AllowInitialValue=true) lets it
        /// take a first value but marks it as not editable after that. RoundtripOriginal keeps its
        /// original value so that value goes back with later operations.
        /// </summary>
        [DataMemberAttribute()]
        [EditableAttribute(false, AllowInitialValue=true)]
        [KeyAttribute()]
        [RoundtripOriginalAttribute()]
        public int ProvinceTaxCodeId {
            get {
                return this._provinceTaxCodeId;
            }
            set {
                // Unlike the other setters, the key setter skips the data-member changing and
                // changed pair. It raises only a plain property-changed notice after validation
                // and the store.
                if ((this._provinceTaxCodeId != value)) {
                    this.ValidateProperty("ProvinceTaxCodeId", value);
                    this._provinceTaxCodeId = value;
                    this.RaisePropertyChanged("ProvinceTaxCodeId");
                }
            }
        }
        
        /// <summary>
        /// Non-nullable, so a new instance reports 0 here until a value is set.
        /// </summary>
        [DataMemberAttribute()]
        public int SalesTaxCountryID {
            get {
                return this._salesTaxCountryID;
            }
            set {
                if ((this._salesTaxCountryID != value)) {
                    this.RaiseDataMemberChanging("SalesTaxCountryID");
                    this.ValidateProperty("SalesTaxCountryID", value);
                    this._salesTaxCountryID = value;
                    this.RaiseDataMemberChanged("SalesTaxCountryID");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string TaxCode {
            get {
                return this._taxCode;
            }
            set {
                if ((this._taxCode != value)) {
                    this.RaiseDataMemberChanging("TaxCode");
                    this.ValidateProperty("TaxCode", value);
                    this._taxCode = value;
                    this.RaiseDataMemberChanged("TaxCode");
                }
            }
        }
        
        [DataMemberAttribute()]
        public int TaxCodeAccountId {
            get {
                return this._taxCodeAccountId;
            }
            set {
                if ((this._taxCodeAccountId != value)) {
                    this.RaiseDataMemberChanging("TaxCodeAccountId");
                    this.ValidateProperty("TaxCodeAccountId", value);
                    this._taxCodeAccountId = value;
                    this.RaiseDataMemberChanged("TaxCodeAccountId");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string TaxCodeDescription {
            get {
                return this._taxCodeDescription;
            }
            set {
                if ((this._taxCodeDescription != value)) {
                    this.RaiseDataMemberChanging("TaxCodeDescription");
                    this.ValidateProperty("TaxCodeDescription", value);
                    this._taxCodeDescription = value;
                    this.RaiseDataMemberChanged("TaxCodeDescription");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string TaxName {
            get {
                return this._taxName;
            }
            set {
                if ((this._taxName != value)) {
                    this.RaiseDataMemberChanging("TaxName");
                    this.ValidateProperty("TaxName", value);
                    this._taxName = value;
                    this.RaiseDataMemberChanged("TaxName");
                }
            }
        }
        
        [DataMemberAttribute()]
        public bool TaxOnTax {
            get {
                return this._taxOnTax;
            }
            set {
                if ((this._taxOnTax != value)) {
                    this.RaiseDataMemberChanging("TaxOnTax");
                    this.ValidateProperty("TaxOnTax", value);
                    this._taxOnTax = value;
                    this.RaiseDataMemberChanged("TaxOnTax");
                }
            }
        }
        
        [DataMemberAttribute()]
        public bool TotalTaxType {
            get {
                return this._totalTaxType;
            }
            // Like the rest of the class, setting false on a new instance changes nothing and
            // raises no notification, because the field already defaults to false.
            set {
                if ((this._totalTaxType != value)) {
                    this.RaiseDataMemberChanging("TotalTaxType");
                    this.ValidateProperty("TotalTaxType", value);
                    this._totalTaxType = value;
                    this.RaiseDataMemberChanged("TotalTaxType");
                }
            }
        }
        
        /// <summary>
        /// Returns the boxed key so that instances with the same ProvinceTaxCodeId count as the
        /// same entity. Every instance whose key is still unset shares the identity 0.
        /// </summary>
        public override object GetIdentity() {
            return this._provinceTaxCodeId;
        }
    }
}
