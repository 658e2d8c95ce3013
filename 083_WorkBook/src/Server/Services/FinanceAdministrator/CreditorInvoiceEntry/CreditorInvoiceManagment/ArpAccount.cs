/*
 * Holds one payables account row on the client as a change-tracked entity and links it one-to-one
 * to a VendInv through the account's key. Each data property setter follows the same order. It
 * compares the new value with the stored one, raises the changing notice, validates the candidate
 * value against the property's attributes, stores it, then raises the changed notice. The VendInv
 * property keeps both sides of the link in step by rewriting ArpAccId and the other entity's
 * ArpAccount back reference together. GetIdentity and ToString expose the key and a display label
 * built from the number, name and blocked flag.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.CreditorInvoiceEntry.CreditorInvoiceManagment {
    using System.CodeDom.Compiler;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Ink;
    using System.Windows.Media.Animation;
    
    
    /// <summary>
    /// The 'ArpAccount' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.C" +
        "reditorInvoiceEntry.CreditorInvoiceManagment")]
    public sealed class ArpAccount : Entity {
        
        /// <summary>
        /// Nullable, so null stands for "no default set" rather than zero months.
        /// </summary>
        private int? _accrualMonthsDefault;
        
        private int? _arpAccId;
        
        private string _arpAccName;
        
        private string _arpAccNo;
        
        /// <summary>
        /// ArpAccType and CompId are plain ints, so a new entity reports 0 for both until they are
        /// assigned.
        /// </summary>
        private int _arpAccType;
        
        private int _compId;
        
        private int? _countryCountyId;
        
        private int? _countryId;
        
        private int? _countryStateId;
        
        private int? _defaultAccrualAccountId;
        
        private bool _isBlocked;
        
        private int? _salesTaxCodeId;

        /// <summary>
        /// Created lazily by the VendInv getter; until then it is null and no related entity has
        /// been looked up.
        /// </summary>
        private EntityRef<VendInv> _vendInv;

        /// <summary>
        /// Initializes a new instance of the <see cref="ArpAccount"/> class.
        /// </summary>
        public ArpAccount() {
        }

        /// <summary>
        /// ConcurrencyCheck together with RoundtripOriginal sends the original value back with an
        /// update, so the server can compare it and detect a concurrent change; every data property
        /// of this entity carries this pair.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int? AccrualMonthsDefault {
            get {
                return this._accrualMonthsDefault;
            }
            set {
                // Assigning the value already held is a no-op: no events fire and no validation
                // runs; for int? two nulls compare equal here.
                if ((this._accrualMonthsDefault != value)) {
                    // The changing notice goes out before validation and storage, so the entity
                    // can record the original value while the field still holds it.
                    this.RaiseDataMemberChanging("AccrualMonthsDefault");
                    this.ValidateProperty("AccrualMonthsDefault", value);
                    this._accrualMonthsDefault = value;
                    this.RaiseDataMemberChanged("AccrualMonthsDefault");
                }
            }
        }
        
        /// <summary>
        /// The key is generated by the database, so it stays null on a new entity until the server
        /// assigns it; GetIdentity then returns null too.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        public int? ArpAccId {
            get {
                return this._arpAccId;
            }
            set {
                if ((this._arpAccId != value)) {
                    this.RaiseDataMemberChanging("ArpAccId");
                    this.ValidateProperty("ArpAccId", value);
                    this._arpAccId = value;
                    this.RaiseDataMemberChanged("ArpAccId");
                }
            }
        }
        
        /// <summary>
        /// Required plus StringLength(255): the validation step rejects a null or empty name and
        /// any name over 255 characters before the field changes.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string ArpAccName {
            get {
                return this._arpAccName;
            }
            set {
                if ((this._arpAccName != value)) {
                    this.RaiseDataMemberChanging("ArpAccName");
                    this.ValidateProperty("ArpAccName", value);
                    this._arpAccName = value;
                    this.RaiseDataMemberChanged("ArpAccName");
                }
            }
        }
        
		/// <summary>
		/// Same rule as ArpAccName, but the limit is 50 characters.
		/// </summary>
		[global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string ArpAccNo {
            get {
                return this._arpAccNo;
            }
            set {
                if ((this._arpAccNo != value)) {
                    this.RaiseDataMemberChanging("ArpAccNo");
                    this.ValidateProperty("ArpAccNo", value);
                    this._arpAccNo = value;
                    this.RaiseDataMemberChanged("ArpAccNo");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int ArpAccType {
            get {
                return this._arpAccType;
            }
            set {
                if ((this._arpAccType != value)) {
                    this.RaiseDataMemberChanging("ArpAccType");
                    this.ValidateProperty("ArpAccType", value);
                    this._arpAccType = value;
                    this.RaiseDataMemberChanged("ArpAccType");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int CompId {
            get {
                return this._compId;
            }
            set {
                if ((this._compId != value)) {
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int? CountryCountyId {
            get {
                return this._countryCountyId;
            }
            set {
                if ((this._countryCountyId != value)) {
                    this.RaiseDataMemberChanging("CountryCountyId");
                    this.ValidateProperty("CountryCountyId", value);
                    this._countryCountyId = value;
                    this.RaiseDataMemberChanged("CountryCountyId");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int? CountryId {
            get {
                return this._countryId;
            }
            set {
                if ((this._countryId != value)) {
                    this.RaiseDataMemberChanging("CountryId");
                    this.ValidateProperty("CountryId", value);
                    this._countryId = value;
                    this.RaiseDataMemberChanged("CountryId");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int? CountryStateId {
            get {
                return this._countryStateId;
            }
            set {
                if ((this._countryStateId != value)) {
                    this.RaiseDataMemberChanging("CountryStateId");
                    this.ValidateProperty("CountryStateId", value);
                    this._countryStateId = value;
                    this.RaiseDataMemberChanged("CountryStateId");
                }
            }
        }

        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int? DefaultAccrualAccountId {
            get {
                return this._defaultAccrualAccountId;
            }
            set {
                if ((this._defaultAccrualAccountId != value)) {
                    this.RaiseDataMemberChanging("DefaultAccrualAccountId");
                    this.ValidateProperty("DefaultAccrualAccountId", value);
                    this._defaultAccrualAccountId = value;
                    this.RaiseDataMemberChanged("DefaultAccrualAccountId");
                }
            }
        }
        
        /// <summary>
        /// Besides being stored, this flag changes the label ToString builds.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public bool IsBlocked {
            get {
                return this._isBlocked;
            }
            set {
                if ((this._isBlocked != value)) {
                    this.RaiseDataMemberChanging("IsBlocked");
                    this.ValidateProperty("IsBlocked", value);
                    this._isBlocked = value;
                    this.RaiseDataMemberChanged("IsBlocked");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int? SalesTaxCodeId {
            get {
                return this._salesTaxCodeId;
            }
            set {
                if ((this._salesTaxCodeId != value)) {
                    this.RaiseDataMemberChanging("SalesTaxCodeId");
                    this.ValidateProperty("SalesTaxCodeId", value);
                    this._salesTaxCodeId = value;
                    this.RaiseDataMemberChanged("SalesTaxCodeId");
                }
            }
        }

        /// <summary>
        /// Pairs this entity's ArpAccId with VendInv.VendId; IsForeignKey=true means this side
        /// holds the key, which is why the setter below writes ArpAccId.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("VendInv_ArpAccount", "ArpAccId", "VendId", IsForeignKey=true)]
        public VendInv VendInv {
            get {
                // The EntityRef is built on first read and uses FilterVendInv to pick the matching
                // VendInv by key.
                if ((this._vendInv == null)) {
                    this._vendInv = new EntityRef<VendInv>(this, "VendInv", this.FilterVendInv);
                }
                return this._vendInv.Entity;
            }
            set {
                // Reading through the getter rather than the field makes sure _vendInv exists
                // before the setter writes to it.
                VendInv previous = this.VendInv;
                if ((previous != value)) {
                    this.ValidateProperty("VendInv", value);
                    // The old partner is detached first and its back reference is cleared, so it
                    // no longer points at this account.
                    if ((previous != null)) {
                        this._vendInv.Entity = null;
                        previous.ArpAccount = null;
                    }
                    if ((value != null)) {
                        // The key is copied before the reference is stored, so FilterVendInv
                        // already matches the new entity when it is attached.
                        this.ArpAccId = value.VendId;
                    }
                    else {
                        // Clearing the association also clears the key back to null.
                        this.ArpAccId = default(int?);
                    }
                    this._vendInv.Entity = value;
                    if ((value != null)) {
                        // Sets the back reference so both sides agree; on the other side this can
                        // call back here, but the previous != value check stops the loop.
                        value.ArpAccount = this;
                    }
                    // Only a property-changed notice is raised; unlike the data members, the
                    // association itself is not tracked as a data member change.
                    this.RaisePropertyChanged("VendInv");
                }
            }
        }
        
        /// <summary>
        /// Matches when both keys are null or both hold the same number. For example, VendId 5 with
        /// ArpAccId 5 is true. VendId null with ArpAccId 0 is false, because both default to 0 but
        /// HasValue differs.
        /// </summary>
        private bool FilterVendInv(VendInv entity) {
            int? a = entity.VendId;
            int? b = this.ArpAccId;
            return ((a.GetValueOrDefault() == b.GetValueOrDefault()) 
                        && (a.HasValue == b.HasValue));
        }

        /// <summary>
        /// Boxing the nullable field yields null for an unsaved account, otherwise the boxed key
        /// value.
        /// </summary>
        public override object GetIdentity() {
            return _arpAccId;
        }

        /// <summary>
        /// Builds "number - name", wrapping the name in parentheses when the account is blocked.
        /// For example, number "1001" and name "Supplies" give "1001 - Supplies", or "1001 -
        /// (Supplies)" when blocked. A null name becomes empty, as in "1001 - ()".
        /// </summary>
        public override string ToString() {
            string arpName = "";
            if (IsBlocked) {
                arpName = "(" + ArpAccName + ")";
            }
            else {
                arpName = ArpAccName;
            }
            return ArpAccNo + " - " + arpName;
        }
    }
}
