/*
 * Holds one company row under the mileage settings as a RIA Services entity identified by CompID
 * and RefType together. It stores text fields, a distance unit type, an optional activity id and
 * four optional decimal amounts. All twelve members round-trip their original values and take part
 * in the concurrency check, so an update sends every loaded value back for comparison. Non-key
 * setters compare against the stored value, then raise the changing event, validate, store and
 * raise the changed event, so the entity learns of an edit before the old value is replaced.
 */
namespace WorkBook.Server.Services.Setup.MileageSettings
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.MileageSett" +
        "ings")]
    public sealed class Company : Entity
    {
        
        private string _actTxt;
        
        private string _comment;
        
        private Nullable<decimal> _companyCarUnitCost;
        
        private int _compID;

        private string _compName;

        private string _currency;

        private Nullable<decimal> _customerUnitSale;

        private int _distanceUnitType;

        private Nullable<decimal> _employeeCarUnitCost;

        private Nullable<int> _mileageActivityId;

        private Nullable<decimal> _passengerUnitCost;

        private int _refType;

        public Company()
        {
        }

        /// <summary>
        /// ActTxt has no Required rule, so null is accepted; going from null to an empty string
        /// still counts as a change.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public string ActTxt
        {
            get
            {
                return this._actTxt;
            }
            set
            {
                if ((this._actTxt != value))
                {
                    this.RaiseDataMemberChanging("ActTxt");
                    this.ValidateProperty("ActTxt", value);
                    this._actTxt = value;
                    this.RaiseDataMemberChanged("ActTxt");
                }
            }
        }

        /// <summary>
        /// No length or presence rule applies to Comment, unlike CompName.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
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
                    this.RaiseDataMemberChanging("Comment");
                    this.ValidateProperty("Comment", value);
                    this._comment = value;
                    this.RaiseDataMemberChanged("Comment");
                }
            }
        }

        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public Nullable<decimal> CompanyCarUnitCost
        {
            get
            {
                return this._companyCarUnitCost;
            }
            set
            {
                // Decimal equality ignores trailing zeros, so replacing 1.5 with 1.50 raises no
                // events, while going from null to 0 does.
                if ((this._companyCarUnitCost != value))
                {
                    this.RaiseDataMemberChanging("CompanyCarUnitCost");
                    this.ValidateProperty("CompanyCarUnitCost", value);
                    this._companyCarUnitCost = value;
                    this.RaiseDataMemberChanged("CompanyCarUnitCost");
                }
            }
        }

        /// <summary>
        /// First key member; it can be set only as an initial value, and its setter raises only
        /// PropertyChanged.
        /// </summary>
        [KeyAttribute()]
        [DataMemberAttribute()]
        [EditableAttribute(false, AllowInitialValue = true)]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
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
                    this.ValidateProperty("CompID", value);
                    this._compID = value;
                    this.RaisePropertyChanged("CompID");
                }
            }
        }

        /// <summary>
        /// The only member marked Required, so a null or empty CompName fails validation.
        /// </summary>
        [DataMemberAttribute()]
        [RequiredAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public string CompName
        {
            get
            {
                return this._compName;
            }
            set
            {
                if ((this._compName != value))
                {
                    this.RaiseDataMemberChanging("CompName");
                    this.ValidateProperty("CompName", value);
                    this._compName = value;
                    this.RaiseDataMemberChanged("CompName");
                }
            }
        }

        /// <summary>
        /// Currency is free text with no length or format rule.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public string Currency
        {
            get
            {
                return this._currency;
            }
            set
            {
                if ((this._currency != value))
                {
                    this.RaiseDataMemberChanging("Currency");
                    this.ValidateProperty("Currency", value);
                    this._currency = value;
                    this.RaiseDataMemberChanged("Currency");
                }
            }
        }

        /// <summary>
        /// Nullable like the three cost amounts, so null and zero are distinct values here.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public Nullable<decimal> CustomerUnitSale
        {
            get
            {
                return this._customerUnitSale;
            }
            set
            {
                if ((this._customerUnitSale != value))
                {
                    this.RaiseDataMemberChanging("CustomerUnitSale");
                    this.ValidateProperty("CustomerUnitSale", value);
                    this._customerUnitSale = value;
                    this.RaiseDataMemberChanged("CustomerUnitSale");
                }
            }
        }

        /// <summary>
        /// Non-nullable int, so it always holds a number, 0 on a new instance.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public int DistanceUnitType
        {
            get
            {
                return this._distanceUnitType;
            }
            set
            {
                if ((this._distanceUnitType != value))
                {
                    this.RaiseDataMemberChanging("DistanceUnitType");
                    this.ValidateProperty("DistanceUnitType", value);
                    this._distanceUnitType = value;
                    this.RaiseDataMemberChanged("DistanceUnitType");
                }
            }
        }

        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public Nullable<decimal> EmployeeCarUnitCost
        {
            get
            {
                return this._employeeCarUnitCost;
            }
            set
            {
                if ((this._employeeCarUnitCost != value))
                {
                    this.RaiseDataMemberChanging("EmployeeCarUnitCost");
                    this.ValidateProperty("EmployeeCarUnitCost", value);
                    this._employeeCarUnitCost = value;
                    this.RaiseDataMemberChanged("EmployeeCarUnitCost");
                }
            }
        }

        /// <summary>
        /// Optional id carrying no Association attribute, so no navigation property resolves it
        /// here.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public Nullable<int> MileageActivityId
        {
            get
            {
                return this._mileageActivityId;
            }
            set
            {
                if ((this._mileageActivityId != value))
                {
                    this.RaiseDataMemberChanging("MileageActivityId");
                    this.ValidateProperty("MileageActivityId", value);
                    this._mileageActivityId = value;
                    this.RaiseDataMemberChanged("MileageActivityId");
                }
            }
        }

        /// <summary>
        /// Same pattern as the other nullable amounts; an equal value, trailing zeros aside, raises
        /// nothing.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public Nullable<decimal> PassengerUnitCost
        {
            get
            {
                return this._passengerUnitCost;
            }
            set
            {
                if ((this._passengerUnitCost != value))
                {
                    this.RaiseDataMemberChanging("PassengerUnitCost");
                    this.ValidateProperty("PassengerUnitCost", value);
                    this._passengerUnitCost = value;
                    this.RaiseDataMemberChanged("PassengerUnitCost");
                }
            }
        }

        /// <summary>
        /// Second key member; CompID alone does not identify a row.
        /// </summary>
        [KeyAttribute()]
        [DataMemberAttribute()]
        [EditableAttribute(false, AllowInitialValue = true)]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public int RefType
        {
            get
            {
                return this._refType;
            }
            set
            {
                if ((this._refType != value))
                {
                    this.ValidateProperty("RefType", value);
                    this._refType = value;
                    this.RaisePropertyChanged("RefType");
                }
            }
        }

        public override object GetIdentity()
        {
            // Both keys combine in order, so CompID 3 with RefType 1 and CompID 3 with RefType 2
            // are two separate entities.
            return EntityKey.Create(_compID, _refType);
        }
    }
}
