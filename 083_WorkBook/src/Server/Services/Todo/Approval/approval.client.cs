/*
 * Client-side data entity holding one job's row for a monthly adjustment check: company, customer,
 * currency and project manager details, job dates and status, and nullable money totals and
 * adjustment dates. It is identified by JobID. Every property is a DataMember, so
 * DataContractSerializer fills the fields directly when the service sends data, and the setters
 * run only for client assignments. Every setter except JobID's follows the same pattern: compare,
 * raise Changing, validate, assign, raise Changed. That pattern hands each edit to the Entity base
 * class for change tracking and binding notifications.
 */
namespace WorkBook.Server.Services.Todo.Approval {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'JobTalratorMonthlyAdjustmentFunctionResult' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Todo.Approval")]
    public sealed class JobTalratorMonthlyAdjustmentFunctionResult : Entity {
        
        private int _compId;
        
        private string _compInitial;
        
        private string _currencyCode;
        
        private string _custName;
        
        private System.DateTime _jobEndDate;
        
        /// <summary>
        /// Backing field for the key; it is 0 until a value is assigned or deserialized, and
        /// GetIdentity returns it as is.
        /// </summary>
        private int _jobID;
        
        private string _jobName;
        
        private int _jobStatusID;
        
        /// <summary>
        /// The nullable decimals and dates here and below can carry no value, which is a different
        /// state from zero or DateTime.MinValue; the setters treat null and 0 as different values.
        /// </summary>
        private System.Nullable<decimal> _jobValue;
        
        private System.Nullable<System.DateTime> _lastAdjustmentDate;
        
        private System.Nullable<System.DateTime> _lastMonthEndDate;
        
        private int _manuallyAdjusted;
        
        private System.Nullable<System.DateTime> _newAdjustmentDate;
        
        private string _projectManagerInitials;
        
        private string _projectManagerName;
        
        private int _projectManagerResourceId;
        
        private System.Nullable<System.DateTime> _releaseNotificatonDate;
        
        private System.Nullable<decimal> _totalAdjustment;
        
        private System.Nullable<decimal> _totalExpense;
        
        private System.Nullable<decimal> _totalPartInvoice;
        
        /// <summary>
        /// Defaults to false until the service sends a value or the client assigns one.
        /// </summary>
        private bool _triggerAmountCheck;

        [DataMember()]
        public int CompId {
            get {
                return this._compId;
            }
            set {
                // The guard makes re-assigning an equal value a no-op: no validation runs and
                // neither change event fires, so the Entity base class records no edit.
                if ((this._compId != value)) {
                    // Changing is raised before the field moves and Changed after, so the base
                    // class sees the old value first and the new one last; validation sits between
                    // them so a rejected value never reaches the field.
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }

        [DataMember()]
        public string CompInitial {
            get {
                return this._compInitial;
            }
            set {
                // String != compares contents, so an equal string in a new instance is ignored,
                // while null and an empty string differ and switching between them counts as a
                // change.
                if ((this._compInitial != value)) {
                    this.RaiseDataMemberChanging("CompInitial");
                    this.ValidateProperty("CompInitial", value);
                    this._compInitial = value;
                    this.RaiseDataMemberChanged("CompInitial");
                }
            }
        }

        [DataMember()]
        public string CurrencyCode {
            get {
                return this._currencyCode;
            }
            set {
                if ((this._currencyCode != value)) {
                    this.RaiseDataMemberChanging("CurrencyCode");
                    this.ValidateProperty("CurrencyCode", value);
                    this._currencyCode = value;
                    this.RaiseDataMemberChanged("CurrencyCode");
                }
            }
        }

        [DataMember()]
        public string CustName {
            get {
                return this._custName;
            }
            set {
                if ((this._custName != value)) {
                    this.RaiseDataMemberChanging("CustName");
                    this.ValidateProperty("CustName", value);
                    this._custName = value;
                    this.RaiseDataMemberChanged("CustName");
                }
            }
        }

        [DataMember()]
        public System.DateTime JobEndDate {
            get {
                return this._jobEndDate;
            }
            set {
                // DateTime equality compares ticks only, so a value with the same ticks but a
                // different Kind (Utc instead of Local) counts as unchanged and its Kind is not
                // stored.
                if ((this._jobEndDate != value)) {
                    this.RaiseDataMemberChanging("JobEndDate");
                    this.ValidateProperty("JobEndDate", value);
                    this._jobEndDate = value;
                    this.RaiseDataMemberChanged("JobEndDate");
                }
            }
        }

        /// <summary>
        /// Key makes JobID the entity key, Editable(false, AllowInitialValue=true) marks it
        /// read-only except for its initial value, and RoundtripOriginal sends its original value
        /// back to the service with updates.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int JobID {
            get {
                return this._jobID;
            }
            set {
                // Unlike the other setters, this one raises neither Changing nor Changed and only
                // calls RaisePropertyChanged, so bindings are told but the edit is not reported as
                // a data member change.
                if ((this._jobID != value)) {
                    this.ValidateProperty("JobID", value);
                    this._jobID = value;
                    this.RaisePropertyChanged("JobID");
                }
            }
        }

        [DataMember()]
        public string JobName {
            get {
                return this._jobName;
            }
            set {
                if ((this._jobName != value)) {
                    this.RaiseDataMemberChanging("JobName");
                    this.ValidateProperty("JobName", value);
                    this._jobName = value;
                    this.RaiseDataMemberChanged("JobName");
                }
            }
        }

        [DataMember()]
        public int JobStatusID {
            get {
                return this._jobStatusID;
            }
            set {
                if ((this._jobStatusID != value)) {
                    this.RaiseDataMemberChanging("JobStatusID");
                    this.ValidateProperty("JobStatusID", value);
                    this._jobStatusID = value;
                    this.RaiseDataMemberChanged("JobStatusID");
                }
            }
        }

        [DataMember()]
        public System.Nullable<decimal> JobValue {
            get {
                return this._jobValue;
            }
            set {
                // The lifted comparison treats null and null as equal and null and 0 as different.
                // Decimal equality ignores scale, so assigning 1.00m over 1.0m is skipped and the
                // field keeps 1.0m.
                if ((this._jobValue != value)) {
                    this.RaiseDataMemberChanging("JobValue");
                    this.ValidateProperty("JobValue", value);
                    this._jobValue = value;
                    this.RaiseDataMemberChanged("JobValue");
                }
            }
        }

        [DataMember()]
        public System.Nullable<System.DateTime> LastAdjustmentDate {
            get {
                return this._lastAdjustmentDate;
            }
            set {
                // Null to a date, or a date to null, is a change; two nulls are equal, so clearing
                // an already empty date does nothing.
                if ((this._lastAdjustmentDate != value)) {
                    this.RaiseDataMemberChanging("LastAdjustmentDate");
                    this.ValidateProperty("LastAdjustmentDate", value);
                    this._lastAdjustmentDate = value;
                    this.RaiseDataMemberChanged("LastAdjustmentDate");
                }
            }
        }

        [DataMember()]
        public System.Nullable<System.DateTime> LastMonthEndDate {
            get {
                return this._lastMonthEndDate;
            }
            set {
                if ((this._lastMonthEndDate != value)) {
                    this.RaiseDataMemberChanging("LastMonthEndDate");
                    this.ValidateProperty("LastMonthEndDate", value);
                    this._lastMonthEndDate = value;
                    this.RaiseDataMemberChanged("LastMonthEndDate");
                }
            }
        }

        /// <summary>
        /// Held as an int, not a bool, and compared numerically like the other int members; no
        /// range is enforced by this setter.
        /// </summary>
        [DataMember()]
        public int ManuallyAdjusted {
            get {
                return this._manuallyAdjusted;
            }
            set {
                if ((this._manuallyAdjusted != value)) {
                    this.RaiseDataMemberChanging("ManuallyAdjusted");
                    this.ValidateProperty("ManuallyAdjusted", value);
                    this._manuallyAdjusted = value;
                    this.RaiseDataMemberChanged("ManuallyAdjusted");
                }
            }
        }

        [DataMember()]
        public System.Nullable<System.DateTime> NewAdjustmentDate {
            get {
                return this._newAdjustmentDate;
            }
            set {
                // Same null and tick rules as LastAdjustmentDate: only the tick count decides
                // whether a new date counts as a change.
                if ((this._newAdjustmentDate != value)) {
                    this.RaiseDataMemberChanging("NewAdjustmentDate");
                    this.ValidateProperty("NewAdjustmentDate", value);
                    this._newAdjustmentDate = value;
                    this.RaiseDataMemberChanged("NewAdjustmentDate");
                }
            }
        }

        [DataMember()]
        public string ProjectManagerInitials {
            get {
                return this._projectManagerInitials;
            }
            set {
                if ((this._projectManagerInitials != value)) {
                    this.RaiseDataMemberChanging("ProjectManagerInitials");
                    this.ValidateProperty("ProjectManagerInitials", value);
                    this._projectManagerInitials = value;
                    this.RaiseDataMemberChanged("ProjectManagerInitials");
                }
            }
        }

        [DataMember()]
        public string ProjectManagerName {
            get {
                return this._projectManagerName;
            }
            set {
                if ((this._projectManagerName != value)) {
                    this.RaiseDataMemberChanging("ProjectManagerName");
                    this.ValidateProperty("ProjectManagerName", value);
                    this._projectManagerName = value;
                    this.RaiseDataMemberChanged("ProjectManagerName");
                }
            }
        }

        /// <summary>
        /// Stays 0 until assigned; because the guard compares against the current value, setting 0
        /// on a new entity raises no events.
        /// </summary>
        [DataMember()]
        public int ProjectManagerResourceId {
            get {
                return this._projectManagerResourceId;
            }
            set {
                if ((this._projectManagerResourceId != value)) {
                    this.RaiseDataMemberChanging("ProjectManagerResourceId");
                    this.ValidateProperty("ProjectManagerResourceId", value);
                    this._projectManagerResourceId = value;
                    this.RaiseDataMemberChanged("ProjectManagerResourceId");
                }
            }
        }

        [DataMember()]
        public System.Nullable<System.DateTime> ReleaseNotificatonDate {
            get {
                return this._releaseNotificatonDate;
            }
            set {
                if ((this._releaseNotificatonDate != value)) {
                    this.RaiseDataMemberChanging("ReleaseNotificatonDate");
                    this.ValidateProperty("ReleaseNotificatonDate", value);
                    this._releaseNotificatonDate = value;
                    this.RaiseDataMemberChanged("ReleaseNotificatonDate");
                }
            }
        }

        [DataMember()]
        public System.Nullable<decimal> TotalAdjustment {
            get {
                return this._totalAdjustment;
            }
            set {
                // Setting 0m on a row where the service sent null is a change and fires both
                // events; setting null over null does nothing.
                if ((this._totalAdjustment != value)) {
                    this.RaiseDataMemberChanging("TotalAdjustment");
                    this.ValidateProperty("TotalAdjustment", value);
                    this._totalAdjustment = value;
                    this.RaiseDataMemberChanged("TotalAdjustment");
                }
            }
        }

        [DataMember()]
        public System.Nullable<decimal> TotalExpense {
            get {
                return this._totalExpense;
            }
            set {
                // Equal amounts at a different scale, such as 250.0m over 250m, are skipped, so
                // the stored scale is whichever value was first written.
                if ((this._totalExpense != value)) {
                    this.RaiseDataMemberChanging("TotalExpense");
                    this.ValidateProperty("TotalExpense", value);
                    this._totalExpense = value;
                    this.RaiseDataMemberChanged("TotalExpense");
                }
            }
        }

        [DataMember()]
        public System.Nullable<decimal> TotalPartInvoice {
            get {
                return this._totalPartInvoice;
            }
            set {
                if ((this._totalPartInvoice != value)) {
                    this.RaiseDataMemberChanging("TotalPartInvoice");
                    this.ValidateProperty("TotalPartInvoice", value);
                    this._totalPartInvoice = value;
                    this.RaiseDataMemberChanged("TotalPartInvoice");
                }
            }
        }

        [DataMember()]
        public bool TriggerAmountCheck {
            get {
                return this._triggerAmountCheck;
            }
            set {
                // A bool has only two states, so this setter acts only when the flag actually
                // flips; setting false on a default instance is a no-op.
                if ((this._triggerAmountCheck != value)) {
                    this.RaiseDataMemberChanging("TriggerAmountCheck");
                    this.ValidateProperty("TriggerAmountCheck", value);
                    this._triggerAmountCheck = value;
                    this.RaiseDataMemberChanged("TriggerAmountCheck");
                }
            }
        }

        /// <summary>
        /// Returns the key as a boxed int. Rows with equal JobID share one identity, and every
        /// instance whose JobID was never set reports identity 0.
        /// </summary>
        public override object GetIdentity() {
            return this._jobID;
        }
    }
}
