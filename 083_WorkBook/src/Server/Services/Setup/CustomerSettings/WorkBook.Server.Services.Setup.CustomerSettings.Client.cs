/*
 * Defines client-side entity types for customer settings: customers, per-employee access settings
 * for a customer, customer groups, and the detail rows that put customers into groups. Each
 * property setter ignores an assignment equal to the current value. Otherwise it validates the new
 * value against the property's data annotations, stores it and raises change notifications through
 * the Entity base. CustomerGroup and CustomerGroupDetail are linked by CustGrpId: the group's
 * collection selects details with a filter on that id, and the detail's reference setter keeps the
 * id, the reference and both sides of the link in step. GetIdentity returns each entity's key, and
 * it is a composite key where two key members are declared.
 */
namespace WorkBook.Server.Services.Setup.CustomerSettings {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// The 'Customer' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.CustomerSetti" +
        "ngs")]
    public sealed class Customer : Entity {
        
        /// <summary>
        /// Backing field for the CustId key; GetIdentity returns it directly, so it is this
        /// customer's identity within its entity set.
        /// </summary>
        private int _custId;
        
        private string _custName;
        
        private short _custTypeId;
        
        private bool _isActive;
        
        /// <summary>
        /// The nullable int fields from here on can hold null as a value distinct from 0, and the
        /// setters treat a change between null and 0 as a real change.
        /// </summary>
        private System.Nullable<int> _isBilliable;
        
        private System.Nullable<int> _jobAdministrationFeeMatID;
        
        private bool _jobCreateAddDebtor;
        
        private System.Nullable<int> _lcid;
        
        private System.Nullable<int> _matGrpID;
        
        private System.Nullable<int> _mileageGrpId;
        
        private System.Nullable<int> _pricelistID;
        
        private System.Nullable<int> _respEmpId;
        
        private System.Nullable<int> _subsistenceAllowanceGrpId;
        
        /// <summary>
        /// All fields keep their defaults: CustId is 0, CustName and the nullable ints are null,
        /// and the bools are false. Because CustName is Required, a freshly built Customer fails
        /// validation until a name is assigned.
        /// </summary>
        public Customer() {
        }
        
        /// <summary>
        /// Key attribute makes this the identity member. Editable(false, AllowInitialValue=true)
        /// allows a value to be set at first but not edited afterwards. ConcurrencyCheck with
        /// RoundtripOriginal sends the original value back with an update so it can be compared.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int CustId {
            get {
                return this._custId;
            }
            // Unlike the other setters in this class, the key setter raises only
            // RaisePropertyChanged and not RaiseDataMemberChanging/Changed. Assigning the key
            // therefore notifies bindings but does not take the data-member change path that the
            // non-key properties use.
            set {
                // An equal value returns early, so reassigning the same id neither validates nor
                // raises any notification.
                if ((this._custId != value)) {
                    // Validation runs before the field is written, so a value that fails
                    // validation never reaches _custId.
                    this.ValidateProperty("CustId", value);
                    this._custId = value;
                    this.RaisePropertyChanged("CustId");
                }
            }
        }
        
        /// <summary>
        /// Required rejects a null or empty name, and StringLength(250) rejects a 251-character
        /// name while accepting one of exactly 250 characters.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(250)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string CustName {
            get {
                return this._custName;
            }
            set {
                // The string inequality operator compares contents, so assigning a different
                // string instance with the same text is treated as no change.
                if ((this._custName != value)) {
                    // The order is changing notice, then validation, then store, then changed
                    // notice. The base class therefore sees the change begin before the value is
                    // checked and written.
                    this.RaiseDataMemberChanging("CustName");
                    this.ValidateProperty("CustName", value);
                    this._custName = value;
                    this.RaiseDataMemberChanged("CustName");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public short CustTypeId {
            get {
                return this._custTypeId;
            }
            set {
                // Although CustTypeId is a short, the equality guard and the validate, store and
                // notify order are the same as in the int setters.
                if ((this._custTypeId != value)) {
                    this.RaiseDataMemberChanging("CustTypeId");
                    this.ValidateProperty("CustTypeId", value);
                    this._custTypeId = value;
                    this.RaiseDataMemberChanged("CustTypeId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public bool IsActive {
            get {
                return this._isActive;
            }
            set {
                // For a bool, the guard means only a true/false flip raises notifications.
                if ((this._isActive != value)) {
                    this.RaiseDataMemberChanging("IsActive");
                    this.ValidateProperty("IsActive", value);
                    this._isActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<int> IsBilliable {
            get {
                return this._isBilliable;
            }
            set {
                // The lifted != on int? treats null against 0 as different, so 0 to null is a
                // change, while null to null is not.
                if ((this._isBilliable != value)) {
                    this.RaiseDataMemberChanging("IsBilliable");
                    this.ValidateProperty("IsBilliable", value);
                    this._isBilliable = value;
                    this.RaiseDataMemberChanged("IsBilliable");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<int> JobAdministrationFeeMatID {
            get {
                return this._jobAdministrationFeeMatID;
            }
            set {
                if ((this._jobAdministrationFeeMatID != value)) {
                    this.RaiseDataMemberChanging("JobAdministrationFeeMatID");
                    this.ValidateProperty("JobAdministrationFeeMatID", value);
                    this._jobAdministrationFeeMatID = value;
                    this.RaiseDataMemberChanged("JobAdministrationFeeMatID");
                }
            }
        }
        
        /// <summary>
        /// JobCreateAddDebtor is a plain bool, so unlike the nullable members it cannot be left
        /// unset; a new Customer starts with false.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public bool JobCreateAddDebtor {
            get {
                return this._jobCreateAddDebtor;
            }
            set {
                if ((this._jobCreateAddDebtor != value)) {
                    this.RaiseDataMemberChanging("JobCreateAddDebtor");
                    this.ValidateProperty("JobCreateAddDebtor", value);
                    this._jobCreateAddDebtor = value;
                    this.RaiseDataMemberChanged("JobCreateAddDebtor");
                }
            }
        }
        
        /// <summary>
        /// LCID is nullable here, so a customer can carry no value for it at all rather than a
        /// default number.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<int> LCID {
            get {
                return this._lcid;
            }
            set {
                if ((this._lcid != value)) {
                    this.RaiseDataMemberChanging("LCID");
                    this.ValidateProperty("LCID", value);
                    this._lcid = value;
                    this.RaiseDataMemberChanged("LCID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<int> MatGrpID {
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<int> MileageGrpId {
            get {
                return this._mileageGrpId;
            }
            set {
                if ((this._mileageGrpId != value)) {
                    this.RaiseDataMemberChanging("MileageGrpId");
                    this.ValidateProperty("MileageGrpId", value);
                    this._mileageGrpId = value;
                    this.RaiseDataMemberChanged("MileageGrpId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<int> PricelistID {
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<int> RespEmpId {
            get {
                return this._respEmpId;
            }
            set {
                if ((this._respEmpId != value)) {
                    this.RaiseDataMemberChanging("RespEmpId");
                    this.ValidateProperty("RespEmpId", value);
                    this._respEmpId = value;
                    this.RaiseDataMemberChanged("RespEmpId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<int> SubsistenceAllowanceGrpId {
            get {
                return this._subsistenceAllowanceGrpId;
            }
            set {
                if ((this._subsistenceAllowanceGrpId != value)) {
                    this.RaiseDataMemberChanging("SubsistenceAllowanceGrpId");
                    this.ValidateProperty("SubsistenceAllowanceGrpId", value);
                    this._subsistenceAllowanceGrpId = value;
                    this.RaiseDataMemberChanged("SubsistenceAllowanceGrpId");
                }
            }
        }

        /// <summary>
        /// The boxed CustId serves as the identity. For example, two Customer objects both holding
        /// CustId 42 count as the same entity to the entity container.
        /// </summary>
        public override object GetIdentity() {
            return this._custId;
        }
    }
    
    /// <summary>
    /// The 'CustomerEmployeeAccessSetting' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.CustomerSetti" +
        "ngs")]
    public sealed class CustomerEmployeeAccessSetting : Entity {
        
        /// <summary>
        /// The AccessLevel and AccessLevelBool fields are stored and set independently, and no code
        /// in this class keeps them in agreement.
        /// </summary>
        private int _accessLevel;
        
        private bool _accessLevelBool;
        
        private string _companyName;
        
        private int _custId;
        
        private string _custName;
        
        private bool _display;
        
        private int _empId;
        
        private string _empName;
        
        private System.Nullable<int> _userAccountType;
        
        private string _userAccountTypeDescr;
        
        /// <summary>
        /// Defaults leave CustId and EmpId at 0 and CompanyName, CustName and EmpName null; those
        /// three names are Required, so they must be filled before the entity validates.
        /// </summary>
        public CustomerEmployeeAccessSetting() {
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int AccessLevel {
            get {
                return this._accessLevel;
            }
            set {
                if ((this._accessLevel != value)) {
                    this.RaiseDataMemberChanging("AccessLevel");
                    this.ValidateProperty("AccessLevel", value);
                    this._accessLevel = value;
                    this.RaiseDataMemberChanged("AccessLevel");
                }
            }
        }
        
        /// <summary>
        /// AccessLevelBool has RoundtripOriginal but no ConcurrencyCheck, so its original value is
        /// round-tripped but it is not among the concurrency-checked members, unlike every other
        /// data member in this class.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public bool AccessLevelBool {
            get {
                return this._accessLevelBool;
            }
            set {
                if ((this._accessLevelBool != value)) {
                    this.RaiseDataMemberChanging("AccessLevelBool");
                    this.ValidateProperty("AccessLevelBool", value);
                    this._accessLevelBool = value;
                    this.RaiseDataMemberChanged("AccessLevelBool");
                }
            }
        }
        
        /// <summary>
        /// CompanyName is Required with a 250-character limit, the same limit as CustName.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(250)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string CompanyName {
            get {
                return this._companyName;
            }
            set {
                if ((this._companyName != value)) {
                    this.RaiseDataMemberChanging("CompanyName");
                    this.ValidateProperty("CompanyName", value);
                    this._companyName = value;
                    this.RaiseDataMemberChanged("CompanyName");
                }
            }
        }
        
        /// <summary>
        /// CustId is the first half of the composite key; together with EmpId it forms the pair
        /// that GetIdentity builds, and both halves can only be set initially.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int CustId {
            get {
                return this._custId;
            }
            // As with Customer.CustId, this key setter uses RaisePropertyChanged instead of the
            // data-member changing and changed pair.
            set {
                if ((this._custId != value)) {
                    this.ValidateProperty("CustId", value);
                    this._custId = value;
                    this.RaisePropertyChanged("CustId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(250)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string CustName {
            get {
                return this._custName;
            }
            set {
                if ((this._custName != value)) {
                    this.RaiseDataMemberChanging("CustName");
                    this.ValidateProperty("CustName", value);
                    this._custName = value;
                    this.RaiseDataMemberChanged("CustName");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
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
        
        /// <summary>
        /// EmpId is the second key member; a setting row is identified by its customer and employee
        /// together, not by either alone.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int EmpId {
            get {
                return this._empId;
            }
            // The same key setter shape as CustId: an equal value returns early, then the value is
            // validated, stored and a property-change notice is raised.
            set {
                if ((this._empId != value)) {
                    this.ValidateProperty("EmpId", value);
                    this._empId = value;
                    this.RaisePropertyChanged("EmpId");
                }
            }
        }
        
        /// <summary>
        /// EmpName allows at most 50 characters, a tighter limit than the 250 allowed for the
        /// customer and company names.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string EmpName {
            get {
                return this._empName;
            }
            set {
                if ((this._empName != value)) {
                    this.RaiseDataMemberChanging("EmpName");
                    this.ValidateProperty("EmpName", value);
                    this._empName = value;
                    this.RaiseDataMemberChanged("EmpName");
                }
            }
        }
        
        /// <summary>
        /// UserAccountType is nullable, so a setting row may carry no account type; null and 0 are
        /// distinct values to the setter.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<int> UserAccountType {
            get {
                return this._userAccountType;
            }
            set {
                if ((this._userAccountType != value)) {
                    this.RaiseDataMemberChanging("UserAccountType");
                    this.ValidateProperty("UserAccountType", value);
                    this._userAccountType = value;
                    this.RaiseDataMemberChanged("UserAccountType");
                }
            }
        }
        
        /// <summary>
        /// UserAccountTypeDescr has a 500-character limit but no Required attribute, so null or
        /// empty text passes validation.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(500)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string UserAccountTypeDescr {
            get {
                return this._userAccountTypeDescr;
            }
            set {
                if ((this._userAccountTypeDescr != value)) {
                    this.RaiseDataMemberChanging("UserAccountTypeDescr");
                    this.ValidateProperty("UserAccountTypeDescr", value);
                    this._userAccountTypeDescr = value;
                    this.RaiseDataMemberChanged("UserAccountTypeDescr");
                }
            }
        }

        /// <summary>
        /// Builds a composite key from the CustId and EmpId fields. For example, (7, 3) and (7, 4)
        /// are two separate settings for customer 7, while two objects both holding (7, 3) count as
        /// the same entity.
        /// </summary>
        public override object GetIdentity() {
            return EntityKey.Create(this._custId, this._empId);
        }
    }
    
    /// <summary>
    /// The 'CustomerGroup' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.CustomerSetti" +
        "ngs")]
    public sealed class CustomerGroup : Entity {
        
        /// <summary>
        /// Backing field for the identity key; it stays 0 on a new group until the database
        /// supplies a value.
        /// </summary>
        private int _custGrpId;
        
        /// <summary>
        /// Created lazily by the CustomerGroupDetails getter; it remains null until that property
        /// is first read.
        /// </summary>
        private EntityCollection<CustomerGroupDetail> _customerGroupDetails;
        
        private string _title;
        
        private System.Nullable<System.DateTime> _updateDate;
        
        private System.Nullable<int> _updateResId;
        
        private System.Nullable<int> _updateType;
        
        /// <summary>
        /// A new group has CustGrpId 0 and a null Title; Title is Required, so the group is invalid
        /// until it is named.
        /// </summary>
        public CustomerGroup() {
        }
        
        /// <summary>
        /// DatabaseGenerated(Identity) means the store assigns this value. Details are matched to
        /// the group by this id, so the id that details carry has to equal the group's current
        /// CustGrpId for the filter to include them.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        public int CustGrpId {
            get {
                return this._custGrpId;
            }
            // The key setter raises only RaisePropertyChanged, so changing CustGrpId does not
            // itself update CustGrpId on existing details.
            set {
                if ((this._custGrpId != value)) {
                    this.ValidateProperty("CustGrpId", value);
                    this._custGrpId = value;
                    this.RaisePropertyChanged("CustGrpId");
                }
            }
        }
        
        /// <summary>
        /// The association pairs this group's CustGrpId with each detail's CustGrpId. This property
        /// has no DataMember attribute, so the collection itself is not a serialized data member.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("CustomerGroup_CustomerGroupDetail", "CustGrpId", "CustGrpId")]
        public EntityCollection<CustomerGroupDetail> CustomerGroupDetails {
            get {
                // Lazy creation on first read. The collection is given the filter that selects
                // matching details and the attach and detach callbacks that run when details are
                // added or removed.
                if ((this._customerGroupDetails == null)) {
                    this._customerGroupDetails = new EntityCollection<CustomerGroupDetail>(this, "CustomerGroupDetails", this.FilterCustomerGroupDetails, this.AttachCustomerGroupDetails, this.DetachCustomerGroupDetails);
                }
                return this._customerGroupDetails;
            }
        }
        
        /// <summary>
        /// Title is Required with a 200-character limit, and ToString returns it.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(200)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string Title {
            get {
                return this._title;
            }
            set {
                if ((this._title != value)) {
                    this.RaiseDataMemberChanging("Title");
                    this.ValidateProperty("Title", value);
                    this._title = value;
                    this.RaiseDataMemberChanged("Title");
                }
            }
        }
        
        /// <summary>
        /// UpdateDate, UpdateResId and UpdateType are plain nullable data members whose values are
        /// set and validated like any other field; nothing in this class fills them in.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<System.DateTime> UpdateDate {
            get {
                return this._updateDate;
            }
            set {
                if ((this._updateDate != value)) {
                    this.RaiseDataMemberChanging("UpdateDate");
                    this.ValidateProperty("UpdateDate", value);
                    this._updateDate = value;
                    this.RaiseDataMemberChanged("UpdateDate");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<int> UpdateResId {
            get {
                return this._updateResId;
            }
            set {
                if ((this._updateResId != value)) {
                    this.RaiseDataMemberChanging("UpdateResId");
                    this.ValidateProperty("UpdateResId", value);
                    this._updateResId = value;
                    this.RaiseDataMemberChanged("UpdateResId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<int> UpdateType {
            get {
                return this._updateType;
            }
            set {
                if ((this._updateType != value)) {
                    this.RaiseDataMemberChanging("UpdateType");
                    this.ValidateProperty("UpdateType", value);
                    this._updateType = value;
                    this.RaiseDataMemberChanged("UpdateType");
                }
            }
        }

        /// <summary>
        /// Runs when a detail is added to this group's collection. It sets the detail's
        /// CustomerGroup, whose setter copies this group's CustGrpId onto the detail so that the
        /// filter matches it.
        /// </summary>
        private void AttachCustomerGroupDetails(CustomerGroupDetail entity) {
            entity.CustomerGroup = this;
        }
        
        /// <summary>
        /// Runs when a detail is removed from the collection. The detail's CustomerGroup setter
        /// takes its null branch, which resets the detail's CustGrpId to 0.
        /// </summary>
        private void DetachCustomerGroupDetails(CustomerGroupDetail entity) {
            entity.CustomerGroup = null;
        }
        
        /// <summary>
        /// Decides membership by comparing ids only. For example, a group with CustGrpId 5 includes
        /// every loaded detail whose CustGrpId is 5 and excludes one whose CustGrpId is 6.
        /// </summary>
        private bool FilterCustomerGroupDetails(CustomerGroupDetail entity) {
            return (entity.CustGrpId == this.CustGrpId);
        }
        /// <summary>
        /// Identity is the single CustGrpId, so every new group shares the identity 0 until the
        /// store assigns its value.
        /// </summary>
        public override object GetIdentity() {
            return this._custGrpId;
        }
        
        /// <summary>
        /// Shows the group by its Title, so ToString returns null for a group whose title has not
        /// been set.
        /// </summary>
        public override string ToString() {
            return Title;
        }
    }
    
    /// <summary>
    /// The 'CustomerGroupDetail' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.CustomerSetti" +
        "ngs")]
    public sealed class CustomerGroupDetail : Entity {
        
        /// <summary>
        /// Key half one: names the group this row belongs to, and it is the value both filters
        /// compare.
        /// </summary>
        private int _custGrpId;
        
        private int _custId;
        
        /// <summary>
        /// Created lazily in the CustomerGroup getter; the setter relies on that getter having run
        /// before it touches this field.
        /// </summary>
        private EntityRef<CustomerGroup> _customerGroup;
        
        /// <summary>
        /// Backing field for RecId, which is marked as computed by the database.
        /// </summary>
        private int _recId;
        
        public CustomerGroupDetail() {
        }
        
        /// <summary>
        /// Unlike the other keys in this document, CustGrpId has no Editable(false) attribute and
        /// uses RaiseDataMemberChanging/Changed. The CustomerGroup setter can therefore rewrite it
        /// when a detail moves between groups.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int CustGrpId {
            get {
                return this._custGrpId;
            }
            set {
                if ((this._custGrpId != value)) {
                    this.RaiseDataMemberChanging("CustGrpId");
                    this.ValidateProperty("CustGrpId", value);
                    this._custGrpId = value;
                    this.RaiseDataMemberChanged("CustGrpId");
                }
            }
        }
        
        /// <summary>
        /// Key half two: the customer placed in the group. Together with CustGrpId it makes each
        /// customer appear at most once per group by identity.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int CustId {
            get {
                return this._custId;
            }
            set {
                if ((this._custId != value)) {
                    this.RaiseDataMemberChanging("CustId");
                    this.ValidateProperty("CustId", value);
                    this._custId = value;
                    this.RaiseDataMemberChanged("CustId");
                }
            }
        }
        
        /// <summary>
        /// IsForeignKey=true marks this side as holding the foreign key: the detail's CustGrpId
        /// points at the group's CustGrpId.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("CustomerGroup_CustomerGroupDetail", "CustGrpId", "CustGrpId", IsForeignKey=true)]
        public CustomerGroup CustomerGroup {
            get {
                // Lazily creates the reference with a filter, so Entity resolves to the loaded
                // group whose CustGrpId equals this detail's CustGrpId.
                if ((this._customerGroup == null)) {
                    this._customerGroup = new EntityRef<CustomerGroup>(this, "CustomerGroup", this.FilterCustomerGroup);
                }
                return this._customerGroup.Entity;
            }
            set {
                // Reading through the getter finds the current group and also ensures
                // _customerGroup exists before the writes to _customerGroup.Entity below.
                CustomerGroup previous = this.CustomerGroup;
                if ((previous != value)) {
                    // Validation runs before any link is changed, so a rejected value leaves the
                    // old group, id and collections untouched.
                    this.ValidateProperty("CustomerGroup", value);
                    // Unhooks from the old group in two steps: it first clears the cached
                    // reference, then removes this detail from that group's collection.
                    if ((previous != null)) {
                        this._customerGroup.Entity = null;
                        previous.CustomerGroupDetails.Remove(this);
                    }
                    // The key is copied before the reference is stored, so the filters see a
                    // matching id. For example, moving to group 5 sets CustGrpId to 5, and
                    // clearing to null sets it to 0.
                    if ((value != null)) {
                        this.CustGrpId = value.CustGrpId;
                    }
                    else {
                        this.CustGrpId = default(int);
                    }
                    // Stores the new reference only after CustGrpId matches it, so the reference
                    // and the id agree when the collection below is updated.
                    this._customerGroup.Entity = value;
                    // Adds this detail to the new group's collection so the group side sees the
                    // link as well.
                    if ((value != null)) {
                        value.CustomerGroupDetails.Add(this);
                    }
                    // Because CustomerGroup is a navigation property rather than a data member,
                    // only a property-changed notice is raised for it; the CustGrpId setter has
                    // already raised its own change notices.
                    RaisePropertyChanged("CustomerGroup");
                }
            }
        }
        
        /// <summary>
        /// DatabaseGenerated(Computed) marks RecId as filled by the store. It is not part of the
        /// key, so entity identity does not depend on it.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Computed)]
        public int RecId {
            get {
                return this._recId;
            }
            set {
                if ((this._recId != value)) {
                    this.RaiseDataMemberChanging("RecId");
                    this.ValidateProperty("RecId", value);
                    this._recId = value;
                    this.RaiseDataMemberChanged("RecId");
                }
            }
        }
        
        /// <summary>
        /// The reference counts a group as this detail's group only when the two CustGrpId values
        /// are equal.
        /// </summary>
        private bool FilterCustomerGroup(CustomerGroup entity) {
            return (entity.CustGrpId == this.CustGrpId);
        }
        /// <summary>
        /// Composite identity of group and customer. For example, group 5 with customer 12 gives
        /// the key (5, 12), and moving the detail to group 6 through CustomerGroup changes its
        /// identity to (6, 12).
        /// </summary>
        public override object GetIdentity() {
            return EntityKey.Create(this._custGrpId, this._custId);
        }
    }
}
