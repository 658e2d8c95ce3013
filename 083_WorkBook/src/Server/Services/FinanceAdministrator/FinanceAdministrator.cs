/*
 * Defines three client-side entity classes, each built on the RIA Services Entity base and marked
 * as data contracts, so they can be loaded from and sent back to a finance administration domain
 * service. Each class keeps one private backing field per property, and every setter runs the same
 * sequence: a change check, a partial "Changing" hook, change notification, validation against the
 * property's data annotations, assignment, a second notification, then a partial "Changed" hook.
 * Key properties skip the data-member notification pair and raise only a plain property-changed
 * event. GetIdentity returns the single key field, so that field's value is what distinguishes one
 * loaded instance from another.
 */
namespace WorkBook.Server.Services.FinanceAdministrator
{
    /// <summary>
    /// The 'EmpArpAccountView' domain class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdmi" +
        "nistrator")]
    public sealed partial class EmpArpAccountView : global::System.ServiceModel.DomainServices.Client.Entity
    {
        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();

        /// <summary>
        /// Each Changing hook receives the proposed value before anything is stored, and each
        /// Changed hook runs after the field is updated and notifications have gone out. Both are
        /// partial methods with no body here, so if no other part of this partial class implements
        /// them, the calls do nothing and cost nothing.
        /// </summary>
        partial void OnArpAccIdChanging(int value);

        partial void OnArpAccIdChanged();

        partial void OnCompIDChanging(int value);

        partial void OnCompIDChanged();

        partial void OnDisplayInPersonalOutlaysChanging(bool value);

        partial void OnDisplayInPersonalOutlaysChanged();

        partial void OnEmpArpAccountIdChanging(int value);

        partial void OnEmpArpAccountIdChanged();

        partial void OnEmpIdChanging(int value);

        partial void OnEmpIdChanged();

        partial void OnIsBlockedChanging(bool value);

        partial void OnIsBlockedChanged();

        partial void OnSortIndexChanging(int value);

        partial void OnSortIndexChanged();

        partial void OnUseExpenseEntryChanging(bool value);

        partial void OnUseExpenseEntryChanged();

        partial void OnUseMileageChanging(bool value);

        partial void OnUseMileageChanged();

        partial void OnUseSubsistenceAllowanceChanging(bool value);

        partial void OnUseSubsistenceAllowanceChanged();

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="EmpArpAccountView"/> class.
        /// </summary>
        public EmpArpAccountView()
        {
            // OnCreated runs as the last step of construction, after field initialisation. Every
            // field still holds its type default at that point: zero for int, false for bool, null
            // for strings and nullable ints.
            OnCreated();
        }
        
        /// <summary>
        /// Backing field for ArpAccId; the getter returns it directly and only the setter below
        /// writes it, so every change passes through validation and notification.
        /// </summary>
        private int _arpAccId;

        /// <summary>
        /// Gets or sets the 'ArpAccId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ArpAccId
        {
            get
            {
                return this._arpAccId;
            }
            set
            {
                // The equality guard makes assigning the current value a complete no-op: no hooks,
                // no validation and no events. For example, setting ArpAccId from 7 to 7 leaves
                // the entity untouched, while setting it from 7 to 9 runs the whole sequence
                // below.
                if ((this._arpAccId != value))
                {
                    // The Changing hook runs before validation and before the field is written, so
                    // an implementation sees the old value in the field and the new one in its
                    // argument.
                    this.OnArpAccIdChanging(value);
                    // RaiseDataMemberChanging tells the RIA Entity base that a serialised data
                    // member is about to change, which lets it capture state for change tracking
                    // before the write. Moving this call after the assignment would mean the base
                    // class sees the new value instead of the old one.
                    this.RaiseDataMemberChanging("ArpAccId");
                    // ValidateProperty checks the incoming value against this property's
                    // validation attributes while the field still holds the old value. ArpAccId
                    // carries no range or length rules, so only attributes declared elsewhere on
                    // the type or by the framework can affect it.
                    this.ValidateProperty("ArpAccId", value);
                    // The assignment comes only after the hook, the changing notification and
                    // validation have all run, so no listener or validator ever sees a
                    // half-finished update.
                    this._arpAccId = value;
                    // RaiseDataMemberChanged completes the pair opened by RaiseDataMemberChanging,
                    // and it also drives property-changed notification for bindings that listen to
                    // this property.
                    this.RaiseDataMemberChanged("ArpAccId");
                    // The Changed hook runs last, so an implementation sees the stored value and
                    // can react after listeners have already been told about the change.
                    this.OnArpAccIdChanged();
                }
            }
        }
        
        private int _compID;

        /// <summary>
        /// Gets or sets the 'CompID' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int CompID
        {
            get
            {
                return this._compID;
            }
            set
            {
                if ((this._compID != value))
                {
                    this.OnCompIDChanging(value);
                    this.RaiseDataMemberChanging("CompID");
                    this.ValidateProperty("CompID", value);
                    this._compID = value;
                    this.RaiseDataMemberChanged("CompID");
                    this.OnCompIDChanged();
                }
            }
        }
        
        /// <summary>
        /// Backing field for DisplayInPersonalOutlays; a bool property, so the equality guard only
        /// passes when the value actually flips between true and false.
        /// </summary>
        private bool _displayInPersonalOutlays;

        /// <summary>
        /// Gets or sets the 'DisplayInPersonalOutlays' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool DisplayInPersonalOutlays
        {
            get
            {
                return this._displayInPersonalOutlays;
            }
            set
            {
                if ((this._displayInPersonalOutlays != value))
                {
                    this.OnDisplayInPersonalOutlaysChanging(value);
                    this.RaiseDataMemberChanging("DisplayInPersonalOutlays");
                    this.ValidateProperty("DisplayInPersonalOutlays", value);
                    this._displayInPersonalOutlays = value;
                    this.RaiseDataMemberChanged("DisplayInPersonalOutlays");
                    this.OnDisplayInPersonalOutlaysChanged();
                }
            }
        }
        
        /// <summary>
        /// Backing field for the key EmpArpAccountId, which GetIdentity returns. Because it is an
        /// int, a newly constructed entity has identity 0 until a value is assigned.
        /// </summary>
        private int _empArpAccountId;

        /// <summary>
        /// Gets or sets the 'EmpArpAccountId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int EmpArpAccountId
        {
            get
            {
                return this._empArpAccountId;
            }
            set
            {
                // The key setter keeps the same guard, hook and validation steps as the other
                // setters but leaves out the RaiseDataMemberChanging and RaiseDataMemberChanged
                // pair.
                if ((this._empArpAccountId != value))
                {
                    this.OnEmpArpAccountIdChanging(value);
                    // EmpArpAccountId is marked Editable(false, AllowInitialValue=true). Under RIA
                    // validation, that lets the key be given its first value on a new entity but
                    // rejects an edit once it is set.
                    this.ValidateProperty("EmpArpAccountId", value);
                    this._empArpAccountId = value;
                    // Only RaisePropertyChanged is used here, so bindings are told about the new
                    // key, but the data-member change notification that other properties send to
                    // the base entity is skipped.
                    this.RaisePropertyChanged("EmpArpAccountId");
                    this.OnEmpArpAccountIdChanged();
                }
            }
        }
        
        private int _empId;

        /// <summary>
        /// Gets or sets the 'EmpId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int EmpId
        {
            get
            {
                return this._empId;
            }
            set
            {
                if ((this._empId != value))
                {
                    this.OnEmpIdChanging(value);
                    this.RaiseDataMemberChanging("EmpId");
                    this.ValidateProperty("EmpId", value);
                    this._empId = value;
                    this.RaiseDataMemberChanged("EmpId");
                    this.OnEmpIdChanged();
                }
            }
        }
        
        private bool _isBlocked;

        /// <summary>
        /// Gets or sets the 'IsBlocked' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsBlocked
        {
            get
            {
                return this._isBlocked;
            }
            set
            {
                if ((this._isBlocked != value))
                {
                    this.OnIsBlockedChanging(value);
                    this.RaiseDataMemberChanging("IsBlocked");
                    this.ValidateProperty("IsBlocked", value);
                    this._isBlocked = value;
                    this.RaiseDataMemberChanged("IsBlocked");
                    this.OnIsBlockedChanged();
                }
            }
        }
        
        /// <summary>
        /// Backing field for SortIndex. An int, so any new value other than the current one,
        /// negative or zero included, passes the guard; the shown code sets no range limit on it.
        /// </summary>
        private int _sortIndex;

        /// <summary>
        /// Gets or sets the 'SortIndex' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int SortIndex
        {
            get
            {
                return this._sortIndex;
            }
            set
            {
                if ((this._sortIndex != value))
                {
                    this.OnSortIndexChanging(value);
                    this.RaiseDataMemberChanging("SortIndex");
                    this.ValidateProperty("SortIndex", value);
                    this._sortIndex = value;
                    this.RaiseDataMemberChanged("SortIndex");
                    this.OnSortIndexChanged();
                }
            }
        }
        
        private bool _useExpenseEntry;

        /// <summary>
        /// Gets or sets the 'UseExpenseEntry' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool UseExpenseEntry
        {
            get
            {
                return this._useExpenseEntry;
            }
            set
            {
                if ((this._useExpenseEntry != value))
                {
                    this.OnUseExpenseEntryChanging(value);
                    this.RaiseDataMemberChanging("UseExpenseEntry");
                    this.ValidateProperty("UseExpenseEntry", value);
                    this._useExpenseEntry = value;
                    this.RaiseDataMemberChanged("UseExpenseEntry");
                    this.OnUseExpenseEntryChanged();
                }
            }
        }
        
        private bool _useMileage;

        /// <summary>
        /// Gets or sets the 'UseMileage' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool UseMileage
        {
            get
            {
                return this._useMileage;
            }
            set
            {
                if ((this._useMileage != value))
                {
                    this.OnUseMileageChanging(value);
                    this.RaiseDataMemberChanging("UseMileage");
                    this.ValidateProperty("UseMileage", value);
                    this._useMileage = value;
                    this.RaiseDataMemberChanged("UseMileage");
                    this.OnUseMileageChanged();
                }
            }
        }
        
        /// <summary>
        /// Backing field for UseSubsistenceAllowance; same guard, hook and notification path as the
        /// other flags in this class.
        /// </summary>
        private bool _useSubsistenceAllowance;

        /// <summary>
        /// Gets or sets the 'UseSubsistenceAllowance' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool UseSubsistenceAllowance
        {
            get
            {
                return this._useSubsistenceAllowance;
            }
            set
            {
                if ((this._useSubsistenceAllowance != value))
                {
                    this.OnUseSubsistenceAllowanceChanging(value);
                    this.RaiseDataMemberChanging("UseSubsistenceAllowance");
                    this.ValidateProperty("UseSubsistenceAllowance", value);
                    this._useSubsistenceAllowance = value;
                    this.RaiseDataMemberChanged("UseSubsistenceAllowance");
                    this.OnUseSubsistenceAllowanceChanged();
                }
            }
        }
        
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity()
        {
            // Returns the key as a boxed int. Two EmpArpAccountView instances with the same
            // EmpArpAccountId therefore share an identity, whatever their other fields hold; a
            // change to the key changes what this method returns.
            return this._empArpAccountId;
        }
    }
    
    /// <summary>
    /// The 'EmpCreditCard' domain class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdmi" +
        "nistrator")]
    public sealed partial class EmpCreditCard : global::System.ServiceModel.DomainServices.Client.Entity
    {
        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();

        /// <summary>
        /// EmpCreditCard's hooks take Nullable&lt;int&gt; for ArpAccId, CardStatus, CompId and
        /// EmpId, so an implementation must expect null as well as numbers.
        /// </summary>
        partial void OnArpAccIdChanging(global::System.Nullable<int> value);

        partial void OnArpAccIdChanged();

        partial void OnCardHolderNameChanging(string value);

        partial void OnCardHolderNameChanged();

        partial void OnCardNameChanging(string value);

        partial void OnCardNameChanged();

        partial void OnCardNumberChanging(string value);

        partial void OnCardNumberChanged();

        partial void OnCardStatusChanging(global::System.Nullable<int> value);

        partial void OnCardStatusChanged();

        partial void OnCardStatusMessageChanging(string value);

        partial void OnCardStatusMessageChanged();

        partial void OnCommentChanging(string value);

        partial void OnCommentChanged();

        partial void OnCompIdChanging(global::System.Nullable<int> value);

        partial void OnCompIdChanged();

        partial void OnEmpCreditCardIdChanging(int value);

        partial void OnEmpCreditCardIdChanged();

        partial void OnEmpIdChanging(global::System.Nullable<int> value);

        partial void OnEmpIdChanged();

        partial void OnIsMappedChanging(bool value);

        partial void OnIsMappedChanged();

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="EmpCreditCard"/> class.
        /// </summary>
        public EmpCreditCard()
        {
            OnCreated();
        }
        
        /// <summary>
        /// Nullable backing field, so ArpAccId may be null, unlike the non-nullable ArpAccId of
        /// EmpArpAccountView.
        /// </summary>
        private global::System.Nullable<int> _arpAccId;

        /// <summary>
        /// Gets or sets the 'ArpAccId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> ArpAccId
        {
            get
            {
                return this._arpAccId;
            }
            set
            {
                // For Nullable<int>, the != check is lifted: null compared with null counts as
                // equal, so nothing happens, while null compared with 5, or 5 compared with 6,
                // counts as a change and runs the full setter.
                if ((this._arpAccId != value))
                {
                    this.OnArpAccIdChanging(value);
                    this.RaiseDataMemberChanging("ArpAccId");
                    this.ValidateProperty("ArpAccId", value);
                    this._arpAccId = value;
                    this.RaiseDataMemberChanged("ArpAccId");
                    this.OnArpAccIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Backing field for CardHolderName; its property carries StringLength(250), so names
        /// longer than 250 characters fail validation.
        /// </summary>
        private string _cardHolderName;

        /// <summary>
        /// Gets or sets the 'CardHolderName' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(250)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CardHolderName
        {
            get
            {
                return this._cardHolderName;
            }
            set
            {
                // String inequality here compares content, not reference, and null differs from
                // the empty string. Setting "" when the field is null therefore counts as a
                // change.
                if ((this._cardHolderName != value))
                {
                    this.OnCardHolderNameChanging(value);
                    this.RaiseDataMemberChanging("CardHolderName");
                    // StringLength(250) is enforced here, before assignment. A 251-character name
                    // fails this check, while a null value passes, because StringLength does not
                    // treat null as a length violation.
                    this.ValidateProperty("CardHolderName", value);
                    this._cardHolderName = value;
                    this.RaiseDataMemberChanged("CardHolderName");
                    this.OnCardHolderNameChanged();
                }
            }
        }
        
        private string _cardName;

        /// <summary>
        /// Gets or sets the 'CardName' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(250)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CardName
        {
            get
            {
                return this._cardName;
            }
            set
            {
                if ((this._cardName != value))
                {
                    this.OnCardNameChanging(value);
                    this.RaiseDataMemberChanging("CardName");
                    this.ValidateProperty("CardName", value);
                    this._cardName = value;
                    this.RaiseDataMemberChanged("CardName");
                    this.OnCardNameChanged();
                }
            }
        }
        
        /// <summary>
        /// Backing field for CardNumber. It has a tighter StringLength(50) than the name fields: 50
        /// characters pass validation and 51 fail.
        /// </summary>
        private string _cardNumber;

        /// <summary>
        /// Gets or sets the 'CardNumber' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CardNumber
        {
            get
            {
                return this._cardNumber;
            }
            set
            {
                if ((this._cardNumber != value))
                {
                    this.OnCardNumberChanging(value);
                    this.RaiseDataMemberChanging("CardNumber");
                    this.ValidateProperty("CardNumber", value);
                    this._cardNumber = value;
                    this.RaiseDataMemberChanged("CardNumber");
                    this.OnCardNumberChanged();
                }
            }
        }
        
        /// <summary>
        /// Nullable int status code. The shown code attaches no meaning or range to its values, so
        /// any int or null passes validation.
        /// </summary>
        private global::System.Nullable<int> _cardStatus;

        /// <summary>
        /// Gets or sets the 'CardStatus' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CardStatus
        {
            get
            {
                return this._cardStatus;
            }
            set
            {
                if ((this._cardStatus != value))
                {
                    this.OnCardStatusChanging(value);
                    this.RaiseDataMemberChanging("CardStatus");
                    this.ValidateProperty("CardStatus", value);
                    this._cardStatus = value;
                    this.RaiseDataMemberChanged("CardStatus");
                    this.OnCardStatusChanged();
                }
            }
        }
        
        private string _cardStatusMessage;

        /// <summary>
        /// Gets or sets the 'CardStatusMessage' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CardStatusMessage
        {
            get
            {
                return this._cardStatusMessage;
            }
            set
            {
                if ((this._cardStatusMessage != value))
                {
                    this.OnCardStatusMessageChanging(value);
                    this.RaiseDataMemberChanging("CardStatusMessage");
                    this.ValidateProperty("CardStatusMessage", value);
                    this._cardStatusMessage = value;
                    this.RaiseDataMemberChanged("CardStatusMessage");
                    this.OnCardStatusMessageChanged();
                }
            }
        }
        
        /// <summary>
        /// Backing field for Comment; unlike the name and number fields, it has no StringLength
        /// attribute, so the shown code sets no length limit.
        /// </summary>
        private string _comment;

        /// <summary>
        /// Gets or sets the 'Comment' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Comment
        {
            get
            {
                return this._comment;
            }
            set
            {
                if ((this._comment != value))
                {
                    this.OnCommentChanging(value);
                    this.RaiseDataMemberChanging("Comment");
                    this.ValidateProperty("Comment", value);
                    this._comment = value;
                    this.RaiseDataMemberChanged("Comment");
                    this.OnCommentChanged();
                }
            }
        }
        
        private global::System.Nullable<int> _compId;

        /// <summary>
        /// Gets or sets the 'CompId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CompId
        {
            get
            {
                return this._compId;
            }
            set
            {
                if ((this._compId != value))
                {
                    this.OnCompIdChanging(value);
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                    this.OnCompIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Backing field for the key EmpCreditCardId, which is marked DatabaseGenerated(Identity).
        /// The value is expected to come from the database, so a new card keeps identity 0 until
        /// the server supplies one.
        /// </summary>
        private int _empCreditCardId;

        /// <summary>
        /// Gets or sets the 'EmpCreditCardId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int EmpCreditCardId
        {
            get
            {
                return this._empCreditCardId;
            }
            set
            {
                // Like the other key setter, this one skips the data-member notification pair, and
                // Editable(false, AllowInitialValue=true) allows only the first assignment to pass
                // validation.
                if ((this._empCreditCardId != value))
                {
                    this.OnEmpCreditCardIdChanging(value);
                    this.ValidateProperty("EmpCreditCardId", value);
                    this._empCreditCardId = value;
                    // Only a plain property-changed event is raised for the key, so bindings
                    // update, but the base entity's data-member tracking is not notified of this
                    // change.
                    this.RaisePropertyChanged("EmpCreditCardId");
                    this.OnEmpCreditCardIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Nullable employee reference on the card; unlike EmpArpAccountView.EmpId, it can be null.
        /// </summary>
        private global::System.Nullable<int> _empId;

        /// <summary>
        /// Gets or sets the 'EmpId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> EmpId
        {
            get
            {
                return this._empId;
            }
            set
            {
                if ((this._empId != value))
                {
                    this.OnEmpIdChanging(value);
                    this.RaiseDataMemberChanging("EmpId");
                    this.ValidateProperty("EmpId", value);
                    this._empId = value;
                    this.RaiseDataMemberChanged("EmpId");
                    this.OnEmpIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Backing field for IsMapped. It is the only property in this file marked both
        /// Editable(false), with no AllowInitialValue, and ReadOnly(true), and it has no
        /// ConcurrencyCheck, so its original value is not used as a concurrency token.
        /// </summary>
        private bool _isMapped;

        /// <summary>
        /// Gets or sets the 'IsMapped' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false)]
        [global::System.ComponentModel.ReadOnlyAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsMapped
        {
            get
            {
                return this._isMapped;
            }
            set
            {
                // The same guard applies: setting IsMapped to its current value does nothing.
                // Because of Editable(false), an actual change fails validation through
                // ValidateProperty.
                if ((this._isMapped != value))
                {
                    this.OnIsMappedChanging(value);
                    this.ValidateProperty("IsMapped", value);
                    this._isMapped = value;
                    // IsMapped raises only RaisePropertyChanged, like the key properties, so
                    // changes to it skip the data-member changing and changed notifications.
                    this.RaisePropertyChanged("IsMapped");
                    this.OnIsMappedChanged();
                }
            }
        }
        
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity()
        {
            // Returns EmpCreditCardId boxed. Cards that have not yet been given a
            // database-generated id all report identity 0.
            return this._empCreditCardId;
        }
    }
    
    /// <summary>
    /// The 'EmployeeBasicList' domain class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdmi" +
        "nistrator")]
    public sealed partial class EmployeeBasicList : global::System.ServiceModel.DomainServices.Client.Entity
    {
        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();

        /// <summary>
        /// EmployeeBasicList has hooks for its three properties only: EmpId, EmpName and SortOrder.
        /// </summary>
        partial void OnEmpIdChanging(int value);

        partial void OnEmpIdChanged();

        partial void OnEmpNameChanging(string value);

        partial void OnEmpNameChanged();

        partial void OnSortOrderChanging(int value);

        partial void OnSortOrderChanged();

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="EmployeeBasicList"/> class.
        /// </summary>
        public EmployeeBasicList()
        {
            OnCreated();
        }
        
        /// <summary>
        /// Key backing field, marked database-generated like EmpCreditCardId, so a new instance
        /// starts at 0 until a value comes back from the server.
        /// </summary>
        private int _empId;

        /// <summary>
        /// Gets or sets the 'EmpId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int EmpId
        {
            get
            {
                return this._empId;
            }
            set
            {
                if ((this._empId != value))
                {
                    this.OnEmpIdChanging(value);
                    // The key follows the Editable(false, AllowInitialValue=true) rule, so
                    // validation allows the first assignment and rejects later edits.
                    this.ValidateProperty("EmpId", value);
                    this._empId = value;
                    this.RaisePropertyChanged("EmpId");
                    this.OnEmpIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Backing field for EmpName; its property is Required and limited to 257 characters.
        /// </summary>
        private string _empName;

        /// <summary>
        /// Gets or sets the 'EmpName' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(257)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string EmpName
        {
            get
            {
                return this._empName;
            }
            set
            {
                if ((this._empName != value))
                {
                    this.OnEmpNameChanging(value);
                    this.RaiseDataMemberChanging("EmpName");
                    // Validation checks both Required and StringLength(257) on the incoming value.
                    // Null, and under default Required rules an empty or whitespace-only string,
                    // fails as missing, and a 258-character name fails on length.
                    this.ValidateProperty("EmpName", value);
                    this._empName = value;
                    this.RaiseDataMemberChanged("EmpName");
                    this.OnEmpNameChanged();
                }
            }
        }
        
        /// <summary>
        /// Backing field for SortOrder; an int with no range attribute, so any int value passes
        /// validation.
        /// </summary>
        private int _sortOrder;

        /// <summary>
        /// Gets or sets the 'SortOrder' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int SortOrder
        {
            get
            {
                return this._sortOrder;
            }
            set
            {
                if ((this._sortOrder != value))
                {
                    this.OnSortOrderChanging(value);
                    this.RaiseDataMemberChanging("SortOrder");
                    this.ValidateProperty("SortOrder", value);
                    this._sortOrder = value;
                    this.RaiseDataMemberChanged("SortOrder");
                    this.OnSortOrderChanged();
                }
            }
        }
        
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity()
        {
            // Returns EmpId boxed as the entity's identity, so an EmployeeBasicList instance is
            // identified by its employee id alone.
            return this._empId;
        }
    }
}
