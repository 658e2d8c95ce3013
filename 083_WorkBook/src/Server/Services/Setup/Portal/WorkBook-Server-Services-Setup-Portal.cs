/*
 * Defines client-side portal setup entities that WCF RIA Services fills from server queries and
 * tracks for submission: a job-team row with bonus figures, a portal with icon and name, and
 * several resource and contact list rows. Almost every data setter runs the same pipeline: skip if
 * the value is unchanged, call the partial Changing hook, raise the data-member changing notice,
 * validate, store, raise the changed notice, then call the Changed hook. JobTeam and Portal each
 * hold one lazily created EntityRef that keeps a foreign-key property and a back reference on the
 * other entity in step. GetIdentity returns the key that the entity set uses to tell instances
 * apart.
 */
namespace WorkBook.Server.Services.Setup.Portal {
    using WorkBook;
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    
    
    /// <summary>
    /// The 'JobTeam' entity class.
    /// </summary>
    /// <remarks>
    /// To extend the generated code, use the JobTeam partial class.
    /// </remarks>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Portal")]
    public sealed partial class JobTeam : Entity {
        
        /// <summary>
        /// Backing fields for the data members. Writing them directly skips the Changing and
        /// Changed hooks, change notification and validation, so other code should write through
        /// the properties.
        /// </summary>
        private decimal? _accountedBonus;
        
        private string _bonusComment;
        
        private bool _bonusPart;
        
        private decimal? _calcBonus;
        
        private bool _hasJobAccess;
        
        private decimal? _hrsCost;
        
        private decimal? _hrsSale;
        
        /// <summary>
        /// Stays null until the Job getter first runs; the Job setter reads Job before touching
        /// this field so that it already exists.
        /// </summary>
        private EntityRef<Job> _job;
        
        private decimal? _jobBonustPct;
        
        /// <summary>
        /// One half of the composite identity, together with _ressID; see GetIdentity.
        /// </summary>
        private int _jobID;
        
        private decimal? _maxAmount;
        
        private decimal? _minAmount;
        
        private int? _portalAccessType;
        
        /// <summary>
        /// Marked as database-computed on RecId, so its value comes from the store rather than the
        /// client.
        /// </summary>
        private int _recId;

        private decimal? _remainingBonus;
        
        private int? _resRoleId;
        
        private decimal? _ressBonustPct;
        
        private decimal? _ressContribution;

        private int _ressID;
        
        private decimal? _revenuePart;
        
        private decimal? _totalBonus;
        
        #region Extensibility Method Definitions

        /// <summary>
        /// Partial hooks. Any hook without an implementation in another part of the class is
        /// dropped by the C# compiler, including evaluation of its argument, so the setters pay
        /// nothing for the unused ones.
        /// </summary>
        partial void OnCreated();
        partial void OnAccountedBonusChanging(decimal? value);
        partial void OnAccountedBonusChanged();
        partial void OnBonusCommentChanging(string value);
        partial void OnBonusCommentChanged();
        partial void OnBonusPartChanging(bool value);
        partial void OnBonusPartChanged();
        partial void OnCalcBonusChanging(decimal? value);
        partial void OnCalcBonusChanged();
        partial void OnHasJobAccessChanging(bool value);
        partial void OnHasJobAccessChanged();
        partial void OnHrsCostChanging(decimal? value);
        partial void OnHrsCostChanged();
        partial void OnHrsSaleChanging(decimal? value);
        partial void OnHrsSaleChanged();
        partial void OnJobBonustPctChanging(decimal? value);
        partial void OnJobBonustPctChanged();
        partial void OnJobIDChanging(int value);
        partial void OnJobIDChanged();
        partial void OnMaxAmountChanging(decimal? value);
        partial void OnMaxAmountChanged();
        partial void OnMinAmountChanging(decimal? value);
        partial void OnMinAmountChanged();
        partial void OnPortalAccessTypeChanging(int? value);
        partial void OnPortalAccessTypeChanged();
        partial void OnRecIdChanging(int value);
        partial void OnRecIdChanged();
        partial void OnRemainingBonusChanging(decimal? value);
        partial void OnRemainingBonusChanged();
        partial void OnResRoleIdChanging(int? value);
        partial void OnResRoleIdChanged();
        partial void OnRessBonustPctChanging(decimal? value);
        partial void OnRessBonustPctChanged();
        partial void OnRessContributionChanging(decimal? value);
        partial void OnRessContributionChanged();
        partial void OnRessIDChanging(int value);
        partial void OnRessIDChanged();
        partial void OnRevenuePartChanging(decimal? value);
        partial void OnRevenuePartChanged();
        partial void OnTotalBonusChanging(decimal? value);
        partial void OnTotalBonusChanged();

        #endregion
        
        
        /// <summary>
        /// Initializes a new instance of the <see cref="JobTeam"/> class.
        /// </summary>
        public JobTeam() {
            // Runs after all field initialisation, so at this point the nullable members are null,
            // the bools false, the ints 0 and _job is null.
            this.OnCreated();
        }
        
        /// <summary>
        /// RoundtripOriginal keeps the loaded value so it can be sent back with an update, and
        /// ConcurrencyCheck puts it into the optimistic concurrency comparison. Most data members
        /// in this class carry the same pair.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? AccountedBonus {
            get {
                return this._accountedBonus;
            }
            set {
                // Lifted decimal? comparison: null against 0 counts as a change, so setting 0 on a
                // fresh entity raises notifications. 1.0m and 1.00m compare equal, so a change of
                // scale alone is skipped and the stored value keeps its old scale.
                if ((this._accountedBonus != value)) {
                    this.OnAccountedBonusChanging(value);
                    // The changing notice goes out before validation and before the field is
                    // written, so the old value is still stored while the proposed one is checked.
                    this.RaiseDataMemberChanging("AccountedBonus");
                    this.ValidateProperty("AccountedBonus", value);
                    this._accountedBonus = value;
                    // The changed notice follows the store, so listeners that read AccountedBonus
                    // see the new value; the Changed hook runs last, after those listeners.
                    this.RaiseDataMemberChanged("AccountedBonus");
                    this.OnAccountedBonusChanged();
                }
            }
        }
        
        /// <summary>
        /// StringLength(250) is applied by ValidateProperty in the setter, not by the field, so
        /// only writes through the property are checked.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(250)]
        public string BonusComment {
            get {
                return this._bonusComment;
            }
            set {
                // String inequality compares contents, not references. null and "" count as
                // different values, so replacing an empty comment with null raises a full change.
                if ((this._bonusComment != value)) {
                    this.OnBonusCommentChanging(value);
                    this.RaiseDataMemberChanging("BonusComment");
                    this.ValidateProperty("BonusComment", value);
                    this._bonusComment = value;
                    this.RaiseDataMemberChanged("BonusComment");
                    this.OnBonusCommentChanged();
                }
            }
        }
        
        /// <summary>
        /// Non-nullable, so a new entity starts at false and cannot represent an unknown state.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool BonusPart {
            get {
                return this._bonusPart;
            }
            set {
                // Assigning the current value, such as false on a new entity, returns without
                // calling any hook or raising any notice.
                if ((this._bonusPart != value)) {
                    this.OnBonusPartChanging(value);
                    this.RaiseDataMemberChanging("BonusPart");
                    this.ValidateProperty("BonusPart", value);
                    this._bonusPart = value;
                    this.RaiseDataMemberChanged("BonusPart");
                    this.OnBonusPartChanged();
                }
            }
        }
        
        /// <summary>
        /// Nullable like the other bonus amounts, so null and 0 are separate states; nothing in
        /// this class derives CalcBonus from the other figures.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? CalcBonus {
            get {
                return this._calcBonus;
            }
            set {
                if ((this._calcBonus != value)) {
                    this.OnCalcBonusChanging(value);
                    this.RaiseDataMemberChanging("CalcBonus");
                    this.ValidateProperty("CalcBonus", value);
                    this._calcBonus = value;
                    this.RaiseDataMemberChanged("CalcBonus");
                    this.OnCalcBonusChanged();
                }
            }
        }
        
        /// <summary>
        /// Plain bool flag stored and round-tripped like the amounts; no other member here reads
        /// it.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool HasJobAccess {
            get {
                return this._hasJobAccess;
            }
            set {
                if ((this._hasJobAccess != value)) {
                    this.OnHasJobAccessChanging(value);
                    this.RaiseDataMemberChanging("HasJobAccess");
                    this.ValidateProperty("HasJobAccess", value);
                    this._hasJobAccess = value;
                    this.RaiseDataMemberChanged("HasJobAccess");
                    this.OnHasJobAccessChanged();
                }
            }
        }
        
        /// <summary>
        /// HrsCost and HrsSale are independent nullable amounts; the setters do not relate one to
        /// the other.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? HrsCost {
            get {
                return this._hrsCost;
            }
            set {
                if ((this._hrsCost != value)) {
                    this.OnHrsCostChanging(value);
                    this.RaiseDataMemberChanging("HrsCost");
                    this.ValidateProperty("HrsCost", value);
                    this._hrsCost = value;
                    this.RaiseDataMemberChanged("HrsCost");
                    this.OnHrsCostChanged();
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? HrsSale {
            get {
                return this._hrsSale;
            }
            set {
                if ((this._hrsSale != value)) {
                    this.OnHrsSaleChanging(value);
                    this.RaiseDataMemberChanging("HrsSale");
                    this.ValidateProperty("HrsSale", value);
                    this._hrsSale = value;
                    this.RaiseDataMemberChanged("HrsSale");
                    this.OnHrsSaleChanged();
                }
            }
        }
        
        /// <summary>
        /// The association maps this entity's JobID onto Job.JobID; IsForeignKey marks JobTeam as
        /// the side that holds the key.
        /// </summary>
        [Association("Job_JobTeam", "JobID", "JobID", IsForeignKey=true)]
        public Job Job {
            get {
                // The EntityRef is built on first access with FilterJob as its match rule, so
                // which Job it finds depends on JobID at lookup time.
                if ((this._job == null)) {
                    this._job = new EntityRef<Job>(this, "Job", this.FilterJob);
                }
                // Returns null when no loaded Job satisfies FilterJob.
                return this._job.Entity;
            }
            set {
                // Reading through the property creates _job if needed, so the later writes to
                // _job.Entity cannot hit a null field.
                Job previous = this.Job;
                // Assigning the Job already associated is a no-op, so none of the key sync or
                // back-reference updates below run again.
                if ((previous != value)) {
                    this.ValidateProperty("Job", value);
                    // Both sides of the old link are cleared before the new one is made, so the
                    // old Job no longer points at this JobTeam.
                    if ((previous != null)) {
                        this._job.Entity = null;
                        previous.JobTeam = null;
                    }
                    if ((value != null)) {
                        // Copies the Job's key into JobID, which is itself a key member, so this
                        // changes the JobTeam's identity; for example a Job whose JobID is 42
                        // makes JobID 42 and fires JobID's own hooks and notices.
                        this.JobID = value.JobID;
                    }
                    else {
                        // Clearing the association resets JobID to 0 instead of leaving the old
                        // foreign key.
                        this.JobID = default(int);
                    }
                    // Set after JobID is updated, so FilterJob already matches the new Job when
                    // the reference is stored.
                    this._job.Entity = value;
                    if ((value != null)) {
                        // Sets the reverse navigation so the Job side also points at this entity.
                        value.JobTeam = this;
                    }
                    // Only a plain property-changed notice is raised for the association; the
                    // tracked change is the one already recorded through JobID.
                    this.RaisePropertyChanged("Job");
                }
            }
        }
        
        /// <summary>
        /// Stored as given; the setter puts no range on it, so the scale of this percentage is up
        /// to the callers.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? JobBonustPct {
            get {
                return this._jobBonustPct;
            }
            set {
                if ((this._jobBonustPct != value)) {
                    this.OnJobBonustPctChanging(value);
                    this.RaiseDataMemberChanging("JobBonustPct");
                    this.ValidateProperty("JobBonustPct", value);
                    this._jobBonustPct = value;
                    this.RaiseDataMemberChanged("JobBonustPct");
                    this.OnJobBonustPctChanged();
                }
            }
        }
        
        /// <summary>
        /// Key member that also serves as the foreign key to Job; changing it changes identity and
        /// which Job FilterJob resolves.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [Key()]
        [ConcurrencyCheck()]
        public int JobID {
            get {
                return this._jobID;
            }
            set {
                if ((this._jobID != value)) {
                    this.OnJobIDChanging(value);
                    this.RaiseDataMemberChanging("JobID");
                    this.ValidateProperty("JobID", value);
                    this._jobID = value;
                    this.RaiseDataMemberChanged("JobID");
                    this.OnJobIDChanged();
                }
            }
        }
        
        /// <summary>
        /// MaxAmount and MinAmount are stored separately; nothing here checks that MinAmount stays
        /// at or below MaxAmount.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? MaxAmount {
            get {
                return this._maxAmount;
            }
            set {
                if ((this._maxAmount != value)) {
                    this.OnMaxAmountChanging(value);
                    this.RaiseDataMemberChanging("MaxAmount");
                    this.ValidateProperty("MaxAmount", value);
                    this._maxAmount = value;
                    this.RaiseDataMemberChanged("MaxAmount");
                    this.OnMaxAmountChanged();
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? MinAmount {
            get {
                return this._minAmount;
            }
            set {
                if ((this._minAmount != value)) {
                    this.OnMinAmountChanging(value);
                    this.RaiseDataMemberChanging("MinAmount");
                    this.ValidateProperty("MinAmount", value);
                    this._minAmount = value;
                    this.RaiseDataMemberChanged("MinAmount");
                    this.OnMinAmountChanged();
                }
            }
        }
        
        /// <summary>
        /// Nullable int with no validation attribute, so any int or null passes ValidateProperty.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? PortalAccessType {
            get {
                return this._portalAccessType;
            }
            set {
                if ((this._portalAccessType != value)) {
                    this.OnPortalAccessTypeChanging(value);
                    this.RaiseDataMemberChanging("PortalAccessType");
                    this.ValidateProperty("PortalAccessType", value);
                    this._portalAccessType = value;
                    this.RaiseDataMemberChanged("PortalAccessType");
                    this.OnPortalAccessTypeChanged();
                }
            }
        }
        
        /// <summary>
        /// Computed by the database, so a value set on the client is not the value the store keeps.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Computed)]
        public int RecId {
            get {
                return this._recId;
            }
            set {
                if ((this._recId != value)) {
                    this.OnRecIdChanging(value);
                    this.RaiseDataMemberChanging("RecId");
                    this.ValidateProperty("RecId", value);
                    this._recId = value;
                    this.RaiseDataMemberChanged("RecId");
                    this.OnRecIdChanged();
                }
            }
        }
        
        /// <summary>
        /// RemainingBonus, TotalBonus and the other amounts are plain stored values; no member
        /// computes one from another.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? RemainingBonus {
            get {
                return this._remainingBonus;
            }
            set {
                if ((this._remainingBonus != value)) {
                    this.OnRemainingBonusChanging(value);
                    this.RaiseDataMemberChanging("RemainingBonus");
                    this.ValidateProperty("RemainingBonus", value);
                    this._remainingBonus = value;
                    this.RaiseDataMemberChanged("RemainingBonus");
                    this.OnRemainingBonusChanged();
                }
            }
        }
        
        /// <summary>
        /// Nullable role id; null is allowed and distinct from 0.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? ResRoleId {
            get {
                return this._resRoleId;
            }
            set {
                if ((this._resRoleId != value)) {
                    this.OnResRoleIdChanging(value);
                    this.RaiseDataMemberChanging("ResRoleId");
                    this.ValidateProperty("ResRoleId", value);
                    this._resRoleId = value;
                    this.RaiseDataMemberChanged("ResRoleId");
                    this.OnResRoleIdChanged();
                }
            }
        }
        
        /// <summary>
        /// RessBonustPct has the same unchecked range as JobBonustPct.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? RessBonustPct {
            get {
                return this._ressBonustPct;
            }
            set {
                if ((this._ressBonustPct != value)) {
                    this.OnRessBonustPctChanging(value);
                    this.RaiseDataMemberChanging("RessBonustPct");
                    this.ValidateProperty("RessBonustPct", value);
                    this._ressBonustPct = value;
                    this.RaiseDataMemberChanged("RessBonustPct");
                    this.OnRessBonustPctChanged();
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? RessContribution {
            get {
                return this._ressContribution;
            }
            set {
                if ((this._ressContribution != value)) {
                    this.OnRessContributionChanging(value);
                    this.RaiseDataMemberChanging("RessContribution");
                    this.ValidateProperty("RessContribution", value);
                    this._ressContribution = value;
                    this.RaiseDataMemberChanged("RessContribution");
                    this.OnRessContributionChanged();
                }
            }
        }
        
        /// <summary>
        /// Second key member; with JobID it forms the composite identity, and unlike JobID no
        /// association keeps it in step.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [Key()]
        [ConcurrencyCheck()]
        public int RessID {
            get {
                return this._ressID;
            }
            set {
                if ((this._ressID != value)) {
                    this.OnRessIDChanging(value);
                    this.RaiseDataMemberChanging("RessID");
                    this.ValidateProperty("RessID", value);
                    this._ressID = value;
                    this.RaiseDataMemberChanged("RessID");
                    this.OnRessIDChanged();
                }
            }
        }
        
        /// <summary>
        /// Nullable amount stored as given; the setter does not relate it to the other figures.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? RevenuePart {
            get {
                return this._revenuePart;
            }
            set {
                if ((this._revenuePart != value)) {
                    this.OnRevenuePartChanging(value);
                    this.RaiseDataMemberChanging("RevenuePart");
                    this.ValidateProperty("RevenuePart", value);
                    this._revenuePart = value;
                    this.RaiseDataMemberChanged("RevenuePart");
                    this.OnRevenuePartChanged();
                }
            }
        }
        
        /// <summary>
        /// Last of the bonus amounts; follows the same skip-if-equal, notify, validate and store
        /// order as the others.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? TotalBonus {
            get {
                return this._totalBonus;
            }
            set {
                if ((this._totalBonus != value)) {
                    this.OnTotalBonusChanging(value);
                    this.RaiseDataMemberChanging("TotalBonus");
                    this.ValidateProperty("TotalBonus", value);
                    this._totalBonus = value;
                    this.RaiseDataMemberChanged("TotalBonus");
                    this.OnTotalBonusChanged();
                }
            }
        }
        
        /// <summary>
        /// Called by the EntityRef for each candidate Job; a Job with JobID 42 matches only while
        /// this JobTeam's JobID is also 42.
        /// </summary>
        private bool FilterJob(Job entity) {
            return entity.JobID == this.JobID;
        }
        
        public override object GetIdentity() {
            // Builds the composite key from JobID then RessID, so two rows share an identity only
            // when both numbers match; a new JobTeam has the key 0 and 0 until they are set.
            return EntityKey.Create(this._jobID, this._ressID);
        }
    }
    
    /// <summary>
    /// The 'NewContactListView' entity class.
    /// </summary>
    /// <remarks>
    /// To extend the generated code, use the NewContactListView partial class.
    /// </remarks>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Portal")]
    public sealed partial class NewContactListView : Entity {
        
        /// <summary>
        /// Nullable and not part of the key; it plays no part in GetIdentity.
        /// </summary>
        private int? _portalId;
        
        private string _resourceName;

        /// <summary>
        /// Sole key field, returned by GetIdentity.
        /// </summary>
        private int _ressId;
        
        #region Extensibility Method Definitions

        /// <summary>
        /// Same hook pattern as JobTeam; unimplemented hooks cost nothing.
        /// </summary>
        partial void OnCreated();
        partial void OnPortalIdChanging(int? value);
        partial void OnPortalIdChanged();
        partial void OnResourceNameChanging(string value);
        partial void OnResourceNameChanged();
        partial void OnRessIdChanging(int value);
        partial void OnRessIdChanged();

        #endregion
        
        
        /// <summary>
        /// Initializes a new instance of the <see cref="NewContactListView"/> class.
        /// </summary>
        public NewContactListView() {
            // Fields are at their defaults when OnCreated runs: null PortalId and ResourceName,
            // RessId 0.
            this.OnCreated();
        }
        
        /// <summary>
        /// Attribute order differs from the other members but has no effect; it is round-tripped
        /// and concurrency-checked like them.
        /// </summary>
        [RoundtripOriginal()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [ConcurrencyCheck()]
        public int? PortalId {
            get {
                return this._portalId;
            }
            set {
                if ((this._portalId != value)) {
                    this.OnPortalIdChanging(value);
                    this.RaiseDataMemberChanging("PortalId");
                    this.ValidateProperty("PortalId", value);
                    this._portalId = value;
                    this.RaiseDataMemberChanged("PortalId");
                    this.OnPortalIdChanged();
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(512)]
        public string ResourceName {
            get {
                return this._resourceName;
            }
            set {
                if ((this._resourceName != value)) {
                    this.OnResourceNameChanging(value);
                    this.RaiseDataMemberChanging("ResourceName");
                    this.ValidateProperty("ResourceName", value);
                    this._resourceName = value;
                    this.RaiseDataMemberChanged("ResourceName");
                    this.OnResourceNameChanged();
                }
            }
        }
        
        /// <summary>
        /// Editable(false, AllowInitialValue=true) lets the key get its first value but not be
        /// edited afterwards.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [ConcurrencyCheck()]
        public int RessId {
            get {
                return this._ressId;
            }
            set {
                if ((this._ressId != value)) {
                    this.OnRessIdChanging(value);
                    // Unlike the data-member setters there is no data-member changing or changed
                    // pair, only validation and a plain property-changed notice.
                    this.ValidateProperty("RessId", value);
                    this._ressId = value;
                    this.RaisePropertyChanged("RessId");
                    this.OnRessIdChanged();
                }
            }
        }
        
        public override object GetIdentity() {
            // The int key is boxed into the returned object.
            return this._ressId;
        }
        
        public override string ToString() {
            // Used as the display text, for example in lists; returns null while ResourceName is
            // unset.
            return this.ResourceName;
        }
    }
    
    /// <summary>
    /// The 'Portal' entity class.
    /// </summary>
    /// <remarks>
    /// To extend the generated code, use the Portal partial class.
    /// </remarks>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Portal")]
    public sealed partial class Portal : Entity {
        
        /// <summary>
        /// Nullable int; no association or validation in this class is tied to it.
        /// </summary>
        private int? _defaultCustId;
        
        private bool _isActive;
        
        /// <summary>
        /// Holds a reference to the array it was given; contents are not copied.
        /// </summary>
        private byte[] _portalIcon;
        
        private int? _portalId;
        
        private string _portalName;

        /// <summary>
        /// Lazily created like _job in JobTeam; null until Ress is first read.
        /// </summary>
        private EntityRef<Ress> _ress;
        
        #region Extensibility Method Definitions

        /// <summary>
        /// Same extensibility hooks as the other types, one Changing and one Changed per data
        /// member.
        /// </summary>
        partial void OnCreated();
        partial void OnDefaultCustIdChanging(int? value);
        partial void OnDefaultCustIdChanged();
        partial void OnIsActiveChanging(bool value);
        partial void OnIsActiveChanged();
        partial void OnPortalIconChanging(byte[] value);
        partial void OnPortalIconChanged();
        partial void OnPortalIdChanging(int? value);
        partial void OnPortalIdChanged();
        partial void OnPortalNameChanging(string value);
        partial void OnPortalNameChanged();

        #endregion
        
        
        /// <summary>
        /// Initializes a new instance of the <see cref="Portal"/> class.
        /// </summary>
        public Portal() {
            // At construction PortalId is null, so GetIdentity returns null until a key is
            // assigned.
            this.OnCreated();
        }
        
        /// <summary>
        /// Stored and round-tripped like the other members; the setter sets no range.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? DefaultCustId {
            get {
                return this._defaultCustId;
            }
            set {
                if ((this._defaultCustId != value)) {
                    this.OnDefaultCustIdChanging(value);
                    this.RaiseDataMemberChanging("DefaultCustId");
                    this.ValidateProperty("DefaultCustId", value);
                    this._defaultCustId = value;
                    this.RaiseDataMemberChanged("DefaultCustId");
                    this.OnDefaultCustIdChanged();
                }
            }
        }
        
        /// <summary>
        /// New portals start with IsActive false.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool IsActive {
            get {
                return this._isActive;
            }
            set {
                if ((this._isActive != value)) {
                    this.OnIsActiveChanging(value);
                    this.RaiseDataMemberChanging("IsActive");
                    this.ValidateProperty("IsActive", value);
                    this._isActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                    this.OnIsActiveChanged();
                }
            }
        }
        
        /// <summary>
        /// Round-tripped but without ConcurrencyCheck, so the icon bytes are left out of the
        /// concurrency comparison.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        public byte[] PortalIcon {
            get {
                return this._portalIcon;
            }
            set {
                // Arrays compare by reference: a new array with identical bytes still counts as a
                // change, while editing the stored array in place raises nothing and is not seen
                // as a change.
                if ((this._portalIcon != value)) {
                    this.OnPortalIconChanging(value);
                    this.RaiseDataMemberChanging("PortalIcon");
                    this.ValidateProperty("PortalIcon", value);
                    this._portalIcon = value;
                    this.RaiseDataMemberChanged("PortalIcon");
                    this.OnPortalIconChanged();
                }
            }
        }
        
        /// <summary>
        /// Nullable identity key filled by the database; a new Portal keeps a null PortalId until a
        /// value is assigned.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [Key()]
        [ConcurrencyCheck()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        public int? PortalId {
            get {
                return this._portalId;
            }
            set {
                if ((this._portalId != value)) {
                    this.OnPortalIdChanging(value);
                    this.RaiseDataMemberChanging("PortalId");
                    this.ValidateProperty("PortalId", value);
                    this._portalId = value;
                    this.RaiseDataMemberChanged("PortalId");
                    this.OnPortalIdChanged();
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(200)]
        public string PortalName {
            get {
                return this._portalName;
            }
            set {
                if ((this._portalName != value)) {
                    this.OnPortalNameChanging(value);
                    this.RaiseDataMemberChanging("PortalName");
                    this.ValidateProperty("PortalName", value);
                    this._portalName = value;
                    this.RaiseDataMemberChanged("PortalName");
                    this.OnPortalNameChanged();
                }
            }
        }
        
        /// <summary>
        /// Maps this Portal's PortalId onto Ress.PortalId, with Portal holding the foreign key.
        /// </summary>
        [Association("Ress_Portal", "PortalId", "PortalId", IsForeignKey=true)]
        public Ress Ress {
            get {
                if ((this._ress == null)) {
                    this._ress = new EntityRef<Ress>(this, "Ress", this.FilterRess);
                }
                return this._ress.Entity;
            }
            set {
                // Reading through the property creates _ress before the writes below.
                Ress previous = this.Ress;
                if ((previous != value)) {
                    this.ValidateProperty("Ress", value);
                    // Detaches the old Ress from both sides, clearing its Portal_ back reference.
                    if ((previous != null)) {
                        this._ress.Entity = null;
                        previous.Portal_ = null;
                    }
                    if ((value != null)) {
                        // Copies the Ress's PortalId into this entity's key, so assigning a Ress
                        // can change the Portal's identity.
                        this.PortalId = value.PortalId;
                    }
                    else {
                        // Clearing the association sets PortalId back to null, which is also its
                        // state on a new Portal.
                        this.PortalId = default(Nullable<int>);
                    }
                    // Stored after PortalId is synced so FilterRess matches the new Ress.
                    this._ress.Entity = value;
                    if ((value != null)) {
                        // Sets the reverse navigation on the Ress.
                        value.Portal_ = this;
                    }
                    this.RaisePropertyChanged("Ress");
                }
            }
        }
        
        private bool FilterRess(Ress entity) {
            // Lifted int? equality treats two nulls as equal, so while this PortalId is null the
            // filter matches any loaded Ress whose PortalId is also null; 5 against null does not
            // match.
            return (entity.PortalId == this.PortalId);
        }
        
        public override object GetIdentity() {
            // Boxing a null int? yields a null reference, so an unassigned Portal reports a null
            // identity.
            return this._portalId;
        }
        
        public override string ToString() {
            // Display text; null while PortalName is unset.
            return this.PortalName;
        }
    }
    
    /// <summary>
    /// The 'PortalAddUserResourceList' entity class.
    /// </summary>
    /// <remarks>
    /// To extend the generated code, use the PortalAddUserResourceList partial class.
    /// </remarks>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Portal")]
    public sealed partial class PortalAddUserResourceList : Entity {

        /// <summary>
        /// Key field; not nullable, so a new row starts at 0.
        /// </summary>
        private int _resourceId;
        
        /// <summary>
        /// Holds the display value returned by ToString.
        /// </summary>
        private string _resourceUser;
        
        #region Extensibility Method Definitions

        /// <summary>
        /// Hooks for the two members, dropped when not implemented.
        /// </summary>
        partial void OnCreated();
        partial void OnResourceIdChanging(int value);
        partial void OnResourceIdChanged();
        partial void OnResourceUserChanging(string value);
        partial void OnResourceUserChanged();

        #endregion
        
        
        /// <summary>
        /// Initializes a new instance of the <see cref="PortalAddUserResourceList"/> class.
        /// </summary>
        public PortalAddUserResourceList() {
            // ResourceId is 0 and ResourceUser null when OnCreated runs.
            this.OnCreated();
        }
        
        /// <summary>
        /// Key that takes its initial value but cannot be edited afterwards.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [ConcurrencyCheck()]
        public int ResourceId {
            get {
                return this._resourceId;
            }
            set {
                if ((this._resourceId != value)) {
                    this.OnResourceIdChanging(value);
                    // Only a plain property-changed notice follows the store, as with the other
                    // non-editable keys.
                    this.ValidateProperty("ResourceId", value);
                    this._resourceId = value;
                    this.RaisePropertyChanged("ResourceId");
                    this.OnResourceIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Required rejects null and, by default, empty strings; StringLength rejects more than 512
        /// characters. Both are checked in the setter by ValidateProperty.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [Required()]
        [ConcurrencyCheck()]
        [StringLength(512)]
        public string ResourceUser {
            get {
                return this._resourceUser;
            }
            set {
                if ((this._resourceUser != value)) {
                    this.OnResourceUserChanging(value);
                    this.RaiseDataMemberChanging("ResourceUser");
                    this.ValidateProperty("ResourceUser", value);
                    this._resourceUser = value;
                    this.RaiseDataMemberChanged("ResourceUser");
                    this.OnResourceUserChanged();
                }
            }
        }
        
        public override object GetIdentity() {
            // Identity is the resource id alone.
            return this._resourceId;
        }
        
        public override string ToString() {
            // Returns ResourceUser, which Required expects to be non-empty, for display.
            return this.ResourceUser;
        }
    }
    
    /// <summary>
    /// The 'PortalContact' entity class.
    /// </summary>
    /// <remarks>
    /// To extend the generated code, use the PortalContact partial class.
    /// </remarks>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Portal")]
    public sealed partial class PortalContact : Entity {
        
        /// <summary>
        /// Plain int, so there is no null state; 0 is the default.
        /// </summary>
        private int _portalId;
        
        /// <summary>
        /// Identity field, filled by the database.
        /// </summary>
        private int _recordId;

        /// <summary>
        /// Not part of the key, so two PortalContact rows may share a ResourceId.
        /// </summary>
        private int _resourceId;
        
        #region Extensibility Method Definitions

        /// <summary>
        /// Hooks for the three members.
        /// </summary>
        partial void OnCreated();
        partial void OnPortalIdChanging(int value);
        partial void OnPortalIdChanged();
        partial void OnRecordIdChanging(int value);
        partial void OnRecordIdChanged();
        partial void OnResourceIdChanging(int value);
        partial void OnResourceIdChanged();

        #endregion
        
        
        /// <summary>
        /// Initializes a new instance of the <see cref="PortalContact"/> class.
        /// </summary>
        public PortalContact() {
            // All three ints are 0 when OnCreated runs.
            this.OnCreated();
        }
        
        /// <summary>
        /// Round-tripped and concurrency-checked but not linked to Portal by any association in
        /// this class.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int PortalId {
            get {
                return this._portalId;
            }
            set {
                if ((this._portalId != value)) {
                    this.OnPortalIdChanging(value);
                    this.RaiseDataMemberChanging("PortalId");
                    this.ValidateProperty("PortalId", value);
                    this._portalId = value;
                    this.RaiseDataMemberChanged("PortalId");
                    this.OnPortalIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Identity key produced by the database and editable only as an initial value, so every
        /// new contact starts with RecordId 0 until a value is assigned.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [ConcurrencyCheck()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        public int RecordId {
            get {
                return this._recordId;
            }
            set {
                if ((this._recordId != value)) {
                    this.OnRecordIdChanging(value);
                    // No data-member changing or changed pair here, only validation and a
                    // property-changed notice.
                    this.ValidateProperty("RecordId", value);
                    this._recordId = value;
                    this.RaisePropertyChanged("RecordId");
                    this.OnRecordIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Round-tripped and concurrency-checked like PortalId.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int ResourceId {
            get {
                return this._resourceId;
            }
            set {
                if ((this._resourceId != value)) {
                    this.OnResourceIdChanging(value);
                    this.RaiseDataMemberChanging("ResourceId");
                    this.ValidateProperty("ResourceId", value);
                    this._resourceId = value;
                    this.RaiseDataMemberChanged("ResourceId");
                    this.OnResourceIdChanged();
                }
            }
        }
        
        public override object GetIdentity() {
            // Identity is RecordId alone, not the portal and resource pair.
            return this._recordId;
        }
    }
    
    /// <summary>
    /// The 'PortalContactList' entity class.
    /// </summary>
    /// <remarks>
    /// To extend the generated code, use the PortalContactList partial class.
    /// </remarks>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Portal")]
    public sealed partial class PortalContactList : Entity {
        
        /// <summary>
        /// Like _ressNavn, has no length or required rule.
        /// </summary>
        private string _resourceType;
        
        /// <summary>
        /// Only key field; GetIdentity returns it.
        /// </summary>
        private int _ressId;

        private string _ressNavn;
        
        #region Extensibility Method Definitions

        /// <summary>
        /// Hooks for the three members.
        /// </summary>
        partial void OnCreated();
        partial void OnResourceTypeChanging(string value);
        partial void OnResourceTypeChanged();
        partial void OnRessIdChanging(int value);
        partial void OnRessIdChanged();
        partial void OnRessNavnChanging(string value);
        partial void OnRessNavnChanged();

        #endregion
        
        
        /// <summary>
        /// Initializes a new instance of the <see cref="PortalContactList"/> class.
        /// </summary>
        public PortalContactList() {
            // Both strings are null and RessId is 0 when OnCreated runs.
            this.OnCreated();
        }
        
        /// <summary>
        /// Only DataMember: no original value is kept for round-tripping and the field takes no
        /// part in concurrency checks.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ResourceType {
            get {
                return this._resourceType;
            }
            set {
                if ((this._resourceType != value)) {
                    this.OnResourceTypeChanging(value);
                    this.RaiseDataMemberChanging("ResourceType");
                    this.ValidateProperty("ResourceType", value);
                    this._resourceType = value;
                    this.RaiseDataMemberChanged("ResourceType");
                    this.OnResourceTypeChanged();
                }
            }
        }
        
        /// <summary>
        /// Key with RoundtripOriginal but no ConcurrencyCheck, editable only as an initial value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        public int RessId {
            get {
                return this._ressId;
            }
            set {
                if ((this._ressId != value)) {
                    this.OnRessIdChanging(value);
                    // Validation then a plain property-changed notice; no data-member changing or
                    // changed pair.
                    this.ValidateProperty("RessId", value);
                    this._ressId = value;
                    this.RaisePropertyChanged("RessId");
                    this.OnRessIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Like ResourceType, serialized only, with no validation attributes, so any string or null
        /// is accepted.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string RessNavn {
            get {
                return this._ressNavn;
            }
            set {
                if ((this._ressNavn != value)) {
                    this.OnRessNavnChanging(value);
                    this.RaiseDataMemberChanging("RessNavn");
                    this.ValidateProperty("RessNavn", value);
                    this._ressNavn = value;
                    this.RaiseDataMemberChanged("RessNavn");
                    this.OnRessNavnChanged();
                }
            }
        }
        
        public override object GetIdentity() {
            // Identity is the boxed RessId.
            return this._ressId;
        }
    }
}
