/*
 * Holds a compact time row identified by the pair EmpId and RecId, with an optional TaskId,
 * nullable RegHrs and an EmpName. Both key members allow only an initial value and raise just a
 * plain property change. RecId is also marked as an identity column generated by the database. The
 * other members go through tracked data-member changes with validation between the Changing and
 * Changed hooks. There are no navigation properties.
 */
namespace WorkBook.Server.Services.TimeAndExpense {
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;


    /// <summary>
    /// The 'TimeRegUltraSimple' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.TimeAndExpense")]
    public sealed partial class TimeRegUltraSimple : Entity {
        
        private int _empId;
        private string _empName;
        private int _recId;
        private decimal? _regHrs;
        private int? _taskId;
        
        /// <summary>
        /// Part of the composite key; Editable(false, AllowInitialValue=true) permits setting a
        /// first value, and this setter deliberately raises no data-member change events.
        /// </summary>
        [DataMemberAttribute()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int EmpId {
            get {
                return this._empId;
            }
            // Only RaisePropertyChanged is used here, unlike the non-key members, so bindings are
            // notified without the data-member changing and changed calls.
            set {
                if ((this._empId != value)) {
                    this.OnEmpIdChanging(value);
                    this.ValidateProperty("EmpId", value);
                    this._empId = value;
                    this.RaisePropertyChanged("EmpId");
                    this.OnEmpIdChanged();
                }
            }
        }
        
        /// <summary>
        /// The only member without ConcurrencyCheck, so differences in EmpName do not take part in
        /// concurrency checks, although its original value is still round-tripped.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        public string EmpName {
            get {
                return this._empName;
            }
            set {
                if ((this._empName != value)) {
                    this.OnEmpNameChanging(value);
                    this.RaiseDataMemberChanging("EmpName");
                    this.ValidateProperty("EmpName", value);
                    this._empName = value;
                    this.RaiseDataMemberChanged("EmpName");
                    this.OnEmpNameChanged();
                }
            }
        }
        
        /// <summary>
        /// Second part of the composite key; DatabaseGenerated(Identity) marks it as assigned by
        /// the database, so an unsaved instance holds 0.
        /// </summary>
        [DataMemberAttribute()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int RecId {
            get {
                return this._recId;
            }
            set {
                if ((this._recId != value)) {
                    this.OnRecIdChanging(value);
                    this.ValidateProperty("RecId", value);
                    this._recId = value;
                    this.RaisePropertyChanged("RecId");
                    this.OnRecIdChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? RegHrs {
            get {
                return this._regHrs;
            }
            set {
                // Nullable decimal comparison: 2.0 and 2.00 are equal and raise no change, while
                // null to 0 counts as a change.
                if ((this._regHrs != value)) {
                    this.OnRegHrsChanging(value);
                    this.RaiseDataMemberChanging("RegHrs");
                    this.ValidateProperty("RegHrs", value);
                    this._regHrs = value;
                    this.RaiseDataMemberChanged("RegHrs");
                    this.OnRegHrsChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? TaskId {
            get {
                return this._taskId;
            }
            set {
                // Nullable comparison: clearing a TaskId to null, or setting one from null, is
                // tracked as an edit.
                if ((this._taskId != value)) {
                    this.OnTaskIdChanging(value);
                    this.RaiseDataMemberChanging("TaskId");
                    this.ValidateProperty("TaskId", value);
                    this._taskId = value;
                    this.RaiseDataMemberChanged("TaskId");
                    this.OnTaskIdChanged();
                }
            }
        }
        
        #region Extensibility Method Definitions
        
        /// <summary>
        /// Optional hooks for another part of this partial class; any that are not implemented do
        /// nothing and their calls are dropped.
        /// </summary>
        partial void OnEmpIdChanged();
        
        partial void OnEmpIdChanging(int value);
        
        partial void OnEmpNameChanged();
        
        partial void OnEmpNameChanging(string value);
        
        partial void OnRecIdChanged();
        
        partial void OnRecIdChanging(int value);
        
        partial void OnRegHrsChanged();
        
        partial void OnRegHrsChanging(decimal? value);
        
        partial void OnTaskIdChanged();
        
        partial void OnTaskIdChanging(int? value);
        #endregion
        
        /// <summary>
        /// Gets the primary key of the entity.
        /// </summary>
        /// <returns>The primary key of the entity.</returns>
        public override object GetIdentity() {
            // The key is built from both values in the order EmpId then RecId: EmpId 5 with RecId
            // 12 is a different key from EmpId 12 with RecId 5, and two rows that share only one
            // of the values stay distinct.
            return EntityKey.Create(this._empId, this._recId);
        }
    }
}
