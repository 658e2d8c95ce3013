/*
 * Defines a client-side WCF RIA Services entity for one activity line of a job price. It holds a
 * set of serialized, change-tracked values and two lazily resolved references: a JobPricePhase
 * matched on PriceId and PhaseNum, and a Ress matched on ResId. Every data-member setter follows
 * the same path: skip if the value is equal, raise the changing notification, validate, store the
 * field, then raise the changed notification. The reference getters build their EntityRef on first
 * access, with a private filter method deciding which loaded entity matches, and the reference
 * setters rely on that getter having run. RecId is the key that GetIdentity returns.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.Runtime.Serialization;


namespace WorkBook.Server.Services.JobBook.JobPrice
{
    /// <summary>
    /// The 'JobPriceActivity' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobPrice")]
    public sealed class JobPriceActivity : Entity
    {

        #region Association Changed helpers
        /// <summary>
        /// Match predicate handed to the JobPricePhase EntityRef. A candidate phase counts only
        /// when both its PriceId and its PhaseNum equal this activity's, mirroring the key pairs
        /// named in the Association attribute. For example, with PriceId 12 and PhaseNum 3, a phase
        /// with PriceId 12 and PhaseNum 4 is rejected.
        /// </summary>
        private bool FilterJobPricePhase(JobPricePhase entity)
        {
            // Both comparisons must hold. PhaseNum on this side is a nullable int, so its
            // comparison uses lifted equality, and a null PhaseNum never equals any non-null
            // number.
            if (entity.PriceId == this.PriceId && entity.PhaseNum == this.PhaseNum)
            {
                return true;
            }
            return false;
        }
        
        /// <summary>
        /// Match predicate for the Ress reference: a single-key comparison of the candidate's
        /// RessID against this activity's ResId, the pair named in the Ress Association attribute.
        /// With ResId 7, only a Ress whose RessID is 7 is accepted.
        /// </summary>
        private bool FilterRess(Ress entity)
        {
            // ResId is nullable, so while it is null no Ress with a non-null RessID passes this
            // test.
            if (entity.RessID == this.ResId)
            {
                return true;
            }
            return false;
        }
        #endregion

        #region Data property helpers
        /// <summary>
        /// Returns the key.
        /// </summary>
        public override object GetIdentity()
        {
            // Returns the boxed RecId as the entity's identity. Because _recId is an int that
            // defaults to 0 and is filled in by the store, every instance that has not yet been
            // given a RecId reports identity 0.
            return this._recId;
        }
        #endregion



        /// <summary>
        /// Initializes a new instance of the <see cref="JobPriceActivity"/> class.
        /// </summary>
        public JobPriceActivity()
        {
        }
    
        private string _actGrpCd;
    
        private string _activityText;
    
        private System.Nullable<int> _actPageBreak;
    
        private System.Nullable<int> _aId;
    
        private System.Nullable<decimal> _amtNetCurr;
    
        private System.Nullable<decimal> _bufferAmt;
    
        private System.Nullable<decimal> _bufferAmtCurr;
    
        /// <summary>
        /// _cm, and _gp below, are plain decimals, unlike most amount fields here. They start at 0
        /// rather than null and can never hold "no value".
        /// </summary>
        private decimal _cm;
    
        private System.Nullable<decimal> _contingencyAmount;
    
        private System.Nullable<decimal> _discount;
    
        private System.Nullable<decimal> _discountCurr;
    
        private System.Nullable<decimal> _extCost;
    
        private System.Nullable<decimal> _extCostCurr;
    
        private System.Nullable<decimal> _extProfit;
    
        private System.Nullable<decimal> _extraSaleCurr;
    
        private decimal _gp;

        /// <summary>
        /// Stays null until the JobPricePhase getter first runs and creates it, so code should
        /// reach the reference through that property rather than through this field.
        /// </summary>
        private EntityRef<JobPricePhase> _jobPricePhase;
    
        private System.Nullable<int> _lineNum;
    
        private System.Nullable<decimal> _matCostCurr;
    
        private System.Nullable<decimal> _matProfit;
    
        private System.Nullable<decimal> _matSaleCurr;
    
        private System.Nullable<int> _phaseNum;
    
        /// <summary>
        /// Non-nullable int that starts at 0. FilterJobPricePhase compares it directly with the
        /// candidate phase's PriceId.
        /// </summary>
        private int _priceId;
    
        /// <summary>
        /// Backing field for the key. GetIdentity returns it, and the RecId setter changes it
        /// without the data-member changing and changed notifications that the other fields use.
        /// </summary>
        private int _recId;
    
        private System.Nullable<decimal> _resHrsSale;
    
        private System.Nullable<int> _resId;

        /// <summary>
        /// Follows the same lazy pattern as _jobPricePhase: it stays null until the Ress getter
        /// builds it with FilterRess.
        /// </summary>
        private EntityRef<Ress> _ress;
    
        private System.Nullable<decimal> _tCostCurr;
    
        private string _tmpCd;
    
        private System.Nullable<int> _tmpId;
    
        private System.Nullable<decimal> _tNum;
    
        private System.Nullable<decimal> _tSaleCurr;
    
        private System.Nullable<decimal> _units;
    
        private System.Nullable<decimal> _unitsAmount;
    
        /// <summary>
        /// Starts as false. The VAT setter raises notifications only when this flag actually flips.
        /// </summary>
        private bool _vat;

        /// <summary>
        /// StringLength(8) limits this code to eight characters. RoundtripOriginal and
        /// ConcurrencyCheck send the value the entity was loaded with back along with updates, so
        /// it can be compared against the stored row.
        /// </summary>
        [DataMember()]
        [StringLength(8)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string ActGrpCd
        {
            get
            {
                return this._actGrpCd;
            }
            set
            {
                // The guard uses string inequality, which is ordinal and case-sensitive. Changing
                // "AB" to "ab" counts as a change, while assigning an equal string raises no
                // notifications and runs no validation.
                if ((this._actGrpCd != value))
                {
                    // Changing is raised before validation and assignment so the entity can record
                    // its state before the edit. Raising it after the field is written would leave
                    // only the new value to record.
                    this.RaiseDataMemberChanging("ActGrpCd");
                    // Validation receives the proposed value while the field still holds the old
                    // one, so attribute rules such as the length limit are applied to what is
                    // about to be stored.
                    this.ValidateProperty("ActGrpCd", value);
                    this._actGrpCd = value;
                    // Changed is raised last, after the field holds the new value, so listeners
                    // that read ActGrpCd see the updated code.
                    this.RaiseDataMemberChanged("ActGrpCd");
                }
            }
        }
    
        /// <summary>
        /// Gets or sets the 'ActivityText' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string ActivityText
        {
            get
            {
                return this._activityText;
            }
            set
            {
                // No StringLength applies here, unlike ActGrpCd and TmpCd. A null and an empty
                // string are distinct to this guard, so switching between them raises
                // notifications.
                if ((this._activityText != value))
                {
                    this.RaiseDataMemberChanging("ActivityText");
                    this.ValidateProperty("ActivityText", value);
                    this._activityText = value;
                    this.RaiseDataMemberChanged("ActivityText");
                }
            }
        }
    
        /// <summary>
        /// Gets or sets the 'ActPageBreak' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> ActPageBreak
        {
            get
            {
                return this._actPageBreak;
            }
            set
            {
                // Nullable int guard: null to 0 is a change and raises notifications, while null
                // to null or 1 to 1 is skipped.
                if ((this._actPageBreak != value))
                {
                    this.RaiseDataMemberChanging("ActPageBreak");
                    this.ValidateProperty("ActPageBreak", value);
                    this._actPageBreak = value;
                    this.RaiseDataMemberChanged("ActPageBreak");
                }
            }
        }
    
        /// <summary>
        /// Gets or sets the 'AId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> AId
        {
            get
            {
                return this._aId;
            }
            set
            {
                // Stored and validated like any other nullable int. Nothing in this class reads
                // AId, so it plays no part in the filters or in the identity.
                if ((this._aId != value))
                {
                    this.RaiseDataMemberChanging("AId");
                    this.ValidateProperty("AId", value);
                    this._aId = value;
                    this.RaiseDataMemberChanged("AId");
                }
            }
        }
    
        /// <summary>
        /// Gets or sets the 'AmtNetCurr' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> AmtNetCurr
        {
            get
            {
                return this._amtNetCurr;
            }
            set
            {
                // Decimal equality ignores scale. Replacing 2.50 with 2.5 is treated as no change,
                // and the stored value keeps its scale of 2.50.
                if ((this._amtNetCurr != value))
                {
                    this.RaiseDataMemberChanging("AmtNetCurr");
                    this.ValidateProperty("AmtNetCurr", value);
                    this._amtNetCurr = value;
                    this.RaiseDataMemberChanged("AmtNetCurr");
                }
            }
        }
    
        /// <summary>
        /// Gets or sets the 'BufferAmt' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> BufferAmt
        {
            get
            {
                return this._bufferAmt;
            }
            set
            {
                // BufferAmt and BufferAmtCurr are separate fields with separate setters, and
                // setting one never updates the other. The same holds for Discount, ExtCost,
                // ExtraSale, MatCost, MatSale, TCost, TSale and AmtGrs with their Curr
                // counterparts.
                if ((this._bufferAmt != value))
                {
                    this.RaiseDataMemberChanging("BufferAmt");
                    this.ValidateProperty("BufferAmt", value);
                    this._bufferAmt = value;
                    this.RaiseDataMemberChanged("BufferAmt");
                }
            }
        }
    
        /// <summary>
        /// Gets or sets the 'BufferAmtCurr' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> BufferAmtCurr
        {
            get
            {
                return this._bufferAmtCurr;
            }
            set
            {
                if ((this._bufferAmtCurr != value))
                {
                    this.RaiseDataMemberChanging("BufferAmtCurr");
                    this.ValidateProperty("BufferAmtCurr", value);
                    this._bufferAmtCurr = value;
                    this.RaiseDataMemberChanged("BufferAmtCurr");
                }
            }
        }
    
        /// <summary>
        /// Gets or sets the 'CM' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public decimal CM
        {
            // CM carries RoundtripOriginal but no ConcurrencyCheck, so its loaded value is sent
            // back with updates without being part of the concurrency comparison. GP is the only
            // other property marked this way.
            get
            {
                return this._cm;
            }
            set
            {
                // Assigning 0 to a fresh instance is no change, because _cm already defaults to 0,
                // so no notifications are raised.
                if ((this._cm != value))
                {
                    this.RaiseDataMemberChanging("CM");
                    this.ValidateProperty("CM", value);
                    this._cm = value;
                    this.RaiseDataMemberChanged("CM");
                }
            }
        }
    
        /// <summary>
        /// Gets or sets the 'ContingencyAmount' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> ContingencyAmount
        {
            get
            {
                return this._contingencyAmount;
            }
            set
            {
                // Unlike CM, null is a valid state here. Setting 0 on a fresh instance is a change
                // from null and raises notifications.
                if ((this._contingencyAmount != value))
                {
                    this.RaiseDataMemberChanging("ContingencyAmount");
                    this.ValidateProperty("ContingencyAmount", value);
                    this._contingencyAmount = value;
                    this.RaiseDataMemberChanged("ContingencyAmount");
                }
            }
        }
    
        /// <summary>
        /// Gets or sets the 'Discount' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> Discount
        {
            get
            {
                return this._discount;
            }
            set
            {
                if ((this._discount != value))
                {
                    this.RaiseDataMemberChanging("Discount");
                    this.ValidateProperty("Discount", value);
                    this._discount = value;
                    this.RaiseDataMemberChanged("Discount");
                }
            }
        }
    
        /// <summary>
        /// Gets or sets the 'DiscountCurr' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> DiscountCurr
        {
            get
            {
                return this._discountCurr;
            }
            set
            {
                // Null, 0, negative and any other amount all pass the guard. The only check on the
                // value is whatever ValidateProperty applies.
                if ((this._discountCurr != value))
                {
                    this.RaiseDataMemberChanging("DiscountCurr");
                    this.ValidateProperty("DiscountCurr", value);
                    this._discountCurr = value;
                    this.RaiseDataMemberChanged("DiscountCurr");
                }
            }
        }
    
        /// <summary>
        /// Gets or sets the 'ExtCost' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> ExtCost
        {
            get
            {
                return this._extCost;
            }
            set
            {
                // ValidateProperty receives the value boxed as an object, so a null amount reaches
                // validation as a null reference rather than as a nullable wrapper.
                if ((this._extCost != value))
                {
                    this.RaiseDataMemberChanging("ExtCost");
                    this.ValidateProperty("ExtCost", value);
                    this._extCost = value;
                    this.RaiseDataMemberChanged("ExtCost");
                }
            }
        }
    
        /// <summary>
        /// Gets or sets the 'ExtCostCurr' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> ExtCostCurr
        {
            get
            {
                return this._extCostCurr;
            }
            set
            {
                if ((this._extCostCurr != value))
                {
                    this.RaiseDataMemberChanging("ExtCostCurr");
                    this.ValidateProperty("ExtCostCurr", value);
                    this._extCostCurr = value;
                    this.RaiseDataMemberChanged("ExtCostCurr");
                }
            }
        }
    
        /// <summary>
        /// Gets or sets the 'ExtProfit' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> ExtProfit
        {
            get
            {
                return this._extProfit;
            }
            set
            {
                if ((this._extProfit != value))
                {
                    this.RaiseDataMemberChanging("ExtProfit");
                    this.ValidateProperty("ExtProfit", value);
                    this._extProfit = value;
                    this.RaiseDataMemberChanged("ExtProfit");
                }
            }
        }
    
        /// <summary>
        /// Gets or sets the 'ExtraSaleCurr' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> ExtraSaleCurr
        {
            get
            {
                return this._extraSaleCurr;
            }
            set
            {
                if ((this._extraSaleCurr != value))
                {
                    this.RaiseDataMemberChanging("ExtraSaleCurr");
                    this.ValidateProperty("ExtraSaleCurr", value);
                    this._extraSaleCurr = value;
                    this.RaiseDataMemberChanged("ExtraSaleCurr");
                }
            }
        }
    
        /// <summary>
        /// Gets or sets the 'GP' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public decimal GP
        {
            get
            {
                return this._gp;
            }
            set
            {
                // Same shape as CM: a plain decimal that defaults to 0, with RoundtripOriginal but
                // no ConcurrencyCheck.
                if ((this._gp != value))
                {
                    this.RaiseDataMemberChanging("GP");
                    this.ValidateProperty("GP", value);
                    this._gp = value;
                    this.RaiseDataMemberChanged("GP");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'JobPricePhase' relationship.
        /// </summary> 
        [Association("JobPriceActivity_JobPricePhase", "PriceId,PhaseNum", "PriceId,PhaseNum")]
        public JobPricePhase JobPricePhase
        {
            // Creates the EntityRef on first read, passing this entity, the property name and
            // FilterJobPricePhase. Its Entity then yields the loaded phase that the filter
            // accepts, or null when there is none.
            get
            {
                if ((this._jobPricePhase == null))
                {
                    this._jobPricePhase = new EntityRef<JobPricePhase>(this, "JobPricePhase", this.FilterJobPricePhase);
                }
                return this._jobPricePhase.Entity;
            }
            set
            {
                // Reading through the property rather than the field guarantees that
                // _jobPricePhase exists before it is dereferenced below. Reading the field
                // directly would hit a null reference on a first-time assignment.
                JobPricePhase current = this.JobPricePhase;
                // Assigning the phase already held skips all work, including validation and the
                // change notification.
                if ((current != value))
                {
                    this.ValidateProperty("JobPricePhase", value);
                    // The old link is cleared on both sides before the new one is set: first this
                    // side's EntityRef, then the old phase's JobPriceActivity back-reference. This
                    // way neither side keeps pointing at a phase that has been replaced.
                    if ((current != null))
                    {
                        this._jobPricePhase.Entity = null;
                        current.JobPriceActivity = null;
                    }
                    // The new phase is attached, then given this activity as its back-reference.
                    // When value is null, the activity is simply left without a phase. PriceId and
                    // PhaseNum are not written here, so the key fields and the held reference are
                    // set independently.
                    this._jobPricePhase.Entity = value;
                    if ((value != null))
                    {
                        value.JobPriceActivity = this;
                    }
                    // RaisePropertyChanged is used instead of the data-member pair because this
                    // reference is not a DataMember.
                    this.RaisePropertyChanged("JobPricePhase");
                }
            }
        }
    
        /// <summary>
        /// Gets or sets the 'LineNum' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> LineNum
        {
            get
            {
                return this._lineNum;
            }
            set
            {
                if ((this._lineNum != value))
                {
                    // Stored exactly as given. This class neither renumbers other activities nor
                    // checks that line numbers are unique.
                    this.RaiseDataMemberChanging("LineNum");
                    this.ValidateProperty("LineNum", value);
                    this._lineNum = value;
                    this.RaiseDataMemberChanged("LineNum");
                }
            }
        }
    
        /// <summary>
        /// Gets or sets the 'MatCostCurr' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> MatCostCurr
        {
            get
            {
                return this._matCostCurr;
            }
            set
            {
                if ((this._matCostCurr != value))
                {
                    this.RaiseDataMemberChanging("MatCostCurr");
                    this.ValidateProperty("MatCostCurr", value);
                    this._matCostCurr = value;
                    this.RaiseDataMemberChanged("MatCostCurr");
                }
            }
        }
    
        /// <summary>
        /// Gets or sets the 'MatProfit' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> MatProfit
        {
            get
            {
                return this._matProfit;
            }
            set
            {
                if ((this._matProfit != value))
                {
                    this.RaiseDataMemberChanging("MatProfit");
                    this.ValidateProperty("MatProfit", value);
                    this._matProfit = value;
                    this.RaiseDataMemberChanged("MatProfit");
                }
            }
        }
    
        /// <summary>
        /// Gets or sets the 'MatSaleCurr' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> MatSaleCurr
        {
            get
            {
                return this._matSaleCurr;
            }
            set
            {
                if ((this._matSaleCurr != value))
                {
                    this.RaiseDataMemberChanging("MatSaleCurr");
                    this.ValidateProperty("MatSaleCurr", value);
                    this._matSaleCurr = value;
                    this.RaiseDataMemberChanged("MatSaleCurr");
                }
            }
        }
    
        /// <summary>
        /// Gets or sets the 'PhaseNum' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> PhaseNum
        {
            get
            {
                return this._phaseNum;
            }
            set
            {
                // One half of the phase match in FilterJobPricePhase. Changing it alters which
                // phase that predicate accepts, but it does not itself reassign JobPricePhase.
                if ((this._phaseNum != value))
                {
                    this.RaiseDataMemberChanging("PhaseNum");
                    this.ValidateProperty("PhaseNum", value);
                    this._phaseNum = value;
                    this.RaiseDataMemberChanged("PhaseNum");
                }
            }
        }
    
        /// <summary>
        /// Gets or sets the 'PriceId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int PriceId
        {
            get
            {
                return this._priceId;
            }
            set
            {
                // The other half of the phase match. As a non-nullable int it cannot be cleared,
                // only set to another number such as 0.
                if ((this._priceId != value))
                {
                    this.RaiseDataMemberChanging("PriceId");
                    this.ValidateProperty("PriceId", value);
                    this._priceId = value;
                    this.RaiseDataMemberChanged("PriceId");
                }
            }
        }
    
        /// <summary>
        /// Gets or sets the 'RecId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [Editable(false, AllowInitialValue = true)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Key()]
        public int RecId
        {
            // Key marks this as the entity key. DatabaseGenerated(Identity) means the store
            // supplies the number on insert. Editable(false, AllowInitialValue = true) lets it be
            // given a value while the entity is new, but not be edited afterwards.
            get
            {
                return this._recId;
            }
            set
            {
                if ((this._recId != value))
                {
                    // Only validation and RaisePropertyChanged run here, so a change of key is
                    // validated but does not go through the RaiseDataMemberChanging and
                    // RaiseDataMemberChanged pair.
                    this.ValidateProperty("RecId", value);
                    this._recId = value;
                    this.RaisePropertyChanged("RecId");
                }
            }
        }
    
        /// <summary>
        /// Gets or sets the 'ResHrsSale' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> ResHrsSale
        {
            get
            {
                return this._resHrsSale;
            }
            set
            {
                if ((this._resHrsSale != value))
                {
                    this.RaiseDataMemberChanging("ResHrsSale");
                    this.ValidateProperty("ResHrsSale", value);
                    this._resHrsSale = value;
                    this.RaiseDataMemberChanged("ResHrsSale");
                }
            }
        }
    
        /// <summary>
        /// Gets or sets the 'ResId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> ResId
        {
            get
            {
                return this._resId;
            }
            set
            {
                // The single key of the Ress match. Setting it to null makes FilterRess reject any
                // Ress with a non-null RessID.
                if ((this._resId != value))
                {
                    this.RaiseDataMemberChanging("ResId");
                    this.ValidateProperty("ResId", value);
                    this._resId = value;
                    this.RaiseDataMemberChanged("ResId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'Ress' relationship.
        /// </summary> 
        [Association("JobPriceActivity_Ress", "ResId", "RessID")]
        public Ress Ress
        {
            // Lazily builds the Ress EntityRef with FilterRess, mirroring the JobPricePhase
            // getter.
            get
            {
                if ((this._ress == null))
                {
                    this._ress = new EntityRef<Ress>(this, "Ress", this.FilterRess);
                }
                return this._ress.Entity;
            }
            set
            {
                // As with JobPricePhase, reading through the getter first ensures _ress is created
                // before it is written below.
                Ress current = this.Ress;
                if ((current != value))
                {
                    this.ValidateProperty("Ress", value);
                    if ((current != null))
                    {
                        // Detaches in the same order as the phase setter: clear this side, then
                        // the old Ress's JobPriceActivity back-reference. ResId is left unchanged
                        // by this setter.
                        this._ress.Entity = null;
                        current.JobPriceActivity = null;
                    }
                    this._ress.Entity = value;
                    if ((value != null))
                    {
                        value.JobPriceActivity = this;
                    }
                    this.RaisePropertyChanged("Ress");
                }
            }
        }
    
        /// <summary>
        /// Gets or sets the 'TCostCurr' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> TCostCurr
        {
            get
            {
                return this._tCostCurr;
            }
            set
            {
                if ((this._tCostCurr != value))
                {
                    this.RaiseDataMemberChanging("TCostCurr");
                    this.ValidateProperty("TCostCurr", value);
                    this._tCostCurr = value;
                    this.RaiseDataMemberChanged("TCostCurr");
                }
            }
        }
    
        /// <summary>
        /// Gets or sets the 'TmpCd' value.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string TmpCd
        {
            get
            {
                return this._tmpCd;
            }
            set
            {
                // StringLength(50) bounds TmpCd to fifty characters, and ValidateProperty checks
                // the incoming value against that limit before it is stored.
                if ((this._tmpCd != value))
                {
                    this.RaiseDataMemberChanging("TmpCd");
                    this.ValidateProperty("TmpCd", value);
                    this._tmpCd = value;
                    this.RaiseDataMemberChanged("TmpCd");
                }
            }
        }
    
        /// <summary>
        /// Gets or sets the 'TmpId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> TmpId
        {
            get
            {
                return this._tmpId;
            }
            set
            {
                // TmpId and TmpCd are set separately, and neither setter reads or changes the
                // other.
                if ((this._tmpId != value))
                {
                    this.RaiseDataMemberChanging("TmpId");
                    this.ValidateProperty("TmpId", value);
                    this._tmpId = value;
                    this.RaiseDataMemberChanged("TmpId");
                }
            }
        }
    
        /// <summary>
        /// Gets or sets the 'TNum' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> TNum
        {
            get
            {
                return this._tNum;
            }
            set
            {
                if ((this._tNum != value))
                {
                    this.RaiseDataMemberChanging("TNum");
                    this.ValidateProperty("TNum", value);
                    this._tNum = value;
                    this.RaiseDataMemberChanged("TNum");
                }
            }
        }
    
        /// <summary>
        /// Gets or sets the 'TSaleCurr' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> TSaleCurr
        {
            get
            {
                return this._tSaleCurr;
            }
            set
            {
                if ((this._tSaleCurr != value))
                {
                    this.RaiseDataMemberChanging("TSaleCurr");
                    this.ValidateProperty("TSaleCurr", value);
                    this._tSaleCurr = value;
                    this.RaiseDataMemberChanged("TSaleCurr");
                }
            }
        }
    
        /// <summary>
        /// Gets or sets the 'Units' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> Units
        {
            get
            {
                return this._units;
            }
            set
            {
                // Units and UnitsAmount are independent fields. This setter does not recompute
                // UnitsAmount or any other amount.
                if ((this._units != value))
                {
                    this.RaiseDataMemberChanging("Units");
                    this.ValidateProperty("Units", value);
                    this._units = value;
                    this.RaiseDataMemberChanged("Units");
                }
            }
        }
    
        /// <summary>
        /// Gets or sets the 'UnitsAmount' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> UnitsAmount
        {
            get
            {
                return this._unitsAmount;
            }
            set
            {
                // Assigned as given, not derived from Units. Any value that should follow Units
                // has to be set separately.
                if ((this._unitsAmount != value))
                {
                    this.RaiseDataMemberChanging("UnitsAmount");
                    this.ValidateProperty("UnitsAmount", value);
                    this._unitsAmount = value;
                    this.RaiseDataMemberChanged("UnitsAmount");
                }
            }
        }
    
        /// <summary>
        /// Gets or sets the 'VAT' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool VAT
        {
            get
            {
                return this._vat;
            }
            set
            {
                // Bool guard: true over true or false over false does nothing, and the
                // notifications fire only when the value flips.
                if ((this._vat != value))
                {
                    this.RaiseDataMemberChanging("VAT");
                    this.ValidateProperty("VAT", value);
                    this._vat = value;
                    this.RaiseDataMemberChanged("VAT");
                }
            }
        }

        /// <summary>
        /// This field and the eight that follow behave like the earlier nullable amounts: each
        /// defaults to null and uses the same guard and the same notification order.
        /// </summary>
        private System.Nullable<decimal> _amtCM;

        /// <summary>
        /// Gets or sets the 'AmtCM' value (a column of JobPriceActivity that PriceActivityCalculation reads and writes).
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> AmtCM
        {
            get
            {
                return this._amtCM;
            }
            set
            {
                // AmtCM and CM are unrelated in code. One is a nullable decimal with
                // ConcurrencyCheck, the other a plain decimal without it, and setting either
                // leaves the other untouched.
                if ((this._amtCM != value))
                {
                    this.RaiseDataMemberChanging("AmtCM");
                    this.ValidateProperty("AmtCM", value);
                    this._amtCM = value;
                    this.RaiseDataMemberChanged("AmtCM");
                }
            }
        }

        private System.Nullable<decimal> _amtGP;

        /// <summary>
        /// Gets or sets the 'AmtGP' value (a column of JobPriceActivity that PriceActivityCalculation reads and writes).
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> AmtGP
        {
            get
            {
                return this._amtGP;
            }
            set
            {
                // Independent of GP in the same way as AmtCM is of CM: a null here does not affect
                // GP, which stays a plain decimal at 0 or its last value.
                if ((this._amtGP != value))
                {
                    this.RaiseDataMemberChanging("AmtGP");
                    this.ValidateProperty("AmtGP", value);
                    this._amtGP = value;
                    this.RaiseDataMemberChanged("AmtGP");
                }
            }
        }

        private System.Nullable<decimal> _amtGrs;

        /// <summary>
        /// Gets or sets the 'AmtGrs' value (a column of JobPriceActivity that PriceActivityCalculation reads and writes).
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> AmtGrs
        {
            get
            {
                return this._amtGrs;
            }
            set
            {
                // Writing 100 here leaves AmtGrsCurr at whatever it already held, because the two
                // values are stored in separate fields.
                if ((this._amtGrs != value))
                {
                    this.RaiseDataMemberChanging("AmtGrs");
                    this.ValidateProperty("AmtGrs", value);
                    this._amtGrs = value;
                    this.RaiseDataMemberChanged("AmtGrs");
                }
            }
        }

        private System.Nullable<decimal> _amtGrsCurr;

        /// <summary>
        /// Gets or sets the 'AmtGrsCurr' value (a column of JobPriceActivity that PriceActivityCalculation reads and writes).
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> AmtGrsCurr
        {
            get
            {
                return this._amtGrsCurr;
            }
            set
            {
                if ((this._amtGrsCurr != value))
                {
                    this.RaiseDataMemberChanging("AmtGrsCurr");
                    this.ValidateProperty("AmtGrsCurr", value);
                    this._amtGrsCurr = value;
                    this.RaiseDataMemberChanged("AmtGrsCurr");
                }
            }
        }

        private System.Nullable<decimal> _extraSale;

        /// <summary>
        /// Gets or sets the 'ExtraSale' value (a column of JobPriceActivity that PriceActivityCalculation reads and writes).
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> ExtraSale
        {
            get
            {
                return this._extraSale;
            }
            set
            {
                // Pairs with ExtraSaleCurr, declared earlier. The two setters share no code and no
                // field.
                if ((this._extraSale != value))
                {
                    this.RaiseDataMemberChanging("ExtraSale");
                    this.ValidateProperty("ExtraSale", value);
                    this._extraSale = value;
                    this.RaiseDataMemberChanged("ExtraSale");
                }
            }
        }

        private System.Nullable<decimal> _matCost;

        /// <summary>
        /// Gets or sets the 'MatCost' value (a column of JobPriceActivity that PriceActivityCalculation reads and writes).
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> MatCost
        {
            get
            {
                return this._matCost;
            }
            set
            {
                // Equal values, including 0 over 0 or null over null, skip validation as well as
                // notifications. A value that would now fail validation is therefore not
                // re-checked when it is reassigned unchanged.
                if ((this._matCost != value))
                {
                    this.RaiseDataMemberChanging("MatCost");
                    this.ValidateProperty("MatCost", value);
                    this._matCost = value;
                    this.RaiseDataMemberChanged("MatCost");
                }
            }
        }

        private System.Nullable<decimal> _matSale;

        /// <summary>
        /// Gets or sets the 'MatSale' value (a column of JobPriceActivity that PriceActivityCalculation reads and writes).
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> MatSale
        {
            get
            {
                return this._matSale;
            }
            set
            {
                if ((this._matSale != value))
                {
                    this.RaiseDataMemberChanging("MatSale");
                    this.ValidateProperty("MatSale", value);
                    this._matSale = value;
                    this.RaiseDataMemberChanged("MatSale");
                }
            }
        }

        private System.Nullable<decimal> _tCost;

        /// <summary>
        /// Gets or sets the 'TCost' value (a column of JobPriceActivity that PriceActivityCalculation reads and writes).
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> TCost
        {
            get
            {
                return this._tCost;
            }
            set
            {
                // Neither this setter nor TCostCurr's updates TSale or any other amount, so totals
                // derived from these values are not kept in step by the entity.
                if ((this._tCost != value))
                {
                    this.RaiseDataMemberChanging("TCost");
                    this.ValidateProperty("TCost", value);
                    this._tCost = value;
                    this.RaiseDataMemberChanged("TCost");
                }
            }
        }

        private System.Nullable<decimal> _tSale;

        /// <summary>
        /// Gets or sets the 'TSale' value (a column of JobPriceActivity that PriceActivityCalculation reads and writes).
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> TSale
        {
            get
            {
                return this._tSale;
            }
            set
            {
                // Like the other amounts, a change such as 10 to 10.00 is seen as equal and
                // ignored, so the earlier scale is kept.
                if ((this._tSale != value))
                {
                    this.RaiseDataMemberChanging("TSale");
                    this.ValidateProperty("TSale", value);
                    this._tSale = value;
                    this.RaiseDataMemberChanged("TSale");
                }
            }
        }
    }
}
