/*
 * Client-side RIA Services entity for one time-registration record, holding employee, job and
 * sequence numbers and an optional task. Non-key setters use the tracked changing, validate,
 * assign and changed sequence. The database-generated RecId key is set without data-member change
 * notifications and is what GetIdentity returns. Every member carries RoundtripOriginal and
 * ConcurrencyCheck.
 */
namespace WorkBook.Server.Services.JobBook.JobScheduling {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.ComponentModel.DataAnnotations.Schema;
    
    
    /// <summary>
    /// The 'TimeReg' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.Job" +
        "Scheduling")]
    public sealed class TimeReg : Entity {
        
        private int _empId;
        
        private int _jobId;
        
        private int _recId;
        
        private int _seqNo;
        
        private Nullable<int> _taskId;
        
        public TimeReg() {
        }
        
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public int EmpId {
            get {
                return this._empId;
            }
            set {
                if ((this._empId != value)) {
                    this.RaiseDataMemberChanging("EmpId");
                    this.ValidateProperty("EmpId", value);
                    this._empId = value;
                    this.RaiseDataMemberChanged("EmpId");
                }
            }
        }
        
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public int JobId {
            get {
                return this._jobId;
            }
            set {
                if ((this._jobId != value)) {
                    this.RaiseDataMemberChanging("JobId");
                    this.ValidateProperty("JobId", value);
                    this._jobId = value;
                    this.RaiseDataMemberChanged("JobId");
                }
            }
        }
        
        /// <summary>
        /// RecId is generated by the database as an identity, and Editable(false,
        /// AllowInitialValue=true) allows only an initial value. Its setter validates and then
        /// raises PropertyChanged alone.
        /// </summary>
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public int RecId {
            get {
                return this._recId;
            }
            set {
                if ((this._recId != value)) {
                    this.ValidateProperty("RecId", value);
                    this._recId = value;
                    this.RaisePropertyChanged("RecId");
                }
            }
        }
        
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public int SeqNo {
            get {
                return this._seqNo;
            }
            set {
                if ((this._seqNo != value)) {
                    this.RaiseDataMemberChanging("SeqNo");
                    this.ValidateProperty("SeqNo", value);
                    this._seqNo = value;
                    this.RaiseDataMemberChanged("SeqNo");
                }
            }
        }
        
        /// <summary>
        /// TaskId is nullable, so a record can exist without a task. Lifted != treats null and 0 as
        /// different, so switching between them is a tracked change.
        /// </summary>
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public Nullable<int> TaskId {
            get {
                return this._taskId;
            }
            set {
                if ((this._taskId != value)) {
                    this.RaiseDataMemberChanging("TaskId");
                    this.ValidateProperty("TaskId", value);
                    this._taskId = value;
                    this.RaiseDataMemberChanged("TaskId");
                }
            }
        }
        
        /// <summary>
        /// The identity is the RecId key, not the job or employee number.
        /// </summary>
        public override object GetIdentity() {
            return _recId;
        }
    }
}
