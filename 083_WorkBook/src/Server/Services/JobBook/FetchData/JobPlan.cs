/*
 * Holds one plan row as a client-side entity whose public properties each wrap a private field and
 * report edits to the base Entity class. A setter acts only when the new value differs from the
 * stored one. It then runs an optional partial Changing hook, tells the base class a data member
 * is changing, validates the value against the property's attributes, stores it, reports the
 * change and runs the Changed hook. PlanId is the key: GetIdentity returns its field, and its
 * setter raises only PropertyChanged instead of the data-member notices. Every property carries
 * ConcurrencyCheck and RoundtripOriginal, so loaded values go back with submitted changes for
 * concurrency checks.
 */
namespace WorkBook.Server.Services.JobBook.FetchData
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    
    
    /// <summary>
    /// No documentation available.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.FetchData" +
        "")]
    public sealed partial class JobPlan : Entity
    {
        
        /// <summary>
        /// No documentation available.
        /// </summary>
        public JobPlan()
        {
            // Only the creation hook runs and no field is assigned here. A new plan therefore
            // starts with 0, false, null or DateTime.MinValue in each field until a load or a
            // caller sets it.
            this.OnCreated();
        }
        #region Extensibility Method Definitions

        /// <summary>
        /// Partial hooks: when no other part of this partial class gives one a body, a call to it
        /// does nothing and its argument is not evaluated. Changing hooks see the proposed value
        /// while the old one is still in the field. Changed hooks run after the store and both
        /// notices.
        /// </summary>
        partial void OnCreated();
        partial void OnAllowUseOffDayChanging(bool value);
        partial void OnAllowUseOffDayChanged();
        partial void OnAutoExpandTaskChanging(bool value);
        partial void OnAutoExpandTaskChanged();
        partial void OnBookingLevelChanging(int value);
        partial void OnBookingLevelChanged();
        partial void OnBookingMethodChanging(int value);
        partial void OnBookingMethodChanged();
        partial void OnDescriptionChanging(string value);
        partial void OnDescriptionChanged();
        partial void OnFinishDateChanging(System.Nullable<System.DateTime> value);
        partial void OnFinishDateChanged();
        partial void OnIsActiveChanging(bool value);
        partial void OnIsActiveChanged();
        partial void OnIsSimulationChanging(bool value);
        partial void OnIsSimulationChanged();
        partial void OnJobIdChanging(int value);
        partial void OnJobIdChanged();
        partial void OnPlanIdChanging(int value);
        partial void OnPlanIdChanged();
        partial void OnPlanStatChanging(int value);
        partial void OnPlanStatChanged();
        partial void OnSchedLockChanging(bool value);
        partial void OnSchedLockChanged();
        partial void OnSchedMtdChanging(int value);
        partial void OnSchedMtdChanged();
        partial void OnStartDateChanging(System.Nullable<System.DateTime> value);
        partial void OnStartDateChanged();
        partial void OnTitleChanging(string value);
        partial void OnTitleChanged();
        partial void OnTmpCdChanging(string value);
        partial void OnTmpCdChanged();
        partial void OnTmpIdChanging(System.Nullable<int> value);
        partial void OnTmpIdChanged();
        partial void OnUpdateDateChanging(System.DateTime value);
        partial void OnUpdateDateChanged();
        partial void OnUpdateIdChanging(int value);
        partial void OnUpdateIdChanged();
        #endregion
        
        /// <summary>
        /// No documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool AllowUseOffDay
        {
            get
            {
                return this._allowUseOffDay;
            }
            set
            {
                // Assigning the value already held skips every step below. Reassigning a loaded
                // value therefore raises no notice and does not mark the entity as changed.
                if ((this._allowUseOffDay != value))
                {
                    // The changing notice comes before validation and the store while the field
                    // still holds the old value. That lets the base class keep the original for
                    // the round-trip. Moving it after the assignment would hand over the new value
                    // instead.
                    this.RaiseDataMemberChanging("AllowUseOffDay");
                    // Validation runs before the field is written, so a value the attribute checks
                    // reject is not stored and no changed notice follows.
                    this.ValidateProperty("AllowUseOffDay", value);
                    this._allowUseOffDay = value;
                    // The changed notice is raised only after the field holds the new value, so a
                    // listener that reads the property gets the updated flag.
                    this.RaiseDataMemberChanged("AllowUseOffDay");
                }
            }
        }
        
        /// <summary>
        /// No documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public bool AutoExpandTask
        {
            get
            {
                return this._autoExpandTask;
            }
            set
            {
                // For a bool, only a real flip (false to true or true to false) gets past this
                // comparison into the change sequence.
                if ((this._autoExpandTask != value))
                {
                    this.RaiseDataMemberChanging("AutoExpandTask");
                    this.ValidateProperty("AutoExpandTask", value);
                    this._autoExpandTask = value;
                    this.RaiseDataMemberChanged("AutoExpandTask");
                }
            }
        }
        
        /// <summary>
        /// No documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public int BookingLevel
        {
            get
            {
                return this._bookingLevel;
            }
            set
            {
                if ((this._bookingLevel != value))
                {
                    // From here on, setters are bracketed by their partial hooks.
                    // OnBookingLevelChanging sees the proposed value first, and
                    // OnBookingLevelChanged runs last, after listeners have been notified.
                    this.OnBookingLevelChanging(value);
                    this.RaiseDataMemberChanging("BookingLevel");
                    this.ValidateProperty("BookingLevel", value);
                    this._bookingLevel = value;
                    this.RaiseDataMemberChanged("BookingLevel");
                    this.OnBookingLevelChanged();
                }
            }
        }
        
        /// <summary>
        /// No documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public int BookingMethod
        {
            get
            {
                return this._bookingMethod;
            }
            set
            {
                if ((this._bookingMethod != value))
                {
                    // The shown attributes put no range on BookingMethod, so 0, negative numbers
                    // and large values all pass validation and are stored as given.
                    this.OnBookingMethodChanging(value);
                    this.RaiseDataMemberChanging("BookingMethod");
                    this.ValidateProperty("BookingMethod", value);
                    this._bookingMethod = value;
                    this.RaiseDataMemberChanged("BookingMethod");
                    this.OnBookingMethodChanged();
                }
            }
        }
        
        /// <summary>
        /// No documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [StringLength(2000)]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public string Description
        {
            get
            {
                return this._description;
            }
            set
            {
                // String inequality compares by value and by case. Changing "a" to "A" counts as a
                // change, while setting null over null does not.
                if ((this._description != value))
                {
                    this.OnDescriptionChanging(value);
                    this.RaiseDataMemberChanging("Description");
                    // StringLength(2000) makes validation reject 2001 or more characters. Null
                    // passes that attribute, and Description is not Required, so it can be
                    // cleared.
                    this.ValidateProperty("Description", value);
                    this._description = value;
                    this.RaiseDataMemberChanged("Description");
                    this.OnDescriptionChanged();
                }
            }
        }
        
        /// <summary>
        /// No documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public System.Nullable<System.DateTime> FinishDate
        {
            get
            {
                return this._finishDate;
            }
            set
            {
                // Nullable comparison: null over null is no change, while null to a date or a date
                // to null is a change. Two dates differ only when their ticks differ, because
                // DateTime equality ignores Kind.
                if ((this._finishDate != value))
                {
                    this.OnFinishDateChanging(value);
                    this.RaiseDataMemberChanging("FinishDate");
                    this.ValidateProperty("FinishDate", value);
                    this._finishDate = value;
                    this.RaiseDataMemberChanged("FinishDate");
                    this.OnFinishDateChanged();
                }
            }
        }
        
        /// <summary>
        /// No documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public bool IsActive
        {
            get
            {
                return this._isActive;
            }
            set
            {
                if ((this._isActive != value))
                {
                    // Like the other bools, IsActive carries no validation attribute of its own,
                    // so any flip that reaches this point is stored.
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
        /// No documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public bool IsSimulation
        {
            get
            {
                return this._isSimulation;
            }
            set
            {
                if ((this._isSimulation != value))
                {
                    this.OnIsSimulationChanging(value);
                    this.RaiseDataMemberChanging("IsSimulation");
                    this.ValidateProperty("IsSimulation", value);
                    this._isSimulation = value;
                    this.RaiseDataMemberChanged("IsSimulation");
                    this.OnIsSimulationChanged();
                }
            }
        }
        
        /// <summary>
        /// No documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public int JobId
        {
            get
            {
                return this._jobId;
            }
            set
            {
                if ((this._jobId != value))
                {
                    this.OnJobIdChanging(value);
                    this.RaiseDataMemberChanging("JobId");
                    // JobId is a plain tracked field here, not the key. Changing it goes through
                    // the full notice-and-validate sequence, and its original value travels back
                    // for concurrency checks.
                    this.ValidateProperty("JobId", value);
                    this._jobId = value;
                    this.RaiseDataMemberChanged("JobId");
                    this.OnJobIdChanged();
                }
            }
        }
        
        /// <summary>
        /// No documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int PlanId
        {
            get
            {
                return this._planId;
            }
            set
            {
                // Unlike the other setters, the key setter runs validation but neither data-member
                // notice. Assigning PlanId therefore stays out of the change path that the other
                // properties use.
                if ((this._planId != value))
                {
                    this.OnPlanIdChanging(value);
                    this.ValidateProperty("PlanId", value);
                    this._planId = value;
                    // Only PropertyChanged is raised, so bindings refresh. Editable(false,
                    // AllowInitialValue=true) marks the key as settable only as an initial value,
                    // and DatabaseGenerated(Identity) marks it as produced by the database when
                    // the row is inserted.
                    this.RaisePropertyChanged("PlanId");
                    this.OnPlanIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Returns the boxed PlanId as the entity's identity, the value the client entity set uses
        /// to match instances across loads. Two loaded rows with PlanId 42, for example, count as
        /// the same entity. The SuppressMessage attribute only silences a code-analysis rule and
        /// has no effect at run time.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        public override object GetIdentity() {
            return this._planId;
        }
        
        /// <summary>
        /// No documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public int PlanStat
        {
            get
            {
                return this._planStat;
            }
            set
            {
                if ((this._planStat != value))
                {
                    // PlanStat is a bare int with no range attribute, so whatever status number is
                    // assigned is stored once it differs from the current one.
                    this.OnPlanStatChanging(value);
                    this.RaiseDataMemberChanging("PlanStat");
                    this.ValidateProperty("PlanStat", value);
                    this._planStat = value;
                    this.RaiseDataMemberChanged("PlanStat");
                    this.OnPlanStatChanged();
                }
            }
        }
        
        /// <summary>
        /// No documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public bool SchedLock
        {
            get
            {
                return this._schedLock;
            }
            set
            {
                if ((this._schedLock != value))
                {
                    // SchedLock follows the same sequence as the other bools. Nothing in this
                    // class reads it to block changes to any other property.
                    this.OnSchedLockChanging(value);
                    this.RaiseDataMemberChanging("SchedLock");
                    this.ValidateProperty("SchedLock", value);
                    this._schedLock = value;
                    this.RaiseDataMemberChanged("SchedLock");
                    this.OnSchedLockChanged();
                }
            }
        }
        
        /// <summary>
        /// No documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public int SchedMtd
        {
            get
            {
                return this._schedMtd;
            }
            set
            {
                if ((this._schedMtd != value))
                {
                    // SchedMtd, like the other int codes here, is stored as given. No enum or
                    // range check appears in the shown attributes.
                    this.OnSchedMtdChanging(value);
                    this.RaiseDataMemberChanging("SchedMtd");
                    this.ValidateProperty("SchedMtd", value);
                    this._schedMtd = value;
                    this.RaiseDataMemberChanged("SchedMtd");
                    this.OnSchedMtdChanged();
                }
            }
        }
        
        /// <summary>
        /// No documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public System.Nullable<System.DateTime> StartDate
        {
            get
            {
                return this._startDate;
            }
            set
            {
                // Same nullable rules as FinishDate. Nothing here requires StartDate to fall
                // before FinishDate, because each date is validated on its own.
                if ((this._startDate != value))
                {
                    this.OnStartDateChanging(value);
                    this.RaiseDataMemberChanging("StartDate");
                    this.ValidateProperty("StartDate", value);
                    this._startDate = value;
                    this.RaiseDataMemberChanged("StartDate");
                    this.OnStartDateChanged();
                }
            }
        }
        
        /// <summary>
        /// No documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [StringLength(200)]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public string Title
        {
            get
            {
                return this._title;
            }
            set
            {
                if ((this._title != value))
                {
                    this.OnTitleChanging(value);
                    this.RaiseDataMemberChanging("Title");
                    // StringLength(200) means 200 characters pass and 201 fail. Title has no
                    // Required attribute, so null and empty strings are accepted.
                    this.ValidateProperty("Title", value);
                    this._title = value;
                    this.RaiseDataMemberChanged("Title");
                    this.OnTitleChanged();
                }
            }
        }
        
        /// <summary>
        /// No documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [StringLength(200)]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public string TmpCd
        {
            get
            {
                return this._tmpCd;
            }
            set
            {
                if ((this._tmpCd != value))
                {
                    this.OnTmpCdChanging(value);
                    this.RaiseDataMemberChanging("TmpCd");
                    // TmpCd shares Title's 200-character limit and, like it, accepts null or
                    // empty.
                    this.ValidateProperty("TmpCd", value);
                    this._tmpCd = value;
                    this.RaiseDataMemberChanged("TmpCd");
                    this.OnTmpCdChanged();
                }
            }
        }
        
        /// <summary>
        /// No documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public System.Nullable<int> TmpId
        {
            get
            {
                return this._tmpId;
            }
            set
            {
                // For the nullable int, null and 0 are different values, so moving from null to 0
                // runs the whole change sequence.
                if ((this._tmpId != value))
                {
                    this.OnTmpIdChanging(value);
                    this.RaiseDataMemberChanging("TmpId");
                    this.ValidateProperty("TmpId", value);
                    this._tmpId = value;
                    this.RaiseDataMemberChanged("TmpId");
                    this.OnTmpIdChanged();
                }
            }
        }
        
        /// <summary>
        /// No documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public System.DateTime UpdateDate
        {
            get
            {
                return this._updateDate;
            }
            set
            {
                // UpdateDate is a non-nullable DateTime and cannot be cleared. A fresh entity
                // holds DateTime.MinValue here until a value is assigned.
                if ((this._updateDate != value))
                {
                    this.OnUpdateDateChanging(value);
                    this.RaiseDataMemberChanging("UpdateDate");
                    this.ValidateProperty("UpdateDate", value);
                    this._updateDate = value;
                    this.RaiseDataMemberChanged("UpdateDate");
                    this.OnUpdateDateChanged();
                }
            }
        }
        
        /// <summary>
        /// No documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public int UpdateId
        {
            get
            {
                return this._updateId;
            }
            set
            {
                if ((this._updateId != value))
                {
                    // UpdateId and UpdateDate are set independently. Nothing in this class changes
                    // one when the other changes.
                    this.OnUpdateIdChanging(value);
                    this.RaiseDataMemberChanging("UpdateId");
                    this.ValidateProperty("UpdateId", value);
                    this._updateId = value;
                    this.RaiseDataMemberChanged("UpdateId");
                    this.OnUpdateIdChanged();
                }
            }
        }
        
        #region Data members
        
        /// <summary>
        /// No documentation available.
        /// </summary>
        private bool _allowUseOffDay;
        
        /// <summary>
        /// No documentation available.
        /// </summary>
        private bool _autoExpandTask;
        
        /// <summary>
        /// No documentation available.
        /// </summary>
        private int _bookingLevel;
        
        /// <summary>
        /// No documentation available.
        /// </summary>
        private int _bookingMethod;
        
        /// <summary>
        /// No documentation available.
        /// </summary>
        private string _description;
        
        /// <summary>
        /// No documentation available.
        /// </summary>
        private System.Nullable<System.DateTime> _finishDate;
        
        /// <summary>
        /// No documentation available.
        /// </summary>
        private bool _isActive;
        
        /// <summary>
        /// No documentation available.
        /// </summary>
        private bool _isSimulation;
        
        /// <summary>
        /// No documentation available.
        /// </summary>
        private int _jobId;
        
        /// <summary>
        /// No documentation available.
        /// </summary>
        private int _planId;
        
        /// <summary>
        /// No documentation available.
        /// </summary>
        private int _planStat;
        
        /// <summary>
        /// No documentation available.
        /// </summary>
        private bool _schedLock;
        
        /// <summary>
        /// No documentation available.
        /// </summary>
        private int _schedMtd;
        
        /// <summary>
        /// No documentation available.
        /// </summary>
        private System.Nullable<System.DateTime> _startDate;
        
        /// <summary>
        /// No documentation available.
        /// </summary>
        private string _title;
        
        /// <summary>
        /// No documentation available.
        /// </summary>
        private string _tmpCd;
        
        /// <summary>
        /// No documentation available.
        /// </summary>
        private System.Nullable<int> _tmpId;
        
        /// <summary>
        /// No documentation available.
        /// </summary>
        private System.DateTime _updateDate;
        
        /// <summary>
        /// No documentation available.
        /// </summary>
        private int _updateId;
        #endregion
    }
}
