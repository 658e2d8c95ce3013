/*
 * Defines three client-side WCF RIA Services entity types that hold subscription invoice links,
 * invoice summary rows and item-history rows. Each non-key scalar property uses the same setter
 * path: skip when the value is unchanged, notify the base Entity that a data member is about to
 * change, validate, store the field, then raise the changed notification. Key properties skip that
 * changing/changed pair and only raise PropertyChanged. SubsCustInvoice reaches a JobInvoice
 * through InvId, and SubsCustItemHistory reaches an Emp through UpdateResourceId. Each link is an
 * EntityRef resolved by a private filter that compares keys, and GetIdentity gives the base class
 * each entity's key.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.Subscription
{
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrato" +
        "r.Subscription")]
    public sealed partial class SubsCustInvoice : global::System.ServiceModel.DomainServices.Client.Entity
    {
        /// <summary>
        /// Backing fields for the data members. Each is written only through its property setter,
        /// so validation and change notifications run on every real change.
        /// </summary>
        private System.Nullable<System.DateTime> _createDate;
        private System.Nullable<int> _createUID;
        /// <summary>
        /// Holds the invoice number that FilterJobInvoices compares against JobInvoice.InvoiceId,
        /// so this value decides which JobInvoice the JobInvoices property returns.
        /// </summary>
        private int _invId;
        /// <summary>
        /// Stays null until the JobInvoices getter first runs and creates the EntityRef. After that
        /// the same EntityRef instance is reused for the life of the entity.
        /// </summary>
        private System.ServiceModel.DomainServices.Client.EntityRef<JobInvoice> _jobInvoices;
        private System.Nullable<System.DateTime> _periodBegin;
        private System.Nullable<System.DateTime> _periodEnd;
        /// <summary>
        /// Entity key. GetIdentity returns it, so two instances with the same RecId count as one
        /// entity in the client's identity tracking.
        /// </summary>
        private int _recId;
        private int _subsCustId;
        
        #region Extensibility Method Definitions
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        #endregion
        /// <summary>
        /// 默认构造函数。
        /// </summary>
        public SubsCustInvoice()
        {
            // OnCreated is a partial method. If no other part of this partial class gives it a
            // body, this call does nothing. Any body runs after the field initializers, with every
            // field still at its default.
            this.OnCreated();
        }
        /// <summary>
        /// 获取或设置 CreateDate 属性的值。
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> CreateDate
        {
            get
            {
                return this._createDate;
            }
            set
            {
                // Nullable comparison is lifted. Null against null counts as equal, so nothing is
                // raised. Null against a date, or two different dates, go on to the change path.
                if ((this._createDate != value))
                {
                    // Raised before validation and assignment, so the base Entity sees the pending
                    // change while the field still holds the old value.
                    this.RaiseDataMemberChanging("CreateDate");
                    // Checks the new value against this property's data annotations before it is
                    // stored.
                    this.ValidateProperty("CreateDate", value);
                    this._createDate = value;
                    // Raised only after the field holds the new value, so any handler reading
                    // CreateDate sees the updated date.
                    this.RaiseDataMemberChanged("CreateDate");
                }
            }
        }
        /// <summary>
        /// 获取或设置 CreateUID 属性的值。
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> CreateUID
        {
            get
            {
                return this._createUID;
            }
            set
            {
                // Null and 0 are different here: going from null to 0 raises change notifications,
                // even though both read as 0 through GetValueOrDefault.
                if ((this._createUID != value))
                {
                    this.RaiseDataMemberChanging("CreateUID");
                    this.ValidateProperty("CreateUID", value);
                    this._createUID = value;
                    this.RaiseDataMemberChanged("CreateUID");
                }
            }
        }
        /// <summary>
        /// 获取或设置 InvId 属性的值。
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int InvId
        {
            get
            {
                return this._invId;
            }
            set
            {
                // A new InvId changes what FilterJobInvoices matches. The next read of JobInvoices
                // can then return a different JobInvoice, or null if none is loaded with that
                // InvoiceId.
                if ((this._invId != value))
                {
                    this.RaiseDataMemberChanging("InvId");
                    this.ValidateProperty("InvId", value);
                    this._invId = value;
                    this.RaiseDataMemberChanged("InvId");
                }
            }
        }
        /// <summary>
        /// Names the link SubsCustInvoice_JobInvoice and pairs this entity's InvId with
        /// JobInvoice.InvoiceId. For example, InvId 42 pairs with a JobInvoice whose InvoiceId is
        /// 42.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("SubsCustInvoice_JobInvoice", "InvId", "InvoiceId")]
        public JobInvoice JobInvoices
        {
            get
            {
                // Lazy creation. The EntityRef is given this entity, the property name and the
                // filter, so it can look up the matching JobInvoice when asked.
                if ((this._jobInvoices == null))
                {
                    this._jobInvoices = new System.ServiceModel.DomainServices.Client.EntityRef<JobInvoice>(this, "JobInvoices", this.FilterJobInvoices);
                }
                // Returns whichever JobInvoice the EntityRef holds or finds through
                // FilterJobInvoices. It is null when none matches.
                return this._jobInvoices.Entity;
            }
            set
            {
                // Reading through the getter rather than the field guarantees _jobInvoices has
                // been created before it is used at the clear and assign steps below.
                JobInvoice previousValue = this.JobInvoices;
                // Reference comparison. Assigning the JobInvoice that is already linked changes
                // nothing and raises nothing.
                if ((previousValue != value))
                {
                    // Validation runs before either side of the link is touched, so a rejected
                    // value leaves both the old link and its back-reference in place.
                    this.ValidateProperty("JobInvoices", value);
                    // Detaching the old JobInvoice happens in two steps. First this side is
                    // cleared, then the old entity's SubsCustInvoice back-reference is cleared.
                    if ((previousValue != null))
                    {
                        this._jobInvoices.Entity = null;
                        previousValue.SubsCustInvoice = null;
                    }
                    // The new value is stored after the old link is gone. Assigning null simply
                    // leaves the link empty.
                    this._jobInvoices.Entity = value;
                    // Only a non-null JobInvoice gets its SubsCustInvoice pointed back at this
                    // entity, so both sides name each other.
                    if ((value != null))
                    {
                        value.SubsCustInvoice = this;
                    }
                    // The association is not a data member, so only PropertyChanged is raised
                    // here. InvId itself is not changed by this setter.
                    this.RaisePropertyChanged("JobInvoices");
                }
            }
        }
        /// <summary>
        /// 获取或设置 PeriodBegin 属性的值。
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> PeriodBegin
        {
            get
            {
                return this._periodBegin;
            }
            set
            {
                // Each period setter works on its own field; nothing here compares PeriodBegin
                // with PeriodEnd.
                if ((this._periodBegin != value))
                {
                    this.RaiseDataMemberChanging("PeriodBegin");
                    this.ValidateProperty("PeriodBegin", value);
                    this._periodBegin = value;
                    this.RaiseDataMemberChanged("PeriodBegin");
                }
            }
        }
        /// <summary>
        /// 获取或设置 PeriodEnd 属性的值。
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> PeriodEnd
        {
            get
            {
                return this._periodEnd;
            }
            set
            {
                if ((this._periodEnd != value))
                {
                    this.RaiseDataMemberChanging("PeriodEnd");
                    this.ValidateProperty("PeriodEnd", value);
                    this._periodEnd = value;
                    this.RaiseDataMemberChanged("PeriodEnd");
                }
            }
        }
        /// <summary>
        /// 获取或设置 RecId 属性的值。
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int RecId
        {
            get
            {
                return this._recId;
            }
            set
            {
                // Key setter. Because of the Editable(false, AllowInitialValue=true) attribute,
                // RecId is meant to be set only as an initial value.
                if ((this._recId != value))
                {
                    this.ValidateProperty("RecId", value);
                    this._recId = value;
                    // Unlike the data-member setters, this one raises only PropertyChanged, with
                    // no RaiseDataMemberChanging or RaiseDataMemberChanged around the assignment.
                    this.RaisePropertyChanged("RecId");
                }
            }
        }
        /// <summary>
        /// 获取或设置 SubsCustId 属性的值。
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int SubsCustId
        {
            get
            {
                return this._subsCustId;
            }
            set
            {
                // SubsCustId is a plain int, so 0 is an ordinary value and is not treated as "no
                // customer".
                if ((this._subsCustId != value))
                {
                    this.RaiseDataMemberChanging("SubsCustId");
                    this.ValidateProperty("SubsCustId", value);
                    this._subsCustId = value;
                    this.RaiseDataMemberChanged("SubsCustId");
                }
            }
        }
        /// <summary>
        /// Predicate the JobInvoices EntityRef uses to pick its entity. It reads InvId on every
        /// call, so it always follows the current InvId.
        /// </summary>
        private bool FilterJobInvoices(JobInvoice entity)
        {
            // Example: InvId 7 matches a JobInvoice with InvoiceId 7 and rejects one with
            // InvoiceId 8.
            return (entity.InvoiceId == this.InvId);
        }
        /// <summary>
        /// Called by the base Entity to identify this instance. It returns the boxed RecId.
        /// </summary>
        public override object GetIdentity()
        {
            return this._recId;
        }
    }
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrato" +
        "r.Subscription")]
    public sealed partial class SubsCustInvoiceView : global::System.ServiceModel.DomainServices.Client.Entity
    {
        /// <summary>
        /// Backing fields for the invoice summary. This type has no associations; every member is a
        /// plain data member except the InvId key.
        /// </summary>
        private System.Nullable<decimal> _amount;
        private System.Nullable<System.DateTime> _createDate;
        private string _currencyCode;
        private int _invId;
        private System.Nullable<System.DateTime> _invoiceDate;
        private string _invoiceNumber;
        private System.Nullable<int> _jobID;
        private System.Nullable<System.DateTime> _periodBegin;
        private System.Nullable<System.DateTime> _periodEnd;
        private int _subsCustId;
        private string _title;
        
        #region Extensibility Method Definitions
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        #endregion
        /// <summary>
        /// 默认构造函数。
        /// </summary>
        public SubsCustInvoiceView()
        {
            // Runs the optional OnCreated hook once construction is done. It does nothing unless
            // another part of the partial class implements it.
            this.OnCreated();
        }
        /// <summary>
        /// 获取或设置 Amount 属性的值。
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Amount
        {
            get
            {
                return this._amount;
            }
            set
            {
                // Decimal equality compares numeric value, so setting 1.00m when the field holds
                // 1.0m counts as unchanged and raises nothing.
                if ((this._amount != value))
                {
                    this.RaiseDataMemberChanging("Amount");
                    this.ValidateProperty("Amount", value);
                    this._amount = value;
                    this.RaiseDataMemberChanged("Amount");
                }
            }
        }
        /// <summary>
        /// 获取或设置 CreateDate 属性的值。
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> CreateDate
        {
            get
            {
                return this._createDate;
            }
            set
            {
                if ((this._createDate != value))
                {
                    this.RaiseDataMemberChanging("CreateDate");
                    this.ValidateProperty("CreateDate", value);
                    this._createDate = value;
                    this.RaiseDataMemberChanged("CreateDate");
                }
            }
        }
        /// <summary>
        /// 获取或设置 CurrencyCode 属性的值。
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(10)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CurrencyCode
        {
            get
            {
                return this._currencyCode;
            }
            set
            {
                // String != compares contents ordinally, so assigning an equal string from a
                // different instance does not count as a change.
                if ((this._currencyCode != value))
                {
                    this.RaiseDataMemberChanging("CurrencyCode");
                    // StringLength(10) is one of the annotations checked here. For example, an
                    // 11-character code exceeds the limit, while null passes the length check.
                    this.ValidateProperty("CurrencyCode", value);
                    this._currencyCode = value;
                    this.RaiseDataMemberChanged("CurrencyCode");
                }
            }
        }
        /// <summary>
        /// 获取或设置 InvId 属性的值。
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int InvId
        {
            // InvId is this type's key, not a foreign key. GetIdentity returns it, so rows sharing
            // an InvId share one identity.
            get
            {
                return this._invId;
            }
            set
            {
                if ((this._invId != value))
                {
                    // Key setter path: validate, store, then raise PropertyChanged only.
                    // Editable(false, AllowInitialValue=true) marks InvId for initial assignment
                    // only.
                    this.ValidateProperty("InvId", value);
                    this._invId = value;
                    this.RaisePropertyChanged("InvId");
                }
            }
        }
        /// <summary>
        /// 获取或设置 InvoiceDate 属性的值。
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> InvoiceDate
        {
            get
            {
                return this._invoiceDate;
            }
            set
            {
                if ((this._invoiceDate != value))
                {
                    this.RaiseDataMemberChanging("InvoiceDate");
                    this.ValidateProperty("InvoiceDate", value);
                    this._invoiceDate = value;
                    this.RaiseDataMemberChanged("InvoiceDate");
                }
            }
        }
        /// <summary>
        /// 获取或设置 InvoiceNumber 属性的值。
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string InvoiceNumber
        {
            get
            {
                return this._invoiceNumber;
            }
            set
            {
                if ((this._invoiceNumber != value))
                {
                    this.RaiseDataMemberChanging("InvoiceNumber");
                    // Checked against StringLength(255) among the other annotations before the
                    // field is replaced.
                    this.ValidateProperty("InvoiceNumber", value);
                    this._invoiceNumber = value;
                    this.RaiseDataMemberChanged("InvoiceNumber");
                }
            }
        }
        /// <summary>
        /// 获取或设置 JobID 属性的值。
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> JobID
        {
            get
            {
                return this._jobID;
            }
            set
            {
                // Lifted comparison: changing JobID from null to a value, or from a value to null,
                // raises the change pair.
                if ((this._jobID != value))
                {
                    this.RaiseDataMemberChanging("JobID");
                    this.ValidateProperty("JobID", value);
                    this._jobID = value;
                    this.RaiseDataMemberChanged("JobID");
                }
            }
        }
        /// <summary>
        /// 获取或设置 PeriodBegin 属性的值。
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> PeriodBegin
        {
            get
            {
                return this._periodBegin;
            }
            set
            {
                if ((this._periodBegin != value))
                {
                    this.RaiseDataMemberChanging("PeriodBegin");
                    this.ValidateProperty("PeriodBegin", value);
                    this._periodBegin = value;
                    this.RaiseDataMemberChanged("PeriodBegin");
                }
            }
        }
        /// <summary>
        /// 获取或设置 PeriodEnd 属性的值。
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> PeriodEnd
        {
            get
            {
                return this._periodEnd;
            }
            set
            {
                if ((this._periodEnd != value))
                {
                    this.RaiseDataMemberChanging("PeriodEnd");
                    this.ValidateProperty("PeriodEnd", value);
                    this._periodEnd = value;
                    this.RaiseDataMemberChanged("PeriodEnd");
                }
            }
        }
        /// <summary>
        /// 获取或设置 SubsCustId 属性的值。
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int SubsCustId
        {
            get
            {
                return this._subsCustId;
            }
            set
            {
                if ((this._subsCustId != value))
                {
                    this.RaiseDataMemberChanging("SubsCustId");
                    this.ValidateProperty("SubsCustId", value);
                    this._subsCustId = value;
                    this.RaiseDataMemberChanged("SubsCustId");
                }
            }
        }
        /// <summary>
        /// 获取或设置 Title 属性的值。
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(100)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Title
        {
            get
            {
                return this._title;
            }
            set
            {
                if ((this._title != value))
                {
                    this.RaiseDataMemberChanging("Title");
                    // Title is limited to 100 characters by its StringLength attribute, and this
                    // validation call is where that annotation is checked.
                    this.ValidateProperty("Title", value);
                    this._title = value;
                    this.RaiseDataMemberChanged("Title");
                }
            }
        }
        /// <summary>
        /// The identity here is InvId, not a separate record number, since this type's only key is
        /// InvId.
        /// </summary>
        public override object GetIdentity()
        {
            return this._invId;
        }
    }
    /// <summary>
    /// SubsCustItemHistory entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrato" +
        "r.Subscription")]
    public sealed partial class SubsCustItemHistory : global::System.ServiceModel.DomainServices.Client.Entity
    {
        
        /// <summary>
        /// Backing fields for one item-history row. _updateResourceId feeds FilterEmp, and
        /// _recordId is the key returned by GetIdentity.
        /// </summary>
        private System.Nullable<int> _consentrateQty;
        /// <summary>
        /// Created lazily by the Emp getter and then reused for the life of the entity.
        /// </summary>
        private System.ServiceModel.DomainServices.Client.EntityRef<Emp> _emp;
        private string _enumDescr;
        private string _itemName;
        private System.Nullable<decimal> _priceOneOff;
        private System.Nullable<int> _qty;
        private int _recordId;
        private System.Nullable<decimal> _subsFeePrice;
        private System.Nullable<System.DateTime> _updateDate;
        private System.Nullable<int> _updateResourceId;
        
        #region Extensibility Method Definitions
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        #endregion
        /// <summary>
        /// 默认构造函数。
        /// </summary>
        public SubsCustItemHistory()
        {
            // Calls the OnCreated partial hook after construction. Without an implementing part
            // the call has no effect.
            this.OnCreated();
        }
        /// <summary>
        /// 获取或设置 ConsentrateQty 属性的值。
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ConsentrateQty
        {
            get
            {
                return this._consentrateQty;
            }
            set
            {
                if ((this._consentrateQty != value))
                {
                    this.RaiseDataMemberChanging("ConsentrateQty");
                    this.ValidateProperty("ConsentrateQty", value);
                    this._consentrateQty = value;
                    this.RaiseDataMemberChanged("ConsentrateQty");
                }
            }
        }
        /// <summary>
        /// Names the link SubsCustItemHistory_Emp and pairs UpdateResourceId with Emp.EmpId. For
        /// example, UpdateResourceId 15 pairs with the Emp whose EmpId is 15.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("SubsCustItemHistory_Emp", "UpdateResourceId", "EmpId")]
        public Emp Emp
        {
            get
            {
                if ((this._emp == null))
                {
                    // The EntityRef keeps this entity, the property name and FilterEmp, and uses
                    // the filter to find the matching Emp on demand.
                    this._emp = new System.ServiceModel.DomainServices.Client.EntityRef<Emp>(this, "Emp", this.FilterEmp);
                }
                return this._emp.Entity;
            }
            set
            {
                // Goes through the getter so _emp exists before the clear and assign steps below
                // dereference it.
                Emp previousValue = this.Emp;
                if ((previousValue != value))
                {
                    // Validates before unlinking anything, so a rejected Emp leaves the current
                    // pairing intact.
                    this.ValidateProperty("Emp", value);
                    if ((previousValue != null))
                    {
                        // Clears this side first, then clears the old Emp's SubsCustItemHistory
                        // back-reference, so neither side still points at the other.
                        this._emp.Entity = null;
                        previousValue.SubsCustItemHistory = null;
                    }
                    // Stores the new Emp. If value is not null, its SubsCustItemHistory is then
                    // pointed back here. UpdateResourceId is not changed by this setter.
                    this._emp.Entity = value;
                    if ((value != null))
                    {
                        value.SubsCustItemHistory = this;
                    }
                    // The association is not a data member, so only PropertyChanged is raised for
                    // it.
                    this.RaisePropertyChanged("Emp");
                }
            }
        }
        /// <summary>
        /// 获取或设置 EnumDescr 属性的值。
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string EnumDescr
        {
            get
            {
                return this._enumDescr;
            }
            set
            {
                if ((this._enumDescr != value))
                {
                    this.RaiseDataMemberChanging("EnumDescr");
                    this.ValidateProperty("EnumDescr", value);
                    this._enumDescr = value;
                    this.RaiseDataMemberChanged("EnumDescr");
                }
            }
        }
        /// <summary>
        /// 获取或设置 ItemName 属性的值。
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ItemName
        {
            get
            {
                return this._itemName;
            }
            set
            {
                if ((this._itemName != value))
                {
                    this.RaiseDataMemberChanging("ItemName");
                    this.ValidateProperty("ItemName", value);
                    this._itemName = value;
                    this.RaiseDataMemberChanged("ItemName");
                }
            }
        }
        /// <summary>
        /// 获取或设置 PriceOneOff 属性的值。
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> PriceOneOff
        {
            get
            {
                return this._priceOneOff;
            }
            set
            {
                if ((this._priceOneOff != value))
                {
                    this.RaiseDataMemberChanging("PriceOneOff");
                    this.ValidateProperty("PriceOneOff", value);
                    this._priceOneOff = value;
                    this.RaiseDataMemberChanged("PriceOneOff");
                }
            }
        }
        /// <summary>
        /// 获取或设置 Qty 属性的值。
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Qty
        {
            get
            {
                return this._qty;
            }
            set
            {
                if ((this._qty != value))
                {
                    this.RaiseDataMemberChanging("Qty");
                    this.ValidateProperty("Qty", value);
                    this._qty = value;
                    this.RaiseDataMemberChanged("Qty");
                }
            }
        }
        /// <summary>
        /// 获取或设置 RecordId 属性的值。
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int RecordId
        {
            get
            {
                return this._recordId;
            }
            set
            {
                // Key setter. Editable(false, AllowInitialValue=true) limits RecordId to an
                // initial value.
                if ((this._recordId != value))
                {
                    this.ValidateProperty("RecordId", value);
                    this._recordId = value;
                    // Only PropertyChanged is raised; the data-member changing/changed pair is not
                    // used for the key.
                    this.RaisePropertyChanged("RecordId");
                }
            }
        }
        /// <summary>
        /// 获取或设置 SubsFeePrice 属性的值。
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> SubsFeePrice
        {
            get
            {
                return this._subsFeePrice;
            }
            set
            {
                if ((this._subsFeePrice != value))
                {
                    this.RaiseDataMemberChanging("SubsFeePrice");
                    this.ValidateProperty("SubsFeePrice", value);
                    this._subsFeePrice = value;
                    this.RaiseDataMemberChanged("SubsFeePrice");
                }
            }
        }
        /// <summary>
        /// 获取或设置 UpdateDate 属性的值。
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> UpdateDate
        {
            get
            {
                return this._updateDate;
            }
            set
            {
                if ((this._updateDate != value))
                {
                    this.RaiseDataMemberChanging("UpdateDate");
                    this.ValidateProperty("UpdateDate", value);
                    this._updateDate = value;
                    this.RaiseDataMemberChanged("UpdateDate");
                }
            }
        }
        /// <summary>
        /// 获取或设置 UpdateResourceId 属性的值。
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> UpdateResourceId
        {
            get
            {
                return this._updateResourceId;
            }
            set
            {
                // FilterEmp reads UpdateResourceId, so a new value here changes which Emp the Emp
                // property resolves to on its next read.
                if ((this._updateResourceId != value))
                {
                    this.RaiseDataMemberChanging("UpdateResourceId");
                    this.ValidateProperty("UpdateResourceId", value);
                    this._updateResourceId = value;
                    this.RaiseDataMemberChanged("UpdateResourceId");
                }
            }
        }
        
        /// <summary>
        /// Predicate for the Emp EntityRef. It needs both the values and their null state to agree.
        /// </summary>
        private bool FilterEmp(Emp entity)
        {
            System.Nullable<int> compareValue = entity.EmpId;
            System.Nullable<int> currentValue = this.UpdateResourceId;
            // Worked cases: EmpId 5 and UpdateResourceId 5 give true. Both null give 0 == 0 and
            // equal HasValue, so true. EmpId null with UpdateResourceId 0 gives 0 == 0 but
            // different HasValue, so false.
            return ((compareValue.GetValueOrDefault() == currentValue.GetValueOrDefault()) 
                        && (compareValue.HasValue == currentValue.HasValue));
        }
        /// <summary>
        /// Returns the boxed RecordId as this entity's identity, so rows with the same RecordId are
        /// treated as one entity.
        /// </summary>
        public override object GetIdentity()
        {
            return this._recordId;
        }
    }
}
