/*
 * Holds one job-team row as a client-side entity that is serialized through a data contract and
 * tracked for changes. Each property wraps a private field. Its setter returns early when the
 * value is unchanged. Otherwise it raises a changing notification, validates the new value against
 * the property's attributes, stores it and raises a changed notification. Every property is marked
 * for concurrency checking and round-tripping, so the values loaded from the server travel back
 * with an update and edits made meanwhile can be detected. JobID and RessID together form the
 * entity key, which GetIdentity builds from their two backing fields.
 */
namespace WorkBook.Server.Services.JobBook.JobTeam {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Diagnostics.CodeAnalysis;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// The 'JobTeam' entity.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobTeam")]
    public sealed class JobTeam : Entity {
        
        /// <summary>
        /// The backing fields hold the state directly, and only the property setters notify and
        /// validate, so a direct field write elsewhere in the class would bypass change tracking
        /// and validation.
        /// </summary>
        private System.Nullable<decimal> _accountedBonus;
        
        private string _bonusComment;
        
        private bool _bonusPart;
        
        private System.Nullable<decimal> _calcBonus;
        
        private System.Nullable<decimal> _hrsCost;
        
        private System.Nullable<decimal> _hrsSale;
        
        private System.Nullable<decimal> _jobBonustPct;
        
        private int _jobID;
        
        private System.Nullable<decimal> _maxAmount;
        
        private System.Nullable<decimal> _minAmount;
        
        private int _recId;
        
        private System.Nullable<decimal> _remainingBonus;
        
        private System.Nullable<int> _resRoleId;
        
        private System.Nullable<decimal> _ressBonustPct;
        
        private System.Nullable<decimal> _ressContribution;
        
        private int _ressID;
        
        private System.Nullable<decimal> _revenuePart;
        
        private System.Nullable<decimal> _totalBonus;
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> AccountedBonus {
            get {
                return this._accountedBonus;
            }
            set {
                // Nullable comparison treats null against null as equal and null against a number
                // as different. Assigning null to a null field therefore does nothing, while
                // assigning 0 where null is stored goes through. Decimal equality ignores scale,
                // so assigning 5.00 when 5.0 is stored is skipped and the stored scale stays 5.0.
                if ((this._accountedBonus != value)) {
                    // The changing notification must come before the write so the entity's change
                    // tracking can capture the current value first; writing the field earlier
                    // would lose the original value that RoundtripOriginal sends back with an
                    // update.
                    this.RaiseDataMemberChanging("AccountedBonus");
                    // Validation runs after the changing notification and before the write,
                    // checking the value against this property's attributes, of which only
                    // ConcurrencyCheck and RoundtripOriginal apply here.
                    this.ValidateProperty("AccountedBonus", value);
                    this._accountedBonus = value;
                    this.RaiseDataMemberChanged("AccountedBonus");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(250)]
        public string BonusComment {
            get {
                return this._bonusComment;
            }
            set {
                // String inequality compares contents, so assigning an equal text held in a
                // different string instance is skipped with no notifications.
                if ((this._bonusComment != value)) {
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
        public bool BonusPart {
            // Unlike the decimal members this flag is not nullable, so a new entity starts with
            // false rather than null.
            get {
                return this._bonusPart;
            }
            set {
                if ((this._bonusPart != value)) {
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
        public System.Nullable<decimal> CalcBonus {
            get {
                return this._calcBonus;
            }
            set {
                if ((this._calcBonus != value)) {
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
        public System.Nullable<decimal> HrsCost {
            get {
                return this._hrsCost;
            }
            set {
                if ((this._hrsCost != value)) {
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
        public System.Nullable<decimal> HrsSale {
            get {
                return this._hrsSale;
            }
            set {
                if ((this._hrsSale != value)) {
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
        public System.Nullable<decimal> JobBonustPct {
            get {
                return this._jobBonustPct;
            }
            set {
                if ((this._jobBonustPct != value)) {
                    this.RaiseDataMemberChanging("JobBonustPct");
                    this.ValidateProperty("JobBonustPct", value);
                    this._jobBonustPct = value;
                    this.RaiseDataMemberChanged("JobBonustPct");
                }
            }
        }
        
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int JobID {
            get {
                return this._jobID;
            }
            set {
                // Unlike the other setters, the key setter raises only a plain property-changed
                // notification and skips the data-member changing and changed pair, so key
                // assignments do not go through the member change tracking.
                if ((this._jobID != value)) {
                    this.ValidateProperty("JobID", value);
                    this._jobID = value;
                    this.RaisePropertyChanged("JobID");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> MaxAmount {
            get {
                return this._maxAmount;
            }
            set {
                if ((this._maxAmount != value)) {
                    this.RaiseDataMemberChanging("MaxAmount");
                    this.ValidateProperty("MaxAmount", value);
                    this._maxAmount = value;
                    this.RaiseDataMemberChanged("MaxAmount");
                }
            }
        }
        
        /// <summary>
        /// The setter validates this value on its own; nothing in the class compares it with
        /// MaxAmount.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> MinAmount {
            get {
                return this._minAmount;
            }
            set {
                if ((this._minAmount != value)) {
                    this.RaiseDataMemberChanging("MinAmount");
                    this.ValidateProperty("MinAmount", value);
                    this._minAmount = value;
                    this.RaiseDataMemberChanged("MinAmount");
                }
            }
        }
        
        [DataMember()]
        [DatabaseGenerated(DatabaseGeneratedOption.Computed)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int RecId {
            get {
                return this._recId;
            }
            set {
                if ((this._recId != value)) {
                    this.RaiseDataMemberChanging("RecId");
                    this.ValidateProperty("RecId", value);
                    this._recId = value;
                    this.RaiseDataMemberChanged("RecId");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> RemainingBonus {
            get {
                return this._remainingBonus;
            }
            set {
                if ((this._remainingBonus != value)) {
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
        public System.Nullable<int> ResRoleId {
            get {
                return this._resRoleId;
            }
            set {
                if ((this._resRoleId != value)) {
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
        public System.Nullable<decimal> RessBonustPct {
            get {
                return this._ressBonustPct;
            }
            set {
                if ((this._ressBonustPct != value)) {
                    this.RaiseDataMemberChanging("RessBonustPct");
                    this.ValidateProperty("RessBonustPct", value);
                    this._ressBonustPct = value;
                    this.RaiseDataMemberChanged("RessBonustPct");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> RessContribution {
            get {
                return this._ressContribution;
            }
            set {
                if ((this._ressContribution != value)) {
                    this.RaiseDataMemberChanging("RessContribution");
                    this.ValidateProperty("RessContribution", value);
                    this._ressContribution = value;
                    this.RaiseDataMemberChanged("RessContribution");
                }
            }
        }
        
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int RessID {
            get {
                return this._ressID;
            }
            set {
                // As with JobID, only a plain property-changed notification is raised here, not
                // the data-member pair used elsewhere.
                if ((this._ressID != value)) {
                    this.ValidateProperty("RessID", value);
                    this._ressID = value;
                    this.RaisePropertyChanged("RessID");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> RevenuePart {
            get {
                return this._revenuePart;
            }
            set {
                if ((this._revenuePart != value)) {
                    this.RaiseDataMemberChanging("RevenuePart");
                    this.ValidateProperty("RevenuePart", value);
                    this._revenuePart = value;
                    this.RaiseDataMemberChanged("RevenuePart");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> TotalBonus {
            get {
                return this._totalBonus;
            }
            // TotalBonus is stored as assigned; the class derives no total from CalcBonus,
            // AccountedBonus or RemainingBonus.
            set {
                if ((this._totalBonus != value)) {
                    this.RaiseDataMemberChanging("TotalBonus");
                    this.ValidateProperty("TotalBonus", value);
                    this._totalBonus = value;
                    this.RaiseDataMemberChanged("TotalBonus");
                }
            }
        }
        
        /// <summary>
        /// The identity is an ordered pair built from the two key fields, so JobID 12 with RessID 7
        /// gives a different key from JobID 7 with RessID 12. Two entities with the same pair share
        /// one identity, and since the fields are read on each call, the result follows the current
        /// key values.
        /// </summary>
        public override object GetIdentity() {
            return EntityKey.Create(_jobID, _ressID);
        }
    }
}
