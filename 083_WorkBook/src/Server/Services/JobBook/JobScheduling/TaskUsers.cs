/*
 * Client-side RIA Services entity listing one resource on a task: its id, name, done flag and a
 * task-resource number. ResId is the key and is what GetIdentity returns.
 */
namespace WorkBook.Server.Services.JobBook.JobScheduling {
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'TaskUsers' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.Job" +
        "Scheduling")]
    public sealed class TaskUsers : Entity {
        
        private bool _done;
        
        private int _resId;
        
        private string _resName;
        
        private int _taskResId;
        
        public TaskUsers() {
        }
        
        /// <summary>
        /// Done, ResName and TaskResId have no RoundtripOriginal or ConcurrencyCheck. Their
        /// original values are not sent back with updates and play no part in concurrency checks,
        /// unlike the ResId key.
        /// </summary>
        [DataMember()]
        public bool Done {
            get {
                return this._done;
            }
            set {
                if ((this._done != value)) {
                    this.RaiseDataMemberChanging("Done");
                    this.ValidateProperty("Done", value);
                    this._done = value;
                    this.RaiseDataMemberChanged("Done");
                }
            }
        }
        
        /// <summary>
        /// The key may be given as an initial value only. Its setter validates and raises
        /// PropertyChanged, but not the data-member changing and changed notifications.
        /// </summary>
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [DataMember()]
        public int ResId {
            get {
                return this._resId;
            }
            set {
                if ((this._resId != value)) {
                    this.ValidateProperty("ResId", value);
                    this._resId = value;
                    this.RaisePropertyChanged("ResId");
                }
            }
        }
        
        [DataMember()]
        public string ResName {
            get {
                return this._resName;
            }
            set {
                if ((this._resName != value)) {
                    this.RaiseDataMemberChanging("ResName");
                    this.ValidateProperty("ResName", value);
                    this._resName = value;
                    this.RaiseDataMemberChanged("ResName");
                }
            }
        }
        
        [DataMember()]
        public int TaskResId {
            get {
                return this._taskResId;
            }
            set {
                if ((this._taskResId != value)) {
                    this.RaiseDataMemberChanging("TaskResId");
                    this.ValidateProperty("TaskResId", value);
                    this._taskResId = value;
                    this.RaiseDataMemberChanged("TaskResId");
                }
            }
        }
        
        public override object GetIdentity() {
            return _resId;
        }
    }
}
