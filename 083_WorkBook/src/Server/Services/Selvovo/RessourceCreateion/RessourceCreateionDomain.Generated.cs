/*
 * Declares the client-side data classes for a RIA Services domain context: nine Entity types and
 * one ComplexObject, each made of properties over private backing fields, all serialized under one
 * shared data-contract namespace. The setters share one path: a value equal to the current one is
 * ignored; otherwise an optional partial hook runs, the base class is told the member is changing,
 * the value is validated against the property's data annotations, the field is stored, and change
 * notifications follow. Key properties accept only an initial value and report changes through
 * RaisePropertyChanged alone. Each entity returns its int key from GetIdentity, and six also
 * override ToString to show a name or description.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Client;
using System.ServiceModel.DomainServices.Client.ApplicationServices;

namespace WorkBook.Server.Services.Selvovo.RessourceCreateion
{
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Selvovo.RessourceCreateion")]
    public sealed partial class EmpPost : Entity
    {
        
        #region Extensibility Method Definitions
        
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        
        #endregion
        
        
        #region Constructors
        
        /// <summary>
        /// Initializes a new instance of the <see cref="EmpPost"/> class.
        /// </summary>
        public EmpPost()
        {
            // The constructor's only step is the OnCreated hook; if no part of this partial class
            // gives it a body, a new EmpPost keeps every field at its default: null strings and
            // nullables, and 0 for PostId.
            OnCreated();
        }
        
        #endregion
        
        #region Entity Property Handling
        
        #region CapPlanEmpId
        
        /// <summary>
        /// Gets or sets the CapPlanEmpId value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<System.Int32> CapPlanEmpId
        {
            get
            {
                return this._capPlanEmpId;
            }
            set
            {
                // The lifted != on Nullable<int> treats two nulls as equal but null and 0 as
                // different, so assigning null over null raises nothing and skips validation,
                // while changing null to 0 runs every step below.
                if ((this._capPlanEmpId != value))
                {
                    // Unlike the other EmpPost setters, this one has no OnChanging/OnChanged
                    // partial hooks; the base class is told first so it can note the member's
                    // change while the field still holds the old value.
                    this.RaiseDataMemberChanging("CapPlanEmpId");
                    // Validation happens before the assignment, so the incoming value is what gets
                    // checked, never the stored one.
                    this.ValidateProperty("CapPlanEmpId", value);
                    this._capPlanEmpId = value;
                    // Raised only after the field is updated, so a listener reading CapPlanEmpId
                    // in its handler sees the new value.
                    this.RaiseDataMemberChanged("CapPlanEmpId");
                }
            }
        }
        /// <summary>
        /// Null until assigned; RoundtripOriginal sends its original value back with updates, and
        /// ConcurrencyCheck marks it for optimistic-concurrency comparison.
        /// </summary>
        private Nullable<System.Int32> _capPlanEmpId;
        
        #endregion
        
        #region Descr
        
        /// <summary>
        /// Gets or sets the Descr value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(2000)]
        [ConcurrencyCheck()]
        public string Descr
        {
            get
            {
                return this._descr;
            }
            set
            {
                // String != compares content, so assigning an equal string that is a separate
                // instance does nothing, while assigning "" over null counts as a change.
                if ((this._descr != value))
                {
                    // The changing hook receives the new value as its argument while _descr still
                    // holds the old one, so a partial body can compare both before any
                    // notification goes out.
                    this.OnDescrChanging(value);
                    this.RaiseDataMemberChanging("Descr");
                    // This enforces StringLength(2000): a 2000-character text passes and 2001
                    // characters fails; null passes because Descr is not Required.
                    this.ValidateProperty("Descr", value);
                    this._descr = value;
                    this.RaiseDataMemberChanged("Descr");
                    // The changed hook runs last, after listeners are notified, so it sees the
                    // stored value.
                    this.OnDescrChanged();
                }
            }
        }
        /// <summary>
        /// Holds the description text; null is a valid state because the member is not Required.
        /// </summary>
        private string _descr;
        /// <summary>
        /// Declared without a body; if no other part of this partial class supplies one, the call
        /// in the setter has no effect.
        /// </summary>
        partial void OnDescrChanging(string value);
        partial void OnDescrChanged();
        
        #endregion
        
        #region PostId
        
        /// <summary>
        /// Gets or sets the PostId value.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue = true)]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int PostId
        {
            get
            {
                return this._postId;
            }
            set
            {
                // Keys compare as plain ints; 0 is the default a new EmpPost carries until a key
                // is assigned.
                if ((this._postId != value))
                {
                    this.OnPostIdChanging(value);
                    // The key is validated like any other member; the Editable(false,
                    // AllowInitialValue = true) attribute declares it non-editable apart from its
                    // first value.
                    this.ValidateProperty("PostId", value);
                    this._postId = value;
                    // The key uses only RaisePropertyChanged, without the
                    // RaiseDataMemberChanging/RaiseDataMemberChanged pair the other setters use,
                    // so bindings hear of the change but it does not pass through the data-member
                    // change path.
                    this.RaisePropertyChanged("PostId");
                    this.OnPostIdChanged();
                }
            }
        }
        /// <summary>
        /// The DatabaseGenerated identity attribute marks this as a value the database produces;
        /// before any assignment it reads 0.
        /// </summary>
        private int _postId;
        /// <summary>
        /// Hook pair for the key; with no body elsewhere, both calls in the setter have no effect.
        /// </summary>
        partial void OnPostIdChanging(int value);
        partial void OnPostIdChanged();
        
        #endregion
        
        #region Title
        
        /// <summary>
        /// Gets or sets the Title value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [Required()]
        [StringLength(200)]
        [ConcurrencyCheck()]
        public string Title
        {
            get
            {
                return this._title;
            }
            set
            {
                // Same content comparison as Descr; re-assigning an identical title triggers
                // neither hook nor validation.
                if ((this._title != value))
                {
                    this.OnTitleChanging(value);
                    this.RaiseDataMemberChanging("Title");
                    // Title is Required and capped at 200 characters: null or "" fails Required,
                    // whose default rejects empty strings; "A" passes; a 201-character title fails
                    // the length check.
                    this.ValidateProperty("Title", value);
                    this._title = value;
                    this.RaiseDataMemberChanged("Title");
                    this.OnTitleChanged();
                }
            }
        }
        /// <summary>
        /// Backing field for the text ToString returns.
        /// </summary>
        private string _title;
        partial void OnTitleChanging(string value);
        partial void OnTitleChanged();
        
        #endregion
        
        #region UpdateDate
        
        /// <summary>
        /// Gets or sets the UpdateDate value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<System.DateTime> UpdateDate
        {
            get
            {
                return this._updateDate;
            }
            set
            {
                // DateTime equality compares ticks only, so a value that differs only in
                // DateTimeKind counts as unchanged and raises nothing; null versus any date counts
                // as a change.
                if ((this._updateDate != value))
                {
                    this.OnUpdateDateChanging(value);
                    this.RaiseDataMemberChanging("UpdateDate");
                    // No annotations on UpdateDate beyond concurrency ones, so any date or null is
                    // accepted here.
                    this.ValidateProperty("UpdateDate", value);
                    this._updateDate = value;
                    this.RaiseDataMemberChanged("UpdateDate");
                    // Runs after RaiseDataMemberChanged, keeping the same hook order as every
                    // other hooked member.
                    this.OnUpdateDateChanged();
                }
            }
        }
        /// <summary>
        /// Null until set; like the other non-key members it is round-tripped with its original
        /// value for concurrency comparison.
        /// </summary>
        private Nullable<System.DateTime> _updateDate;
        partial void OnUpdateDateChanging(Nullable<System.DateTime> value);
        partial void OnUpdateDateChanged();
        
        #endregion
        
        #region UpdateResId
        
        /// <summary>
        /// Gets or sets the UpdateResId value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<System.Int32> UpdateResId
        {
            get
            {
                return this._updateResId;
            }
            set
            {
                // Lifted int comparison again: 5 to 5 is ignored, 5 to null goes through the full
                // path.
                if ((this._updateResId != value))
                {
                    this.OnUpdateResIdChanging(value);
                    this.RaiseDataMemberChanging("UpdateResId");
                    // No range or required rule applies, so any int or null passes this check.
                    this.ValidateProperty("UpdateResId", value);
                    this._updateResId = value;
                    this.RaiseDataMemberChanged("UpdateResId");
                    this.OnUpdateResIdChanged();
                }
            }
        }
        /// <summary>
        /// Nullable int with no range constraint; its original value travels back with updates
        /// through RoundtripOriginal.
        /// </summary>
        private Nullable<System.Int32> _updateResId;
        partial void OnUpdateResIdChanging(Nullable<System.Int32> value);
        partial void OnUpdateResIdChanged();
        
        #endregion
        
        #region UpdateType
        
        /// <summary>
        /// Gets or sets the UpdateType value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<System.Int32> UpdateType
        {
            get
            {
                return this._updateType;
            }
            set
            {
                // Same nullable comparison as the other int? members; only a real change reaches
                // the hooks.
                if ((this._updateType != value))
                {
                    this.OnUpdateTypeChanging(value);
                    this.RaiseDataMemberChanging("UpdateType");
                    // UpdateType carries no value-range annotation, so any int passes validation.
                    this.ValidateProperty("UpdateType", value);
                    this._updateType = value;
                    this.RaiseDataMemberChanged("UpdateType");
                    this.OnUpdateTypeChanged();
                }
            }
        }
        /// <summary>
        /// Null until set; the setter is the only code here that writes it.
        /// </summary>
        private Nullable<System.Int32> _updateType;
        partial void OnUpdateTypeChanging(Nullable<System.Int32> value);
        partial void OnUpdateTypeChanged();
        
        #endregion
        
        #endregion
        
        #region Methods
        
        /// <summary>
        /// Returns the value of the key for this instance.
        /// </summary>
        /// <returns>The value of the key for this instance.</returns>
        public override object GetIdentity()
        {
            // Returns the key boxed as object; two EmpPost instances that have not been keyed both
            // return 0.
            return this.PostId;
        }
        
        /// <summary>
        /// Returns a <see cref="string"/> that represents the current <see cref="Object"/>.
        /// </summary>
        /// <returns>A <see cref="string"/> that represents the current <see cref="Object"/>.</returns>
        public override string ToString()
        {
            // Returns Title as is, so it is null until Title is set.
            return this.Title;
        }

        #endregion
    }

    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Selvovo.RessourceCreateion")]
    public sealed partial class EmpPriceGroup : Entity
    {
        
        #region Extensibility Method Definitions
        
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        
        #endregion
        
        
        #region Constructors
        
        /// <summary>
        /// Initializes a new instance of the <see cref="EmpPriceGroup"/> class.
        /// </summary>
        public EmpPriceGroup()
        {
            // Only calls OnCreated; a new EmpPriceGroup starts with IsActive false, PriceGroupId 0
            // and a null name.
            OnCreated();
        }
        
        #endregion
        
        #region Entity Property Handling
        
        #region IsActive
        
        /// <summary>
        /// Gets or sets the IsActive value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool IsActive
        {
            get
            {
                return this._isActive;
            }
            set
            {
                // bool comparison: assigning false to a fresh instance is a no-op because the
                // field already starts false.
                if ((this._isActive != value))
                {
                    this.OnIsActiveChanging(value);
                    this.RaiseDataMemberChanging("IsActive");
                    // IsActive has no annotations, so validation here only sees the concurrency
                    // attributes.
                    this.ValidateProperty("IsActive", value);
                    this._isActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                    this.OnIsActiveChanged();
                }
            }
        }
        /// <summary>
        /// Defaults to false, so IsActive reads false on a new instance until set to true.
        /// </summary>
        private bool _isActive;
        partial void OnIsActiveChanging(bool value);
        partial void OnIsActiveChanged();
        
        #endregion
        
        #region PriceGroupId
        
        /// <summary>
        /// Gets or sets the PriceGroupId value.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue = true)]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int PriceGroupId
        {
            get
            {
                return this._priceGroupId;
            }
            set
            {
                // Identity key like EmpPost's PostId: 0 until assigned, and only a different int
                // reaches the hooks.
                if ((this._priceGroupId != value))
                {
                    this.OnPriceGroupIdChanging(value);
                    // Validated even though it is the key; Editable(false, AllowInitialValue =
                    // true) declares it non-editable beyond its first value.
                    this.ValidateProperty("PriceGroupId", value);
                    this._priceGroupId = value;
                    // Only a property-change notification, without the data-member
                    // changing/changed pair used by IsActive and PriceGroupName.
                    this.RaisePropertyChanged("PriceGroupId");
                    this.OnPriceGroupIdChanged();
                }
            }
        }
        /// <summary>
        /// Marked as a database identity by its attribute; reads 0 before assignment.
        /// </summary>
        private int _priceGroupId;
        partial void OnPriceGroupIdChanging(int value);
        partial void OnPriceGroupIdChanged();
        
        #endregion
        
        #region PriceGroupName
        
        /// <summary>
        /// Gets or sets the PriceGroupName value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(255)]
        [ConcurrencyCheck()]
        public string PriceGroupName
        {
            get
            {
                return this._priceGroupName;
            }
            set
            {
                // Content comparison; assigning the same name again raises nothing.
                if ((this._priceGroupName != value))
                {
                    this.OnPriceGroupNameChanging(value);
                    this.RaiseDataMemberChanging("PriceGroupName");
                    // StringLength(255) without Required: null and "" pass, 255 characters pass,
                    // 256 fail.
                    this.ValidateProperty("PriceGroupName", value);
                    this._priceGroupName = value;
                    this.RaiseDataMemberChanged("PriceGroupName");
                    this.OnPriceGroupNameChanged();
                }
            }
        }
        /// <summary>
        /// Backing field for the text ToString shows.
        /// </summary>
        private string _priceGroupName;
        partial void OnPriceGroupNameChanging(string value);
        partial void OnPriceGroupNameChanged();
        
        #endregion
        
        #endregion
        
        #region Methods
        
        /// <summary>
        /// Returns the value of the key for this instance.
        /// </summary>
        /// <returns>The value of the key for this instance.</returns>
        public override object GetIdentity()
        {
            // Boxes PriceGroupId; unsaved instances share identity 0.
            return this.PriceGroupId;
        }
        
        /// <summary>
        /// Returns a <see cref="string"/> that represents the current <see cref="Object"/>.
        /// </summary>
        /// <returns>A <see cref="string"/> that represents the current <see cref="Object"/>.</returns>
        public override string ToString()
        {
            // Null while PriceGroupName is unset.
            return this.PriceGroupName;
        }
        #endregion
    }

    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Selvovo.RessourceCreateion")]
    public sealed partial class GetCreateNewCustomerDefaultValuesResult : Entity
    {
        
        #region Extensibility Method Definitions
        
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        
        #endregion
        
        
        #region Constructors
        
        /// <summary>
        /// Initializes a new instance of the <see cref="GetCreateNewCustomerDefaultValuesResult"/> class.
        /// </summary>
        public GetCreateNewCustomerDefaultValuesResult()
        {
            // Only calls OnCreated; FieldNumber starts at 0 and the other members at null.
            OnCreated();
        }
        
        #endregion
        
        #region Entity Property Handling
        
        #region DefaultValue
        
        /// <summary>
        /// Gets or sets the DefaultValue value.
        /// </summary>
        [DataMember()]
        public Nullable<System.Int32> DefaultValue
        {
            get
            {
                return this._defaultValue;
            }
            set
            {
                // Nullable comparison: null over null is ignored, null to 0 counts as a change.
                if ((this._defaultValue != value))
                {
                    this.OnDefaultValueChanging(value);
                    this.RaiseDataMemberChanging("DefaultValue");
                    // DefaultValue has no validation attributes, so no annotation on this member
                    // is enforced here.
                    this.ValidateProperty("DefaultValue", value);
                    this._defaultValue = value;
                    this.RaiseDataMemberChanged("DefaultValue");
                    this.OnDefaultValueChanged();
                }
            }
        }
        /// <summary>
        /// Unlike the entity members above, neither this nor FieldName carries RoundtripOriginal or
        /// ConcurrencyCheck, so no original value is round-tripped for them.
        /// </summary>
        private Nullable<System.Int32> _defaultValue;
        partial void OnDefaultValueChanging(Nullable<System.Int32> value);
        partial void OnDefaultValueChanged();
        
        #endregion
        
        #region FieldName
        
        /// <summary>
        /// Gets or sets the FieldName value.
        /// </summary>
        [DataMember()]
        public string FieldName
        {
            get
            {
                return this._fieldName;
            }
            set
            {
                // Same string content comparison as the other text members.
                if ((this._fieldName != value))
                {
                    this.OnFieldNameChanging(value);
                    this.RaiseDataMemberChanging("FieldName");
                    // FieldName has no Required or length attribute, so null and any length pass.
                    this.ValidateProperty("FieldName", value);
                    this._fieldName = value;
                    this.RaiseDataMemberChanged("FieldName");
                    this.OnFieldNameChanged();
                }
            }
        }
        /// <summary>
        /// Pairs with DefaultValue in the same row; nothing here enforces that either is set.
        /// </summary>
        private string _fieldName;
        partial void OnFieldNameChanging(string value);
        partial void OnFieldNameChanged();
        
        #endregion
        
        #region FieldNumber
        
        /// <summary>
        /// Gets or sets the FieldNumber value.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue = true)]
        [Key()]
        [RoundtripOriginal()]
        public int FieldNumber
        {
            get
            {
                return this._fieldNumber;
            }
            set
            {
                // Key comparison as plain int; 0 until assigned.
                if ((this._fieldNumber != value))
                {
                    this.OnFieldNumberChanging(value);
                    // The key passes through validation; its Editable attribute allows only the
                    // initial value.
                    this.ValidateProperty("FieldNumber", value);
                    this._fieldNumber = value;
                    // The key reports only a property change, not a data-member change.
                    this.RaisePropertyChanged("FieldNumber");
                    this.OnFieldNumberChanged();
                }
            }
        }
        /// <summary>
        /// Unlike the other entities' keys, this key has no ConcurrencyCheck attribute; two rows
        /// with the same FieldNumber report the same identity.
        /// </summary>
        private int _fieldNumber;
        partial void OnFieldNumberChanging(int value);
        partial void OnFieldNumberChanged();
        
        #endregion
        
        #endregion
        
        #region Methods
        
        /// <summary>
        /// Returns the value of the key for this instance.
        /// </summary>
        /// <returns>The value of the key for this instance.</returns>
        public override object GetIdentity()
        {
            // Identity is FieldNumber alone, so rows are told apart only by that number.
            return this.FieldNumber;
        }

        #endregion
    }

    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Selvovo.RessourceCreateion")]
    public sealed partial class GetCreateNewEmployeeDefaultValuesResult : Entity
    {
        
        #region Extensibility Method Definitions
        
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        
        #endregion
        
        
        #region Constructors
        
        /// <summary>
        /// Initializes a new instance of the <see cref="GetCreateNewEmployeeDefaultValuesResult"/> class.
        /// </summary>
        public GetCreateNewEmployeeDefaultValuesResult()
        {
            // Only calls OnCreated; all three Default* slots and FieldName start as null and
            // FieldNumber as 0.
            OnCreated();
        }
        
        #endregion
        
        #region Entity Property Handling
        
        #region DefaultDecimal
        
        /// <summary>
        /// Gets or sets the DefaultDecimal value.
        /// </summary>
        [DataMember()]
        public Nullable<decimal> DefaultDecimal
        {
            get
            {
                return this._defaultDecimal;
            }
            set
            {
                // Decimal equality ignores scale, so assigning 1.00m over 1.0m counts as unchanged
                // and raises nothing, though the two display differently.
                if ((this._defaultDecimal != value))
                {
                    this.OnDefaultDecimalChanging(value);
                    this.RaiseDataMemberChanging("DefaultDecimal");
                    // No annotations on DefaultDecimal, so any decimal or null passes.
                    this.ValidateProperty("DefaultDecimal", value);
                    this._defaultDecimal = value;
                    this.RaiseDataMemberChanged("DefaultDecimal");
                    this.OnDefaultDecimalChanged();
                }
            }
        }
        /// <summary>
        /// One of three typed slots (decimal, int, text) next to FieldName; nothing here requires
        /// exactly one to be filled.
        /// </summary>
        private Nullable<decimal> _defaultDecimal;
        partial void OnDefaultDecimalChanging(Nullable<decimal> value);
        partial void OnDefaultDecimalChanged();
        
        #endregion
        
        #region DefaultInt
        
        /// <summary>
        /// Gets or sets the DefaultInt value.
        /// </summary>
        [DataMember()]
        public Nullable<System.Int32> DefaultInt
        {
            get
            {
                return this._defaultInt;
            }
            set
            {
                // Nullable int comparison: null to 0 is a change, 3 to 3 is not.
                if ((this._defaultInt != value))
                {
                    this.OnDefaultIntChanging(value);
                    this.RaiseDataMemberChanging("DefaultInt");
                    // No range rule; any int or null is accepted.
                    this.ValidateProperty("DefaultInt", value);
                    this._defaultInt = value;
                    this.RaiseDataMemberChanged("DefaultInt");
                    this.OnDefaultIntChanged();
                }
            }
        }
        /// <summary>
        /// Null until set; not round-tripped, as with the other non-key members of this class.
        /// </summary>
        private Nullable<System.Int32> _defaultInt;
        partial void OnDefaultIntChanging(Nullable<System.Int32> value);
        partial void OnDefaultIntChanged();
        
        #endregion
        
        #region DefaultText
        
        /// <summary>
        /// Gets or sets the DefaultText value.
        /// </summary>
        [DataMember()]
        public string DefaultText
        {
            get
            {
                return this._defaultText;
            }
            set
            {
                // Content comparison; "" over null counts as a change.
                if ((this._defaultText != value))
                {
                    this.OnDefaultTextChanging(value);
                    this.RaiseDataMemberChanging("DefaultText");
                    // DefaultText has no length limit, so any string passes.
                    this.ValidateProperty("DefaultText", value);
                    this._defaultText = value;
                    this.RaiseDataMemberChanged("DefaultText");
                    this.OnDefaultTextChanged();
                }
            }
        }
        /// <summary>
        /// Text form of the default; independent of the decimal and int slots.
        /// </summary>
        private string _defaultText;
        partial void OnDefaultTextChanging(string value);
        partial void OnDefaultTextChanged();
        
        #endregion
        
        #region FieldName
        
        /// <summary>
        /// Gets or sets the FieldName value.
        /// </summary>
        [DataMember()]
        public string FieldName
        {
            get
            {
                return this._fieldName;
            }
            set
            {
                // Same shape as the customer result's FieldName setter.
                if ((this._fieldName != value))
                {
                    this.OnFieldNameChanging(value);
                    this.RaiseDataMemberChanging("FieldName");
                    // No Required rule, so null is accepted.
                    this.ValidateProperty("FieldName", value);
                    this._fieldName = value;
                    this.RaiseDataMemberChanged("FieldName");
                    this.OnFieldNameChanged();
                }
            }
        }
        /// <summary>
        /// Label for this row; stored as given.
        /// </summary>
        private string _fieldName;
        partial void OnFieldNameChanging(string value);
        partial void OnFieldNameChanged();
        
        #endregion
        
        #region FieldNumber
        
        /// <summary>
        /// Gets or sets the FieldNumber value.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue = true)]
        [Key()]
        [RoundtripOriginal()]
        public int FieldNumber
        {
            get
            {
                return this._fieldNumber;
            }
            set
            {
                // Key comparison; a new row holds 0 until a number is assigned.
                if ((this._fieldNumber != value))
                {
                    this.OnFieldNumberChanging(value);
                    // Validated like other members, with an initial-value-only Editable rule.
                    this.ValidateProperty("FieldNumber", value);
                    this._fieldNumber = value;
                    // Reported through RaisePropertyChanged only, as for every key here.
                    this.RaisePropertyChanged("FieldNumber");
                    this.OnFieldNumberChanged();
                }
            }
        }
        /// <summary>
        /// Identity key without ConcurrencyCheck, matching the customer result class.
        /// </summary>
        private int _fieldNumber;
        partial void OnFieldNumberChanging(int value);
        partial void OnFieldNumberChanged();
        
        #endregion
        
        #endregion
        
        #region Methods
        
        /// <summary>
        /// Returns the value of the key for this instance.
        /// </summary>
        /// <returns>The value of the key for this instance.</returns>
        public override object GetIdentity()
        {
            // Rows with equal FieldNumber share the same identity.
            return this.FieldNumber;
        }

        #endregion
    }

    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Selvovo.RessourceCreateion")]
    public sealed partial class JobAdministrationFee : Entity
    {
        
        #region Extensibility Method Definitions
        
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        
        #endregion
        
        
        #region Constructors
        
        /// <summary>
        /// Initializes a new instance of the <see cref="JobAdministrationFee"/> class.
        /// </summary>
        public JobAdministrationFee()
        {
            // Only calls OnCreated; IndexNo and MatID start at 0, CurrencyId and MatDesc at null.
            OnCreated();
        }
        
        #endregion
        
        #region Entity Property Handling
        
        #region CurrencyId
        
        /// <summary>
        /// Gets or sets the CurrencyId value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<System.Int32> CurrencyId
        {
            get
            {
                return this._currencyId;
            }
            set
            {
                // Nullable int comparison; null over null is a no-op.
                if ((this._currencyId != value))
                {
                    this.OnCurrencyIdChanging(value);
                    this.RaiseDataMemberChanging("CurrencyId");
                    // No range rule on CurrencyId, so any int or null passes.
                    this.ValidateProperty("CurrencyId", value);
                    this._currencyId = value;
                    this.RaiseDataMemberChanged("CurrencyId");
                    this.OnCurrencyIdChanged();
                }
            }
        }
        /// <summary>
        /// Null until set; round-tripped for concurrency checks like the other members.
        /// </summary>
        private Nullable<System.Int32> _currencyId;
        partial void OnCurrencyIdChanging(Nullable<System.Int32> value);
        partial void OnCurrencyIdChanged();
        
        #endregion
        
        #region IndexNo
        
        /// <summary>
        /// Gets or sets the IndexNo value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int IndexNo
        {
            get
            {
                return this._indexNo;
            }
            set
            {
                // IndexNo is a plain int starting at 0, so assigning 0 to a new instance raises
                // nothing and validation is skipped.
                if ((this._indexNo != value))
                {
                    this.OnIndexNoChanging(value);
                    this.RaiseDataMemberChanging("IndexNo");
                    // No range attribute, so negative numbers pass as readily as positive ones.
                    this.ValidateProperty("IndexNo", value);
                    this._indexNo = value;
                    this.RaiseDataMemberChanged("IndexNo");
                    this.OnIndexNoChanged();
                }
            }
        }
        /// <summary>
        /// Defaults to 0; sent back with its original value for concurrency comparison.
        /// </summary>
        private int _indexNo;
        partial void OnIndexNoChanging(int value);
        partial void OnIndexNoChanged();
        
        #endregion
        
        #region MatDesc
        
        /// <summary>
        /// Gets or sets the MatDesc value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [Required()]
        [ConcurrencyCheck()]
        public string MatDesc
        {
            get
            {
                return this._matDesc;
            }
            set
            {
                // Content comparison; identical text is ignored.
                if ((this._matDesc != value))
                {
                    this.OnMatDescChanging(value);
                    this.RaiseDataMemberChanging("MatDesc");
                    // MatDesc is Required with no StringLength, so any non-empty text of any
                    // length passes, while null or "" fails.
                    this.ValidateProperty("MatDesc", value);
                    this._matDesc = value;
                    this.RaiseDataMemberChanged("MatDesc");
                    this.OnMatDescChanged();
                }
            }
        }
        /// <summary>
        /// Backing field for the text ToString returns.
        /// </summary>
        private string _matDesc;
        partial void OnMatDescChanging(string value);
        partial void OnMatDescChanged();
        
        #endregion
        
        #region MatID
        
        /// <summary>
        /// Gets or sets the MatID value.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue = true)]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int MatID
        {
            get
            {
                return this._matID;
            }
            set
            {
                // Key comparison; 0 until set.
                if ((this._matID != value))
                {
                    this.OnMatIDChanging(value);
                    // Validated, with Editable allowing only the initial value.
                    this.ValidateProperty("MatID", value);
                    this._matID = value;
                    // Only RaisePropertyChanged, as for every other key in these classes.
                    this.RaisePropertyChanged("MatID");
                    this.OnMatIDChanged();
                }
            }
        }
        /// <summary>
        /// Carries no DatabaseGenerated attribute, unlike PostId, PriceGroupId and PriceListId.
        /// </summary>
        private int _matID;
        partial void OnMatIDChanging(int value);
        partial void OnMatIDChanged();
        
        #endregion
        
        #endregion
        
        #region Methods
        
        /// <summary>
        /// Returns the value of the key for this instance.
        /// </summary>
        /// <returns>The value of the key for this instance.</returns>
        public override object GetIdentity()
        {
            // Identity is MatID boxed; unkeyed instances all return 0.
            return this.MatID;
        }
        
        /// <summary>
        /// Returns a <see cref="string"/> that represents the current <see cref="Object"/>.
        /// </summary>
        /// <returns>A <see cref="string"/> that represents the current <see cref="Object"/>.</returns>
        public override string ToString()
        {
            // Null until MatDesc is set.
            return this.MatDesc;
        }

        #endregion
    }

    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Selvovo.RessourceCreateion")]
    public sealed partial class Lang : Entity
    {
        
        #region Extensibility Method Definitions
        
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        
        #endregion
        
        
        #region Constructors
        
        /// <summary>
        /// Initializes a new instance of the <see cref="Lang"/> class.
        /// </summary>
        public Lang()
        {
            // Only calls OnCreated; IsTranslated starts false, LCID at 0, LangName null.
            OnCreated();
        }
        
        #endregion
        
        #region Entity Property Handling
        
        #region IsTranslated
        
        /// <summary>
        /// Gets or sets the IsTranslated value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool IsTranslated
        {
            get
            {
                return this._isTranslated;
            }
            set
            {
                // bool comparison; assigning false to a new Lang raises nothing.
                if ((this._isTranslated != value))
                {
                    this.OnIsTranslatedChanging(value);
                    this.RaiseDataMemberChanging("IsTranslated");
                    // No annotations beyond concurrency on IsTranslated.
                    this.ValidateProperty("IsTranslated", value);
                    this._isTranslated = value;
                    this.RaiseDataMemberChanged("IsTranslated");
                    this.OnIsTranslatedChanged();
                }
            }
        }
        /// <summary>
        /// Defaults to false.
        /// </summary>
        private bool _isTranslated;
        partial void OnIsTranslatedChanging(bool value);
        partial void OnIsTranslatedChanged();
        
        #endregion
        
        #region LangName
        
        /// <summary>
        /// Gets or sets the LangName value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [Required()]
        [StringLength(255)]
        [ConcurrencyCheck()]
        public string LangName
        {
            get
            {
                return this._langName;
            }
            set
            {
                // Content comparison; the same name again is a no-op.
                if ((this._langName != value))
                {
                    this.OnLangNameChanging(value);
                    this.RaiseDataMemberChanging("LangName");
                    // Required plus StringLength(255): null or "" fails, 255 characters pass, 256
                    // fail.
                    this.ValidateProperty("LangName", value);
                    this._langName = value;
                    this.RaiseDataMemberChanged("LangName");
                    this.OnLangNameChanged();
                }
            }
        }
        /// <summary>
        /// Backing field for the text ToString shows.
        /// </summary>
        private string _langName;
        partial void OnLangNameChanging(string value);
        partial void OnLangNameChanged();
        
        #endregion
        
        #region LCID
        
        /// <summary>
        /// Gets or sets the LCID value.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue = true)]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int LCID
        {
            get
            {
                return this._lcid;
            }
            set
            {
                // Key comparison; starts at 0.
                if ((this._lcid != value))
                {
                    this.OnLCIDChanging(value);
                    // Validated, with Editable allowing only the first value.
                    this.ValidateProperty("LCID", value);
                    this._lcid = value;
                    // Only RaisePropertyChanged for the key.
                    this.RaisePropertyChanged("LCID");
                    this.OnLCIDChanged();
                }
            }
        }
        /// <summary>
        /// No DatabaseGenerated attribute, so the value is taken as assigned rather than marked as
        /// database-produced.
        /// </summary>
        private int _lcid;
        partial void OnLCIDChanging(int value);
        partial void OnLCIDChanged();
        
        #endregion
        
        #endregion
        
        #region Methods
        
        /// <summary>
        /// Returns the value of the key for this instance.
        /// </summary>
        /// <returns>The value of the key for this instance.</returns>
        public override object GetIdentity()
        {
            // Identity is LCID boxed.
            return this.LCID;
        }
        
        /// <summary>
        /// Returns a <see cref="string"/> that represents the current <see cref="Object"/>.
        /// </summary>
        /// <returns>A <see cref="string"/> that represents the current <see cref="Object"/>.</returns>
        public override string ToString()
        {
            // Null until LangName is set.
            return this.LangName;
        }

        #endregion
    }

    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Selvovo.RessourceCreateion")]
    public sealed partial class PostCode : Entity
    {
        
        #region Extensibility Method Definitions
        
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        
        #endregion
        
        
        #region Constructors
        
        /// <summary>
        /// Initializes a new instance of the <see cref="PostCode"/> class.
        /// </summary>
        public PostCode()
        {
            // Only calls OnCreated; PostCodeId starts at 0 and every string at null.
            OnCreated();
        }
        
        #endregion
        
        #region Entity Property Handling
        
        #region ByNavn
        
        /// <summary>
        /// Gets or sets the ByNavn value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(250)]
        public string ByNavn
        {
            get
            {
                return this._byNavn;
            }
            set
            {
                // Content comparison; an identical city name is ignored.
                if ((this._byNavn != value))
                {
                    this.OnByNavnChanging(value);
                    this.RaiseDataMemberChanging("ByNavn");
                    // StringLength(250) without Required: null passes, 251 characters fail.
                    this.ValidateProperty("ByNavn", value);
                    this._byNavn = value;
                    this.RaiseDataMemberChanged("ByNavn");
                    this.OnByNavnChanged();
                }
            }
        }
        /// <summary>
        /// Optional text; null is valid.
        /// </summary>
        private string _byNavn;
        partial void OnByNavnChanging(string value);
        partial void OnByNavnChanged();
        
        #endregion
        
        #region GadeNavn
        
        /// <summary>
        /// Gets or sets the GadeNavn value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(255)]
        public string GadeNavn
        {
            get
            {
                return this._gadeNavn;
            }
            set
            {
                // Content comparison like the other PostCode strings.
                if ((this._gadeNavn != value))
                {
                    this.OnGadeNavnChanging(value);
                    this.RaiseDataMemberChanging("GadeNavn");
                    // StringLength(255) only: null passes, 256 characters fail.
                    this.ValidateProperty("GadeNavn", value);
                    this._gadeNavn = value;
                    this.RaiseDataMemberChanged("GadeNavn");
                    this.OnGadeNavnChanged();
                }
            }
        }
        /// <summary>
        /// Optional text; null is valid.
        /// </summary>
        private string _gadeNavn;
        partial void OnGadeNavnChanging(string value);
        partial void OnGadeNavnChanged();
        
        #endregion
        
        #region LandeKode
        
        /// <summary>
        /// Gets or sets the LandeKode value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [Required()]
        [StringLength(5)]
        [ConcurrencyCheck()]
        public string LandeKode
        {
            get
            {
                return this._landeKode;
            }
            set
            {
                // Content comparison; re-assigning the same code does nothing.
                if ((this._landeKode != value))
                {
                    this.OnLandeKodeChanging(value);
                    this.RaiseDataMemberChanging("LandeKode");
                    // Required with StringLength(5): "12345" passes, "123456" fails the length
                    // rule, and null or "" fails Required.
                    this.ValidateProperty("LandeKode", value);
                    this._landeKode = value;
                    this.RaiseDataMemberChanged("LandeKode");
                    this.OnLandeKodeChanged();
                }
            }
        }
        /// <summary>
        /// Required member, yet null until first assigned on a new instance.
        /// </summary>
        private string _landeKode;
        partial void OnLandeKodeChanging(string value);
        partial void OnLandeKodeChanged();
        
        #endregion
        
        #region PostCodeId
        
        /// <summary>
        /// Gets or sets the PostCodeId value.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue = true)]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int PostCodeId
        {
            get
            {
                return this._postCodeId;
            }
            set
            {
                // Key comparison; 0 until set.
                if ((this._postCodeId != value))
                {
                    this.OnPostCodeIdChanging(value);
                    // Validated, with Editable allowing only an initial value.
                    this.ValidateProperty("PostCodeId", value);
                    this._postCodeId = value;
                    // Only RaisePropertyChanged for the key.
                    this.RaisePropertyChanged("PostCodeId");
                    this.OnPostCodeIdChanged();
                }
            }
        }
        /// <summary>
        /// No DatabaseGenerated attribute on this key.
        /// </summary>
        private int _postCodeId;
        partial void OnPostCodeIdChanging(int value);
        partial void OnPostCodeIdChanged();
        
        #endregion
        
        #region Postnr
        
        /// <summary>
        /// Gets or sets the Postnr value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [Required()]
        [StringLength(50)]
        [ConcurrencyCheck()]
        public string Postnr
        {
            get
            {
                return this._postnr;
            }
            set
            {
                // Held as text, so a value such as "0123" keeps its leading zero and compares by
                // content.
                if ((this._postnr != value))
                {
                    this.OnPostnrChanging(value);
                    this.RaiseDataMemberChanging("Postnr");
                    // Required with StringLength(50): "" fails, 50 characters pass, 51 fail.
                    this.ValidateProperty("Postnr", value);
                    this._postnr = value;
                    this.RaiseDataMemberChanged("Postnr");
                    this.OnPostnrChanged();
                }
            }
        }
        /// <summary>
        /// Required member, null until first set.
        /// </summary>
        private string _postnr;
        partial void OnPostnrChanging(string value);
        partial void OnPostnrChanged();
        
        #endregion
        
        #endregion
        
        #region Methods

        /// <summary>
        /// Returns the value of the key for this instance.
        /// </summary>
        /// <returns>The value of the key for this instance.</returns>
        public override object GetIdentity()
        {
            // Boxes PostCodeId; PostCode has no ToString override.
            return this.PostCodeId;
        }

        #endregion
    }

    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Selvovo.RessourceCreateion")]
    public sealed partial class PriceList : Entity
    {
        
        #region Extensibility Method Definitions
        
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        
        #endregion
        
        
        #region Constructors
        
        /// <summary>
        /// Initializes a new instance of the <see cref="PriceList"/> class.
        /// </summary>
        public PriceList()
        {
            // Only calls OnCreated; IsBlocked starts false, PriceListId at 0, nullables and name
            // at null.
            OnCreated();
        }
        
        #endregion
        
        #region Entity Property Handling
        
        #region CurrencyId
        
        /// <summary>
        /// Gets or sets the CurrencyId value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<System.Int32> CurrencyId
        {
            get
            {
                return this._currencyId;
            }
            set
            {
                // Nullable int comparison; null to 0 is a change.
                if ((this._currencyId != value))
                {
                    this.OnCurrencyIdChanging(value);
                    this.RaiseDataMemberChanging("CurrencyId");
                    // No range rule on CurrencyId.
                    this.ValidateProperty("CurrencyId", value);
                    this._currencyId = value;
                    this.RaiseDataMemberChanged("CurrencyId");
                    this.OnCurrencyIdChanged();
                }
            }
        }
        /// <summary>
        /// Null until set; round-tripped for concurrency.
        /// </summary>
        private Nullable<System.Int32> _currencyId;
        partial void OnCurrencyIdChanging(Nullable<System.Int32> value);
        partial void OnCurrencyIdChanged();
        
        #endregion
        
        #region IsBlocked
        
        /// <summary>
        /// Gets or sets the IsBlocked value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool IsBlocked
        {
            get
            {
                return this._isBlocked;
            }
            set
            {
                // bool comparison; false over the initial false is ignored.
                if ((this._isBlocked != value))
                {
                    this.OnIsBlockedChanging(value);
                    this.RaiseDataMemberChanging("IsBlocked");
                    // No annotations beyond concurrency on IsBlocked.
                    this.ValidateProperty("IsBlocked", value);
                    this._isBlocked = value;
                    this.RaiseDataMemberChanged("IsBlocked");
                    this.OnIsBlockedChanged();
                }
            }
        }
        /// <summary>
        /// Defaults to false, so IsBlocked reads false on a new PriceList.
        /// </summary>
        private bool _isBlocked;
        partial void OnIsBlockedChanging(bool value);
        partial void OnIsBlockedChanged();
        
        #endregion
        
        #region JobId
        
        /// <summary>
        /// Gets or sets the JobId value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<System.Int32> JobId
        {
            get
            {
                return this._jobId;
            }
            set
            {
                // Nullable int comparison; null over null raises nothing.
                if ((this._jobId != value))
                {
                    this.OnJobIdChanging(value);
                    this.RaiseDataMemberChanging("JobId");
                    // No range rule; any int or null passes.
                    this.ValidateProperty("JobId", value);
                    this._jobId = value;
                    this.RaiseDataMemberChanged("JobId");
                    this.OnJobIdChanged();
                }
            }
        }
        /// <summary>
        /// Null until set; nothing here requires a value.
        /// </summary>
        private Nullable<System.Int32> _jobId;
        partial void OnJobIdChanging(Nullable<System.Int32> value);
        partial void OnJobIdChanged();
        
        #endregion
        
        #region PriceListId
        
        /// <summary>
        /// Gets or sets the PriceListId value.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue = true)]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int PriceListId
        {
            get
            {
                return this._priceListId;
            }
            set
            {
                // Key comparison; 0 until assigned.
                if ((this._priceListId != value))
                {
                    this.OnPriceListIdChanging(value);
                    // Validated, with Editable allowing only the initial value.
                    this.ValidateProperty("PriceListId", value);
                    this._priceListId = value;
                    // Only RaisePropertyChanged for the key, skipping the data-member change pair.
                    this.RaisePropertyChanged("PriceListId");
                    this.OnPriceListIdChanged();
                }
            }
        }
        /// <summary>
        /// Marked as a database identity; reads 0 before assignment.
        /// </summary>
        private int _priceListId;
        partial void OnPriceListIdChanging(int value);
        partial void OnPriceListIdChanged();
        
        #endregion
        
        #region PriceListName
        
        /// <summary>
        /// Gets or sets the PriceListName value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(255)]
        public string PriceListName
        {
            get
            {
                return this._priceListName;
            }
            set
            {
                // Content comparison; the same name again is a no-op.
                if ((this._priceListName != value))
                {
                    this.OnPriceListNameChanging(value);
                    this.RaiseDataMemberChanging("PriceListName");
                    // StringLength(255) without Required: null passes, 256 characters fail.
                    this.ValidateProperty("PriceListName", value);
                    this._priceListName = value;
                    this.RaiseDataMemberChanged("PriceListName");
                    this.OnPriceListNameChanged();
                }
            }
        }
        /// <summary>
        /// Backing field for the text ToString returns.
        /// </summary>
        private string _priceListName;
        partial void OnPriceListNameChanging(string value);
        partial void OnPriceListNameChanged();
        
        #endregion
        
        #endregion
        
        #region Methods
        
        /// <summary>
        /// Returns the value of the key for this instance.
        /// </summary>
        /// <returns>The value of the key for this instance.</returns>
        public override object GetIdentity()
        {
            // Boxes PriceListId; unsaved lists share identity 0.
            return this.PriceListId;
        }
        
        /// <summary>
        /// Returns a <see cref="string"/> that represents the current <see cref="Object"/>.
        /// </summary>
        /// <returns>A <see cref="string"/> that represents the current <see cref="Object"/>.</returns>
        public override string ToString()
        {
            // Null while PriceListName is unset.
            return this.PriceListName;
        }

        #endregion
    }

    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Selvovo.RessourceCreateion")]
    public sealed partial class PrimaryActivity : Entity
    {
        
        #region Extensibility Method Definitions
        
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        
        #endregion
        
        
        #region Constructors
        
        /// <summary>
        /// Initializes a new instance of the <see cref="PrimaryActivity"/> class.
        /// </summary>
        public PrimaryActivity()
        {
            // Only calls OnCreated; AID starts at 0, AllowExpReg false, PAName null.
            OnCreated();
        }
        
        #endregion
        
        #region Entity Property Handling
        
        #region AID
        
        /// <summary>
        /// Gets or sets the AID value.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue = true)]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int AID
        {
            get
            {
                return this._aid;
            }
            set
            {
                // Key comparison; 0 until assigned.
                if ((this._aid != value))
                {
                    this.OnAIDChanging(value);
                    // Validated, with Editable allowing only the initial value.
                    this.ValidateProperty("AID", value);
                    this._aid = value;
                    // Only RaisePropertyChanged for the key.
                    this.RaisePropertyChanged("AID");
                    this.OnAIDChanged();
                }
            }
        }
        /// <summary>
        /// No DatabaseGenerated attribute on this key.
        /// </summary>
        private int _aid;
        partial void OnAIDChanging(int value);
        partial void OnAIDChanged();
        
        #endregion
        
        #region AllowExpReg
        
        /// <summary>
        /// Gets or sets the AllowExpReg value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool AllowExpReg
        {
            get
            {
                return this._allowExpReg;
            }
            set
            {
                // bool comparison; false over the initial false raises nothing.
                if ((this._allowExpReg != value))
                {
                    this.OnAllowExpRegChanging(value);
                    this.RaiseDataMemberChanging("AllowExpReg");
                    // No annotations beyond concurrency on AllowExpReg.
                    this.ValidateProperty("AllowExpReg", value);
                    this._allowExpReg = value;
                    this.RaiseDataMemberChanged("AllowExpReg");
                    this.OnAllowExpRegChanged();
                }
            }
        }
        /// <summary>
        /// Defaults to false.
        /// </summary>
        private bool _allowExpReg;
        partial void OnAllowExpRegChanging(bool value);
        partial void OnAllowExpRegChanged();
        
        #endregion
        
        #region PAName
        
        /// <summary>
        /// Gets or sets the PAName value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [Required()]
        [ConcurrencyCheck()]
        public string PAName
        {
            get
            {
                return this._paName;
            }
            set
            {
                // Content comparison; identical text is ignored.
                if ((this._paName != value))
                {
                    this.OnPANameChanging(value);
                    this.RaiseDataMemberChanging("PAName");
                    // Required without a length limit: any non-empty text passes, null or ""
                    // fails.
                    this.ValidateProperty("PAName", value);
                    this._paName = value;
                    this.RaiseDataMemberChanged("PAName");
                    this.OnPANameChanged();
                }
            }
        }
        /// <summary>
        /// Backing field for the text ToString returns.
        /// </summary>
        private string _paName;
        partial void OnPANameChanging(string value);
        partial void OnPANameChanged();
        
        #endregion
        
        #endregion
        
        #region Methods
        
        /// <summary>
        /// Returns the value of the key for this instance.
        /// </summary>
        /// <returns>The value of the key for this instance.</returns>
        public override object GetIdentity()
        {
            // Boxes AID as the identity.
            return this.AID;
        }
        
        /// <summary>
        /// Returns a <see cref="string"/> that represents the current <see cref="Object"/>.
        /// </summary>
        /// <returns>A <see cref="string"/> that represents the current <see cref="Object"/>.</returns>
        public override string ToString()
        {
            // Null until PAName is set.
            return this.PAName;
        }

        #endregion
    }

    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Selvovo.RessourceCreateion")]
    public sealed partial class ResourceCreationResult : ComplexObject
    {

        #region Extensibility Method Definitions
        
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        
        #endregion
        
        
        #region Constructors
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ResourceCreationResult"/> class.
        /// </summary>
        public ResourceCreationResult()
        {
            // Only calls OnCreated; as a ComplexObject this type has no key and no GetIdentity,
            // and starts with false, 0 and null.
            OnCreated();
        }
        
        #endregion
        
        #region Complex Property Handling
        
        #region MailSend
        
        /// <summary>
        /// Gets or sets the MailSend value.
        /// </summary>
        [DataMember()]
        public bool MailSend
        {
            get
            {
                return this._mailSend;
            }
            set
            {
                // bool comparison; false over the initial false is ignored.
                if ((this._mailSend != value))
                {
                    this.OnMailSendChanging(value);
                    this.RaiseDataMemberChanging("MailSend");
                    // No annotations on MailSend, so validation has no rule to enforce here.
                    this.ValidateProperty("MailSend", value);
                    this._mailSend = value;
                    this.RaiseDataMemberChanged("MailSend");
                    this.OnMailSendChanged();
                }
            }
        }
        /// <summary>
        /// Defaults to false until set.
        /// </summary>
        private bool _mailSend;
        partial void OnMailSendChanging(bool value);
        partial void OnMailSendChanged();
        
        #endregion
        
        #region NewResourceId
        
        /// <summary>
        /// Gets or sets the NewResourceId value.
        /// </summary>
        [DataMember()]
        public int NewResourceId
        {
            get
            {
                return this._newResourceId;
            }
            set
            {
                // int comparison; assigning 0 to a new result raises nothing.
                if ((this._newResourceId != value))
                {
                    this.OnNewResourceIdChanging(value);
                    this.RaiseDataMemberChanging("NewResourceId");
                    // No range rule, so any int passes.
                    this.ValidateProperty("NewResourceId", value);
                    this._newResourceId = value;
                    this.RaiseDataMemberChanged("NewResourceId");
                    this.OnNewResourceIdChanged();
                }
            }
        }
        /// <summary>
        /// Defaults to 0 until set.
        /// </summary>
        private int _newResourceId;
        partial void OnNewResourceIdChanging(int value);
        partial void OnNewResourceIdChanged();
        
        #endregion
        
        #region Password
        
        /// <summary>
        /// Gets or sets the Password value.
        /// </summary>
        [DataMember()]
        public string Password
        {
            get
            {
                return this._password;
            }
            set
            {
                // Content comparison; the same string again is a no-op.
                if ((this._password != value))
                {
                    this.OnPasswordChanging(value);
                    this.RaiseDataMemberChanging("Password");
                    // No Required or length attribute, so null and any length pass.
                    this.ValidateProperty("Password", value);
                    this._password = value;
                    this.RaiseDataMemberChanged("Password");
                    this.OnPasswordChanged();
                }
            }
        }
        /// <summary>
        /// Null until set; carried as a plain data member like the other two fields of this result.
        /// </summary>
        private string _password;
        partial void OnPasswordChanging(string value);
        partial void OnPasswordChanged();
        
        #endregion
        
        #endregion
    }
}
