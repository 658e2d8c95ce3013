/*
 * Client-side entity types for employee-settings data, held by the RIA Services change-tracking
 * layer: a company, a currency, a dimension, a dimension detail row and a per-employee dimension
 * reporting row. Most data properties share one setter sequence: return if the value is unchanged,
 * call the partial Changing hook, raise the data-member changing notification, validate against
 * the attributes, store, raise the changed notification, then call the Changed hook. The three
 * keys marked Editable(false, AllowInitialValue=true) leave out the data-member notifications and
 * raise a plain property change instead. Comp and Currency each own a foreign-key association
 * whose setter rewrites their key property and sets the other entity's back-reference. GetIdentity
 * hands the framework each type's key field as the instance identity.
 */
namespace WorkBook.Server.Services.Setup.EmployeeSettings {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    
    
    /// <summary>
    /// The 'Comp' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.EmployeeSettings")]
    public sealed partial class Comp : Entity {
        #region Extensibility Method Definitions
    
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        /// <summary>
        /// Each Changing hook receives the incoming value before any notification, validation or
        /// write, and the matching Changed hook runs after the new value is stored and announced;
        /// if no other part of this partial class implements a hook, calling it does nothing.
        /// </summary>
        partial void OnCompIDChanging(int value);
        partial void OnCompIDChanged();
        partial void OnCompNameChanging(string value);
        partial void OnCompNameChanged();
        partial void OnIsActiveChanging(bool value);
        partial void OnIsActiveChanged();
        #endregion
        
        
        /// <summary>
        /// Initializes a new instance of the <see cref="Comp"/> class.
        /// </summary>
        public Comp() {
            // OnCreated runs after field initialization, so an implementation sees CompID 0,
            // CompName null, IsActive false and no EntityRef yet; the reference is only built on
            // the first read of Emp.
            this.OnCreated();
        }
        
        /// <summary>
        /// Gets or sets the 'CompID' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int CompID {
            // CompID is the key and is also round-tripped and concurrency-checked, so its original
            // value goes back with updates for the concurrency comparison as well as identifying
            // the entity.
            get {
                return this._compID;
            }
            set {
                // Writing the value the field already holds returns at once, with no hooks, events
                // or validation, so assigning 5 over 5 leaves the entity's change state untouched.
                if ((this._compID != value)) {
                    this.OnCompIDChanging(value);
                    // The data-member changing notification goes out while the field still holds
                    // the old value, so change tracking is told before anything is overwritten.
                    this.RaiseDataMemberChanging("CompID");
                    // CompID carries no range or required rule in these attributes, so 0 and
                    // negative numbers are not reported as invalid here.
                    this.ValidateProperty("CompID", value);
                    this._compID = value;
                    // The changed notification follows the write, so a listener that reads CompID
                    // gets the new value; OnCompIDChanged runs last, after every notification.
                    this.RaiseDataMemberChanged("CompID");
                    this.OnCompIDChanged();
                }
            }
        }
        /// <summary>
        /// The Emp setter also writes this value, but it goes through the CompID property, so
        /// association changes get the same hooks and notifications as a direct assignment.
        /// </summary>
        private int _compID;
        
        /// <summary>
        /// Gets or sets the 'CompName' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(250)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CompName {
            // ValidateProperty checks CompName against Required and StringLength(250): null, empty
            // or whitespace-only text is reported as invalid, and so is a 251-character name.
            get {
                return this._compName;
            }
            set {
                // String inequality here is ordinal, so changing only letter case, such as "abc"
                // to "Abc", still counts as a change and runs the full sequence.
                if ((this._compName != value)) {
                    this.OnCompNameChanging(value);
                    this.RaiseDataMemberChanging("CompName");
                    this.ValidateProperty("CompName", value);
                    this._compName = value;
                    this.RaiseDataMemberChanged("CompName");
                    this.OnCompNameChanged();
                }
            }
        }
        private string _compName;
        
        /// <summary>
        /// Gets or sets the 'Emp' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("Emp_Comp", "CompID", "CompId", IsForeignKey=true)]
        public Emp Emp {
            // Emp has no DataMember attribute, so the serializer leaves the associated entity out
            // and only the CompID key travels with a Comp.
            get {
                // The EntityRef is created lazily on first access and finds its target through
                // FilterEmp, so a Comp with CompID 7 resolves to the Emp whose CompId is 7.
                if ((this._emp == null)) {
                    this._emp = new EntityRef<Emp>(this, "Emp", this.FilterEmp);
                }
                // Returns whatever the reference currently holds, which may be null when no Emp
                // has been assigned or found.
                return this._emp.Entity;
            }
            set {
                // Reading through the property, not the field, makes sure _emp exists before the
                // later writes to _emp.Entity.
                Emp previous = this.Emp;
                // Assigning the Emp already held, or null when nothing is held, exits without
                // validation, key change or PropertyChanged.
                if ((previous != value)) {
                    this.ValidateProperty("Emp", value);
                    // The old link is taken apart first: the local reference is cleared, then the
                    // previous Emp's Company back-reference is set to null.
                    if ((previous != null)) {
                        this._emp.Entity = null;
                        previous.Company = null;
                    }
                    // The association puts the foreign key on this side, so the key comes from the
                    // new Emp: one with CompId 12 sets CompID to 12, and clearing the association
                    // sets it to 0. CompID is also this entity's own key, so GetIdentity changes
                    // along with it.
                    if ((value != null)) {
                        this.CompID = value.CompId;
                    }
                    else {
                        this.CompID = 0;
                    }
                    // The reference is stored only after CompID has been updated, so by the time
                    // the back-reference is set, FilterEmp and the stored Emp agree on the key.
                    this._emp.Entity = value;
                    // Pointing the new Emp's Company at this Comp sets the other direction of the
                    // link, so both sides refer to each other.
                    if ((value != null)) {
                        value.Company = this;
                    }
                    // The association itself raises only PropertyChanged; the data-member change
                    // tracking already happened through the CompID assignment above.
                    this.RaisePropertyChanged("Emp");
                }
            }
        }
        private EntityRef<Emp> _emp;
        
        /// <summary>
        /// Gets or sets the 'IsActive' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsActive {
            get {
                return this._isActive;
            }
            set {
                if ((this._isActive != value)) {
                    this.OnIsActiveChanging(value);
                    this.RaiseDataMemberChanging("IsActive");
                    this.ValidateProperty("IsActive", value);
                    this._isActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                    this.OnIsActiveChanged();
                }
            }
        }
        private bool _isActive;
        
        /// <summary>
        /// Computes the value of the foreign key property that
        /// corresponds to the 'Emp' relationship.
        /// </summary>
        private bool FilterEmp(Emp entity) {
            // This is the predicate the EntityRef uses to pick the associated Emp. It returns true
            // only when the Emp's CompId equals this CompID: with CompID 3, an Emp with CompId 3
            // matches and one with 4 does not.
            return (entity.CompId == this.CompID);
        }
        
        /// <summary>
        /// Returns the primary key value for this instance.
        /// </summary>
        /// <returns></returns>
        public override object GetIdentity() {
            // Returns the boxed CompID, so a new Comp that was never given a key reports identity
            // 0.
            return this._compID;
        }
        
        /// <summary>
        /// Returns a string representation for this instance.
        /// </summary>
        /// <returns></returns>
        public override string ToString() {
            // Falls back to an empty string, so a Comp with no name never returns null from
            // ToString.
            return this.CompName ?? string.Empty;
        }
    }
    
    /// <summary>
    /// The 'Currency' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.EmployeeSettings")]
    public sealed partial class Currency : Entity {
        #region Extensibility Method Definitions
    
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        /// <summary>
        /// CurrencyID's hooks take Nullable&lt;int&gt; because the key is nullable and marked as
        /// generated by the database, so null is a legal value for an unsaved Currency.
        /// </summary>
        partial void OnCurrencyIDChanging(Nullable<int> value);
        partial void OnCurrencyIDChanged();
        partial void OnCurrencyNameChanging(string value);
        partial void OnCurrencyNameChanged();
        partial void OnIsoCodeChanging(string value);
        partial void OnIsoCodeChanged();
        #endregion
        
        
        /// <summary>
        /// Initializes a new instance of the <see cref="Currency"/> class.
        /// </summary>
        public Currency() {
            // OnCreated sees CurrencyID null, CurrencyName and IsoCode null, and no EmpHrsPrice
            // reference built yet.
            this.OnCreated();
        }
        
        /// <summary>
        /// Gets or sets the 'CurrencyID' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> CurrencyID {
            // The DatabaseGenerated Identity marking means the store supplies the value, so a new
            // Currency can leave it null; it is still the key and still round-tripped for
            // concurrency checks.
            get {
                return this._currencyID;
            }
            set {
                // The nullable comparison is lifted: null to null is no change, while null to 0 or
                // 0 to null counts as a change and runs the full notification sequence.
                if ((this._currencyID != value)) {
                    this.OnCurrencyIDChanging(value);
                    this.RaiseDataMemberChanging("CurrencyID");
                    this.ValidateProperty("CurrencyID", value);
                    this._currencyID = value;
                    this.RaiseDataMemberChanged("CurrencyID");
                    this.OnCurrencyIDChanged();
                }
            }
        }
        private Nullable<int> _currencyID;
        
        /// <summary>
        /// Gets or sets the 'CurrencyName' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CurrencyName {
            // CurrencyName is Required with no length limit among these attributes, so validation
            // reports only null, empty or whitespace-only text.
            get {
                return this._currencyName;
            }
            set {
                if ((this._currencyName != value)) {
                    this.OnCurrencyNameChanging(value);
                    this.RaiseDataMemberChanging("CurrencyName");
                    this.ValidateProperty("CurrencyName", value);
                    this._currencyName = value;
                    this.RaiseDataMemberChanged("CurrencyName");
                    this.OnCurrencyNameChanged();
                }
            }
        }
        private string _currencyName;
        
        /// <summary>
        /// Gets or sets the 'EmpHrsPrice' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("EmpHrsPrice_Currency", "CurrencyID", "CurrencyId", IsForeignKey=true)]
        public EmpHrsPrice EmpHrsPrice {
            // EmpHrsPrice has no DataMember attribute, so only the CurrencyID key is serialized,
            // not the associated entity.
            get {
                // The reference is built lazily like Comp.Emp, and FilterEmpHrsPrice decides which
                // EmpHrsPrice belongs to this Currency.
                if ((this._empHrsPrice == null)) {
                    this._empHrsPrice = new EntityRef<EmpHrsPrice>(this, "EmpHrsPrice", this.FilterEmpHrsPrice);
                }
                return this._empHrsPrice.Entity;
            }
            set {
                // Reading the property first makes sure _empHrsPrice exists before the setter
                // writes its Entity, and gives the previous value for the equality test.
                EmpHrsPrice previous = this.EmpHrsPrice;
                if ((previous != value)) {
                    this.ValidateProperty("EmpHrsPrice", value);
                    // The previous EmpHrsPrice is unlinked on both sides before the new one is
                    // attached: first the local reference, then its Currency back-reference.
                    if ((previous != null)) {
                        this._empHrsPrice.Entity = null;
                        previous.Currency = null;
                    }
                    // The key is copied from the new EmpHrsPrice's CurrencyId; clearing the
                    // association sets CurrencyID to null, where Comp resets its int key to 0.
                    if ((value != null)) {
                        this.CurrencyID = value.CurrencyId;
                    }
                    else {
                        this.CurrencyID = default(Nullable<int>);
                    }
                    // The reference is stored only after the key is updated, and then the new
                    // EmpHrsPrice's Currency is pointed back at this instance, so both sides of
                    // the link are set.
                    this._empHrsPrice.Entity = value;
                    if ((value != null)) {
                        value.Currency = this;
                    }
                    this.RaisePropertyChanged("EmpHrsPrice");
                }
            }
        }
        private EntityRef<EmpHrsPrice> _empHrsPrice;
        
        /// <summary>
        /// Gets or sets the 'IsoCode' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(10)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string IsoCode {
            // IsoCode is optional but limited to 10 characters: an 11-character code is reported
            // invalid, while null passes because StringLength does not apply to null.
            get {
                return this._isoCode;
            }
            set {
                if ((this._isoCode != value)) {
                    this.OnIsoCodeChanging(value);
                    this.RaiseDataMemberChanging("IsoCode");
                    this.ValidateProperty("IsoCode", value);
                    this._isoCode = value;
                    this.RaiseDataMemberChanged("IsoCode");
                    this.OnIsoCodeChanged();
                }
            }
        }
        private string _isoCode;
        
        /// <summary>
        /// Computes the value of the foreign key property that
        /// corresponds to the 'EmpHrsPrice' relationship.
        /// </summary>
        private bool FilterEmpHrsPrice(EmpHrsPrice entity) {
            // This predicate uses lifted nullable equality: with CurrencyID 4 only CurrencyId 4
            // matches, and when CurrencyID is null an EmpHrsPrice with a non-null CurrencyId never
            // matches.
            return ((entity.CurrencyId == this.CurrencyID));
        }
        
        /// <summary>
        /// Returns the primary key value for this instance.
        /// </summary>
        /// <returns></returns>
        public override object GetIdentity() {
            // Boxing a Nullable<int> that has no value yields a null reference, so a Currency
            // without a CurrencyID reports a null identity.
            return this._currencyID;
        }
        
        /// <summary>
        /// Returns a string representation for this instance.
        /// </summary>
        /// <returns></returns>
        public override string ToString() {
            // ToString shows the ISO code rather than CurrencyName, and falls back to an empty
            // string when IsoCode is null.
            return this.IsoCode ?? string.Empty;
        }
    }
    
    /// <summary>
    /// The 'Dimension' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.EmployeeSettings")]
    public sealed partial class Dimension : Entity {
        #region Extensibility Method Definitions
    
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        partial void OnDimNameChanging(string value);
        partial void OnDimNameChanged();
        /// <summary>
        /// DimNum is this type's key; its Changing and Changed hooks still run even though its
        /// setter skips the data-member notifications.
        /// </summary>
        partial void OnDimNumChanging(int value);
        partial void OnDimNumChanged();
        partial void OnEmployeeReportingEnableChanging(bool value);
        partial void OnEmployeeReportingEnableChanged();
        partial void OnIsActiveChanging(bool value);
        partial void OnIsActiveChanged();
        #endregion
        
        
        /// <summary>
        /// Initializes a new instance of the <see cref="Dimension"/> class.
        /// </summary>
        public Dimension() {
            this.OnCreated();
        }
        
        /// <summary>
        /// Gets or sets the 'DimName' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DimName {
            // DimName is Required with a 255-character limit, so blank text or a 256-character
            // name is reported invalid.
            get {
                return this._dimName;
            }
            set {
                if ((this._dimName != value)) {
                    this.OnDimNameChanging(value);
                    this.RaiseDataMemberChanging("DimName");
                    this.ValidateProperty("DimName", value);
                    this._dimName = value;
                    this.RaiseDataMemberChanged("DimName");
                    this.OnDimNameChanged();
                }
            }
        }
        private string _dimName;
        
        /// <summary>
        /// Gets or sets the 'DimNum' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int DimNum {
            // DimNum is the key and is marked Editable(false, AllowInitialValue=true): it may
            // receive an initial value, but the attribute marks it as not editable after that.
            get {
                return this._dimNum;
            }
            set {
                if ((this._dimNum != value)) {
                    this.OnDimNumChanging(value);
                    // Unlike the ordinary setters, this one calls neither RaiseDataMemberChanging
                    // nor RaiseDataMemberChanged. The key change goes through the hooks,
                    // validation and PropertyChanged only, not the data-member change path the
                    // other properties use.
                    this.ValidateProperty("DimNum", value);
                    this._dimNum = value;
                    this.RaisePropertyChanged("DimNum");
                    this.OnDimNumChanged();
                }
            }
        }
        private int _dimNum;
        
        /// <summary>
        /// Gets or sets the 'EmployeeReportingEnable' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool EmployeeReportingEnable {
            // EmployeeReportingEnable carries no validation attributes, so only the type limits
            // it, and it is round-tripped for concurrency checks like the other flags.
            get {
                return this._employeeReportingEnable;
            }
            set {
                // Setting the flag to the value it already holds raises nothing, so assigning
                // false over false leaves the entity's change state as it was.
                if ((this._employeeReportingEnable != value)) {
                    this.OnEmployeeReportingEnableChanging(value);
                    this.RaiseDataMemberChanging("EmployeeReportingEnable");
                    this.ValidateProperty("EmployeeReportingEnable", value);
                    this._employeeReportingEnable = value;
                    this.RaiseDataMemberChanged("EmployeeReportingEnable");
                    this.OnEmployeeReportingEnableChanged();
                }
            }
        }
        private bool _employeeReportingEnable;
        
        /// <summary>
        /// Gets or sets the 'IsActive' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsActive {
            get {
                return this._isActive;
            }
            set {
                // IsActive is a bool here, unlike the int IsActive on DimensionDetailNameList, so
                // only true/false transitions reach the notifications.
                if ((this._isActive != value)) {
                    this.OnIsActiveChanging(value);
                    this.RaiseDataMemberChanging("IsActive");
                    this.ValidateProperty("IsActive", value);
                    this._isActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                    this.OnIsActiveChanged();
                }
            }
        }
        private bool _isActive;
        
        /// <summary>
        /// Returns the primary key value for this instance.
        /// </summary>
        /// <returns></returns>
        public override object GetIdentity() {
            // Identity is the DimNum key field, the same value the Editable attribute allows to be
            // set only as an initial value.
            return this._dimNum;
        }
        
        /// <summary>
        /// Returns a string representation for this instance.
        /// </summary>
        /// <returns></returns>
        public override string ToString() {
            return this.DimName.ToString();
        }
    }
    
    /// <summary>
    /// The 'DimensionDetailNameList' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.EmployeeSettings")]
    public sealed partial class DimensionDetailNameList : Entity {
        #region Extensibility Method Definitions
    
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        /// <summary>
        /// These IsActive hooks take int, matching the int IsActive property on this type rather
        /// than the bool used on Comp and Dimension.
        /// </summary>
        partial void OnCompIdChanging(Nullable<int> value);
        partial void OnCompIdChanged();
        partial void OnDimDtlIdChanging(Nullable<int> value);
        partial void OnDimDtlIdChanged();
        partial void OnDimDtlNameChanging(string value);
        partial void OnDimDtlNameChanged();
        partial void OnDimNumChanging(int value);
        partial void OnDimNumChanged();
        partial void OnIsActiveChanging(int value);
        partial void OnIsActiveChanged();
        partial void OnResponsibleResourceIdChanging(Nullable<int> value);
        partial void OnResponsibleResourceIdChanged();
        #endregion
        
        
        /// <summary>
        /// Initializes a new instance of the <see cref="DimensionDetailNameList"/> class.
        /// </summary>
        public DimensionDetailNameList() {
            this.OnCreated();
        }
        
        /// <summary>
        /// Gets or sets the 'CompId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> CompId {
            // CompId is a plain nullable value here with no association attribute, so changing it
            // touches no related entity and only runs the standard notifications.
            get {
                return this._compId;
            }
            set {
                // Lifted comparison: null to null does nothing, while null to 0 counts as a
                // change.
                if ((this._compId != value)) {
                    this.OnCompIdChanging(value);
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                    this.OnCompIdChanged();
                }
            }
        }
        private Nullable<int> _compId;
        
        /// <summary>
        /// Gets or sets the 'DimDtlId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> DimDtlId {
            // DimDtlId is a nullable key marked Editable(false, AllowInitialValue=true), so a new
            // row can leave it null, and GetIdentity then returns null.
            get {
                return this._dimDtlId;
            }
            set {
                if ((this._dimDtlId != value)) {
                    this.OnDimDtlIdChanging(value);
                    // Like Dimension.DimNum, this key setter calls only the hooks,
                    // ValidateProperty and RaisePropertyChanged, and skips the data-member
                    // changing and changed notifications.
                    this.ValidateProperty("DimDtlId", value);
                    this._dimDtlId = value;
                    this.RaisePropertyChanged("DimDtlId");
                    this.OnDimDtlIdChanged();
                }
            }
        }
        private Nullable<int> _dimDtlId;
        
        /// <summary>
        /// Gets or sets the 'DimDtlName' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DimDtlName {
            // DimDtlName is optional with a 255-character limit: null passes, and a 256-character
            // value is reported invalid.
            get {
                return this._dimDtlName;
            }
            set {
                if ((this._dimDtlName != value)) {
                    this.OnDimDtlNameChanging(value);
                    this.RaiseDataMemberChanging("DimDtlName");
                    this.ValidateProperty("DimDtlName", value);
                    this._dimDtlName = value;
                    this.RaiseDataMemberChanged("DimDtlName");
                    this.OnDimDtlNameChanged();
                }
            }
        }
        private string _dimDtlName;
        
        /// <summary>
        /// Gets or sets the 'DimNum' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int DimNum {
            // DimNum is an ordinary tracked value here, not a key as it is on Dimension, so its
            // setter raises the full data-member notifications.
            get {
                return this._dimNum;
            }
            set {
                if ((this._dimNum != value)) {
                    this.OnDimNumChanging(value);
                    this.RaiseDataMemberChanging("DimNum");
                    this.ValidateProperty("DimNum", value);
                    this._dimNum = value;
                    this.RaiseDataMemberChanged("DimNum");
                    this.OnDimNumChanged();
                }
            }
        }
        private int _dimNum;
        
        /// <summary>
        /// Gets or sets the 'IsActive' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int IsActive {
            // IsActive is an int; the setter compares integers, so any different number, not just
            // 0 or 1, counts as a change, and no attribute limits its range.
            get {
                return this._isActive;
            }
            set {
                if ((this._isActive != value)) {
                    this.OnIsActiveChanging(value);
                    this.RaiseDataMemberChanging("IsActive");
                    this.ValidateProperty("IsActive", value);
                    this._isActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                    this.OnIsActiveChanged();
                }
            }
        }
        private int _isActive;
        
        /// <summary>
        /// Gets or sets the 'ResponsibleResourceId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> ResponsibleResourceId {
            // ResponsibleResourceId is nullable with no validation attributes, so null and any int
            // are accepted.
            get {
                return this._responsibleResourceId;
            }
            set {
                if ((this._responsibleResourceId != value)) {
                    this.OnResponsibleResourceIdChanging(value);
                    this.RaiseDataMemberChanging("ResponsibleResourceId");
                    this.ValidateProperty("ResponsibleResourceId", value);
                    this._responsibleResourceId = value;
                    this.RaiseDataMemberChanged("ResponsibleResourceId");
                    this.OnResponsibleResourceIdChanged();
                }
            }
        }
        private Nullable<int> _responsibleResourceId;
        
        /// <summary>
        /// Returns the primary key value for this instance.
        /// </summary>
        /// <returns></returns>
        public override object GetIdentity() {
            // Returns the boxed DimDtlId, which is a null reference while the key has no value.
            return this._dimDtlId;
        }
        
        /// <summary>
        /// Returns a string representation for this instance.
        /// </summary>
        /// <returns></returns>
        public override string ToString() {
            // Falls back to an empty string when DimDtlName is null, so ToString never returns
            // null.
            return this.DimDtlName ?? string.Empty;
        }
    }
    
    /// <summary>
    /// The 'DimensionEmployeeReportingList' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.EmployeeSettings")]
    public sealed partial class DimensionEmployeeReportingList : Entity {
        #region Extensibility Method Definitions
    
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        /// <summary>
        /// The type has thirteen properties, each with a Changing/Changed hook pair; the key
        /// RecordId's pair surrounds a PropertyChanged-only update.
        /// </summary>
        partial void OnCommentChanging(string value);
        partial void OnCommentChanged();
        partial void OnDimDtlIdChanging(Nullable<int> value);
        partial void OnDimDtlIdChanged();
        partial void OnDimDtlNameChanging(string value);
        partial void OnDimDtlNameChanged();
        partial void OnDimNameChanging(string value);
        partial void OnDimNameChanged();
        partial void OnDimNumChanging(int value);
        partial void OnDimNumChanged();
        partial void OnEmpIdChanging(int value);
        partial void OnEmpIdChanged();
        partial void OnEmpNameChanging(string value);
        partial void OnEmpNameChanged();
        partial void OnLCIDChanging(int value);
        partial void OnLCIDChanged();
        partial void OnRecordIdChanging(int value);
        partial void OnRecordIdChanged();
        partial void OnUpdateDateChanging(Nullable<System.DateTime> value);
        partial void OnUpdateDateChanged();
        partial void OnUpdatedByResourceChanging(string value);
        partial void OnUpdatedByResourceChanged();
        partial void OnUpdateResourceIdChanging(Nullable<int> value);
        partial void OnUpdateResourceIdChanged();
        partial void OnValidFromChanging(System.DateTime value);
        partial void OnValidFromChanged();
        #endregion
        
        
        /// <summary>
        /// Initializes a new instance of the <see cref="DimensionEmployeeReportingList"/> class.
        /// </summary>
        public DimensionEmployeeReportingList() {
            this.OnCreated();
        }
        
        /// <summary>
        /// Gets or sets the 'Comment' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(250)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Comment {
            // Comment is optional with a 250-character limit: null passes, and 251 characters are
            // reported invalid.
            get {
                return this._comment;
            }
            set {
                if ((this._comment != value)) {
                    this.OnCommentChanging(value);
                    this.RaiseDataMemberChanging("Comment");
                    this.ValidateProperty("Comment", value);
                    this._comment = value;
                    this.RaiseDataMemberChanged("Comment");
                    this.OnCommentChanged();
                }
            }
        }
        private string _comment;
        
        /// <summary>
        /// Gets or sets the 'DimDtlId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> DimDtlId {
            // DimDtlId is nullable and not a key on this type, so it uses the full tracked setter,
            // and null to a number counts as a change.
            get {
                return this._dimDtlId;
            }
            set {
                if ((this._dimDtlId != value)) {
                    this.OnDimDtlIdChanging(value);
                    this.RaiseDataMemberChanging("DimDtlId");
                    this.ValidateProperty("DimDtlId", value);
                    this._dimDtlId = value;
                    this.RaiseDataMemberChanged("DimDtlId");
                    this.OnDimDtlIdChanged();
                }
            }
        }
        private Nullable<int> _dimDtlId;
        
        /// <summary>
        /// Gets or sets the 'DimDtlName' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(269)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DimDtlName {
            // DimDtlName here allows up to 269 characters, more than the 255 allowed for
            // DimDtlName on DimensionDetailNameList.
            get {
                return this._dimDtlName;
            }
            set {
                if ((this._dimDtlName != value)) {
                    this.OnDimDtlNameChanging(value);
                    this.RaiseDataMemberChanging("DimDtlName");
                    this.ValidateProperty("DimDtlName", value);
                    this._dimDtlName = value;
                    this.RaiseDataMemberChanged("DimDtlName");
                    this.OnDimDtlNameChanged();
                }
            }
        }
        private string _dimDtlName;
        
        /// <summary>
        /// Gets or sets the 'DimName' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DimName {
            // DimName is Required and limited to 255 characters, the same rules as
            // Dimension.DimName.
            get {
                return this._dimName;
            }
            set {
                if ((this._dimName != value)) {
                    this.OnDimNameChanging(value);
                    this.RaiseDataMemberChanging("DimName");
                    this.ValidateProperty("DimName", value);
                    this._dimName = value;
                    this.RaiseDataMemberChanged("DimName");
                    this.OnDimNameChanged();
                }
            }
        }
        private string _dimName;
        
        /// <summary>
        /// Gets or sets the 'DimNum' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int DimNum {
            get {
                return this._dimNum;
            }
            set {
                if ((this._dimNum != value)) {
                    this.OnDimNumChanging(value);
                    this.RaiseDataMemberChanging("DimNum");
                    this.ValidateProperty("DimNum", value);
                    this._dimNum = value;
                    this.RaiseDataMemberChanged("DimNum");
                    this.OnDimNumChanged();
                }
            }
        }
        private int _dimNum;
        
        /// <summary>
        /// Gets or sets the 'EmpId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int EmpId {
            // EmpId is a non-nullable int with no validation attributes, so a new row starts at 0,
            // and 0 is not reported invalid.
            get {
                return this._empId;
            }
            set {
                if ((this._empId != value)) {
                    this.OnEmpIdChanging(value);
                    this.RaiseDataMemberChanging("EmpId");
                    this.ValidateProperty("EmpId", value);
                    this._empId = value;
                    this.RaiseDataMemberChanged("EmpId");
                    this.OnEmpIdChanged();
                }
            }
        }
        private int _empId;
        
        /// <summary>
        /// Gets or sets the 'EmpName' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string EmpName {
            // EmpName is Required with a 255-character limit, so blank text or 256 characters are
            // reported invalid.
            get {
                return this._empName;
            }
            set {
                if ((this._empName != value)) {
                    this.OnEmpNameChanging(value);
                    this.RaiseDataMemberChanging("EmpName");
                    this.ValidateProperty("EmpName", value);
                    this._empName = value;
                    this.RaiseDataMemberChanged("EmpName");
                    this.OnEmpNameChanged();
                }
            }
        }
        private string _empName;
        
        /// <summary>
        /// Gets or sets the 'LCID' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int LCID {
            // LCID carries no validation attributes, so any int is accepted, and the initial value
            // is 0.
            get {
                return this._lCID;
            }
            set {
                if ((this._lCID != value)) {
                    this.OnLCIDChanging(value);
                    this.RaiseDataMemberChanging("LCID");
                    this.ValidateProperty("LCID", value);
                    this._lCID = value;
                    this.RaiseDataMemberChanged("LCID");
                    this.OnLCIDChanged();
                }
            }
        }
        private int _lCID;
        
        /// <summary>
        /// Gets or sets the 'RecordId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int RecordId {
            // RecordId is the key and marked Editable(false, AllowInitialValue=true), so it is
            // meant to be set once, as an initial value.
            get {
                return this._recordId;
            }
            set {
                if ((this._recordId != value)) {
                    this.OnRecordIdChanging(value);
                    // Like the other non-editable keys, this setter skips the data-member changing
                    // and changed notifications and raises only PropertyChanged.
                    this.ValidateProperty("RecordId", value);
                    this._recordId = value;
                    this.RaisePropertyChanged("RecordId");
                    this.OnRecordIdChanged();
                }
            }
        }
        private int _recordId;
        
        /// <summary>
        /// Gets or sets the 'UpdateDate' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<System.DateTime> UpdateDate {
            get {
                return this._updateDate;
            }
            set {
                // Lifted comparison on Nullable<DateTime>: null to null is no change, and null to
                // any date counts as one.
                if ((this._updateDate != value)) {
                    this.OnUpdateDateChanging(value);
                    this.RaiseDataMemberChanging("UpdateDate");
                    this.ValidateProperty("UpdateDate", value);
                    this._updateDate = value;
                    this.RaiseDataMemberChanged("UpdateDate");
                    this.OnUpdateDateChanged();
                }
            }
        }
        private Nullable<System.DateTime> _updateDate;
        
        /// <summary>
        /// Gets or sets the 'UpdatedByResource' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string UpdatedByResource {
            // UpdatedByResource is Required and limited to 255 characters, so blank text fails
            // validation even though the entity has no other link to a resource name.
            get {
                return this._updatedByResource;
            }
            set {
                if ((this._updatedByResource != value)) {
                    this.OnUpdatedByResourceChanging(value);
                    this.RaiseDataMemberChanging("UpdatedByResource");
                    this.ValidateProperty("UpdatedByResource", value);
                    this._updatedByResource = value;
                    this.RaiseDataMemberChanged("UpdatedByResource");
                    this.OnUpdatedByResourceChanged();
                }
            }
        }
        private string _updatedByResource;
        
        /// <summary>
        /// Gets or sets the 'UpdateResourceId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> UpdateResourceId {
            // UpdateResourceId is nullable with no validation attributes, so null is a normal
            // value.
            get {
                return this._updateResourceId;
            }
            set {
                if ((this._updateResourceId != value)) {
                    this.OnUpdateResourceIdChanging(value);
                    this.RaiseDataMemberChanging("UpdateResourceId");
                    this.ValidateProperty("UpdateResourceId", value);
                    this._updateResourceId = value;
                    this.RaiseDataMemberChanged("UpdateResourceId");
                    this.OnUpdateResourceIdChanged();
                }
            }
        }
        private Nullable<int> _updateResourceId;
        
        /// <summary>
        /// Gets or sets the 'ValidFrom' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime ValidFrom {
            // ValidFrom is a non-nullable DateTime, so a new row holds DateTime.MinValue until it
            // is assigned, and no attribute restricts it.
            get {
                return this._validFrom;
            }
            set {
                // DateTime inequality compares ticks only, so a new value with the same ticks but
                // a different Kind counts as equal and raises nothing.
                if ((this._validFrom != value)) {
                    this.OnValidFromChanging(value);
                    this.RaiseDataMemberChanging("ValidFrom");
                    this.ValidateProperty("ValidFrom", value);
                    this._validFrom = value;
                    this.RaiseDataMemberChanged("ValidFrom");
                    this.OnValidFromChanged();
                }
            }
        }
        private System.DateTime _validFrom;
        
        /// <summary>
        /// Returns the primary key value for this instance.
        /// </summary>
        /// <returns></returns>
        public override object GetIdentity() {
            // Returns the boxed RecordId key, so a new row that was never given one reports
            // identity 0.
            return this._recordId;
        }
    }
}
