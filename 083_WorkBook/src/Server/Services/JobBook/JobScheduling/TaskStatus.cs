/*
 * Client-side RIA Services entity pairing a database-generated task key with a short status value.
 * Only TStatus goes through the tracked changing, validate, assign and changed sequence.
 * GetIdentity returns the task key.
 */
namespace WorkBook.Server.Services.JobBook.JobScheduling {
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.ComponentModel.DataAnnotations.Schema;
    
    
    /// <summary>
    /// The 'TaskStatus' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.Job" +
        "Scheduling")]
    public sealed class TaskStatus : Entity {
        
        private int _taskId;
        
        private short _tStatus;
        
        public TaskStatus() {
        }
        
        /// <summary>
        /// Editable(false, AllowInitialValue=true) lets the key be given only as an initial value.
        /// This setter raises only PropertyChanged and skips the data-member changing and changed
        /// pair that TStatus uses.
        /// </summary>
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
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
        
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public short TStatus {
            get {
                return this._tStatus;
            }
            set {
                if ((this._tStatus != value)) {
                    this.RaiseDataMemberChanging("TStatus");
                    this.ValidateProperty("TStatus", value);
                    this._tStatus = value;
                    this.RaiseDataMemberChanged("TStatus");
                }
            }
        }
        
        public override object GetIdentity() {
            return _taskId;
        }
    }
}
