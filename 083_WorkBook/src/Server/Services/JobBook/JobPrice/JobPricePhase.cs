/*
 * Models one phase of a job price as a client-side RIA Services entity carrying an amount, text
 * fields and numbering fields. It links to a JobPriceActivity through a foreign-key association on
 * the composite pair PriceId and PhaseNum. Assigning the activity copies both values into this
 * phase, clearing it resets them, and the EntityRef filter resolves the activity by comparing the
 * same two fields. The scalar setters follow the guarded sequence of hook, notify, validate,
 * store, notify and hook. RecId is the key returned by GetIdentity, and ToString builds a label
 * from PhaseNum and PhaseName.
 */
namespace WorkBook.Server.Services.JobBook.JobPrice {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Windows;
    using WorkBook;
    using WorkBook.Server.Services.JobBook;
    using WorkBook.Server.Services.JobBook.JobPrice;
    
    
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobPrice")]
    public sealed partial class JobPricePhase : Entity {
        
        private decimal _amtNetCurr;
        
        /// <summary>
        /// The field stays null until JobPriceActivity is first read; the getter then creates it.
        /// </summary>
        private EntityRef<JobPriceActivity> _jobPriceActivity;
        
        private string _phaseDescription;
        
        private string _phaseDimCd;
        
        private string _phaseName;
        
        /// <summary>
        /// This field forms half of the composite link to the activity, and it can be null.
        /// </summary>
        private System.Nullable<int> _phaseNum;
        
        private System.Nullable<int> _phasePageBreak;
        
        private int _priceId;
        
        private int _recId;
        
        /// <summary>
        /// Starts with PriceId 0 and PhaseNum null, which are the same values the activity setter
        /// writes when the link is cleared.
        /// </summary>
        public JobPricePhase() {
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public decimal AmtNetCurr {
            get {
                return _amtNetCurr;
            }
            set {
                if ((this._amtNetCurr != value)) {
                    this.OnAmtNetCurrChanging(value);
                    this.RaiseDataMemberChanging("AmtNetCurr");
                    this.ValidateProperty("AmtNetCurr", value);
                    this._amtNetCurr = value;
                    this.RaiseDataMemberChanged("AmtNetCurr");
                    this.OnAmtNetCurrChanged();
                }
            }
        }
        
        /// <summary>
        /// IsForeignKey=true means this side holds the key values, so the setter below writes
        /// PriceId and PhaseNum to match the assigned activity.
        /// </summary>
        [AssociationAttribute("JobPriceActivity_JobPricePhase", "PriceId,PhaseNum", "PriceId,PhaseNum", IsForeignKey=true)]
        public JobPriceActivity JobPriceActivity {
            get {
                // The EntityRef is created lazily and bound to FilterJobPriceActivity. The setter
                // reads the getter first, so this field exists before Entity is written.
                if ((this._jobPriceActivity == null)) {
                    this._jobPriceActivity = new EntityRef<JobPriceActivity>(this, "JobPriceActivity", this.FilterJobPriceActivity);
                }
                return this._jobPriceActivity.Entity;
            }
            set {
                JobPriceActivity previous = this.JobPriceActivity;
                if ((previous != value)) {
                    this.ValidateProperty("JobPriceActivity", value);
                    // The previous activity is detached on both ends before the new one is linked,
                    // so the old activity no longer refers to this phase.
                    if ((previous != null)) {
                        this._jobPriceActivity.Entity = null;
                        previous.JobPricePhase = null;
                    }
                    // The key values are copied through their own setters, so tracking, validation
                    // and hooks run for each. An activity with PriceId 12 and PhaseNum 3 leaves
                    // this phase at 12 and 3.
                    if ((value != null)) {
                        this.PriceId = value.PriceId;
                        this.PhaseNum = value.PhaseNum;
                    }
                    else {
                        this.PriceId = default(int);
                        this.PhaseNum = default(System.Nullable<int>);
                    }
                    // The entity is stored after the keys are copied, so FilterJobPriceActivity,
                    // which compares those same keys, matches the stored activity.
                    this._jobPriceActivity.Entity = value;
                    if ((value != null)) {
                        // The back-reference makes the activity's single JobPricePhase point at
                        // this phase.
                        value.JobPricePhase = this;
                    }
                    // As a navigation property it raises only RaisePropertyChanged and no
                    // DataMember notices.
                    this.RaisePropertyChanged("JobPriceActivity");
                }
            }
        }
        
        /// <summary>
        /// This property has RoundtripOriginal but no ConcurrencyCheck, so it is not marked as a
        /// concurrency member.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public string PhaseDescription {
            get {
                return _phaseDescription;
            }
            set {
                if ((this._phaseDescription != value)) {
                    this.OnPhaseDescriptionChanging(value);
                    this.RaiseDataMemberChanging("PhaseDescription");
                    this.ValidateProperty("PhaseDescription", value);
                    this._phaseDescription = value;
                    this.RaiseDataMemberChanged("PhaseDescription");
                    this.OnPhaseDescriptionChanged();
                }
            }
        }
        
        /// <summary>
        /// StringLength rejects codes longer than 25 characters, and null passes.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        [StringLengthAttribute(25)]
        public string PhaseDimCd {
            get {
                return _phaseDimCd;
            }
            set {
                if ((this._phaseDimCd != value)) {
                    this.OnPhaseDimCdChanging(value);
                    this.RaiseDataMemberChanging("PhaseDimCd");
                    this.ValidateProperty("PhaseDimCd", value);
                    this._phaseDimCd = value;
                    this.RaiseDataMemberChanged("PhaseDimCd");
                    this.OnPhaseDimCdChanged();
                }
            }
        }
        
        /// <summary>
        /// StringLength rejects names longer than 255 characters.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        [StringLengthAttribute(255)]
        public string PhaseName {
            get {
                return _phaseName;
            }
            set {
                if ((this._phaseName != value)) {
                    this.OnPhaseNameChanging(value);
                    this.RaiseDataMemberChanging("PhaseName");
                    this.ValidateProperty("PhaseName", value);
                    this._phaseName = value;
                    this.RaiseDataMemberChanged("PhaseName");
                    this.OnPhaseNameChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public System.Nullable<int> PhaseNum {
            get {
                return _phaseNum;
            }
            set {
                // Lifted comparison: null to null is unchanged, while null to 0 is a change that
                // runs the full setter sequence.
                if ((this._phaseNum != value)) {
                    this.OnPhaseNumChanging(value);
                    this.RaiseDataMemberChanging("PhaseNum");
                    this.ValidateProperty("PhaseNum", value);
                    this._phaseNum = value;
                    this.RaiseDataMemberChanged("PhaseNum");
                    this.OnPhaseNumChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public System.Nullable<int> PhasePageBreak {
            get {
                return _phasePageBreak;
            }
            set {
                if ((this._phasePageBreak != value)) {
                    this.OnPhasePageBreakChanging(value);
                    this.RaiseDataMemberChanging("PhasePageBreak");
                    this.ValidateProperty("PhasePageBreak", value);
                    this._phasePageBreak = value;
                    this.RaiseDataMemberChanged("PhasePageBreak");
                    this.OnPhasePageBreakChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public int PriceId {
            get {
                return _priceId;
            }
            set {
                if ((this._priceId != value)) {
                    this.OnPriceIdChanging(value);
                    this.RaiseDataMemberChanging("PriceId");
                    this.ValidateProperty("PriceId", value);
                    this._priceId = value;
                    this.RaiseDataMemberChanged("PriceId");
                    this.OnPriceIdChanged();
                }
            }
        }
        
        /// <summary>
        /// This key carries no DatabaseGenerated attribute, but Editable still limits it to an
        /// initial value.
        /// </summary>
        [DataMemberAttribute()]
        [KeyAttribute()]
        [EditableAttribute(false, AllowInitialValue=true)]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public int RecId {
            get {
                return _recId;
            }
            set {
                if ((this._recId != value)) {
                    this.OnRecIdChanging(value);
                    // The key setter reports the change through RaisePropertyChanged only and
                    // raises no DataMember notices.
                    this.ValidateProperty("RecId", value);
                    this._recId = value;
                    this.RaisePropertyChanged("RecId");
                    this.OnRecIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Both parts of the composite key must match. When this phase's PhaseNum is null, an
        /// activity matches only if its PhaseNum is null as well.
        /// </summary>
        private bool FilterJobPriceActivity(JobPriceActivity entity) {
            if ((entity.PriceId != this.PriceId)) {
                return false;
            }
            if ((entity.PhaseNum != this.PhaseNum)) {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Returns the boxed RecId as the identity within the entity set.
        /// </summary>
        public override object GetIdentity() {
            return _recId;
        }

        /// <summary>
        /// Builds "PhaseNum - PhaseName". PhaseNum 3 with PhaseName "Design" gives "3 - Design". A
        /// null PhaseNum gives " - Design" because an empty nullable prints as an empty string. A
        /// null PhaseName gives "3 - " because concatenation treats null as empty.
        /// </summary>
        public override string ToString()
        {
            return this.PhaseNum.ToString() + " - " + this.PhaseName ?? string.Empty;
        }

        /// <summary>
        /// Partial hooks called by the setters, with Changing before validation and Changed after
        /// the store. They have no effect unless another part of the class implements them.
        /// </summary>
        partial void OnAmtNetCurrChanged();
        
        partial void OnAmtNetCurrChanging(decimal value);
        
        partial void OnPhaseDescriptionChanged();
        
        partial void OnPhaseDescriptionChanging(string value);
        
        partial void OnPhaseDimCdChanged();
        
        partial void OnPhaseDimCdChanging(string value);
        
        partial void OnPhaseNameChanged();
        
        partial void OnPhaseNameChanging(string value);
        
        partial void OnPhaseNumChanged();
        
        partial void OnPhaseNumChanging(System.Nullable<int> value);
        
        partial void OnPhasePageBreakChanged();
        
        partial void OnPhasePageBreakChanging(System.Nullable<int> value);
        
        partial void OnPriceIdChanged();
        
        partial void OnPriceIdChanging(int value);
        
        partial void OnRecIdChanged();
        
        partial void OnRecIdChanging(int value);
    }
}
