/*
 * Defines two client-side RIA Services entities: MaterialRegistration, identified by one
 * registration id, and wbMatGrpDataView, identified by a group id and a material id together. Each
 * value sits in a private field behind a property. Each setter returns at once when the new value
 * equals the stored one. Otherwise it runs, in a fixed order, the changing hook, the base-class
 * change notice, validation of the incoming value, the field write, the changed notice and the
 * changed hook. Key properties skip the data-member notices and raise only a plain property
 * change. GetIdentity turns the key fields into the identity object the base Entity class asks
 * for.
 */
namespace WorkBook.Server.Services.TimeAndExpense
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;
    
    
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.TimeAndExpense")]
    public sealed partial class MaterialRegistration : Entity
    {
        
        /// <summary>
        /// The getter returns this backing field directly, and only the setter writes it after its
        /// checks. Writing the field from elsewhere would skip the hooks, validation and change
        /// notices, and the same holds for every field below.
        /// </summary>
        private bool _approved;
        
        private int _custId;
        
        private string _customer;
        
        /// <summary>
        /// The setter compares DateTime values by ticks alone, so a value that differs only in its
        /// DateTimeKind counts as equal and leaves this field as it is.
        /// </summary>
        private System.DateTime _date;
        
        private string _description;
        
        private bool _focus;
        
        private int _jobId;
        
        private string _jobName;
        
        /// <summary>
        /// Null means no value. The setter's lifted comparison treats null versus 5 as a change and
        /// null versus null as no change.
        /// </summary>
        private Nullable<int> _materialId;
        
        private Nullable<int> _matGrpId;
        
        /// <summary>
        /// Decimal equality ignores scale, so assigning 2.50m over a stored 2.5m is not a change
        /// and raises nothing.
        /// </summary>
        private Nullable<decimal> _quantity;
        
        /// <summary>
        /// This is the sole key field; GetIdentity boxes it as the entity's identity.
        /// </summary>
        private int _regId;
        
        #region Extensibility Method Declarations
        
        /// <summary>
        /// This is a partial hook with no body here. If no other part of the class implements it,
        /// the compiler removes the call along with the evaluation of its arguments.
        /// </summary>
        partial void OnCreated();
        
        /// <summary>
        /// Each Changing hook receives the proposed value while the field still holds the old one.
        /// Each Changed hook runs after the write and the change notice, so it reads the new value.
        /// </summary>
        partial void OnApprovedChanging(bool value);
        
        partial void OnApprovedChanged();
        
        partial void OnCustIdChanging(int value);
        
        partial void OnCustIdChanged();
        
        partial void OnCustomerChanging(string value);
        
        partial void OnCustomerChanged();
        
        partial void OnDateChanging(System.DateTime value);
        
        partial void OnDateChanged();
        
        partial void OnDescriptionChanging(string value);
        
        partial void OnDescriptionChanged();
        
        partial void OnFocusChanging(bool value);
        
        partial void OnFocusChanged();
        
        partial void OnJobIdChanging(int value);
        
        partial void OnJobIdChanged();
        
        partial void OnJobNameChanging(string value);
        
        partial void OnJobNameChanged();
        
        partial void OnMaterialIdChanging(Nullable<int> value);
        
        partial void OnMaterialIdChanged();
        
        partial void OnMatGrpIdChanging(Nullable<int> value);
        
        partial void OnMatGrpIdChanged();
        
        partial void OnQuantityChanging(Nullable<decimal> value);
        
        partial void OnQuantityChanged();
        
        partial void OnRegIdChanging(int value);
        
        partial void OnRegIdChanged();
        #endregion
        
        
        /// <summary>
        /// Default constructor
        /// </summary>
        public MaterialRegistration()
        {
            // The constructor's only step is the OnCreated hook. All fields keep their defaults:
            // false, 0, null, or default(DateTime) for Date.
            this.OnCreated();
        }
        
        /// <summary>
        /// ConcurrencyCheck puts this value in the optimistic concurrency comparison.
        /// RoundtripOriginal sends its original value back with updates. DataMember serializes it
        /// under the contract namespace above, which has to match what the server side uses.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public bool Approved
        {
            get
            {
                return this._approved;
            }
            set
            {
                // The equality guard makes repeated assignment free. For example, setting Approved
                // to true when it is already true raises no events and runs no validation.
                if ((this._approved != value))
                {
                    // The hook runs first, before any listener hears of the change, so code in
                    // another part of the class can react to the proposed value ahead of
                    // everything else.
                    this.OnApprovedChanging(value);
                    // The changing notice goes out before validation and the write, so the base
                    // Entity learns of the edit while the old value is still in place.
                    this.RaiseDataMemberChanging("Approved");
                    // Validation runs against the candidate value because the field is not yet
                    // written. Attribute rules on the property see what is about to be stored.
                    this.ValidateProperty("Approved", value);
                    this._approved = value;
                    // The changed notice comes only after the write, so anything reacting to it
                    // reads the new value through the getter.
                    this.RaiseDataMemberChanged("Approved");
                    this.OnApprovedChanged();
                }
            }
        }
        
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public int CustId
        {
            get
            {
                return this._custId;
            }
            set
            {
                // Int comparison is plain value equality; going from 0 to 7 passes the guard,
                // while assigning 7 over 7 does not.
                if ((this._custId != value))
                {
                    this.OnCustIdChanging(value);
                    this.RaiseDataMemberChanging("CustId");
                    this.ValidateProperty("CustId", value);
                    this._custId = value;
                    this.RaiseDataMemberChanged("CustId");
                    this.OnCustIdChanged();
                }
            }
        }
        
        /// <summary>
        /// StringLength(250) is checked through the setter's ValidateProperty call. A 251-character
        /// value breaks the rule, while null passes, because StringLengthAttribute treats null as
        /// valid.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(250)]
        public string Customer
        {
            get
            {
                return this._customer;
            }
            set
            {
                // The string != operator compares characters, not references. An equal string from
                // another instance raises nothing, while switching between null and an empty
                // string counts as a change.
                if ((this._customer != value))
                {
                    this.OnCustomerChanging(value);
                    this.RaiseDataMemberChanging("Customer");
                    this.ValidateProperty("Customer", value);
                    this._customer = value;
                    this.RaiseDataMemberChanged("Customer");
                    this.OnCustomerChanged();
                }
            }
        }
        
        /// <summary>
        /// Example of the tick-only comparison: a new value with the same ticks but a different
        /// DateTimeKind stops at the guard, and no hook or notice runs.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public System.DateTime Date
        {
            get
            {
                return this._date;
            }
            set
            {
                if ((this._date != value))
                {
                    this.OnDateChanging(value);
                    this.RaiseDataMemberChanging("Date");
                    this.ValidateProperty("Date", value);
                    this._date = value;
                    this.RaiseDataMemberChanged("Date");
                    this.OnDateChanged();
                }
            }
        }
        
        /// <summary>
        /// StringLength(400) caps this value in the same way as Customer, checked against the
        /// candidate value before the write.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(400)]
        public string Description
        {
            get
            {
                return this._description;
            }
            set
            {
                if ((this._description != value))
                {
                    this.OnDescriptionChanging(value);
                    this.RaiseDataMemberChanging("Description");
                    this.ValidateProperty("Description", value);
                    this._description = value;
                    this.RaiseDataMemberChanged("Description");
                    this.OnDescriptionChanged();
                }
            }
        }
        
        /// <summary>
        /// Focus follows the same bool pattern as Approved and is part of the concurrency
        /// comparison like the rest.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public bool Focus
        {
            get
            {
                return this._focus;
            }
            set
            {
                if ((this._focus != value))
                {
                    this.OnFocusChanging(value);
                    this.RaiseDataMemberChanging("Focus");
                    this.ValidateProperty("Focus", value);
                    this._focus = value;
                    this.RaiseDataMemberChanged("Focus");
                    this.OnFocusChanged();
                }
            }
        }
        
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public int JobId
        {
            get
            {
                return this._jobId;
            }
            set
            {
                if ((this._jobId != value))
                {
                    this.OnJobIdChanging(value);
                    this.RaiseDataMemberChanging("JobId");
                    this.ValidateProperty("JobId", value);
                    this._jobId = value;
                    this.RaiseDataMemberChanged("JobId");
                    this.OnJobIdChanged();
                }
            }
        }
        
        /// <summary>
        /// StringLength(255) applies here, so the three string properties have three different
        /// limits: 250, 400 and 255.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(255)]
        public string JobName
        {
            get
            {
                return this._jobName;
            }
            set
            {
                if ((this._jobName != value))
                {
                    this.OnJobNameChanging(value);
                    this.RaiseDataMemberChanging("JobName");
                    this.ValidateProperty("JobName", value);
                    this._jobName = value;
                    this.RaiseDataMemberChanged("JobName");
                    this.OnJobNameChanged();
                }
            }
        }
        
        /// <summary>
        /// Nullable id: the setter's comparison is lifted, so clearing a set value to null counts
        /// as a change and runs the full sequence.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> MaterialId
        {
            get
            {
                return this._materialId;
            }
            set
            {
                if ((this._materialId != value))
                {
                    this.OnMaterialIdChanging(value);
                    this.RaiseDataMemberChanging("MaterialId");
                    this.ValidateProperty("MaterialId", value);
                    this._materialId = value;
                    this.RaiseDataMemberChanged("MaterialId");
                    this.OnMaterialIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Same nullable-int handling as MaterialId, with its own pair of hooks.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> MatGrpId
        {
            get
            {
                return this._matGrpId;
            }
            set
            {
                if ((this._matGrpId != value))
                {
                    this.OnMatGrpIdChanging(value);
                    this.RaiseDataMemberChanging("MatGrpId");
                    this.ValidateProperty("MatGrpId", value);
                    this._matGrpId = value;
                    this.RaiseDataMemberChanged("MatGrpId");
                    this.OnMatGrpIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Because decimal equality ignores scale, changing only the number of trailing zeros never
        /// reaches the hooks or validation.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<decimal> Quantity
        {
            get
            {
                return this._quantity;
            }
            set
            {
                if ((this._quantity != value))
                {
                    this.OnQuantityChanging(value);
                    this.RaiseDataMemberChanging("Quantity");
                    this.ValidateProperty("Quantity", value);
                    this._quantity = value;
                    this.RaiseDataMemberChanged("Quantity");
                    this.OnQuantityChanged();
                }
            }
        }
        
        /// <summary>
        /// RegId is the Key. Editable(false, AllowInitialValue=true) lets it take an initial value
        /// and marks it not editable after that. It still takes part in the concurrency comparison
        /// and the original-value round trip.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int RegId
        {
            get
            {
                return this._regId;
            }
            set
            {
                if ((this._regId != value))
                {
                    // Unlike the data properties, this setter calls no RaiseDataMemberChanging or
                    // RaiseDataMemberChanged. A key change raises only RaisePropertyChanged, so
                    // bindings refresh without the data-member change path.
                    this.OnRegIdChanging(value);
                    this.ValidateProperty("RegId", value);
                    this._regId = value;
                    this.RaisePropertyChanged("RegId");
                    this.OnRegIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Computes the Entity's Identity Key based on one or more Key properties.
        /// </summary>
        /// <returns>The Entity Key.</returns>
        public override object GetIdentity()
        {
            // The identity is the boxed RegId. For example, RegId 42 yields a boxed 42, and two
            // instances with RegId 42 share one identity.
            return this._regId;
        }
    }
    
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.TimeAndExpense")]
    public sealed partial class wbMatGrpDataView : Entity
    {
        
        /// <summary>
        /// This entity's fields are mostly nullable decimals and ints, so the setters rely on
        /// lifted comparisons. Null versus 0m counts as a change, and null versus null does not.
        /// </summary>
        private Nullable<decimal> _cost;
        
        private Nullable<decimal> _hrsPerUnit;
        
        private Nullable<int> _indexNo;
        
        private string _matDescription;
        
        /// <summary>
        /// Together with _matID, this forms the composite key that GetIdentity combines. Neither
        /// field alone identifies an instance.
        /// </summary>
        private int _matGrpID;
        
        private int _matID;
        
        private Nullable<int> _quoteTransType;
        
        /// <summary>
        /// Despite its name, this field is not part of the key. Its property raises the ordinary
        /// data-member notices.
        /// </summary>
        private int _recId;
        
        private Nullable<decimal> _sale;
        
        private Nullable<decimal> _stdCost;
        
        private Nullable<decimal> _stdHrsPerUnit;
        
        private Nullable<decimal> _stdSale;
        
        /// <summary>
        /// A nullable DateTime compares by ticks when both values are set. Null versus any date
        /// counts as a change.
        /// </summary>
        private Nullable<System.DateTime> _updateDate;
        
        private Nullable<int> _updateResId;
        
        private Nullable<int> _updateType;
        
        #region Extensibility Method Declarations
        
        /// <summary>
        /// This has the same hook pattern as MaterialRegistration, declared again because partial
        /// methods belong to one class.
        /// </summary>
        partial void OnCreated();
        
        partial void OnCostChanging(Nullable<decimal> value);
        
        partial void OnCostChanged();
        
        partial void OnHrsPerUnitChanging(Nullable<decimal> value);
        
        partial void OnHrsPerUnitChanged();
        
        partial void OnIndexNoChanging(Nullable<int> value);
        
        partial void OnIndexNoChanged();
        
        partial void OnMatDescriptionChanging(string value);
        
        partial void OnMatDescriptionChanged();
        
        partial void OnMatGrpIDChanging(int value);
        
        partial void OnMatGrpIDChanged();
        
        partial void OnMatIDChanging(int value);
        
        partial void OnMatIDChanged();
        
        partial void OnQuoteTransTypeChanging(Nullable<int> value);
        
        partial void OnQuoteTransTypeChanged();
        
        partial void OnRecIdChanging(int value);
        
        partial void OnRecIdChanged();
        
        partial void OnSaleChanging(Nullable<decimal> value);
        
        partial void OnSaleChanged();
        
        partial void OnStdCostChanging(Nullable<decimal> value);
        
        partial void OnStdCostChanged();
        
        partial void OnStdHrsPerUnitChanging(Nullable<decimal> value);
        
        partial void OnStdHrsPerUnitChanged();
        
        partial void OnStdSaleChanging(Nullable<decimal> value);
        
        partial void OnStdSaleChanged();
        
        partial void OnUpdateDateChanging(Nullable<System.DateTime> value);
        
        partial void OnUpdateDateChanged();
        
        partial void OnUpdateResIdChanging(Nullable<int> value);
        
        partial void OnUpdateResIdChanged();
        
        partial void OnUpdateTypeChanging(Nullable<int> value);
        
        partial void OnUpdateTypeChanged();
        #endregion
        
        
        /// <summary>
        /// Default constructor
        /// </summary>
        public wbMatGrpDataView()
        {
            // Only OnCreated runs here. Both key fields start at 0, so until they are set, every
            // new instance has the same identity pair (0, 0).
            this.OnCreated();
        }

        /// <summary>
        /// Cost follows the standard pattern: guard, hook, changing notice, validation, write,
        /// changed notice, hook.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<decimal> Cost
        {
            get
            {
                return this._cost;
            }
            set
            {
                // A lifted decimal comparison: setting 0m over null passes the guard, while 5.0m
                // over 5m does not.
                if ((this._cost != value))
                {
                    this.OnCostChanging(value);
                    this.RaiseDataMemberChanging("Cost");
                    this.ValidateProperty("Cost", value);
                    this._cost = value;
                    this.RaiseDataMemberChanged("Cost");
                    this.OnCostChanged();
                }
            }
        }
        
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<decimal> HrsPerUnit
        {
            get
            {
                return this._hrsPerUnit;
            }
            set
            {
                if ((this._hrsPerUnit != value))
                {
                    this.OnHrsPerUnitChanging(value);
                    this.RaiseDataMemberChanging("HrsPerUnit");
                    this.ValidateProperty("HrsPerUnit", value);
                    this._hrsPerUnit = value;
                    this.RaiseDataMemberChanged("HrsPerUnit");
                    this.OnHrsPerUnitChanged();
                }
            }
        }
        
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> IndexNo
        {
            get
            {
                return this._indexNo;
            }
            set
            {
                if ((this._indexNo != value))
                {
                    this.OnIndexNoChanging(value);
                    this.RaiseDataMemberChanging("IndexNo");
                    this.ValidateProperty("IndexNo", value);
                    this._indexNo = value;
                    this.RaiseDataMemberChanged("IndexNo");
                    this.OnIndexNoChanged();
                }
            }
        }
        
        /// <summary>
        /// Unlike the strings in MaterialRegistration, this one has no StringLength attribute.
        /// ValidateProperty therefore has no length rule to apply here.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public string MatDescription
        {
            get
            {
                return this._matDescription;
            }
            set
            {
                if ((this._matDescription != value))
                {
                    this.OnMatDescriptionChanging(value);
                    this.RaiseDataMemberChanging("MatDescription");
                    this.ValidateProperty("MatDescription", value);
                    this._matDescription = value;
                    this.RaiseDataMemberChanged("MatDescription");
                    this.OnMatDescriptionChanged();
                }
            }
        }
        
        /// <summary>
        /// MatGrpID is the first half of the composite key. It is not editable once an initial
        /// value is set.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int MatGrpID
        {
            get
            {
                return this._matGrpID;
            }
            set
            {
                if ((this._matGrpID != value))
                {
                    // As with RegId, this key setter raises only RaisePropertyChanged and no
                    // data-member notices, and validation still runs before the write.
                    this.OnMatGrpIDChanging(value);
                    this.ValidateProperty("MatGrpID", value);
                    this._matGrpID = value;
                    this.RaisePropertyChanged("MatGrpID");
                    this.OnMatGrpIDChanged();
                }
            }
        }
        
        /// <summary>
        /// MatID is the second half of the composite key, handled in the same way as MatGrpID.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int MatID
        {
            get
            {
                return this._matID;
            }
            set
            {
                if ((this._matID != value))
                {
                    this.OnMatIDChanging(value);
                    this.ValidateProperty("MatID", value);
                    this._matID = value;
                    this.RaisePropertyChanged("MatID");
                    this.OnMatIDChanged();
                }
            }
        }
        
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> QuoteTransType
        {
            get
            {
                return this._quoteTransType;
            }
            set
            {
                if ((this._quoteTransType != value))
                {
                    this.OnQuoteTransTypeChanging(value);
                    this.RaiseDataMemberChanging("QuoteTransType");
                    this.ValidateProperty("QuoteTransType", value);
                    this._quoteTransType = value;
                    this.RaiseDataMemberChanged("QuoteTransType");
                    this.OnQuoteTransTypeChanged();
                }
            }
        }
        
        /// <summary>
        /// RecId is an ordinary member. Changing it raises the full data-member notices and does
        /// not affect GetIdentity.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public int RecId
        {
            get
            {
                return this._recId;
            }
            set
            {
                if ((this._recId != value))
                {
                    this.OnRecIdChanging(value);
                    this.RaiseDataMemberChanging("RecId");
                    this.ValidateProperty("RecId", value);
                    this._recId = value;
                    this.RaiseDataMemberChanged("RecId");
                    this.OnRecIdChanged();
                }
            }
        }
        
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<decimal> Sale
        {
            get
            {
                return this._sale;
            }
            set
            {
                if ((this._sale != value))
                {
                    this.OnSaleChanging(value);
                    this.RaiseDataMemberChanging("Sale");
                    this.ValidateProperty("Sale", value);
                    this._sale = value;
                    this.RaiseDataMemberChanged("Sale");
                    this.OnSaleChanged();
                }
            }
        }
        
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<decimal> StdCost
        {
            get
            {
                return this._stdCost;
            }
            set
            {
                if ((this._stdCost != value))
                {
                    this.OnStdCostChanging(value);
                    this.RaiseDataMemberChanging("StdCost");
                    this.ValidateProperty("StdCost", value);
                    this._stdCost = value;
                    this.RaiseDataMemberChanged("StdCost");
                    this.OnStdCostChanged();
                }
            }
        }
        
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<decimal> StdHrsPerUnit
        {
            get
            {
                return this._stdHrsPerUnit;
            }
            set
            {
                if ((this._stdHrsPerUnit != value))
                {
                    this.OnStdHrsPerUnitChanging(value);
                    this.RaiseDataMemberChanging("StdHrsPerUnit");
                    this.ValidateProperty("StdHrsPerUnit", value);
                    this._stdHrsPerUnit = value;
                    this.RaiseDataMemberChanged("StdHrsPerUnit");
                    this.OnStdHrsPerUnitChanged();
                }
            }
        }
        
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<decimal> StdSale
        {
            get
            {
                return this._stdSale;
            }
            set
            {
                if ((this._stdSale != value))
                {
                    this.OnStdSaleChanging(value);
                    this.RaiseDataMemberChanging("StdSale");
                    this.ValidateProperty("StdSale", value);
                    this._stdSale = value;
                    this.RaiseDataMemberChanged("StdSale");
                    this.OnStdSaleChanged();
                }
            }
        }
        
        /// <summary>
        /// A nullable timestamp; the guard compares ticks when both values are set.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<System.DateTime> UpdateDate
        {
            get
            {
                return this._updateDate;
            }
            set
            {
                if ((this._updateDate != value))
                {
                    this.OnUpdateDateChanging(value);
                    this.RaiseDataMemberChanging("UpdateDate");
                    this.ValidateProperty("UpdateDate", value);
                    this._updateDate = value;
                    this.RaiseDataMemberChanged("UpdateDate");
                    this.OnUpdateDateChanged();
                }
            }
        }
        
        /// <summary>
        /// Same lifted nullable-int handling as QuoteTransType and IndexNo.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> UpdateResId
        {
            get
            {
                return this._updateResId;
            }
            set
            {
                if ((this._updateResId != value))
                {
                    this.OnUpdateResIdChanging(value);
                    this.RaiseDataMemberChanging("UpdateResId");
                    this.ValidateProperty("UpdateResId", value);
                    this._updateResId = value;
                    this.RaiseDataMemberChanged("UpdateResId");
                    this.OnUpdateResIdChanged();
                }
            }
        }
        
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> UpdateType
        {
            get
            {
                return this._updateType;
            }
            set
            {
                if ((this._updateType != value))
                {
                    this.OnUpdateTypeChanging(value);
                    this.RaiseDataMemberChanging("UpdateType");
                    this.ValidateProperty("UpdateType", value);
                    this._updateType = value;
                    this.RaiseDataMemberChanged("UpdateType");
                    this.OnUpdateTypeChanged();
                }
            }
        }
        
        /// <summary>
        /// Computes the Entity's Identity Key based on one or more Key properties.
        /// </summary>
        /// <returns>The Entity Key.</returns>
        public override object GetIdentity()
        {
            // The key is built from both fields in a fixed order, group then material. For
            // example, (3, 17) and (3, 18) are distinct identities even though they share group 3.
            return EntityKey.Create(this._matGrpID, this._matID);
        }
    }
}
