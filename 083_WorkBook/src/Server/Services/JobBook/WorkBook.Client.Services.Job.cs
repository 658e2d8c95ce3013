/*
 * Six sealed client-side entity classes, each a set of serialized data members on the WCF RIA
 * Services Entity base, which a domain context can load, track and send back. Every non-key setter
 * follows the same path: do nothing if the value is unchanged, raise the data-member changing
 * notice, validate the new value against the property's attributes, store it, then raise the
 * data-member changed notice. Key setters skip the changing and changed pair; they only validate,
 * store and raise PropertyChanged. GetIdentity gives the framework the key values it uses to match
 * entities, and ToString supplies each entity's display text. Every property carries
 * ConcurrencyCheck and RoundtripOriginal, so its original value travels back with updates for the
 * server to compare.
 */
namespace WorkBook.Server.Services.JobBook {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;


    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook")]
    public sealed partial class NewJobCustomerList : Entity {
        
        /// <summary>
        /// The setters below are the path that validates and raises notifications, so writing these
        /// backing fields directly skips both.
        /// </summary>
        private int _compId;
        
        /// <summary>
        /// Together with _compId, this forms the two-part key returned by GetIdentity.
        /// </summary>
        private int _custId;
        
        private string _custName;
        
        private bool _display;
        
        private int _empId;
        
        private int _newJobMethod;
        
        #region Extensibility Method Definitions
        
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        
        #endregion
        
        /// <summary>
        /// Creates new NewJobCustomerList instance.
        /// </summary>
        public NewJobCustomerList() {
            // OnCreated is a partial method. If no other part of this partial class implements it,
            // the call is removed and the constructor adds nothing beyond base setup.
            this.OnCreated();
        }
        
        /// <summary>
        /// CompId is the first half of a two-part key. Editable(false, AllowInitialValue=true)
        /// allows the value when the entity is first filled but declares it not editable after
        /// that.
        /// </summary>
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public int CompId {
            get {
                return this._compId;
            }
            set {
                // The inequality guard means assigning the current value again raises nothing and
                // skips validation. For example, setting CompId from 3 to 3 leaves the entity
                // untouched, while 3 to 4 validates, stores and notifies.
                if ((this._compId != value)) {
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    // Key setters raise only PropertyChanged and not the data-member
                    // changing/changed pair. Setting a key therefore bypasses the data-member
                    // change path that the non-key setters use.
                    this.RaisePropertyChanged("CompId");
                }
            }
        }
        
        /// <summary>
        /// CustId is the second half of the key. It has the same Editable rule as CompId, so the
        /// pair is fixed once the entity is filled.
        /// </summary>
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public int CustId {
            get {
                return this._custId;
            }
            set {
                if ((this._custId != value)) {
                    this.ValidateProperty("CustId", value);
                    this._custId = value;
                    this.RaisePropertyChanged("CustId");
                }
            }
        }
        
        /// <summary>
        /// These are the rules ValidateProperty applies to CustName. Required rejects null and, by
        /// default, an empty string; StringLength(250) rejects a 251-character name.
        /// </summary>
        [Required()]
        [StringLength(250)]
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public string CustName {
            get {
                return this._custName;
            }
            set {
                // String != compares contents, not references, so assigning an equal string held
                // in another instance counts as no change.
                if ((this._custName != value)) {
                    // The changing notice is raised before validation and assignment, so the
                    // framework sees the edit while the old value is still in the field. The
                    // changed notice follows the store and reports the new value.
                    this.RaiseDataMemberChanging("CustName");
                    this.ValidateProperty("CustName", value);
                    this._custName = value;
                    this.RaiseDataMemberChanged("CustName");
                }
            }
        }
        
        /// <summary>
        /// Display has no validation attributes, so ValidateProperty has no value rule for it. A
        /// bool also cannot be null.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool Display {
            get {
                return this._display;
            }
            set {
                if ((this._display != value)) {
                    this.RaiseDataMemberChanging("Display");
                    this.ValidateProperty("Display", value);
                    this._display = value;
                    this.RaiseDataMemberChanged("Display");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int EmpId {
            get {
                return this._empId;
            }
            set {
                if ((this._empId != value)) {
                    this.RaiseDataMemberChanging("EmpId");
                    this.ValidateProperty("EmpId", value);
                    this._empId = value;
                    this.RaiseDataMemberChanged("EmpId");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int NewJobMethod {
            get {
                return this._newJobMethod;
            }
            set {
                if ((this._newJobMethod != value)) {
                    this.RaiseDataMemberChanging("NewJobMethod");
                    this.ValidateProperty("NewJobMethod", value);
                    this._newJobMethod = value;
                    this.RaiseDataMemberChanged("NewJobMethod");
                }
            }
        }

        /// <summary>
        /// The identity is a composite EntityKey of company and customer. For example, rows (CompId
        /// 1, CustId 42) and (CompId 2, CustId 42) count as different entities, while loading (1,
        /// 42) twice resolves to one.
        /// </summary>
        public override object GetIdentity() {
            return EntityKey.Create(this.CompId, this.CustId);
        }
        
        /// <summary>
        /// This calls ToString on CustName, so CustName must be set before the entity is displayed.
        /// The Required attribute on CustName states the same expectation.
        /// </summary>
        public override string ToString() {
            return this.CustName.ToString();
        }
    }
    
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook")]
    public sealed partial class PayModeDb : Entity {
        
        /// <summary>
        /// The Nullable&lt;int&gt; fields below can hold no value at all. The int and bool fields
        /// start at 0 and false on a new instance.
        /// </summary>
        private bool _alwaysOnCreditNotes;
        
        private System.Nullable<int> _bankId;
        
        private int _compId;
        
        private int _dbPayMethod;
        
        private int _dbPayModeId;
        
        private string _dbPayModeName;
        
        private string _dbPayModeNo;
        
        private bool _isActive;
        
        private bool _isDefault;
        
        private string _payAccNo;
        
        private string _payDbAnnotationLayout;
        
        private string _payLabel;
        
        private System.Nullable<int> _payParmInt1;
        
        private System.Nullable<int> _payParmInt2;
        
        private System.Nullable<int> _payParmInt3;
        
        private string _payTextCreditnote;
        
        private string _payTextInvoice;
        
        #region Extensibility Method Definitions
        
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        
        #endregion
        
        /// <summary>
        /// Creates new PayModeDb instance.
        /// </summary>
        public PayModeDb() {
            // PayModeDb has no other construction step, so every member begins at its type default
            // until a load or caller fills it.
            this.OnCreated();
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool AlwaysOnCreditNotes {
            get {
                return this._alwaysOnCreditNotes;
            }
            set {
                if ((this._alwaysOnCreditNotes != value)) {
                    this.RaiseDataMemberChanging("AlwaysOnCreditNotes");
                    this.ValidateProperty("AlwaysOnCreditNotes", value);
                    this._alwaysOnCreditNotes = value;
                    this.RaiseDataMemberChanged("AlwaysOnCreditNotes");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> BankId {
            get {
                return this._bankId;
            }
            set {
                // Comparison on Nullable<int> is lifted. Null to null counts as unchanged, but
                // null to 5 or 5 to null counts as a change, so clearing BankId raises both
                // notices like any other edit.
                if ((this._bankId != value)) {
                    this.RaiseDataMemberChanging("BankId");
                    this.ValidateProperty("BankId", value);
                    this._bankId = value;
                    this.RaiseDataMemberChanged("BankId");
                }
            }
        }
        
        /// <summary>
        /// CompId is an ordinary data member here, not part of the key. Unlike the key CompId on
        /// NewJobCustomerList, it goes through the full changing, validate and changed path.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int DbPayMethod {
            get {
                return this._dbPayMethod;
            }
            set {
                if ((this._dbPayMethod != value)) {
                    this.RaiseDataMemberChanging("DbPayMethod");
                    this.ValidateProperty("DbPayMethod", value);
                    this._dbPayMethod = value;
                    this.RaiseDataMemberChanged("DbPayMethod");
                }
            }
        }
        
        /// <summary>
        /// DbPayModeId is the single key. DatabaseGenerated(Identity) marks its value as assigned
        /// by the database, so a new PayModeDb needs no chosen id.
        /// </summary>
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [ConcurrencyCheck()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [DataMember()]
        [RoundtripOriginal()]
        public int DbPayModeId {
            get {
                return this._dbPayModeId;
            }
            set {
                if ((this._dbPayModeId != value)) {
                    this.ValidateProperty("DbPayModeId", value);
                    this._dbPayModeId = value;
                    this.RaisePropertyChanged("DbPayModeId");
                }
            }
        }
        
        /// <summary>
        /// Required plus StringLength(255): a null, empty or 256-character name fails validation.
        /// </summary>
        [Required()]
        [StringLength(255)]
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public string DbPayModeName {
            get {
                return this._dbPayModeName;
            }
            set {
                if ((this._dbPayModeName != value)) {
                    this.RaiseDataMemberChanging("DbPayModeName");
                    this.ValidateProperty("DbPayModeName", value);
                    this._dbPayModeName = value;
                    this.RaiseDataMemberChanged("DbPayModeName");
                }
            }
        }
        
        /// <summary>
        /// StringLength(20) is the tightest text limit in this class. A 20-character number passes;
        /// 21 characters fail.
        /// </summary>
        [Required()]
        [StringLength(20)]
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public string DbPayModeNo {
            get {
                return this._dbPayModeNo;
            }
            set {
                if ((this._dbPayModeNo != value)) {
                    this.RaiseDataMemberChanging("DbPayModeNo");
                    this.ValidateProperty("DbPayModeNo", value);
                    this._dbPayModeNo = value;
                    this.RaiseDataMemberChanged("DbPayModeNo");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool IsActive {
            get {
                return this._isActive;
            }
            set {
                if ((this._isActive != value)) {
                    this.RaiseDataMemberChanging("IsActive");
                    this.ValidateProperty("IsActive", value);
                    this._isActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool IsDefault {
            get {
                return this._isDefault;
            }
            set {
                if ((this._isDefault != value)) {
                    this.RaiseDataMemberChanging("IsDefault");
                    this.ValidateProperty("IsDefault", value);
                    this._isDefault = value;
                    this.RaiseDataMemberChanged("IsDefault");
                }
            }
        }
        
        /// <summary>
        /// There is no Required attribute here, so PayAccNo may be null or empty. The 50-character
        /// limit is its only value rule.
        /// </summary>
        [StringLength(50)]
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string PayAccNo {
            get {
                return this._payAccNo;
            }
            set {
                if ((this._payAccNo != value)) {
                    this.RaiseDataMemberChanging("PayAccNo");
                    this.ValidateProperty("PayAccNo", value);
                    this._payAccNo = value;
                    this.RaiseDataMemberChanged("PayAccNo");
                }
            }
        }
        
        /// <summary>
        /// The layout text may be null. When present, it is limited to 255 characters.
        /// </summary>
        [StringLength(255)]
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string PayDbAnnotationLayout {
            get {
                return this._payDbAnnotationLayout;
            }
            set {
                if ((this._payDbAnnotationLayout != value)) {
                    this.RaiseDataMemberChanging("PayDbAnnotationLayout");
                    this.ValidateProperty("PayDbAnnotationLayout", value);
                    this._payDbAnnotationLayout = value;
                    this.RaiseDataMemberChanged("PayDbAnnotationLayout");
                }
            }
        }
        
        /// <summary>
        /// PayLabel, PayTextCreditnote and PayTextInvoice carry no Required or StringLength
        /// attribute, so ValidateProperty has no value rule for any of them.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string PayLabel {
            get {
                return this._payLabel;
            }
            set {
                if ((this._payLabel != value)) {
                    this.RaiseDataMemberChanging("PayLabel");
                    this.ValidateProperty("PayLabel", value);
                    this._payLabel = value;
                    this.RaiseDataMemberChanged("PayLabel");
                }
            }
        }
        
        /// <summary>
        /// PayParmInt1 to PayParmInt3 are nullable integers without validation attributes. Each
        /// accepts null or any int, and changes between them follow the lifted comparison described
        /// for BankId.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> PayParmInt1 {
            get {
                return this._payParmInt1;
            }
            set {
                if ((this._payParmInt1 != value)) {
                    this.RaiseDataMemberChanging("PayParmInt1");
                    this.ValidateProperty("PayParmInt1", value);
                    this._payParmInt1 = value;
                    this.RaiseDataMemberChanged("PayParmInt1");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> PayParmInt2 {
            get {
                return this._payParmInt2;
            }
            set {
                if ((this._payParmInt2 != value)) {
                    this.RaiseDataMemberChanging("PayParmInt2");
                    this.ValidateProperty("PayParmInt2", value);
                    this._payParmInt2 = value;
                    this.RaiseDataMemberChanged("PayParmInt2");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> PayParmInt3 {
            get {
                return this._payParmInt3;
            }
            set {
                if ((this._payParmInt3 != value)) {
                    this.RaiseDataMemberChanging("PayParmInt3");
                    this.ValidateProperty("PayParmInt3", value);
                    this._payParmInt3 = value;
                    this.RaiseDataMemberChanged("PayParmInt3");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string PayTextCreditnote {
            get {
                return this._payTextCreditnote;
            }
            set {
                if ((this._payTextCreditnote != value)) {
                    this.RaiseDataMemberChanging("PayTextCreditnote");
                    this.ValidateProperty("PayTextCreditnote", value);
                    this._payTextCreditnote = value;
                    this.RaiseDataMemberChanged("PayTextCreditnote");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string PayTextInvoice {
            get {
                return this._payTextInvoice;
            }
            set {
                if ((this._payTextInvoice != value)) {
                    this.RaiseDataMemberChanging("PayTextInvoice");
                    this.ValidateProperty("PayTextInvoice", value);
                    this._payTextInvoice = value;
                    this.RaiseDataMemberChanged("PayTextInvoice");
                }
            }
        }

        /// <summary>
        /// The identity is the single generated key, boxed as an object. A row with DbPayModeId 7
        /// is matched to any other loaded row whose id is 7.
        /// </summary>
        public override object GetIdentity() {
            return this.DbPayModeId;
        }
        
        /// <summary>
        /// This calls ToString on DbPayModeName, so the name must be set before display, as its
        /// Required attribute also expects.
        /// </summary>
        public override string ToString() {
            return this.DbPayModeName.ToString();
        }
    }
    
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook")]
    public sealed partial class Pricelist : Entity {
        
        /// <summary>
        /// CurrencyId is nullable, so a price list can exist with no currency value.
        /// </summary>
        private System.Nullable<int> _currencyId;
        
        private bool _isBlocked;
        
        private int _priceListId;
        
        private string _priceListName;
        
        #region Extensibility Method Definitions
        
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        
        #endregion
        
        /// <summary>
        /// Creates new Pricelist instance.
        /// </summary>
        public Pricelist() {
            this.OnCreated();
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> CurrencyId {
            get {
                return this._currencyId;
            }
            set {
                if ((this._currencyId != value)) {
                    this.RaiseDataMemberChanging("CurrencyId");
                    this.ValidateProperty("CurrencyId", value);
                    this._currencyId = value;
                    this.RaiseDataMemberChanged("CurrencyId");
                }
            }
        }
        
        /// <summary>
        /// IsBlocked is a plain bool, defaulting to false on a new instance, and it has no
        /// validation rule.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
        
        /// <summary>
        /// PriceListId is the single key, marked as generated by the database. It is non-editable
        /// after its initial value, like the other keys here.
        /// </summary>
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [ConcurrencyCheck()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [DataMember()]
        [RoundtripOriginal()]
        public int PriceListId {
            get {
                return this._priceListId;
            }
            set {
                if ((this._priceListId != value)) {
                    this.ValidateProperty("PriceListId", value);
                    this._priceListId = value;
                    this.RaisePropertyChanged("PriceListId");
                }
            }
        }
        
        /// <summary>
        /// PriceListName has a 255-character limit but no Required attribute, so null and empty
        /// names pass validation.
        /// </summary>
        [StringLength(255)]
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string PriceListName {
            get {
                return this._priceListName;
            }
            set {
                if ((this._priceListName != value)) {
                    this.RaiseDataMemberChanging("PriceListName");
                    this.ValidateProperty("PriceListName", value);
                    this._priceListName = value;
                    this.RaiseDataMemberChanged("PriceListName");
                }
            }
        }

        public override object GetIdentity() {
            return this.PriceListId;
        }
        
        /// <summary>
        /// This returns the name itself without calling ToString on it, so a price list whose name
        /// is null displays as null.
        /// </summary>
        public override string ToString() {
            return this.PriceListName;
        }
    }
    
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook")]
    public sealed partial class PrimaryDepartment : Entity {
        
        /// <summary>
        /// The class carries only a key and a name. The key comes from the database and the name is
        /// the display text.
        /// </summary>
        private int _afdId;
        
        private string _afdName;
        
        #region Extensibility Method Definitions
        
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        
        #endregion
        
        /// <summary>
        /// Creates new PrimaryDepartment instance.
        /// </summary>
        public PrimaryDepartment() {
            this.OnCreated();
        }
        
        /// <summary>
        /// AfdId is the single key and is marked as generated by the database.
        /// </summary>
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [ConcurrencyCheck()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [DataMember()]
        [RoundtripOriginal()]
        public int AfdId {
            get {
                return this._afdId;
            }
            set {
                if ((this._afdId != value)) {
                    this.ValidateProperty("AfdId", value);
                    this._afdId = value;
                    this.RaisePropertyChanged("AfdId");
                }
            }
        }
        
        /// <summary>
        /// Required without StringLength: the name must be non-null and non-empty, but no length
        /// limit is declared here.
        /// </summary>
        [Required()]
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public string AfdName {
            get {
                return this._afdName;
            }
            set {
                if ((this._afdName != value)) {
                    this.RaiseDataMemberChanging("AfdName");
                    this.ValidateProperty("AfdName", value);
                    this._afdName = value;
                    this.RaiseDataMemberChanged("AfdName");
                }
            }
        }

        public override object GetIdentity() {
            return this.AfdId;
        }
        
        public override string ToString() {
            // This calls ToString on AfdName, so AfdName must be set before the department is
            // displayed.
            return this.AfdName.ToString();
        }
    }
    
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook")]
    public sealed partial class RepLayout : Entity {
        
        /// <summary>
        /// CompId is nullable here, unlike the int CompId on the other entities, so a layout may
        /// carry no company value.
        /// </summary>
        private System.Nullable<int> _compId;
        
        /// <summary>
        /// IsActive is a Nullable&lt;bool&gt; with three states: true, false and no value. Code
        /// reading it must handle null, unlike the plain bool IsActive on PayModeDb.
        /// </summary>
        private System.Nullable<bool> _isActive;
        
        private int _layoutId;
        
        private string _layoutName;
        
        private int _repId;
        
        #region Extensibility Method Definitions
        
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        
        #endregion
        
        /// <summary>
        /// Creates new RepLayout instance.
        /// </summary>
        public RepLayout() {
            this.OnCreated();
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> CompId {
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
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<bool> IsActive {
            get {
                return this._isActive;
            }
            set {
                // The comparison is lifted, so moving from null to false counts as a change and
                // raises both notices, even though false is the bool default.
                if ((this._isActive != value)) {
                    this.RaiseDataMemberChanging("IsActive");
                    this.ValidateProperty("IsActive", value);
                    this._isActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                }
            }
        }
        
        /// <summary>
        /// LayoutId is the key but, unlike the other single keys in this document, has no
        /// DatabaseGenerated attribute. Its value is not marked as database-assigned.
        /// </summary>
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public int LayoutId {
            get {
                return this._layoutId;
            }
            set {
                if ((this._layoutId != value)) {
                    this.ValidateProperty("LayoutId", value);
                    this._layoutId = value;
                    this.RaisePropertyChanged("LayoutId");
                }
            }
        }
        
        /// <summary>
        /// Required plus StringLength(255): a null, empty or 256-character layout name fails
        /// validation.
        /// </summary>
        [Required()]
        [StringLength(255)]
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public string LayoutName {
            get {
                return this._layoutName;
            }
            set {
                if ((this._layoutName != value)) {
                    this.RaiseDataMemberChanging("LayoutName");
                    this.ValidateProperty("LayoutName", value);
                    this._layoutName = value;
                    this.RaiseDataMemberChanged("LayoutName");
                }
            }
        }
        
        /// <summary>
        /// RepId is a plain int data member, not part of the key, so several layouts can share one
        /// RepId value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int RepId {
            get {
                return this._repId;
            }
            set {
                if ((this._repId != value)) {
                    this.RaiseDataMemberChanging("RepId");
                    this.ValidateProperty("RepId", value);
                    this._repId = value;
                    this.RaiseDataMemberChanged("RepId");
                }
            }
        }

        /// <summary>
        /// The identity is LayoutId alone. RepId and CompId play no part in matching entities.
        /// </summary>
        public override object GetIdentity() {
            return this.LayoutId;
        }
        
        public override string ToString() {
            // This returns LayoutName directly rather than calling ToString on it, so a null name
            // yields null.
            return this.LayoutName;
        }
    }
    
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook")]
    public sealed partial class RepWatermark : Entity {
        
        /// <summary>
        /// The class holds only a generated key and a required name.
        /// </summary>
        private int _recId;
        
        private string _watermarkName;
        
        #region Extensibility Method Definitions
        
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        
        #endregion
        
        /// <summary>
        /// Creates new RepWatermark instance.
        /// </summary>
        public RepWatermark() {
            this.OnCreated();
        }
        
        /// <summary>
        /// RecId is the single key and is marked as generated by the database.
        /// </summary>
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [ConcurrencyCheck()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [DataMember()]
        [RoundtripOriginal()]
        public int RecId {
            get {
                return this._recId;
            }
            set {
                if ((this._recId != value)) {
                    this.ValidateProperty("RecId", value);
                    this._recId = value;
                    this.RaisePropertyChanged("RecId");
                }
            }
        }
        
        /// <summary>
        /// Required plus StringLength(128): the name must be non-empty and at most 128 characters,
        /// so 129 characters fail.
        /// </summary>
        [Required()]
        [StringLength(128)]
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public string WatermarkName {
            get {
                return this._watermarkName;
            }
            set {
                if ((this._watermarkName != value)) {
                    this.RaiseDataMemberChanging("WatermarkName");
                    this.ValidateProperty("WatermarkName", value);
                    this._watermarkName = value;
                    this.RaiseDataMemberChanged("WatermarkName");
                }
            }
        }
        
        /// <summary>
        /// The identity is RecId boxed as an object. Two watermark rows with the same RecId resolve
        /// to one entity.
        /// </summary>
        public override object GetIdentity() {
            return this.RecId;
        }
        
        /// <summary>
        /// This returns WatermarkName directly, without calling ToString on it.
        /// </summary>
        public override string ToString() {
            return this.WatermarkName;
        }
    }
}
