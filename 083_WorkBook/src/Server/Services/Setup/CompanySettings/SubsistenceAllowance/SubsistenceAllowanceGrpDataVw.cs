/*
 * Client-side RIA Services entity for one row that joins a subsistence allowance to a group, with
 * costs, rates, flags and help text. Every setter skips equal values, validates against the
 * property's attributes and stores the value. Each setter except RecId's wraps the store in
 * changing/changed notifications so the edit is tracked. All fifteen properties carry
 * ConcurrencyCheck and RoundtripOriginal, so an update returns every loaded value for the server's
 * concurrency comparison. RecId alone is the key and identity, so several rows may share one group
 * ID or allowance ID.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;

namespace WorkBook.Server.Services.Setup.CompanySettings.SubsistenceAllowance
{
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.CompanySettings.SubsistenceAllowance")]
    public sealed class SubsistenceAllowanceGrpDataVw : Entity
    {
        /// <summary>
        /// These fields hold current values only; the Entity base class keeps the original copies
        /// that RoundtripOriginal sends back.
        /// </summary>
        private bool _active;
        private int? _activityId;
        private int _calculatorUnit;
        private int _compid;
        private decimal? _cost;
        private int? _currencyID;
        private decimal? _defaultCost;
        private bool? _doNotUse;
        private string _helpText;
        private int _recId;
        private int _subsistenceAllowanceGrpID;
        private int _subsistenceId;
        private string _subsistenceName;
        private decimal? _unitRate;
        private decimal? _unitRateSale;

        public SubsistenceAllowanceGrpDataVw()
        {
        }

        /// <summary>
        /// Changing Active from false to true raises DataMemberChanging before and
        /// DataMemberChanged after the store. A rejected value therefore never reaches the field.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public bool Active
        {
            get { return _active; }
            set
            {
                if (_active != value)
                {
                    RaiseDataMemberChanging("Active");
                    ValidateProperty("Active", value);
                    _active = value;
                    RaiseDataMemberChanged("Active");
                }
            }
        }

        /// <summary>
        /// Lifted comparison makes null over 3 a change and null over null a no-op.
        /// </summary>
        [ConcurrencyCheck]
        [DataMember]
        [RoundtripOriginal]
        public int? ActivityId
        {
            get { return _activityId; }
            set
            {
                if (_activityId != value)
                {
                    RaiseDataMemberChanging("ActivityId");
                    ValidateProperty("ActivityId", value);
                    _activityId = value;
                    RaiseDataMemberChanged("ActivityId");
                }
            }
        }

        /// <summary>
        /// A non-nullable int, so it reads 0 until the server supplies a value.
        /// </summary>
        [ConcurrencyCheck]
        [DataMember]
        [RoundtripOriginal]
        public int CalculatorUnit
        {
            get { return _calculatorUnit; }
            set
            {
                if (_calculatorUnit != value)
                {
                    RaiseDataMemberChanging("CalculatorUnit");
                    ValidateProperty("CalculatorUnit", value);
                    _calculatorUnit = value;
                    RaiseDataMemberChanged("CalculatorUnit");
                }
            }
        }

        /// <summary>
        /// The property name strings must match the member exactly, including its lowercase
        /// spelling, or notifications and validation address a different name.
        /// </summary>
        [ConcurrencyCheck]
        [DataMember]
        [RoundtripOriginal]
        public int compid
        {
            get { return _compid; }
            set
            {
                if (_compid != value)
                {
                    RaiseDataMemberChanging("compid");
                    ValidateProperty("compid", value);
                    _compid = value;
                    RaiseDataMemberChanged("compid");
                }
            }
        }

        /// <summary>
        /// Decimal equality ignores scale, so assigning 1.00m over 1.0m counts as no change and
        /// raises nothing.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public decimal? Cost
        {
            get { return _cost; }
            set
            {
                if (_cost != value)
                {
                    RaiseDataMemberChanging("Cost");
                    ValidateProperty("Cost", value);
                    _cost = value;
                    RaiseDataMemberChanged("Cost");
                }
            }
        }

        /// <summary>
        /// Nullable like the group entity's CurrencyID, so a row may carry no currency.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public int? CurrencyID
        {
            get { return _currencyID; }
            set
            {
                if (_currencyID != value)
                {
                    RaiseDataMemberChanging("CurrencyID");
                    ValidateProperty("CurrencyID", value);
                    _currencyID = value;
                    RaiseDataMemberChanged("CurrencyID");
                }
            }
        }

        /// <summary>
        /// Kept beside Cost as a separate tracked value, so editing Cost leaves DefaultCost
        /// unchanged.
        /// </summary>
        [ConcurrencyCheck]
        [DataMember]
        [RoundtripOriginal]
        public decimal? DefaultCost
        {
            get { return _defaultCost; }
            set
            {
                if (_defaultCost != value)
                {
                    RaiseDataMemberChanging("DefaultCost");
                    ValidateProperty("DefaultCost", value);
                    _defaultCost = value;
                    RaiseDataMemberChanged("DefaultCost");
                }
            }
        }

        /// <summary>
        /// Being bool?, this flag has three states; true over null counts as a change, while null
        /// over null does not.
        /// </summary>
        [RoundtripOriginal]
        [DataMember]
        [ConcurrencyCheck]
        public bool? DoNotUse
        {
            get { return _doNotUse; }
            set
            {
                if (_doNotUse != value)
                {
                    RaiseDataMemberChanging("DoNotUse");
                    ValidateProperty("DoNotUse", value);
                    _doNotUse = value;
                    RaiseDataMemberChanged("DoNotUse");
                }
            }
        }

        /// <summary>
        /// Unlike SubsistenceName, HelpText has no Required or length limit, so null and long text
        /// pass validation.
        /// </summary>
        [ConcurrencyCheck]
        [DataMember]
        [RoundtripOriginal]
        public string HelpText
        {
            get { return _helpText; }
            set
            {
                if (_helpText != value)
                {
                    RaiseDataMemberChanging("HelpText");
                    ValidateProperty("HelpText", value);
                    _helpText = value;
                    RaiseDataMemberChanged("HelpText");
                }
            }
        }

        /// <summary>
        /// The key uses plain RaisePropertyChanged, so setting it is not a tracked data-member
        /// edit. Editable(false, AllowInitialValue = true) permits setting it initially but not
        /// editing it afterwards.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [Editable(false, AllowInitialValue = true)]
        [Key]
        [RoundtripOriginal]
        public int RecId
        {
            get { return _recId; }
            set
            {
                if (_recId != value)
                {
                    ValidateProperty("RecId", value);
                    _recId = value;
                    RaisePropertyChanged("RecId");
                }
            }
        }

        /// <summary>
        /// Here the group ID is an ordinary tracked member, not the key, so editing it moves the
        /// row to another group without changing its identity.
        /// </summary>
        [ConcurrencyCheck]
        [DataMember]
        [RoundtripOriginal]
        public int SubsistenceAllowanceGrpID
        {
            get { return _subsistenceAllowanceGrpID; }
            set
            {
                if (_subsistenceAllowanceGrpID != value)
                {
                    RaiseDataMemberChanging("SubsistenceAllowanceGrpID");
                    ValidateProperty("SubsistenceAllowanceGrpID", value);
                    _subsistenceAllowanceGrpID = value;
                    RaiseDataMemberChanged("SubsistenceAllowanceGrpID");
                }
            }
        }

        /// <summary>
        /// Non-nullable, so an unset row reads allowance ID 0.
        /// </summary>
        [ConcurrencyCheck]
        [RoundtripOriginal]
        [DataMember]
        public int SubsistenceId
        {
            get { return _subsistenceId; }
            set
            {
                if (_subsistenceId != value)
                {
                    RaiseDataMemberChanging("SubsistenceId");
                    ValidateProperty("SubsistenceId", value);
                    _subsistenceId = value;
                    RaiseDataMemberChanged("SubsistenceId");
                }
            }
        }

        /// <summary>
        /// Required and StringLength(200) make null, an empty string or a 201-character name fail
        /// validation before the field changes.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        [Required]
        [StringLength(200)]
        public string SubsistenceName
        {
            get { return _subsistenceName; }
            set
            {
                if (_subsistenceName != value)
                {
                    RaiseDataMemberChanging("SubsistenceName");
                    ValidateProperty("SubsistenceName", value);
                    _subsistenceName = value;
                    RaiseDataMemberChanged("SubsistenceName");
                }
            }
        }

        /// <summary>
        /// Nullable, so a row may have no unit rate; 0 and null compare unequal and count as a
        /// change.
        /// </summary>
        [RoundtripOriginal]
        [ConcurrencyCheck]
        [DataMember]
        public decimal? UnitRate
        {
            get { return _unitRate; }
            set
            {
                if (_unitRate != value)
                {
                    RaiseDataMemberChanging("UnitRate");
                    ValidateProperty("UnitRate", value);
                    _unitRate = value;
                    RaiseDataMemberChanged("UnitRate");
                }
            }
        }

        /// <summary>
        /// Tracked separately from UnitRate, so each value has its own original for the concurrency
        /// comparison.
        /// </summary>
        [ConcurrencyCheck]
        [RoundtripOriginal]
        [DataMember]
        public decimal? UnitRateSale
        {
            get { return _unitRateSale; }
            set
            {
                if (_unitRateSale != value)
                {
                    RaiseDataMemberChanging("UnitRateSale");
                    ValidateProperty("UnitRateSale", value);
                    _unitRateSale = value;
                    RaiseDataMemberChanged("UnitRateSale");
                }
            }
        }

        /// <summary>
        /// Identity is RecId alone, so two rows with the same group ID and allowance ID but
        /// different RecIds remain distinct entities.
        /// </summary>
        public override object GetIdentity()
        {
            return _recId;
        }
    }
}
