/*
 * Holds one customer record on the client, keyed by CustId alone, with a required name, a short
 * type code, many nullable integer values, a length-limited RefKey and several boolean switches.
 * Every setter follows the same steps: skip an unchanged value, validate it against the property's
 * annotations, store it and raise notifications. CustId uses a plain property change; all other
 * properties use the data-member changing and changed pair. All properties carry ConcurrencyCheck
 * and RoundtripOriginal, so their original values travel back with an update for comparison.
 * ToString shows the name, or an empty string when there is none.
 */
namespace WorkBook.Server.Services.JobBook {
    using System;
    using System.ServiceModel.DomainServices.Client;
    
    
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook")]
    public sealed class Cust : global::System.ServiceModel.DomainServices.Client.Entity
    {
        /// <summary>
        /// The nullable int fields start as null in a new instance, which keeps "not set" distinct
        /// from zero.
        /// </summary>
        private global::System.Nullable<int> _compDepId;
        
        private global::System.Nullable<int> _currencyID;
        
        /// <summary>
        /// CustId is the only key and the value GetIdentity returns; unlike the currency key it
        /// carries no database-generated attribute, so nothing on this side fills it.
        /// </summary>
        private int _custId;
        
        /// <summary>
        /// Starts as null; the Required attribute on CustName makes validation reject null or empty
        /// text, and ToString covers the null case separately.
        /// </summary>
        private string _custName;
        
        /// <summary>
        /// Stored as a 16-bit value, so it can hold only -32768 to 32767.
        /// </summary>
        private short _custTypeId;
        
        private bool _icTimeregAllowed;
        
        private bool _icVouchRegAllowed;
        
        private bool _invoiceAllowEditExtExpFactor;
        
        private bool _invoiceAllowEditTimeSale;
        
        private bool _isActive;
        
        /// <summary>
        /// IsBilliable is a nullable int rather than a bool, so it has three kinds of state, null,
        /// zero and any other number, and readers have to handle null.
        /// </summary>
        private global::System.Nullable<int> _isBilliable;
        
        private global::System.Nullable<int> _jobAdministrationFeeMatID;
        
        private global::System.Nullable<int> _lcid;
        
        private global::System.Nullable<int> _matGrpID;
        
        private global::System.Nullable<int> _payTermId;
        
        private global::System.Nullable<int> _pricelistID;
        
        private global::System.Nullable<int> _projectId;
        
        /// <summary>
        /// Limited to 50 characters by its StringLength attribute; a null value passes that check.
        /// </summary>
        private string _refKey;
        
        private global::System.Nullable<int> _respEmpId;
        
        private bool _useActGrouping;
        
        /// <summary>
        /// Leere Konstruktoren sind für Serialisierungsframeworks erforderlich.
        /// </summary>
        public Cust() {
        }
        
        /// <summary>
        /// Der Wert der Eigenschaft "CompDepId".
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CompDepId {
            get {
                return this._compDepId;
            }
            set {
                // Lifted inequality on nullables: a change from null to 0 counts and raises
                // notifications, while null to null does not.
                if ((this._compDepId != value)) {
                    this.RaiseDataMemberChanging("CompDepId");
                    this.ValidateProperty("CompDepId", value);
                    this._compDepId = value;
                    // The changed call comes last, after the field holds the new value, so
                    // listeners reading CompDepId see the update.
                    this.RaiseDataMemberChanged("CompDepId");
                }
            }
        }
        
        /// <summary>
        /// Der Wert der Eigenschaft "CurrencyID".
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CurrencyID {
            get {
                return this._currencyID;
            }
            set {
                // Here CurrencyID is a plain nullable value with no association, so setting it
                // does not touch any Currency object.
                if ((this._currencyID != value)) {
                    this.RaiseDataMemberChanging("CurrencyID");
                    this.ValidateProperty("CurrencyID", value);
                    this._currencyID = value;
                    this.RaiseDataMemberChanged("CurrencyID");
                }
            }
        }
        
        /// <summary>
        /// Der Wert der Eigenschaft "CustId".
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int CustId {
            get {
                return this._custId;
            }
            set {
                if ((this._custId != value)) {
                    // As the key, CustId is validated against its Editable attribute, which
                    // permits an initial value only.
                    this.ValidateProperty("CustId", value);
                    this._custId = value;
                    // Raises only PropertyChanged, without the changing/changed pair the other
                    // setters use.
                    this.RaisePropertyChanged("CustId");
                }
            }
        }
        
        /// <summary>
        /// Der Wert der Eigenschaft "CustName".
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(250)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CustName {
            get {
                return this._custName;
            }
            set {
                // String inequality compares contents, so assigning an equal but separate string
                // is a no-op, while switching between "" and null counts as a change.
                if ((this._custName != value)) {
                    this.RaiseDataMemberChanging("CustName");
                    // Checks both Required and the 250-character limit; an empty name or one of
                    // 251 characters fails validation.
                    this.ValidateProperty("CustName", value);
                    this._custName = value;
                    this.RaiseDataMemberChanged("CustName");
                }
            }
        }
        
        /// <summary>
        /// Der Wert der Eigenschaft "CustTypeId".
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public short CustTypeId {
            get {
                return this._custTypeId;
            }
            set {
                // Compares the stored short directly, so any different value, including a negative
                // one, is treated as a change.
                if ((this._custTypeId != value)) {
                    this.RaiseDataMemberChanging("CustTypeId");
                    this.ValidateProperty("CustTypeId", value);
                    this._custTypeId = value;
                    this.RaiseDataMemberChanged("CustTypeId");
                }
            }
        }
        
        /// <summary>
        /// Der Wert der Eigenschaft "IcTimeregAllowed".
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IcTimeregAllowed {
            get {
                return this._icTimeregAllowed;
            }
            set {
                // A bool setter reacts only to a real flip between false and true; assigning the
                // current value does nothing.
                if ((this._icTimeregAllowed != value)) {
                    this.RaiseDataMemberChanging("IcTimeregAllowed");
                    this.ValidateProperty("IcTimeregAllowed", value);
                    this._icTimeregAllowed = value;
                    this.RaiseDataMemberChanged("IcTimeregAllowed");
                }
            }
        }
        
        /// <summary>
        /// Der Wert der Eigenschaft "IcVouchRegAllowed".
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IcVouchRegAllowed {
            get {
                return this._icVouchRegAllowed;
            }
            set {
                if ((this._icVouchRegAllowed != value)) {
                    this.RaiseDataMemberChanging("IcVouchRegAllowed");
                    this.ValidateProperty("IcVouchRegAllowed", value);
                    this._icVouchRegAllowed = value;
                    this.RaiseDataMemberChanged("IcVouchRegAllowed");
                }
            }
        }
        
        /// <summary>
        /// Der Wert der Eigenschaft "InvoiceAllowEditExtExpFactor".
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool InvoiceAllowEditExtExpFactor {
            get {
                return this._invoiceAllowEditExtExpFactor;
            }
            set {
                if ((this._invoiceAllowEditExtExpFactor != value)) {
                    this.RaiseDataMemberChanging("InvoiceAllowEditExtExpFactor");
                    // Validation of a bool has no attribute rule here beyond the concurrency
                    // markers, but the call still runs before the write, like every other setter.
                    this.ValidateProperty("InvoiceAllowEditExtExpFactor", value);
                    this._invoiceAllowEditExtExpFactor = value;
                    this.RaiseDataMemberChanged("InvoiceAllowEditExtExpFactor");
                }
            }
        }
        
        /// <summary>
        /// Der Wert der Eigenschaft "InvoiceAllowEditTimeSale".
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool InvoiceAllowEditTimeSale {
            get {
                return this._invoiceAllowEditTimeSale;
            }
            set {
                if ((this._invoiceAllowEditTimeSale != value)) {
                    this.RaiseDataMemberChanging("InvoiceAllowEditTimeSale");
                    // Same flag pattern as InvoiceAllowEditExtExpFactor; each flag is tracked on
                    // its own and the two do not affect each other.
                    this.ValidateProperty("InvoiceAllowEditTimeSale", value);
                    this._invoiceAllowEditTimeSale = value;
                    this.RaiseDataMemberChanged("InvoiceAllowEditTimeSale");
                }
            }
        }
        
        /// <summary>
        /// Der Wert der Eigenschaft "IsActive".
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsActive {
            get {
                return this._isActive;
            }
            set {
                // A new customer starts with IsActive false until a value is assigned or loaded.
                if ((this._isActive != value)) {
                    this.RaiseDataMemberChanging("IsActive");
                    this.ValidateProperty("IsActive", value);
                    this._isActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                }
            }
        }
        
        /// <summary>
        /// Der Wert der Eigenschaft "IsBilliable".
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> IsBilliable {
            get {
                return this._isBilliable;
            }
            set {
                // Going from 1 to null, or from null to 0, both count as changes and are tracked.
                if ((this._isBilliable != value)) {
                    this.RaiseDataMemberChanging("IsBilliable");
                    this.ValidateProperty("IsBilliable", value);
                    this._isBilliable = value;
                    this.RaiseDataMemberChanged("IsBilliable");
                }
            }
        }
        
        /// <summary>
        /// Der Wert der Eigenschaft "JobAdministrationFeeMatID".
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> JobAdministrationFeeMatID {
            get {
                return this._jobAdministrationFeeMatID;
            }
            set {
                if ((this._jobAdministrationFeeMatID != value)) {
                    // Every nullable setter brackets its write with the changing and changed
                    // calls, even when the new value is null.
                    this.RaiseDataMemberChanging("JobAdministrationFeeMatID");
                    this.ValidateProperty("JobAdministrationFeeMatID", value);
                    this._jobAdministrationFeeMatID = value;
                    this.RaiseDataMemberChanged("JobAdministrationFeeMatID");
                }
            }
        }
        
        /// <summary>
        /// Der Wert der Eigenschaft "LCID".
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> LCID {
            get {
                return this._lcid;
            }
            set {
                // LCID is just a nullable int here; nothing in this class checks its range.
                if ((this._lcid != value)) {
                    this.RaiseDataMemberChanging("LCID");
                    this.ValidateProperty("LCID", value);
                    this._lcid = value;
                    this.RaiseDataMemberChanged("LCID");
                }
            }
        }
        
        /// <summary>
        /// Der Wert der Eigenschaft "MatGrpID".
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> MatGrpID {
            get {
                return this._matGrpID;
            }
            set {
                if ((this._matGrpID != value)) {
                    this.RaiseDataMemberChanging("MatGrpID");
                    this.ValidateProperty("MatGrpID", value);
                    this._matGrpID = value;
                    this.RaiseDataMemberChanged("MatGrpID");
                }
            }
        }
        
        /// <summary>
        /// Der Wert der Eigenschaft "PayTermId".
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> PayTermId {
            get {
                return this._payTermId;
            }
            set {
                // PayTermId, PricelistID and ProjectId follow the same nullable pattern as
                // CompDepId; none of them has a validation attribute beyond the concurrency
                // markers.
                if ((this._payTermId != value)) {
                    this.RaiseDataMemberChanging("PayTermId");
                    this.ValidateProperty("PayTermId", value);
                    this._payTermId = value;
                    this.RaiseDataMemberChanged("PayTermId");
                }
            }
        }
        
        /// <summary>
        /// Der Wert der Eigenschaft "PricelistID".
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> PricelistID {
            get {
                return this._pricelistID;
            }
            set {
                if ((this._pricelistID != value)) {
                    this.RaiseDataMemberChanging("PricelistID");
                    this.ValidateProperty("PricelistID", value);
                    this._pricelistID = value;
                    this.RaiseDataMemberChanged("PricelistID");
                }
            }
        }
        
        /// <summary>
        /// Der Wert der Eigenschaft "ProjectId".
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> ProjectId {
            get {
                return this._projectId;
            }
            set {
                if ((this._projectId != value)) {
                    this.RaiseDataMemberChanging("ProjectId");
                    this.ValidateProperty("ProjectId", value);
                    this._projectId = value;
                    this.RaiseDataMemberChanged("ProjectId");
                }
            }
        }
        
        /// <summary>
        /// Der Wert der Eigenschaft "RefKey".
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string RefKey {
            get {
                return this._refKey;
            }
            set {
                if ((this._refKey != value)) {
                    this.RaiseDataMemberChanging("RefKey");
                    // ValidateProperty checks RefKey against its 50-character limit; 51 characters
                    // fail, and null is accepted.
                    this.ValidateProperty("RefKey", value);
                    this._refKey = value;
                    this.RaiseDataMemberChanged("RefKey");
                }
            }
        }
        
        /// <summary>
        /// Der Wert der Eigenschaft "RespEmpId".
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> RespEmpId {
            get {
                return this._respEmpId;
            }
            set {
                if ((this._respEmpId != value)) {
                    this.RaiseDataMemberChanging("RespEmpId");
                    // RespEmpId is validated and stored like the other nullable ints, with no link
                    // to any other entity in this class.
                    this.ValidateProperty("RespEmpId", value);
                    this._respEmpId = value;
                    this.RaiseDataMemberChanged("RespEmpId");
                }
            }
        }
        
        /// <summary>
        /// Der Wert der Eigenschaft "UseActGrouping".
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool UseActGrouping {
            get {
                return this._useActGrouping;
            }
            set {
                if ((this._useActGrouping != value)) {
                    this.RaiseDataMemberChanging("UseActGrouping");
                    // UseActGrouping is the last of the boolean switches and follows the same
                    // flip-only pattern.
                    this.ValidateProperty("UseActGrouping", value);
                    this._useActGrouping = value;
                    this.RaiseDataMemberChanged("UseActGrouping");
                }
            }
        }
        
        /// <summary>
        /// Diese von Framework zur Verfügung gestellte Hilfsmethode zur Identitätsauflösung wird als Teil der DomainService-Infrastruktur verwendet.
        /// Sie wird dann benötigt, wenn Client-Code die Identität einer Entität festlegt und die DomainService-Operation InvokeOp verwendet oder
        /// auf eine Änderung einer Ressource oder auf eine Entität per POST- oder PUT-Aufruf durchgeführt wird.
        /// </summary>
        public override object GetIdentity() {
            // Returns the boxed CustId; a new customer whose CustId was never set has the identity
            // 0.
            return this._custId;
        }
        
        /// <summary>
        /// Diese String-Darstellung der Klasse "Cust" zeigt deren Namen.
        /// </summary>
        public override string ToString() {
            // The null-coalescing operator makes ToString return an empty string instead of null
            // when no name is set.
            return this.CustName ?? string.Empty;
        }
    }
}
