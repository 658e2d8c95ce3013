/*
 * Defines three client-side entity types: TasklistAllowTimeEntry, TimeTariff and wbEnumTable. Each
 * is a sealed Entity whose state lives in private fields reached only through properties. Every
 * property setter compares the incoming value with the field and returns at once when they are
 * equal; otherwise it validates the value, stores it and raises change notifications, so each real
 * edit is reported once. Each type marks one property as its Key and returns that field from
 * GetIdentity. Every data member carries ConcurrencyCheck and RoundtripOriginal, so its original
 * value travels back with updates for concurrency comparison.
 */
namespace WorkBook.Server.Services.JobBook.Status {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'TasklistAllowTimeEntry' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.Status")]
    public sealed class TasklistAllowTimeEntry : Entity {
        /// <summary>
        /// Backing fields for the properties below, written only through the setters after
        /// validation; _taskId also serves as the identity returned by GetIdentity, and _tNo may
        /// hold null.
        /// </summary>
        private int _jobId;
        private int _phsNo;
        private int _planid;
        private int _taskId;
        private string _taskText;
        private Nullable<int> _tNo;

        // To support serialization, explicitly declare the parameterless constructor.
        public TasklistAllowTimeEntry() {
        }

        /// <summary>
        /// JobId, PhsNo and Planid share one setter pattern: the changing notice is raised before
        /// ValidateProperty and the assignment, and the changed notice after, so listeners hear of
        /// the edit while the old value is still in place and again once the new one is stored.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int JobId {
            get {
                return this._jobId;
            }
            set {
                // Plain int comparison; assigning the current value, for example 12 over 12,
                // returns without validation or any notification.
                if ((this._jobId != value)) {
                    this.RaiseDataMemberChanging("JobId");
                    // Validation runs against the incoming value before it is stored, so the
                    // property's attribute rules are checked for the new value, not the old one.
                    this.ValidateProperty("JobId", value);
                    this._jobId = value;
                    this.RaiseDataMemberChanged("JobId");
                }
            }
        }

        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int PhsNo {
            get {
                return this._phsNo;
            }
            set {
                if ((this._phsNo != value)) {
                    this.RaiseDataMemberChanging("PhsNo");
                    this.ValidateProperty("PhsNo", value);
                    this._phsNo = value;
                    this.RaiseDataMemberChanged("PhsNo");
                }
            }
        }

        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int Planid {
            get {
                return this._planid;
            }
            set {
                if ((this._planid != value)) {
                    this.RaiseDataMemberChanging("Planid");
                    this.ValidateProperty("Planid", value);
                    this._planid = value;
                    this.RaiseDataMemberChanged("Planid");
                }
            }
        }

        /// <summary>
        /// TaskId is the entity key: Editable(false, AllowInitialValue=true) lets it be set
        /// initially but not edited later. Its setter differs from the others by raising only
        /// RaisePropertyChanged, with no data-member changing/changed pair around the assignment.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int TaskId {
            get {
                return this._taskId;
            }
            set {
                if ((this._taskId != value)) {
                    this.ValidateProperty("TaskId", value);
                    this._taskId = value;
                    this.RaisePropertyChanged("TaskId");
                }
            }
        }

        /// <summary>
        /// StringLength caps TaskText at 974 characters, which ValidateProperty checks on each
        /// change; null is accepted because there is no Required attribute.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(974)]
        public string TaskText {
            get {
                return this._taskText;
            }
            set {
                // String != compares contents, so assigning an equal string held in another
                // instance raises nothing.
                if ((this._taskText != value)) {
                    this.RaiseDataMemberChanging("TaskText");
                    this.ValidateProperty("TaskText", value);
                    this._taskText = value;
                    this.RaiseDataMemberChanged("TaskText");
                }
            }
        }

        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> TNo {
            get {
                return this._tNo;
            }
            set {
                // Lifted nullable comparison: null over null counts as equal and is skipped, while
                // null over 5 or 5 over null counts as a change.
                if ((this._tNo != value)) {
                    this.RaiseDataMemberChanging("TNo");
                    this.ValidateProperty("TNo", value);
                    this._tNo = value;
                    this.RaiseDataMemberChanged("TNo");
                }
            }
        }
        
        /// <summary>
        /// Returns the boxed TaskId as the instance's identity, so two instances with the same
        /// TaskId share an identity whatever their other values.
        /// </summary>
        public override object GetIdentity() {
            return this._taskId;
        }
        
        /// <summary>
        /// Yields an empty string instead of null when TaskText is unset, for example on a new
        /// instance; otherwise the text itself.
        /// </summary>
        public override string ToString() {
            return this.TaskText == null ? "" : this.TaskText.ToString();
        }
    }
    
    /// <summary>
    /// The 'TimeTariff' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.Status")]
    public sealed class TimeTariff : Entity {
        /// <summary>
        /// Backing fields for TimeTariff; the percentage and update fields are nullable and may
        /// stay unset, while _isActive defaults to false.
        /// </summary>
        private bool _isActive;
        private Nullable<decimal> _tariffAdditionalPercentCost;
        private Nullable<decimal> _tariffAdditionalPercentSale;
        private int _tariffId;
        private string _tariffName;
        private Nullable<System.DateTime> _updateDate;
        private Nullable<int> _updateResourceId;

        // To support serialization, explicitly declare the parameterless constructor.
        public TimeTariff() {
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool IsActive {
            get {
                return this._isActive;
            }
            set {
                if ((this._isActive != value)) {
                    this.RaiseDataMemberChanging("IsActive");
                    this.ValidateProperty("IsActive", value);
                    this._isActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                }
            }
        }
        
        /// <summary>
        /// Both percent properties are nullable decimals with no range attribute, so null or any
        /// decimal, negative ones included, passes validation here.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<decimal> TariffAdditionalPercentCost {
            get {
                return this._tariffAdditionalPercentCost;
            }
            set {
                if ((this._tariffAdditionalPercentCost != value)) {
                    this.RaiseDataMemberChanging("TariffAdditionalPercentCost");
                    this.ValidateProperty("TariffAdditionalPercentCost", value);
                    this._tariffAdditionalPercentCost = value;
                    this.RaiseDataMemberChanged("TariffAdditionalPercentCost");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<decimal> TariffAdditionalPercentSale {
            get {
                return this._tariffAdditionalPercentSale;
            }
            set {
                if ((this._tariffAdditionalPercentSale != value)) {
                    this.RaiseDataMemberChanging("TariffAdditionalPercentSale");
                    this.ValidateProperty("TariffAdditionalPercentSale", value);
                    this._tariffAdditionalPercentSale = value;
                    this.RaiseDataMemberChanged("TariffAdditionalPercentSale");
                }
            }
        }
        
        /// <summary>
        /// TariffId is the key and is marked as generated by the database, so a new instance holds
        /// the int default 0 unless assigned; like TaskId, it can only be set initially, and its
        /// setter raises only RaisePropertyChanged.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int TariffId {
            get {
                return this._tariffId;
            }
            set {
                if ((this._tariffId != value)) {
                    this.ValidateProperty("TariffId", value);
                    this._tariffId = value;
                    this.RaisePropertyChanged("TariffId");
                }
            }
        }
        
        /// <summary>
        /// TariffName is Required and capped at 128 characters, so ValidateProperty rejects null,
        /// an empty string, or a 129-character name.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(128)]
        public string TariffName {
            get {
                return this._tariffName;
            }
            set {
                if ((this._tariffName != value)) {
                    this.RaiseDataMemberChanging("TariffName");
                    this.ValidateProperty("TariffName", value);
                    this._tariffName = value;
                    this.RaiseDataMemberChanged("TariffName");
                }
            }
        }
        
        /// <summary>
        /// UpdateDate and UpdateResourceId carry no validation attributes beyond the shared ones,
        /// so null or any value passes; equal values are skipped by the lifted nullable comparison.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<System.DateTime> UpdateDate {
            get {
                return this._updateDate;
            }
            set {
                if ((this._updateDate != value)) {
                    this.RaiseDataMemberChanging("UpdateDate");
                    this.ValidateProperty("UpdateDate", value);
                    this._updateDate = value;
                    this.RaiseDataMemberChanged("UpdateDate");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> UpdateResourceId {
            get {
                return this._updateResourceId;
            }
            set {
                if ((this._updateResourceId != value)) {
                    this.RaiseDataMemberChanging("UpdateResourceId");
                    this.ValidateProperty("UpdateResourceId", value);
                    this._updateResourceId = value;
                    this.RaiseDataMemberChanged("UpdateResourceId");
                }
            }
        }
        
        /// <summary>
        /// Identity is the boxed TariffId, the same member marked as Key.
        /// </summary>
        public override object GetIdentity() {
            return this._tariffId;
        }
        
        /// <summary>
        /// Returns TariffName, or an empty string when it is null, as on a new instance whose name
        /// has never been set, since Required is only checked when the setter runs.
        /// </summary>
        public override string ToString() {
            return this.TariffName == null ? "" : this.TariffName.ToString();
        }
    }
    
    /// <summary>
    /// The 'wbEnumTable' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.Status")]
    public sealed class wbEnumTable : Entity {
        /// <summary>
        /// Backing fields for a description paired with a nullable key value; this type has no
        /// ToString override.
        /// </summary>
        private string _enumDescr;
        private Nullable<int> _enumVal;

        // To support serialization, explicitly declare the parameterless constructor.
        public wbEnumTable() {
        }
        
        /// <summary>
        /// EnumDescr is Required but has no StringLength, so any non-empty description passes
        /// validation.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [Required()]
        [RoundtripOriginal()]
        public string EnumDescr {
            get {
                return this._enumDescr;
            }
            set {
                if ((this._enumDescr != value)) {
                    this.RaiseDataMemberChanging("EnumDescr");
                    this.ValidateProperty("EnumDescr", value);
                    this._enumDescr = value;
                    this.RaiseDataMemberChanged("EnumDescr");
                }
            }
        }
        
        /// <summary>
        /// EnumVal is the key yet nullable, so an instance whose value is never set has a null key;
        /// like the other keys, it can be set initially but not edited later.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public Nullable<int> EnumVal {
            get {
                return this._enumVal;
            }
            set {
                if ((this._enumVal != value)) {
                    this.ValidateProperty("EnumVal", value);
                    this._enumVal = value;
                    this.RaisePropertyChanged("EnumVal");
                }
            }
        }
        
        /// <summary>
        /// Returns the boxed EnumVal; when it is null the identity is null rather than a boxed
        /// number.
        /// </summary>
        public override object GetIdentity() {
            return this._enumVal;
        }
    }
}
