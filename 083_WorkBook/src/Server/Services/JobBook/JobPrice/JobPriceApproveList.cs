/*
 * Holds one row of a job price approval list as a change-tracked client entity, identified by the
 * combination of PriceId, RecId and ResourceId. Most of the figures are nullable decimals and
 * ApproveDate is a nullable date, so a missing value stays distinct from zero. Every property is
 * marked [RoundtripOriginal] and [ConcurrencyCheck], so both the original and the current values
 * go back with an update and are used to detect conflicting changes. Non-key setters run the same
 * guard, changing notification, validation, store and changed notification. The three key setters
 * skip the data-member notifications and raise a plain property change instead. GetIdentity
 * combines the three keys into one EntityKey.
 */
namespace WorkBook.Server.Services.JobBook.JobPrice
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;


    /// <summary>
    /// The data contract namespace has to match the namespace used at the other end of the service
    /// for the members to serialize and deserialize correctly.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobPrice")]
    public sealed class JobPriceApproveList : Entity
    {

        /// <summary>
        /// The nullable amount fields default to null, not 0, so a row that never received a figure
        /// can be told apart from one whose figure is zero.
        /// </summary>
        private decimal? _amtCrPrc;

        private decimal? _amtGpPrc;

        private decimal? _amtNet;

        private decimal? _amtRegu;

        private DateTime? _approveDate;

        private string _apprStateText;

        private string _insertMethodText;

        /// <summary>
        /// IsCancelled is a plain bool, so it cannot be missing; it defaults to false until the
        /// entity is filled.
        /// </summary>
        private bool _isCancelled;

        private decimal? _maxCr;

        private decimal? _maxReguDown;

        private decimal? _maxReguUp;

        private decimal? _minCr;

        private int _priceId;

        private int _recId;

        private string _resInitials;

        private string _resName;

        private int _resourceId;

        private string _roleText;

        /// <summary>
        /// Default constructor.
        /// </summary>
        public JobPriceApproveList()
        {
        }

        /// <summary>
        /// [RoundtripOriginal] keeps the value that was loaded so it can be sent back alongside any
        /// change, and [ConcurrencyCheck] includes that original in the optimistic concurrency
        /// comparison on update.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? AmtCrPrc
        {
            get
            {
                return this._amtCrPrc;
            }
            set
            {
                // Lifted nullable comparison: null compared with null is equal and causes no
                // events, while null compared with 0 counts as a change, so going from null to 0
                // raises both notifications.
                if ((this._amtCrPrc != value))
                {
                    // The changing notification runs while the old value is still stored, so the
                    // entity can record the original value that [RoundtripOriginal] later sends
                    // back.
                    this.RaiseDataMemberChanging("AmtCrPrc");
                    // Validation runs against the new value before the field is written, so
                    // attribute rules such as length limits are checked before the stored value
                    // changes.
                    this.ValidateProperty("AmtCrPrc", value);
                    this._amtCrPrc = value;
                    this.RaiseDataMemberChanged("AmtCrPrc");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? AmtGpPrc
        {
            get
            {
                return this._amtGpPrc;
            }
            set
            {
                if ((this._amtGpPrc != value))
                {
                    this.RaiseDataMemberChanging("AmtGpPrc");
                    this.ValidateProperty("AmtGpPrc", value);
                    this._amtGpPrc = value;
                    this.RaiseDataMemberChanged("AmtGpPrc");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? AmtNet
        {
            get
            {
                return this._amtNet;
            }
            set
            {
                if ((this._amtNet != value))
                {
                    this.RaiseDataMemberChanging("AmtNet");
                    this.ValidateProperty("AmtNet", value);
                    this._amtNet = value;
                    this.RaiseDataMemberChanged("AmtNet");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? AmtRegu
        {
            get
            {
                return this._amtRegu;
            }
            set
            {
                if ((this._amtRegu != value))
                {
                    this.RaiseDataMemberChanging("AmtRegu");
                    this.ValidateProperty("AmtRegu", value);
                    this._amtRegu = value;
                    this.RaiseDataMemberChanged("AmtRegu");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public DateTime? ApproveDate
        {
            get
            {
                return this._approveDate;
            }
            set
            {
                // DateTime equality compares only ticks and ignores DateTimeKind, so replacing a
                // local time with the same tick count marked as UTC is treated as no change and
                // raises nothing.
                if ((this._approveDate != value))
                {
                    this.RaiseDataMemberChanging("ApproveDate");
                    this.ValidateProperty("ApproveDate", value);
                    this._approveDate = value;
                    this.RaiseDataMemberChanged("ApproveDate");
                }
            }
        }

        /// <summary>
        /// [StringLength(500)] caps the text at 500 characters; ValidateProperty enforces the limit
        /// when the property is set, and the same rule applies to InsertMethodText and RoleText.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(500)]
        public string ApprStateText
        {
            get
            {
                return this._apprStateText;
            }
            set
            {
                if ((this._apprStateText != value))
                {
                    this.RaiseDataMemberChanging("ApprStateText");
                    this.ValidateProperty("ApprStateText", value);
                    this._apprStateText = value;
                    this.RaiseDataMemberChanged("ApprStateText");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(500)]
        public string InsertMethodText
        {
            get
            {
                return this._insertMethodText;
            }
            set
            {
                if ((this._insertMethodText != value))
                {
                    this.RaiseDataMemberChanging("InsertMethodText");
                    this.ValidateProperty("InsertMethodText", value);
                    this._insertMethodText = value;
                    this.RaiseDataMemberChanged("InsertMethodText");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool IsCancelled
        {
            get
            {
                return this._isCancelled;
            }
            set
            {
                if ((this._isCancelled != value))
                {
                    this.RaiseDataMemberChanging("IsCancelled");
                    this.ValidateProperty("IsCancelled", value);
                    this._isCancelled = value;
                    this.RaiseDataMemberChanged("IsCancelled");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? MaxCr
        {
            get
            {
                return this._maxCr;
            }
            set
            {
                if ((this._maxCr != value))
                {
                    this.RaiseDataMemberChanging("MaxCr");
                    this.ValidateProperty("MaxCr", value);
                    this._maxCr = value;
                    this.RaiseDataMemberChanged("MaxCr");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? MaxReguDown
        {
            get
            {
                return this._maxReguDown;
            }
            set
            {
                if ((this._maxReguDown != value))
                {
                    this.RaiseDataMemberChanging("MaxReguDown");
                    this.ValidateProperty("MaxReguDown", value);
                    this._maxReguDown = value;
                    this.RaiseDataMemberChanged("MaxReguDown");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? MaxReguUp
        {
            get
            {
                return this._maxReguUp;
            }
            set
            {
                if ((this._maxReguUp != value))
                {
                    this.RaiseDataMemberChanging("MaxReguUp");
                    this.ValidateProperty("MaxReguUp", value);
                    this._maxReguUp = value;
                    this.RaiseDataMemberChanged("MaxReguUp");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? MinCr
        {
            get
            {
                return this._minCr;
            }
            set
            {
                if ((this._minCr != value))
                {
                    this.RaiseDataMemberChanging("MinCr");
                    this.ValidateProperty("MinCr", value);
                    this._minCr = value;
                    this.RaiseDataMemberChanged("MinCr");
                }
            }
        }

        /// <summary>
        /// PriceId is one of three key members; together with RecId and ResourceId it identifies
        /// the row, and [Editable(false, AllowInitialValue=true)] allows it to be set when the row
        /// is first populated but not edited afterwards.
        /// </summary>
        [DataMember()]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [Editable(false, AllowInitialValue=true)]
        public int PriceId
        {
            get
            {
                return this._priceId;
            }
            set
            {
                if ((this._priceId != value))
                {
                    // Key setters validate and store the value but raise only a plain property
                    // change, without the data-member changing and changed notifications used by
                    // the other properties.
                    this.ValidateProperty("PriceId", value);
                    this._priceId = value;
                    this.RaisePropertyChanged("PriceId");
                }
            }
        }

        [DataMember()]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [Editable(false, AllowInitialValue=true)]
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
                    this.ValidateProperty("RecId", value);
                    this._recId = value;
                    this.RaisePropertyChanged("RecId");
                }
            }
        }

        /// <summary>
        /// ResInitials is limited to 50 characters, which is much shorter than the 255 allowed for
        /// ResName.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(50)]
        public string ResInitials
        {
            get
            {
                return this._resInitials;
            }
            set
            {
                if ((this._resInitials != value))
                {
                    this.RaiseDataMemberChanging("ResInitials");
                    this.ValidateProperty("ResInitials", value);
                    this._resInitials = value;
                    this.RaiseDataMemberChanged("ResInitials");
                }
            }
        }

        /// <summary>
        /// [Required] means ResName must be present to pass validation; by default, null, empty and
        /// whitespace-only strings all fail, and the value is also limited to 255 characters.
        /// </summary>
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(255)]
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
                    this.ValidateProperty("ResName", value);
                    this._resName = value;
                    this.RaiseDataMemberChanged("ResName");
                }
            }
        }

        /// <summary>
        /// ResourceId completes the composite key, so two rows with the same PriceId and RecId but
        /// different ResourceId values are separate entities.
        /// </summary>
        [DataMember()]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [Editable(false, AllowInitialValue=true)]
        public int ResourceId
        {
            get
            {
                return this._resourceId;
            }
            set
            {
                if ((this._resourceId != value))
                {
                    this.ValidateProperty("ResourceId", value);
                    this._resourceId = value;
                    this.RaisePropertyChanged("ResourceId");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(500)]
        public string RoleText
        {
            get
            {
                return this._roleText;
            }
            set
            {
                if ((this._roleText != value))
                {
                    this.RaiseDataMemberChanging("RoleText");
                    this.ValidateProperty("RoleText", value);
                    this._roleText = value;
                    this.RaiseDataMemberChanged("RoleText");
                }
            }
        }

        /// <inheritdoc cref="Entity.GetIdentity()" />
        public override object GetIdentity()
        {
            // Builds the identity from all three key fields in a fixed order, so PriceId 5, RecId
            // 2 and ResourceId 7 yield the key (5, 2, 7); keys only match when all three parts
            // match in that order, so changing this order would change how instances are
            // recognized.
            return EntityKey.Create(this._priceId, this._recId, this._resourceId);
        }
    }
}
