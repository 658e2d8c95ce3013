/*
 * Represents one row of a work table as a client-side RIA Services entity keyed by RecId. Each row
 * pairs a plan (PlanId) and a user (UserId) with a phase, a resource, activity text, an hours
 * quantity, a sales price, two amounts, a line number and a DoCopy flag. Every non-key setter runs
 * the same guarded sequence: compare with the stored value, announce the change so the original is
 * snapshotted, validate, store, then announce completion. RecId is database-generated, skips that
 * tracking and is returned by GetIdentity. Every member has RoundtripOriginal and
 * ConcurrencyCheck, so originals return with submitted changes. No member here is derived from
 * another; each holds exactly what was assigned.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.JobBook.FetchData
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// The <see cref="WorkBook.Server.Services.JobBook.FetchData.WorkTableCopyJobPlanToPriceClient"/> entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.FetchData")]
    public sealed class WorkTableCopyJobPlanToPriceClient : Entity
    {
        
        /// <summary>
        /// Gets or sets the 'ActivityText' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(1000)]
        [ConcurrencyCheck()]
        public string ActivityText
        {
            get
            {
                return this._activityText;
            }
            set
            {
                // Comparison is ordinal by value, so reassigning identical activity text raises
                // nothing. StringLength(1000) then accepts up to 1000 characters and rejects 1001.
                if ((this._activityText != value))
                {
                    this.RaiseDataMemberChanging("ActivityText");
                    this.ValidateProperty("ActivityText", value);
                    this._activityText = value;
                    this.RaiseDataMemberChanged("ActivityText");
                }
            }
        }
        private string _activityText;

        /// <summary>
        /// Gets or sets the 'AId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? AId
        {
            get
            {
                return this._aId;
            }
            set
            {
                // AId is nullable, so clearing it to null from a number counts as a change and
                // runs the full changing-validate-changed sequence.
                if ((this._aId != value))
                {
                    this.RaiseDataMemberChanging("AId");
                    this.ValidateProperty("AId", value);
                    this._aId = value;
                    this.RaiseDataMemberChanged("AId");
                }
            }
        }
        private int? _aId;

        /// <summary>
        /// Gets or sets the 'AmountRegulation' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? AmountRegulation
        {
            get
            {
                return this._amountRegulation;
            }
            set
            {
                // Decimal equality ignores scale. Setting 1.00m when 1.0m is stored is a no-op,
                // and the stored value keeps its original scale of one decimal place.
                if ((this._amountRegulation != value))
                {
                    // The changing notice precedes the write so the snapshot captures the old
                    // amount. Reordering would send the new value back as the original for the
                    // concurrency check.
                    this.RaiseDataMemberChanging("AmountRegulation");
                    this.ValidateProperty("AmountRegulation", value);
                    this._amountRegulation = value;
                    this.RaiseDataMemberChanged("AmountRegulation");
                }
            }
        }
        private decimal? _amountRegulation;

        /// <summary>
        /// Gets or sets the 'DoCopy' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool DoCopy
        {
            get
            {
                return this._doCopy;
            }
            set
            {
                // A bool setter acts only on a true/false flip. A new row already holds false, so
                // assigning false raises no events.
                if ((this._doCopy != value))
                {
                    this.RaiseDataMemberChanging("DoCopy");
                    this.ValidateProperty("DoCopy", value);
                    this._doCopy = value;
                    this.RaiseDataMemberChanged("DoCopy");
                }
            }
        }
        private bool _doCopy;

        /// <summary>
        /// Gets or sets the 'HoursQuantity' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? HoursQuantity
        {
            get
            {
                return this._hoursQuantity;
            }
            set
            {
                // Nothing in this class recalculates TotalAmount when the hours change.
                // HoursQuantity, SalesPrice and TotalAmount are independent stored values.
                if ((this._hoursQuantity != value))
                {
                    this.RaiseDataMemberChanging("HoursQuantity");
                    this.ValidateProperty("HoursQuantity", value);
                    this._hoursQuantity = value;
                    this.RaiseDataMemberChanged("HoursQuantity");
                }
            }
        }
        private decimal? _hoursQuantity;

        /// <summary>
        /// Gets or sets the 'LineNumber' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? LineNumber
        {
            get
            {
                return this._lineNumber;
            }
            set
            {
                // LineNumber is nullable with no range annotation, so null, zero and negatives all
                // pass this setter. Nothing here keeps line numbers unique across rows.
                if ((this._lineNumber != value))
                {
                    this.RaiseDataMemberChanging("LineNumber");
                    this.ValidateProperty("LineNumber", value);
                    this._lineNumber = value;
                    this.RaiseDataMemberChanged("LineNumber");
                }
            }
        }
        private int? _lineNumber;

        /// <summary>
        /// Gets or sets the 'PhaseName' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(255)]
        [ConcurrencyCheck()]
        public string PhaseName
        {
            get
            {
                return this._phaseName;
            }
            set
            {
                if ((this._phaseName != value))
                {
                    // The changing notice is raised before validation, so a snapshot is taken even
                    // when the name then fails the 255-character StringLength rule.
                    this.RaiseDataMemberChanging("PhaseName");
                    this.ValidateProperty("PhaseName", value);
                    this._phaseName = value;
                    this.RaiseDataMemberChanged("PhaseName");
                }
            }
        }
        private string _phaseName;

        /// <summary>
        /// Gets or sets the 'PhaseNumber' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? PhaseNumber
        {
            get
            {
                return this._phaseNumber;
            }
            set
            {
                // Lifted int? comparison: null to 0 is a change, and 0 to 0 is a no-op.
                if ((this._phaseNumber != value))
                {
                    this.RaiseDataMemberChanging("PhaseNumber");
                    this.ValidateProperty("PhaseNumber", value);
                    this._phaseNumber = value;
                    this.RaiseDataMemberChanged("PhaseNumber");
                }
            }
        }
        private int? _phaseNumber;

        /// <summary>
        /// Gets or sets the 'PlanId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int PlanId
        {
            get
            {
                return this._planId;
            }
            set
            {
                // PlanId is a non-nullable int, so an unset row reports 0 rather than null, and
                // assigning 0 to a fresh row raises nothing.
                if ((this._planId != value))
                {
                    this.RaiseDataMemberChanging("PlanId");
                    this.ValidateProperty("PlanId", value);
                    this._planId = value;
                    this.RaiseDataMemberChanged("PlanId");
                }
            }
        }
        private int _planId;

        /// <summary>
        /// Gets or sets the 'RecId' value.
        /// </summary>
        [DataMember()]
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int RecId
        {
            get
            {
                return this._recId;
            }
            set
            {
                // Key setter: only validation and a plain property notification. Editable(false,
                // AllowInitialValue=true) allows the first assignment, and Identity marks RecId as
                // produced by the database.
                if ((this._recId != value))
                {
                    this.ValidateProperty("RecId", value);
                    this._recId = value;
                    this.RaisePropertyChanged("RecId");
                }
            }
        }
        private int _recId;

        /// <summary>
        /// Gets or sets the 'ResId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? ResId
        {
            get
            {
                return this._resId;
            }
            set
            {
                // ResId and ResName are set independently; no code here keeps the name in step
                // with the id.
                if ((this._resId != value))
                {
                    this.RaiseDataMemberChanging("ResId");
                    this.ValidateProperty("ResId", value);
                    this._resId = value;
                    this.RaiseDataMemberChanged("ResId");
                }
            }
        }
        private int? _resId;

        /// <summary>
        /// Gets or sets the 'ResName' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(128)]
        [ConcurrencyCheck()]
        public string ResName
        {
            get
            {
                return this._resName;
            }
            set
            {
                if ((this._resName != value))
                {
                    this.RaiseDataMemberChanging("ResName");
                    // StringLength(128) accepts up to 128 characters, or null, and rejects 129.
                    this.ValidateProperty("ResName", value);
                    this._resName = value;
                    this.RaiseDataMemberChanged("ResName");
                }
            }
        }
        private string _resName;

        /// <summary>
        /// Gets or sets the 'SalesPrice' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? SalesPrice
        {
            get
            {
                return this._salesPrice;
            }
            set
            {
                // Decimal comparison makes 25m and 25.00m equal, so switching between them stores
                // nothing and raises no notice.
                if ((this._salesPrice != value))
                {
                    this.RaiseDataMemberChanging("SalesPrice");
                    this.ValidateProperty("SalesPrice", value);
                    this._salesPrice = value;
                    this.RaiseDataMemberChanged("SalesPrice");
                }
            }
        }
        private decimal? _salesPrice;

        /// <summary>
        /// Gets or sets the 'TotalAmount' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? TotalAmount
        {
            get
            {
                return this._totalAmount;
            }
            set
            {
                // TotalAmount is not computed from HoursQuantity times SalesPrice in this class.
                // For example, 3 hours at 50 leaves TotalAmount at whatever was last assigned, not
                // 150.
                if ((this._totalAmount != value))
                {
                    this.RaiseDataMemberChanging("TotalAmount");
                    this.ValidateProperty("TotalAmount", value);
                    this._totalAmount = value;
                    this.RaiseDataMemberChanged("TotalAmount");
                }
            }
        }
        private decimal? _totalAmount;

        /// <summary>
        /// Gets or sets the 'UserId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int UserId
        {
            get
            {
                return this._userId;
            }
            set
            {
                // UserId is a non-nullable int, defaulting to 0 on a new row.
                if ((this._userId != value))
                {
                    this.RaiseDataMemberChanging("UserId");
                    this.ValidateProperty("UserId", value);
                    this._userId = value;
                    this.RaiseDataMemberChanged("UserId");
                }
            }
        }
        private int _userId;

        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity()
        {
            // The boxed RecId is the identity, so rows share an identity only when their RecId
            // values are equal.
            return this._recId;
        }
    }
}
