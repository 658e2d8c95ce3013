/*
 * Client-side RIA Services entity types for job bonus distribution rows and divisions, sent
 * between client and server through WCF data contracts. Each non-key property setter follows one
 * sequence: compare with the current value, raise the changing notification, validate, store into
 * the backing field, then raise the changed notification. Because of that order, change tracking
 * sees the old value before it is replaced. Key properties skip the changing notification and
 * raise only a plain property change. Each class reports an identity built from its key fields
 * through GetIdentity, which the entity framework uses to tell instances apart.
 */
using System;
using System.ServiceModel.DomainServices.Client;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace WorkBook.Server.Services.JobBook.Status
{
    /// <summary>
    /// The contract namespace must match the one the server uses for this type, or the serializer
    /// will not map the incoming payload onto this class.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.Status")]
    public sealed class DistributeOverview : Entity
    {
        /// <summary>
        /// Backing fields are written only through the property setters below, so every change
        /// passes through validation and change notification. Assigning a field directly would
        /// bypass both.
        /// </summary>
        private decimal? _accountedBonus;
        private string _bonusComment;
        private bool? _bonusPart;
        private decimal? _calcBonus;
        private decimal? _hrsCost;
        private decimal? _hrsSale;
        private decimal? _jobBonusPct;
        /// <summary>
        /// _jobID and _ressID are the only non-nullable members, and together they form the
        /// identity returned by GetIdentity.
        /// </summary>
        private int _jobID;
        private decimal? _maxAmount;
        private decimal? _minAmount;
        private decimal? _remainingBonus;
        private string _resIni;
        private string _resName;
        private int? _resRoleId;
        private decimal? _ressBonusPct;
        private decimal? _ressContribution;
        private int _ressID;
        private short? _resType;
        private string _resTypeDescr;
        private decimal? _revenuePart;
        private decimal? _totalBonus;
        /// <summary>
        /// Leaves every field at its default: nullable members are null and JobID and RessID are
        /// zero, so the identity is (0, 0) until the keys are set.
        /// </summary>
        public DistributeOverview()
        {
        }
        /// <summary>
        /// DataMember puts the value on the wire. RoundtripOriginal keeps the value as first loaded
        /// and sends it back with updates. ConcurrencyCheck makes that original take part in the
        /// optimistic concurrency check when the update is applied. Every non-key property here
        /// carries the same three attributes.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? AccountedBonus
        {
            get
            {
                return this._accountedBonus;
            }
            set
            {
                // Lifted nullable comparison treats null and null as equal but null and 0 as
                // different, so setting 0 over null raises the notifications. Decimal equality
                // ignores scale, so replacing 1.0 with 1.00 counts as no change: nothing fires and
                // the field keeps 1.0.
                if ((AccountedBonus != value))
                {
                    // Raising the changing notification before the assignment lets the entity
                    // capture its pre-edit state while the old value is still in the field.
                    this.RaiseDataMemberChanging("AccountedBonus");
                    // Validation runs against the incoming value, before it is stored, using the
                    // attributes declared on this property.
                    this.ValidateProperty("AccountedBonus", value);
                    this._accountedBonus = value;
                    // Changed is raised only after the field holds the new value, so listeners
                    // that read the property see the update.
                    this.RaiseDataMemberChanged("AccountedBonus");
                }
            }
        }
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string BonusComment
        {
            get
            {
                return this._bonusComment;
            }
            set
            {
                // String != compares contents, not references, and treats null and an empty string
                // as different, so switching between them counts as an edit.
                if ((BonusComment != value))
                {
                    this.RaiseDataMemberChanging("BonusComment");
                    this.ValidateProperty("BonusComment", value);
                    this._bonusComment = value;
                    this.RaiseDataMemberChanged("BonusComment");
                }
            }
        }
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool? BonusPart
        {
            get
            {
                return this._bonusPart;
            }
            set
            {
                // A bool? has three states, and a move between null and false counts as a change
                // just as false to true does.
                if ((BonusPart != value))
                {
                    this.RaiseDataMemberChanging("BonusPart");
                    this.ValidateProperty("BonusPart", value);
                    this._bonusPart = value;
                    this.RaiseDataMemberChanged("BonusPart");
                }
            }
        }
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? CalcBonus
        {
            get
            {
                return this._calcBonus;
            }
            set
            {
                if ((CalcBonus != value))
                {
                    this.RaiseDataMemberChanging("CalcBonus");
                    this.ValidateProperty("CalcBonus", value);
                    this._calcBonus = value;
                    this.RaiseDataMemberChanged("CalcBonus");
                }
            }
        }
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? HrsCost
        {
            get
            {
                return this._hrsCost;
            }
            set
            {
                if ((HrsCost != value))
                {
                    this.RaiseDataMemberChanging("HrsCost");
                    this.ValidateProperty("HrsCost", value);
                    this._hrsCost = value;
                    this.RaiseDataMemberChanged("HrsCost");
                }
            }
        }
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? HrsSale
        {
            get
            {
                return this._hrsSale;
            }
            set
            {
                if ((HrsSale != value))
                {
                    this.RaiseDataMemberChanging("HrsSale");
                    this.ValidateProperty("HrsSale", value);
                    this._hrsSale = value;
                    this.RaiseDataMemberChanged("HrsSale");
                }
            }
        }
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? JobBonusPct
        {
            get
            {
                return this._jobBonusPct;
            }
            set
            {
                if ((JobBonusPct != value))
                {
                    this.RaiseDataMemberChanging("JobBonusPct");
                    this.ValidateProperty("JobBonusPct", value);
                    this._jobBonusPct = value;
                    this.RaiseDataMemberChanged("JobBonusPct");
                }
            }
        }
        /// <summary>
        /// One half of the composite key, together with RessID. Editable(false, AllowInitialValue =
        /// true) allows the key to be given while the entity is new and marks it read-only
        /// afterwards.
        /// </summary>
        [Key()]
        [DataMember()]
        [Editable(false, AllowInitialValue = true)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int JobID
        {
            get
            {
                return this._jobID;
            }
            set
            {
                // Key setters compare the backing field directly and raise only PropertyChanged,
                // without the changing/changed data-member pair that the other properties use.
                if ((this._jobID != value))
                {
                    this.ValidateProperty("JobID", value);
                    this._jobID = value;
                    this.RaisePropertyChanged("JobID");
                }
            }
        }
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? MaxAmount
        {
            get
            {
                return this._maxAmount;
            }
            set
            {
                if ((MaxAmount != value))
                {
                    this.RaiseDataMemberChanging("MaxAmount");
                    this.ValidateProperty("MaxAmount", value);
                    this._maxAmount = value;
                    this.RaiseDataMemberChanged("MaxAmount");
                }
            }
        }
        /// <summary>
        /// The attributes are listed in a different order here, but order has no effect: the same
        /// three apply as on the other properties.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public decimal? MinAmount
        {
            get
            {
                return this._minAmount;
            }
            set
            {
                if ((MinAmount != value))
                {
                    this.RaiseDataMemberChanging("MinAmount");
                    this.ValidateProperty("MinAmount", value);
                    this._minAmount = value;
                    this.RaiseDataMemberChanged("MinAmount");
                }
            }
        }
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? RemainingBonus
        {
            get
            {
                return this._remainingBonus;
            }
            set
            {
                if ((RemainingBonus != value))
                {
                    this.RaiseDataMemberChanging("RemainingBonus");
                    this.ValidateProperty("RemainingBonus", value);
                    this._remainingBonus = value;
                    this.RaiseDataMemberChanged("RemainingBonus");
                }
            }
        }
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string ResIni
        {
            get
            {
                return this._resIni;
            }
            set
            {
                if ((ResIni != value))
                {
                    this.RaiseDataMemberChanging("ResIni");
                    this.ValidateProperty("ResIni", value);
                    this._resIni = value;
                    this.RaiseDataMemberChanged("ResIni");
                }
            }
        }
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string ResName
        {
            get
            {
                return this._resName;
            }
            set
            {
                if ((ResName != value))
                {
                    this.RaiseDataMemberChanging("ResName");
                    this.ValidateProperty("ResName", value);
                    this._resName = value;
                    this.RaiseDataMemberChanged("ResName");
                }
            }
        }
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? ResRoleId
        {
            get
            {
                return this._resRoleId;
            }
            set
            {
                if ((ResRoleId != value))
                {
                    this.RaiseDataMemberChanging("ResRoleId");
                    this.ValidateProperty("ResRoleId", value);
                    this._resRoleId = value;
                    this.RaiseDataMemberChanged("ResRoleId");
                }
            }
        }
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? RessBonusPct
        {
            get
            {
                return this._ressBonusPct;
            }
            set
            {
                if ((RessBonusPct != value))
                {
                    this.RaiseDataMemberChanging("RessBonusPct");
                    this.ValidateProperty("RessBonusPct", value);
                    this._ressBonusPct = value;
                    this.RaiseDataMemberChanged("RessBonusPct");
                }
            }
        }
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? RessContribution
        {
            get
            {
                return this._ressContribution;
            }
            set
            {
                if ((RessContribution != value))
                {
                    this.RaiseDataMemberChanging("RessContribution");
                    this.ValidateProperty("RessContribution", value);
                    this._ressContribution = value;
                    this.RaiseDataMemberChanged("RessContribution");
                }
            }
        }
        /// <summary>
        /// The second half of the composite key, with the same read-only-after-creation rule as
        /// JobID.
        /// </summary>
        [Key()]
        [DataMember()]
        [Editable(false, AllowInitialValue = true)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int RessID
        {
            get
            {
                return this._ressID;
            }
            set
            {
                // Same key pattern as JobID: a direct field comparison, then validation, then a
                // plain PropertyChanged.
                if ((this._ressID != value))
                {
                    this.ValidateProperty("RessID", value);
                    this._ressID = value;
                    this.RaisePropertyChanged("RessID");
                }
            }
        }
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public short? ResType
        {
            get
            {
                return this._resType;
            }
            set
            {
                if ((ResType != value))
                {
                    this.RaiseDataMemberChanging("ResType");
                    this.ValidateProperty("ResType", value);
                    this._resType = value;
                    this.RaiseDataMemberChanged("ResType");
                }
            }
        }
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string ResTypeDescr
        {
            get
            {
                return this._resTypeDescr;
            }
            set
            {
                if ((ResTypeDescr != value))
                {
                    this.RaiseDataMemberChanging("ResTypeDescr");
                    this.ValidateProperty("ResTypeDescr", value);
                    this._resTypeDescr = value;
                    this.RaiseDataMemberChanged("ResTypeDescr");
                }
            }
        }
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? RevenuePart
        {
            get
            {
                return this._revenuePart;
            }
            set
            {
                if ((RevenuePart != value))
                {
                    this.RaiseDataMemberChanging("RevenuePart");
                    this.ValidateProperty("RevenuePart", value);
                    this._revenuePart = value;
                    this.RaiseDataMemberChanged("RevenuePart");
                }
            }
        }
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public decimal? TotalBonus
        {
            get
            {
                return this._totalBonus;
            }
            set
            {
                if ((TotalBonus != value))
                {
                    this.RaiseDataMemberChanging("TotalBonus");
                    this.ValidateProperty("TotalBonus", value);
                    this._totalBonus = value;
                    this.RaiseDataMemberChanged("TotalBonus");
                }
            }
        }
        /// <summary>
        /// Builds a composite key from both key fields in JobID, RessID order. For example, JobID
        /// 12 with RessID 7 matches any other (12, 7) row but not (7, 12). It reads the fields
        /// rather than the properties, so no notification or validation is involved.
        /// </summary>
        public override object GetIdentity()
        {
            return EntityKey.Create(this._jobID, this._ressID);
        }
    }
    /// <summary>
    /// Shares the contract namespace with DistributeOverview, and must match the server's namespace
    /// for the same reason.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.Status")]
    public sealed class Division : Entity
    {
        /// <summary>
        /// _divisionId is the sole key. All other members are optional, except _divisionName, which
        /// Required makes mandatory for validation.
        /// </summary>
        private int _divisionId;
        private string _divisionName;
        private string _externalCd;
        private int? _externalNum;
        private DateTime? _updateDate;
        private int? _updateResId;
        private int? _updateType;
        /// <summary>
        /// A fresh instance starts with DivisionId 0 and a null name, so it fails the Required rule
        /// until a name is assigned.
        /// </summary>
        public Division()
        {
        }
        /// <summary>
        /// DatabaseGenerated(Identity) marks the key as assigned by the database, so a Division
        /// created on the client keeps DivisionId 0 until the saved value comes back.
        /// </summary>
        [Key()]
        [DataMember()]
        [Editable(false, AllowInitialValue = true)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int DivisionId
        {
            get
            {
                return this._divisionId;
            }
            set
            {
                if ((this._divisionId != value))
                {
                    this.ValidateProperty("DivisionId", value);
                    this._divisionId = value;
                    this.RaisePropertyChanged("DivisionId");
                }
            }
        }
        /// <summary>
        /// ValidateProperty in the setter enforces StringLength(200) and Required. A null or empty
        /// name fails Required, and a 201-character name fails StringLength.
        /// </summary>
        [StringLength(200)]
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [Required()]
        public string DivisionName
        {
            get
            {
                return this._divisionName;
            }
            set
            {
                if ((DivisionName != value))
                {
                    this.RaiseDataMemberChanging("DivisionName");
                    this.ValidateProperty("DivisionName", value);
                    this._divisionName = value;
                    this.RaiseDataMemberChanged("DivisionName");
                }
            }
        }
        /// <summary>
        /// Has the same 200-character limit as the name but no Required, so null passes validation.
        /// </summary>
        [StringLength(200)]
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string ExternalCd
        {
            get
            {
                return this._externalCd;
            }
            set
            {
                if ((ExternalCd != value))
                {
                    this.RaiseDataMemberChanging("ExternalCd");
                    this.ValidateProperty("ExternalCd", value);
                    this._externalCd = value;
                    this.RaiseDataMemberChanged("ExternalCd");
                }
            }
        }
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? ExternalNum
        {
            get
            {
                return this._externalNum;
            }
            set
            {
                if ((ExternalNum != value))
                {
                    this.RaiseDataMemberChanging("ExternalNum");
                    this.ValidateProperty("ExternalNum", value);
                    this._externalNum = value;
                    this.RaiseDataMemberChanged("ExternalNum");
                }
            }
        }
        /// <summary>
        /// Lifted DateTime comparison looks only at ticks, so two values with the same ticks but a
        /// different Kind count as equal and do not trigger a change.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public DateTime? UpdateDate
        {
            get
            {
                return this._updateDate;
            }
            set
            {
                if ((UpdateDate != value))
                {
                    this.RaiseDataMemberChanging("UpdateDate");
                    this.ValidateProperty("UpdateDate", value);
                    this._updateDate = value;
                    this.RaiseDataMemberChanged("UpdateDate");
                }
            }
        }
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public int? UpdateResId
        {
            get
            {
                return this._updateResId;
            }
            set
            {
                if ((UpdateResId != value))
                {
                    this.RaiseDataMemberChanging("UpdateResId");
                    this.ValidateProperty("UpdateResId", value);
                    this._updateResId = value;
                    this.RaiseDataMemberChanged("UpdateResId");
                }
            }
        }
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public int? UpdateType
        {
            get
            {
                return this._updateType;
            }
            set
            {
                if ((UpdateType != value))
                {
                    this.RaiseDataMemberChanging("UpdateType");
                    this.ValidateProperty("UpdateType", value);
                    this._updateType = value;
                    this.RaiseDataMemberChanged("UpdateType");
                }
            }
        }
        /// <summary>
        /// Returns the bare int rather than an EntityKey, because this entity's key has a single
        /// member.
        /// </summary>
        public override object GetIdentity()
        {
            return this._divisionId;
        }
        public override string ToString()
        {
            // A new Division whose name has not been set yet holds a null DivisionName, which is
            // shown as an empty string.
            return this.DivisionName ?? string.Empty;
        }
    }
}
