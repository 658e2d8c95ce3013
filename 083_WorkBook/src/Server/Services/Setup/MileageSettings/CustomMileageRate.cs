#pragma warning disable 1591

namespace WorkBook.Server.Services.Setup.MileageSettings
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;


    /// <summary>
    /// The 'CustomMileageRate' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.MileageSettings")]
    public sealed partial class CustomMileageRate : Entity
    {
        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        /// <summary>
        /// Each Changing hook receives the incoming value before any notification or validation,
        /// and each Changed hook runs only after the field holds the new value. A partial method
        /// that no other part of this partial class implements has no effect, so these hooks do
        /// nothing unless supplied.
        /// </summary>
        partial void OnActivityIdChanging(global::System.Nullable<int> value);
        partial void OnActivityIdChanged();
		
        partial void OnCommentChanging(string value);
        partial void OnCommentChanged();
		
        partial void OnCompanyCarUnitCostChanging(global::System.Nullable<decimal> value);
        partial void OnCompanyCarUnitCostChanged();
		
        partial void OnCompIdChanging(int value);
        partial void OnCompIdChanged();
		
        partial void OnCompNameChanging(string value);
        partial void OnCompNameChanged();
		
        partial void OnCustomerUnitSaleChanging(global::System.Nullable<decimal> value);
        partial void OnCustomerUnitSaleChanged();
		
        partial void OnDistanceUnitTypeChanging(int value);
        partial void OnDistanceUnitTypeChanged();
		
        partial void OnEmployeeCarUnitCostChanging(global::System.Nullable<decimal> value);
        partial void OnEmployeeCarUnitCostChanged();
		
        partial void OnEqualisationAccountIDChanging(global::System.Nullable<int> value);
        partial void OnEqualisationAccountIDChanged();
		
        partial void OnEqualisationAccountNameChanging(string value);
        partial void OnEqualisationAccountNameChanged();
		
        partial void OnExpenditureAccountIDChanging(global::System.Nullable<int> value);
        partial void OnExpenditureAccountIDChanged();
		
        partial void OnExpenditureAccountNameChanging(string value);
        partial void OnExpenditureAccountNameChanged();
		
        partial void OnIsoCodeChanging(string value);
        partial void OnIsoCodeChanged();
		
        partial void OnMileageRateIdChanging(int value);
        partial void OnMileageRateIdChanged();
		
        partial void OnPassengerUnitCostChanging(global::System.Nullable<decimal> value);
        partial void OnPassengerUnitCostChanged();
		
        partial void OnPaySettlementTypeChanging(global::System.Nullable<int> value);
        partial void OnPaySettlementTypeChanged();
		
        partial void OnRefIdChanging(int value);
        partial void OnRefIdChanged();
		
        partial void OnRefTypeChanging(int value);
        partial void OnRefTypeChanged();
        #endregion
		
        /// <summary>
        /// Initializes a new instance of the <see cref="CustomMileageRate"/> class.
        /// </summary>
        public CustomMileageRate()
        {
            // OnCreated runs while every backing field still holds its default: null for the
            // nullable and string members and 0 for the int members. An implementation can set
            // initial values here, and each such assignment passes through the full setter
            // sequence.
            this.OnCreated();
        }
		
        /// <summary>
        /// Gets or sets the 'ActivityId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public global::System.Nullable<int> ActivityId
        {
            get
            {
                return this._activityId;
            }
            set
            {
                // Nullable<int> comparison is lifted, so null against null counts as equal and a
                // repeated null assignment is ignored. Null against 0 counts as different, so
                // clearing 0 to null still runs the whole sequence below.
                if ((this._activityId != value))
                {
                    this.OnActivityIdChanging(value);
                    // This call must come before the assignment so the Entity base can do its
                    // change tracking while the field still holds the prior value. That prior
                    // value is what RoundtripOriginal and ConcurrencyCheck mark for return to the
                    // server.
                    this.RaiseDataMemberChanging("ActivityId");
                    // Validation runs before the field is written, so a check that raises an
                    // exception stops the setter early. In that case the old value stays and
                    // neither changed notification fires.
                    this.ValidateProperty("ActivityId", value);
                    this._activityId = value;
                    this.RaiseDataMemberChanged("ActivityId");
                    this.OnActivityIdChanged();
                }
            }
        }
        private global::System.Nullable<int> _activityId;
		
        /// <summary>
        /// Gets or sets the 'Comment' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(255)]
        public string Comment
        {
            get
            {
                return this._comment;
            }
            set
            {
                // String inequality compares content, so assigning equal text from a different
                // string instance does nothing. Null and "" compare unequal, so switching between
                // them does run the sequence.
                if ((this._comment != value))
                {
                    this.OnCommentChanging(value);
                    this.RaiseDataMemberChanging("Comment");
                    // StringLength(255) is enforced here: a 255-character comment passes and a
                    // 256-character one fails. Null passes because StringLength treats null as
                    // valid.
                    this.ValidateProperty("Comment", value);
                    this._comment = value;
                    this.RaiseDataMemberChanged("Comment");
                    this.OnCommentChanged();
                }
            }
        }
        private string _comment;
		
        /// <summary>
        /// Gets or sets the 'CompanyCarUnitCost' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public global::System.Nullable<decimal> CompanyCarUnitCost
        {
            get
            {
                return this._companyCarUnitCost;
            }
            set
            {
                // Decimal equality ignores scale. If the field holds 2.5m and 2.50m is assigned,
                // the values compare equal, nothing fires, and the stored value keeps its single
                // decimal place.
                if ((this._companyCarUnitCost != value))
                {
                    this.OnCompanyCarUnitCostChanging(value);
                    this.RaiseDataMemberChanging("CompanyCarUnitCost");
                    this.ValidateProperty("CompanyCarUnitCost", value);
                    this._companyCarUnitCost = value;
                    this.RaiseDataMemberChanged("CompanyCarUnitCost");
                    this.OnCompanyCarUnitCostChanged();
                }
            }
        }
        private global::System.Nullable<decimal> _companyCarUnitCost;
		
        /// <summary>
        /// Gets or sets the 'CompId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int CompId
        {
            get
            {
                return this._compId;
            }
            set
            {
                // CompId is a plain int, so 0 is both the default and an ordinary value. Assigning
                // 0 to a fresh instance is a no-op and raises no notifications.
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
        private int _compId;
		
        /// <summary>
        /// Gets or sets the 'CompName' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string CompName
        {
            get
            {
                return this._compName;
            }
            set
            {
                // CompName has neither StringLength nor Required, so unlike Comment, attribute
                // validation accepts null and text of any length.
                if ((this._compName != value))
                {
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
        /// Gets or sets the 'CustomerUnitSale' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public global::System.Nullable<decimal> CustomerUnitSale
        {
            get
            {
                return this._customerUnitSale;
            }
            set
            {
                // Null and 0m compare unequal here, so a cleared CustomerUnitSale and a zero
                // CustomerUnitSale are distinct values, and moving between them is tracked as a
                // change.
                if ((this._customerUnitSale != value))
                {
                    this.OnCustomerUnitSaleChanging(value);
                    this.RaiseDataMemberChanging("CustomerUnitSale");
                    this.ValidateProperty("CustomerUnitSale", value);
                    this._customerUnitSale = value;
                    this.RaiseDataMemberChanged("CustomerUnitSale");
                    this.OnCustomerUnitSaleChanged();
                }
            }
        }
        private global::System.Nullable<decimal> _customerUnitSale;
		
        /// <summary>
        /// Gets or sets the 'DistanceUnitType' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int DistanceUnitType
        {
            get
            {
                return this._distanceUnitType;
            }
            set
            {
                // DistanceUnitType carries no Range attribute, so any int, including negatives,
                // passes validation. The setter stores the number without interpreting it.
                if ((this._distanceUnitType != value))
                {
                    this.OnDistanceUnitTypeChanging(value);
                    this.RaiseDataMemberChanging("DistanceUnitType");
                    this.ValidateProperty("DistanceUnitType", value);
                    this._distanceUnitType = value;
                    this.RaiseDataMemberChanged("DistanceUnitType");
                    this.OnDistanceUnitTypeChanged();
                }
            }
        }
        private int _distanceUnitType;
		
        /// <summary>
        /// Gets or sets the 'EmployeeCarUnitCost' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public global::System.Nullable<decimal> EmployeeCarUnitCost
        {
            get
            {
                return this._employeeCarUnitCost;
            }
            set
            {
                if ((this._employeeCarUnitCost != value))
                {
                    this.OnEmployeeCarUnitCostChanging(value);
                    this.RaiseDataMemberChanging("EmployeeCarUnitCost");
                    this.ValidateProperty("EmployeeCarUnitCost", value);
                    this._employeeCarUnitCost = value;
                    this.RaiseDataMemberChanged("EmployeeCarUnitCost");
                    this.OnEmployeeCarUnitCostChanged();
                }
            }
        }
        private global::System.Nullable<decimal> _employeeCarUnitCost;
		
        /// <summary>
        /// Gets or sets the 'EqualisationAccountID' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public global::System.Nullable<int> EqualisationAccountID
        {
            get
            {
                return this._equalisationAccountID;
            }
            set
            {
                // The EqualisationAccountID setter writes only its own field.
                // EqualisationAccountName is not updated when the ID changes, so a caller that
                // changes one must set the other to keep the pair consistent.
                if ((this._equalisationAccountID != value))
                {
                    this.OnEqualisationAccountIDChanging(value);
                    this.RaiseDataMemberChanging("EqualisationAccountID");
                    this.ValidateProperty("EqualisationAccountID", value);
                    this._equalisationAccountID = value;
                    this.RaiseDataMemberChanged("EqualisationAccountID");
                    this.OnEqualisationAccountIDChanged();
                }
            }
        }
        private global::System.Nullable<int> _equalisationAccountID;
		
        /// <summary>
        /// Gets or sets the 'EqualisationAccountName' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string EqualisationAccountName
        {
            get
            {
                return this._equalisationAccountName;
            }
            set
            {
                if ((this._equalisationAccountName != value))
                {
                    this.OnEqualisationAccountNameChanging(value);
                    this.RaiseDataMemberChanging("EqualisationAccountName");
                    this.ValidateProperty("EqualisationAccountName", value);
                    this._equalisationAccountName = value;
                    this.RaiseDataMemberChanged("EqualisationAccountName");
                    this.OnEqualisationAccountNameChanged();
                }
            }
        }
        private string _equalisationAccountName;
		
        /// <summary>
        /// Gets or sets the 'ExpenditureAccountID' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public global::System.Nullable<int> ExpenditureAccountID
        {
            get
            {
                return this._expenditureAccountID;
            }
            set
            {
                // Like the equalisation pair, ExpenditureAccountID and ExpenditureAccountName are
                // stored independently, and each assignment raises its own change sequence.
                if ((this._expenditureAccountID != value))
                {
                    this.OnExpenditureAccountIDChanging(value);
                    this.RaiseDataMemberChanging("ExpenditureAccountID");
                    this.ValidateProperty("ExpenditureAccountID", value);
                    this._expenditureAccountID = value;
                    this.RaiseDataMemberChanged("ExpenditureAccountID");
                    this.OnExpenditureAccountIDChanged();
                }
            }
        }
        private global::System.Nullable<int> _expenditureAccountID;
		
        /// <summary>
        /// Gets or sets the 'ExpenditureAccountName' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string ExpenditureAccountName
        {
            get
            {
                return this._expenditureAccountName;
            }
            set
            {
                if ((this._expenditureAccountName != value))
                {
                    this.OnExpenditureAccountNameChanging(value);
                    this.RaiseDataMemberChanging("ExpenditureAccountName");
                    this.ValidateProperty("ExpenditureAccountName", value);
                    this._expenditureAccountName = value;
                    this.RaiseDataMemberChanged("ExpenditureAccountName");
                    this.OnExpenditureAccountNameChanged();
                }
            }
        }
        private string _expenditureAccountName;
		
        /// <summary>
        /// Gets or sets the 'IsoCode' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string IsoCode
        {
            get
            {
                return this._isoCode;
            }
            set
            {
                // IsoCode has no length or format attribute, so validation accepts any string,
                // including null.
                if ((this._isoCode != value))
                {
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
        /// Gets or sets the 'MileageRateId' value.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [Key()]
        public int MileageRateId
        {
            get
            {
                return this._mileageRateId;
            }
            set
            {
                // This is the entity key. Editable(false, AllowInitialValue=true) marks it as
                // settable only as an initial value, so it should be assigned before the entity is
                // used, not edited afterwards.
                if ((this._mileageRateId != value))
                {
                    this.OnMileageRateIdChanging(value);
                    // ValidateProperty still runs for the key even though the change-tracking
                    // notifications are skipped, so the attribute checks apply to key assignments
                    // too.
                    this.ValidateProperty("MileageRateId", value);
                    this._mileageRateId = value;
                    // RaisePropertyChanged only notifies bound listeners of the new key. Without
                    // RaiseDataMemberChanging/Changed, a key change is not tracked as a
                    // data-member modification.
                    this.RaisePropertyChanged("MileageRateId");
                    this.OnMileageRateIdChanged();
                }
            }
        }
        /// <summary>
        /// GetIdentity reads this field directly rather than the property, so any code that writes
        /// the field must keep it in step with the identity the framework expects.
        /// </summary>
        private int _mileageRateId;
		
        /// <summary>
        /// Gets or sets the 'PassengerUnitCost' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public global::System.Nullable<decimal> PassengerUnitCost
        {
            get
            {
                return this._passengerUnitCost;
            }
            set
            {
                if ((this._passengerUnitCost != value))
                {
                    this.OnPassengerUnitCostChanging(value);
                    this.RaiseDataMemberChanging("PassengerUnitCost");
                    this.ValidateProperty("PassengerUnitCost", value);
                    this._passengerUnitCost = value;
                    this.RaiseDataMemberChanged("PassengerUnitCost");
                    this.OnPassengerUnitCostChanged();
                }
            }
        }
        /// <summary>
        /// The PassengerUnitCost, CompanyCarUnitCost and EmployeeCarUnitCost values are stored
        /// independently; no member of this class derives one from another.
        /// </summary>
        private global::System.Nullable<decimal> _passengerUnitCost;
		
        /// <summary>
        /// Gets or sets the 'PaySettlementType' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public global::System.Nullable<int> PaySettlementType
        {
            get
            {
                return this._paySettlementType;
            }
            set
            {
                if ((this._paySettlementType != value))
                {
                    this.OnPaySettlementTypeChanging(value);
                    this.RaiseDataMemberChanging("PaySettlementType");
                    this.ValidateProperty("PaySettlementType", value);
                    this._paySettlementType = value;
                    this.RaiseDataMemberChanged("PaySettlementType");
                    this.OnPaySettlementTypeChanged();
                }
            }
        }
        private global::System.Nullable<int> _paySettlementType;
		
        /// <summary>
        /// Gets or sets the 'RefId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int RefId
        {
            get
            {
                return this._refId;
            }
            set
            {
                // RefId and RefType are set separately, and each assignment fires its own
                // sequence. If RefId is set first, its Changed hook and notifications run while
                // RefType still holds the old value.
                if ((this._refId != value))
                {
                    this.OnRefIdChanging(value);
                    this.RaiseDataMemberChanging("RefId");
                    this.ValidateProperty("RefId", value);
                    this._refId = value;
                    this.RaiseDataMemberChanged("RefId");
                    this.OnRefIdChanged();
                }
            }
        }
        private int _refId;
		
        /// <summary>
        /// Gets or sets the 'RefType' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int RefType
        {
            get
            {
                return this._refType;
            }
            set
            {
                // Like RefId, RefType has no Range attribute, so any int is accepted.
                if ((this._refType != value))
                {
                    this.OnRefTypeChanging(value);
                    this.RaiseDataMemberChanging("RefType");
                    this.ValidateProperty("RefType", value);
                    this._refType = value;
                    this.RaiseDataMemberChanged("RefType");
                    this.OnRefTypeChanged();
                }
            }
        }
        private int _refType;
		
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity()
        {
            // Returns the key boxed as object. Equals on boxed ints compares values, so two
            // instances with the same MileageRateId yield equal identities. A new instance yields
            // 0 until the key is assigned.
            return this._mileageRateId;
        }
    }
}
#pragma warning restore 1591
