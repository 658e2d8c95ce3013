/*
 * Holds one task record on the client side as a WCF RIA Services entity. The record has an integer
 * key, a required name and resource initials, an optional task number, and optional start and end
 * dates. Each non-key setter follows the same order as in JobPlan: skip an unchanged value, raise
 * the changing notice, validate, store, then raise the changed notice. Unlike PlanId, the TaskId
 * key carries no DatabaseGenerated attribute.
 */
namespace WorkBook.Server.Services.JobBook.JobWidgets {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'JobTask' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobWidgets")]
    public sealed class JobTask : Entity {
        
        private System.Nullable<System.DateTime> _endDate;
        
        private string _resInitials;
        
        private System.Nullable<System.DateTime> _startDate;
        
        private int _taskId;
        
        private string _taskName;
        
        /// <summary>
        /// TaskNo is nullable, so null is a separate value from 0, and moving between the two
        /// raises the change events.
        /// </summary>
        private System.Nullable<int> _taskNo;
        
        public JobTask() {
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> EndDate {
            get {
                return this._endDate;
            }
            set {
                // These setters enforce no order between StartDate and EndDate; each date is
                // validated on its own.
                if ((this._endDate != value)) {
                    this.RaiseDataMemberChanging("EndDate");
                    this.ValidateProperty("EndDate", value);
                    this._endDate = value;
                    this.RaiseDataMemberChanged("EndDate");
                }
            }
        }
        
        /// <summary>
        /// Required makes ValidateProperty reject a null ResInitials. With the attribute's default
        /// settings, an empty or whitespace-only string is rejected too.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ResInitials {
            get {
                return this._resInitials;
            }
            set {
                if ((this._resInitials != value)) {
                    this.RaiseDataMemberChanging("ResInitials");
                    this.ValidateProperty("ResInitials", value);
                    this._resInitials = value;
                    this.RaiseDataMemberChanged("ResInitials");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> StartDate {
            get {
                return this._startDate;
            }
            set {
                if ((this._startDate != value)) {
                    this.RaiseDataMemberChanging("StartDate");
                    this.ValidateProperty("StartDate", value);
                    this._startDate = value;
                    this.RaiseDataMemberChanged("StartDate");
                }
            }
        }
        
        /// <summary>
        /// TaskId is the key and is read-only apart from its initial value, but it is not marked as
        /// store-generated, so its value comes from the initial assignment.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        public int TaskId {
            get {
                return this._taskId;
            }
            set {
                if ((this._taskId != value)) {
                    // As with PlanId, the key setter calls ValidateProperty and
                    // RaisePropertyChanged but not the data member changing and changed pair.
                    this.ValidateProperty("TaskId", value);
                    this._taskId = value;
                    this.RaisePropertyChanged("TaskId");
                }
            }
        }
        
        /// <summary>
        /// TaskName is Required like ResInitials but has no StringLength limit, unlike the text
        /// properties of JobPlan.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string TaskName {
            get {
                return this._taskName;
            }
            set {
                if ((this._taskName != value)) {
                    this.RaiseDataMemberChanging("TaskName");
                    this.ValidateProperty("TaskName", value);
                    this._taskName = value;
                    this.RaiseDataMemberChanged("TaskName");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> TaskNo {
            get {
                return this._taskNo;
            }
            set {
                // Lifted != on int? treats null to 0 as a change and 5 to 5 as no change, so
                // assigning the same number again raises nothing.
                if ((this._taskNo != value)) {
                    this.RaiseDataMemberChanging("TaskNo");
                    this.ValidateProperty("TaskNo", value);
                    this._taskNo = value;
                    this.RaiseDataMemberChanged("TaskNo");
                }
            }
        }
        
        /// <summary>
        /// Return the identity of this entity
        /// </summary>
        public override object GetIdentity() {
            // Returns _taskId boxed, which is 0 until a key is assigned.
            return _taskId;
        }
    }
}
