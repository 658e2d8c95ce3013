/*
 * Defines the client-side entity classes that hold records from a job book service: debtors,
 * invoice contacts, invoice types, copy-job inclusion flags, invoice accounts, payment terms and
 * invoice persons. Each class keeps its values in private fields behind properties. Every setter
 * first checks whether the value has changed, then calls ValidateProperty against the data
 * annotations, stores the value and raises notification. Key properties raise only
 * RaisePropertyChanged, while every other property is wrapped in RaiseDataMemberChanging and
 * RaiseDataMemberChanged, so the Entity base class can track edits to them. GetIdentity returns
 * each class's key field, and some classes override ToString to give a record its text form.
 */
namespace WorkBook.Server.Services.JobBook {
    /// <summary>
    /// Type representing debtor list result records returned from the server.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook")]
    public sealed class GetJobInvoiceAllDebtorListResult : System.ServiceModel.DomainServices.Client.Entity {
        
        /// <summary>
        /// Nullable&lt;int&gt; fields such as this one can hold null, so a missing server value
        /// stays null rather than becoming 0. The setters compare with the lifted != operator: null
        /// to null is no change, but null to 0 is a change and raises events.
        /// </summary>
        private System.Nullable<int> _CompId;
        
        private string _CompName;
        
        private System.Nullable<int> _CountryCountyId;
        
        private System.Nullable<int> _CountryStateId;
        
        private System.Nullable<int> _CustId;
        
        private System.Nullable<int> _DbPayModeId;
        
        /// <summary>
        /// This is a plain int backing the DebId key; it reads 0 until deserialization or the
        /// setter stores a value.
        /// </summary>
        private int _DebId;
        
        private string _DebName;
        
        private string _DebNameWithCountryCd;
        
        private string _DebNo;
        
        private System.Nullable<bool> _DeliveryDebtorOnly;
        
        /// <summary>
        /// Unlike _IsPrimary and _DeliveryDebtorOnly, this is a non-nullable bool, so it has only
        /// two states and is false until set.
        /// </summary>
        private bool _IsBlocked;
        
        private System.Nullable<bool> _IsPrimary;
        
        private System.Nullable<int> _PayTermId;
        
        private string _Sorting;

        /// <summary>
        /// DebId is the entity key. RoundtripOriginal sends its original value back along with
        /// changes, and Editable(false, AllowInitialValue=true) lets the key be given an initial
        /// value but not be edited as a normal member after that.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int DebId {
            get {
                return this._DebId;
            }
            // The equality guard means assigning the number already held raises nothing.
            // ValidateProperty runs before the store, so if validation throws, the field keeps its
            // old value and no event fires. The setter uses RaisePropertyChanged instead of the
            // data-member pair, so a key change notifies bindings without going through the
            // Changing/Changed tracking that the other properties use.
            set {
                if ((this._DebId != value)) {
                    this.ValidateProperty("DebId", value);
                    this._DebId = value;
                    this.RaisePropertyChanged("DebId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DebName {
            get {
                return this._DebName;
            }
            // This is the pattern every non-key setter in this file follows: an equality guard,
            // RaiseDataMemberChanging before validation and assignment, then
            // RaiseDataMemberChanged after, so the Entity base sees both sides of the edit. String
            // != compares content, so assigning an equal string held in a different instance does
            // nothing.
            set {
                if ((this._DebName != value)) {
                    this.RaiseDataMemberChanging("DebName");
                    this.ValidateProperty("DebName", value);
                    this._DebName = value;
                    this.RaiseDataMemberChanged("DebName");
                }
            }
        }
        
        /// <summary>
        /// ToString returns this value, so it is the text a debtor record shows when converted to a
        /// string.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DebNameWithCountryCd {
            get {
                return this._DebNameWithCountryCd;
            }
            set {
                if ((this._DebNameWithCountryCd != value)) {
                    this.RaiseDataMemberChanging("DebNameWithCountryCd");
                    this.ValidateProperty("DebNameWithCountryCd", value);
                    this._DebNameWithCountryCd = value;
                    this.RaiseDataMemberChanged("DebNameWithCountryCd");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DebNo {
            get {
                return this._DebNo;
            }
            set {
                if ((this._DebNo != value)) {
                    this.RaiseDataMemberChanging("DebNo");
                    this.ValidateProperty("DebNo", value);
                    this._DebNo = value;
                    this.RaiseDataMemberChanged("DebNo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> DeliveryDebtorOnly {
            get {
                return this._DeliveryDebtorOnly;
            }
            set {
                // A Nullable<bool> has three distinct states. Moving from null to false counts as
                // a change and raises both events, while false to false does not.
                if ((this._DeliveryDebtorOnly != value)) {
                    this.RaiseDataMemberChanging("DeliveryDebtorOnly");
                    this.ValidateProperty("DeliveryDebtorOnly", value);
                    this._DeliveryDebtorOnly = value;
                    this.RaiseDataMemberChanged("DeliveryDebtorOnly");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsBlocked {
            get {
                return this._IsBlocked;
            }
            set {
                // Because IsBlocked is a plain bool, the guard only passes on a real flip, for
                // example false to true; setting false on a new record changes nothing.
                if ((this._IsBlocked != value)) {
                    this.RaiseDataMemberChanging("IsBlocked");
                    this.ValidateProperty("IsBlocked", value);
                    this._IsBlocked = value;
                    this.RaiseDataMemberChanged("IsBlocked");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> IsPrimary {
            get {
                return this._IsPrimary;
            }
            set {
                if ((this._IsPrimary != value)) {
                    this.RaiseDataMemberChanging("IsPrimary");
                    this.ValidateProperty("IsPrimary", value);
                    this._IsPrimary = value;
                    this.RaiseDataMemberChanged("IsPrimary");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> PayTermId {
            get {
                return this._PayTermId;
            }
            set {
                if ((this._PayTermId != value)) {
                    this.RaiseDataMemberChanging("PayTermId");
                    this.ValidateProperty("PayTermId", value);
                    this._PayTermId = value;
                    this.RaiseDataMemberChanged("PayTermId");
                }
            }
        }
        
        /// <summary>
        /// CompId is nullable here, so a debtor row may carry no company. InvoiceAccount declares
        /// its own CompId as a plain int, where a missing value reads 0 instead.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> CompId {
            get {
                return this._CompId;
            }
            set {
                if ((this._CompId != value)) {
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    this._CompId = value;
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CompName {
            get {
                return this._CompName;
            }
            set {
                if ((this._CompName != value)) {
                    this.RaiseDataMemberChanging("CompName");
                    this.ValidateProperty("CompName", value);
                    this._CompName = value;
                    this.RaiseDataMemberChanged("CompName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> CountryCountyId {
            get {
                return this._CountryCountyId;
            }
            set {
                if ((this._CountryCountyId != value)) {
                    this.RaiseDataMemberChanging("CountryCountyId");
                    this.ValidateProperty("CountryCountyId", value);
                    this._CountryCountyId = value;
                    this.RaiseDataMemberChanged("CountryCountyId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> CountryStateId {
            get {
                return this._CountryStateId;
            }
            set {
                if ((this._CountryStateId != value)) {
                    this.RaiseDataMemberChanging("CountryStateId");
                    this.ValidateProperty("CountryStateId", value);
                    this._CountryStateId = value;
                    this.RaiseDataMemberChanged("CountryStateId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> CustId {
            get {
                return this._CustId;
            }
            set {
                if ((this._CustId != value)) {
                    this.RaiseDataMemberChanging("CustId");
                    this.ValidateProperty("CustId", value);
                    this._CustId = value;
                    this.RaiseDataMemberChanged("CustId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DbPayModeId {
            get {
                return this._DbPayModeId;
            }
            set {
                if ((this._DbPayModeId != value)) {
                    this.RaiseDataMemberChanging("DbPayModeId");
                    this.ValidateProperty("DbPayModeId", value);
                    this._DbPayModeId = value;
                    this.RaiseDataMemberChanged("DbPayModeId");
                }
            }
        }
        
        /// <summary>
        /// Sorting is stored as received and not interpreted anywhere in this class; like the other
        /// strings, it is compared by content before the events fire.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Sorting {
            get {
                return this._Sorting;
            }
            set {
                if ((this._Sorting != value)) {
                    this.RaiseDataMemberChanging("Sorting");
                    this.ValidateProperty("Sorting", value);
                    this._Sorting = value;
                    this.RaiseDataMemberChanged("Sorting");
                }
            }
        }
        
        /// <summary>
        /// GetIdentity returns the boxed _DebId field, the same member marked [Key]. It reads the
        /// field directly, not the property. Two rows with the same DebId, for example 42,
        /// therefore report the same identity.
        /// </summary>
        public override object GetIdentity() {
            return this._DebId;
        }
        
        /// <summary>
        /// The ?? operator turns a null DebNameWithCountryCd into an empty string, so callers
        /// always get a non-null string.
        /// </summary>
        public override string ToString() {
            return DebNameWithCountryCd ?? string.Empty;
        }
    }
    
    /// <summary>
    /// Type representing invoice contact records returned from the server.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook")]
    public sealed class GetJobInvoiceContactListResult : System.ServiceModel.DomainServices.Client.Entity {
        
        /// <summary>
        /// The contact name is both this record's key and its text form, so the name itself
        /// identifies the entity.
        /// </summary>
        private string _ContactName;

        private bool _IsActive;

        /// <summary>
        /// ContactName carries the key attributes that DebId has. Because the key is a string, two
        /// rows with identical names yield one identity.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ContactName {
            get {
                return this._ContactName;
            }
            // Like other key setters, this one validates, stores and raises only
            // RaisePropertyChanged, without the data-member Changing/Changed pair.
            set {
                if ((this._ContactName != value)) {
                    this.ValidateProperty("ContactName", value);
                    this._ContactName = value;
                    this.RaisePropertyChanged("ContactName");
                }
            }
        }
        
        /// <summary>
        /// IsActive is the only tracked member of a contact record, so it is the only value here
        /// that goes through the data-member change notifications.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsActive {
            get {
                return this._IsActive;
            }
            set {
                if ((this._IsActive != value)) {
                    this.RaiseDataMemberChanging("IsActive");
                    this.ValidateProperty("IsActive", value);
                    this._IsActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                }
            }
        }
        
        /// <summary>
        /// Returns the name string as the identity; it is null if ContactName was never set.
        /// </summary>
        public override object GetIdentity() {
            return this._ContactName;
        }
        
        /// <summary>
        /// Returns ContactName unchanged, so a record whose name was never set converts to null.
        /// </summary>
        public override string ToString() {
            return ContactName;
        }
    }
    
    /// <summary>
    /// Type representing invoice type records returned from the server.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook")]
    public sealed class GetJobInvoiceTypeListResult : System.ServiceModel.DomainServices.Client.Entity {
        
        /// <summary>
        /// Holds the description text that ToString returns for an invoice type.
        /// </summary>
        private string _TypeDescr;
        
        private int _TypeId;

        /// <summary>
        /// TypeDescr is not the key, so its setter uses the tracked RaiseDataMemberChanging/Changed
        /// pair.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TypeDescr {
            get {
                return this._TypeDescr;
            }
            set {
                if ((this._TypeDescr != value)) {
                    this.RaiseDataMemberChanging("TypeDescr");
                    this.ValidateProperty("TypeDescr", value);
                    this._TypeDescr = value;
                    this.RaiseDataMemberChanged("TypeDescr");
                }
            }
        }
        
        /// <summary>
        /// TypeId is the key, even though it is declared after TypeDescr; its attributes work as
        /// described for DebId.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TypeId {
            get {
                return this._TypeId;
            }
            set {
                if ((this._TypeId != value)) {
                    this.ValidateProperty("TypeId", value);
                    this._TypeId = value;
                    this.RaisePropertyChanged("TypeId");
                }
            }
        }
        
        /// <summary>
        /// The identity is the boxed integer _TypeId, read from the field directly.
        /// </summary>
        public override object GetIdentity() {
            return this._TypeId;
        }
        
        /// <summary>
        /// Returns TypeDescr directly, so an unset description converts to null.
        /// </summary>
        public override string ToString() {
            return TypeDescr;
        }
    }
    
    /// <summary>
    /// Type representing include copy job records returned from the server.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook")]
    public sealed class IncludeCopyJob : System.ServiceModel.DomainServices.Client.Entity {
        
        /// <summary>
        /// _ID backs the key; the six bool fields after it are independent flags, each false until
        /// set.
        /// </summary>
        private int _ID;
        
        private bool _JobDetail;
        
        private bool _JobInvoice;
        
        private bool _JobNote;
        
        private bool _JobPlan;
        
        private bool _JobPrice;
        
        private bool _JobReq;

        /// <summary>
        /// Besides the key attributes, ID carries ConcurrencyCheck, so its original value also
        /// takes part in the optimistic concurrency comparison when changes are submitted.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int ID {
            get {
                return this._ID;
            }
            set {
                if ((this._ID != value)) {
                    this.ValidateProperty("ID", value);
                    this._ID = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }
        
        /// <summary>
        /// Every flag carries both RoundtripOriginal and ConcurrencyCheck, so on submit the
        /// original value of each flag goes back with the update for comparison, not just the flags
        /// that were edited.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public bool JobDetail {
            get {
                return this._JobDetail;
            }
            // Trace: a JobDetail of false set to true passes the guard, raises Changing,
            // validates, stores true, then raises Changed. Setting true again afterwards does
            // nothing.
            set {
                if ((this._JobDetail != value)) {
                    this.RaiseDataMemberChanging("JobDetail");
                    this.ValidateProperty("JobDetail", value);
                    this._JobDetail = value;
                    this.RaiseDataMemberChanged("JobDetail");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public bool JobInvoice {
            get {
                return this._JobInvoice;
            }
            set {
                if ((this._JobInvoice != value)) {
                    this.RaiseDataMemberChanging("JobInvoice");
                    this.ValidateProperty("JobInvoice", value);
                    this._JobInvoice = value;
                    this.RaiseDataMemberChanged("JobInvoice");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public bool JobNote {
            get {
                return this._JobNote;
            }
            set {
                if ((this._JobNote != value)) {
                    this.RaiseDataMemberChanging("JobNote");
                    this.ValidateProperty("JobNote", value);
                    this._JobNote = value;
                    this.RaiseDataMemberChanged("JobNote");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public bool JobPlan {
            get {
                return this._JobPlan;
            }
            set {
                if ((this._JobPlan != value)) {
                    this.RaiseDataMemberChanging("JobPlan");
                    this.ValidateProperty("JobPlan", value);
                    this._JobPlan = value;
                    this.RaiseDataMemberChanged("JobPlan");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public bool JobPrice {
            get {
                return this._JobPrice;
            }
            set {
                if ((this._JobPrice != value)) {
                    this.RaiseDataMemberChanging("JobPrice");
                    this.ValidateProperty("JobPrice", value);
                    this._JobPrice = value;
                    this.RaiseDataMemberChanged("JobPrice");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public bool JobReq {
            get {
                return this._JobReq;
            }
            set {
                if ((this._JobReq != value)) {
                    this.RaiseDataMemberChanging("JobReq");
                    this.ValidateProperty("JobReq", value);
                    this._JobReq = value;
                    this.RaiseDataMemberChanged("JobReq");
                }
            }
        }
        
        /// <summary>
        /// The identity is the boxed _ID. This class has no ToString override.
        /// </summary>
        public override object GetIdentity() {
            return this._ID;
        }
    }
    
    /// <summary>
    /// Type representing invoice account records returned from the server.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook")]
    public sealed class InvoiceAccount : System.ServiceModel.DomainServices.Client.Entity {
        
        /// <summary>
        /// This field is limited to 255 characters by the StringLength attribute on AccContact.
        /// </summary>
        private string _AccContact;
        
        private int _ArpAccId;
        
        private int _CompId;

        /// <summary>
        /// StringLength(255) is checked by ValidateProperty before the store: a 255-character value
        /// passes and a 256-character one fails. Null passes, because StringLengthAttribute treats
        /// null as valid.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string AccContact {
            get {
                return this._AccContact;
            }
            set {
                if ((this._AccContact != value)) {
                    this.RaiseDataMemberChanging("AccContact");
                    this.ValidateProperty("AccContact", value);
                    this._AccContact = value;
                    this.RaiseDataMemberChanged("AccContact");
                }
            }
        }
        
        /// <summary>
        /// DatabaseGenerated(Identity) marks ArpAccId as assigned by the database on insert.
        /// Together with Editable(false, AllowInitialValue=true), the client only supplies an
        /// initial value and does not edit the key afterwards.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        public int ArpAccId {
            get {
                return this._ArpAccId;
            }
            set {
                if ((this._ArpAccId != value)) {
                    this.ValidateProperty("ArpAccId", value);
                    this._ArpAccId = value;
                    this.RaisePropertyChanged("ArpAccId");
                }
            }
        }
        
        /// <summary>
        /// A plain int here, so an account without a company value reads 0. It also takes part in
        /// the concurrency check.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int CompId {
            get {
                return this._CompId;
            }
            set {
                if ((this._CompId != value)) {
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    this._CompId = value;
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }
        
        /// <summary>
        /// The identity is the boxed database-generated _ArpAccId; a new account still at 0 reports
        /// 0.
        /// </summary>
        public override object GetIdentity() {
            return this._ArpAccId;
        }
    }
    
    /// <summary>
    /// Type representing invoice payment term records returned from the server.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook")]
    public sealed class InvoicePayTerm : System.ServiceModel.DomainServices.Client.Entity {
        
        /// <summary>
        /// Backs Descr, whose Required attribute is checked on every assignment through the setter.
        /// </summary>
        private string _Descr;
        
        private int _PayTermId;

        /// <summary>
        /// Required, with its default settings, treats null and the empty string as invalid, so
        /// ValidateProperty reports Descr = "" as a failure. ConcurrencyCheck and RoundtripOriginal
        /// send the original text back for comparison when changes are submitted.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Descr {
            get {
                return this._Descr;
            }
            set {
                if ((this._Descr != value)) {
                    this.RaiseDataMemberChanging("Descr");
                    this.ValidateProperty("Descr", value);
                    this._Descr = value;
                    this.RaiseDataMemberChanged("Descr");
                }
            }
        }
        
        /// <summary>
        /// PayTermId combines key, database-generated identity, non-editable-after-initial,
        /// roundtrip and concurrency attributes. Its setter still follows the key pattern, raising
        /// only RaisePropertyChanged.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        public int PayTermId {
            get {
                return this._PayTermId;
            }
            set {
                if ((this._PayTermId != value)) {
                    this.ValidateProperty("PayTermId", value);
                    this._PayTermId = value;
                    this.RaisePropertyChanged("PayTermId");
                }
            }
        }
        
        /// <summary>
        /// The identity is the boxed _PayTermId, read from the field.
        /// </summary>
        public override object GetIdentity() {
            return this._PayTermId;
        }
        
        /// <summary>
        /// A null Descr converts to an empty string, so ToString never returns null for a payment
        /// term.
        /// </summary>
        public override string ToString() {
            return this.Descr == null ? "" : this.Descr;
        }
    }
    
    /// <summary>
    /// Type representing invoice person records returned from the server.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook")]
    public sealed class InvoicePerson : System.ServiceModel.DomainServices.Client.Entity {
        
        /// <summary>
        /// Backs the key InvoicePersonId, which is compared as an int.
        /// </summary>
        private int _InvoicePersonId;
        
        private string _InvoicePersonName;
        
        /// <summary>
        /// The key attributes are listed in a different order than in the other classes, but the
        /// effect is the same: an initial-value-only key that also takes part in the concurrency
        /// check.
        /// </summary>
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int InvoicePersonId {
            get {
                return this._InvoicePersonId;
            }
            // Key setter: a guard, validation and then the store, raising RaisePropertyChanged and
            // not the tracked pair.
            set {
                if ((this._InvoicePersonId != value)) {
                    this.ValidateProperty("InvoicePersonId", value);
                    this._InvoicePersonId = value;
                    this.RaisePropertyChanged("InvoicePersonId");
                }
            }
        }
        
        /// <summary>
        /// InvoicePersonName is Required, so null or an empty name fails validation. As a tracked,
        /// roundtripped member, its original value is sent back when changes are submitted.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string InvoicePersonName {
            get {
                return this._InvoicePersonName;
            }
            set {
                if ((this._InvoicePersonName != value)) {
                    this.RaiseDataMemberChanging("InvoicePersonName");
                    this.ValidateProperty("InvoicePersonName", value);
                    this._InvoicePersonName = value;
                    this.RaiseDataMemberChanged("InvoicePersonName");
                }
            }
        }
        
        /// <summary>
        /// The identity is the boxed _InvoicePersonId. This class has no ToString override.
        /// </summary>
        public override object GetIdentity() {
            return this._InvoicePersonId;
        }
    }
}
