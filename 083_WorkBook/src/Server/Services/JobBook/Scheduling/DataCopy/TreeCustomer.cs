/*
 * A customer node in a tree of customers and their jobs, as a client-side RIA Services entity
 * keyed by CustomerId. Its TreeJobs collection holds the TreeJob entities whose CustomerId
 * matches. It works with TreeJob.TreeCustomer, so adding or removing a job on either side updates
 * the other. CustomerId and CustomerName carry ConcurrencyCheck and RoundtripOriginal, so their
 * original values travel with submitted changes for concurrency checking.
 */
namespace WorkBook.Server.Services.JobBook.Scheduling.DataCopy {
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices;
    using System.ComponentModel.DataAnnotations;
    
    
    /// <summary>
    /// The 'TreeCustomer' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.Scheduling.Data" +
        "Copy")]
    public sealed class TreeCustomer : Entity {
        
        private int _customerId;

        private string _customerName;
        
        /// <summary>
        /// Created on the first read of TreeJobs, not when the customer is constructed.
        /// </summary>
        private EntityCollection<TreeJob> _treeJobs;
        
        /// <summary>
        /// The 'CustomerId' value.
        /// </summary>
        [Editable(false, AllowInitialValue=true)]
        [ConcurrencyCheck()]
        [Key()]
        [RoundtripOriginal()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int CustomerId {
            get {
                return this._customerId;
            }
            set {
                if ((this._customerId != value)) {
                    this.ValidateProperty("CustomerId", value);
                    this._customerId = value;
                    this.RaisePropertyChanged("CustomerId");
                }
            }
        }
        
        /// <summary>
        /// The 'CustomerName' value.
        /// </summary>
        [ConcurrencyCheck()]
        [Required()]
        [RoundtripOriginal()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CustomerName {
            get {
                return this._customerName;
            }
            set {
                if ((this._customerName != value)) {
                    this.RaiseDataMemberChanging("CustomerName");
                    // Required rejects a null or empty CustomerName inside ValidateProperty, which
                    // throws before the field changes.
                    this.ValidateProperty("CustomerName", value);
                    this._customerName = value;
                    this.RaiseDataMemberChanged("CustomerName");
                }
            }
        }
        
        /// <summary>
        /// The 'TreeCustomer_TreeJob' association.
        /// </summary>
        [Association("TreeCustomer_TreeJob", "CustomerId", "CustomerId")]
        public EntityCollection<TreeJob> TreeJobs {
            get {
                if ((this._treeJobs == null)) {
                    // The collection receives three things: the filter that decides which TreeJob
                    // entities belong to this customer, and the callbacks it runs when a job is
                    // added or removed.
                    this._treeJobs = new EntityCollection<TreeJob>(this, "TreeJobs", this.FilterTreeJobs, this.AttachTreeJobs, this.DetachTreeJobs);
                }
                return this._treeJobs;
            }
        }
        
        private void AttachTreeJobs(TreeJob entity) {
            // Runs when a job is added to TreeJobs. Setting the job's TreeCustomer also copies
            // this CustomerId into the job, so FilterTreeJobs stays true for it.
            entity.TreeCustomer = this;
        }
        
        private void DetachTreeJobs(TreeJob entity) {
            // Runs when a job is removed. Clearing the job's TreeCustomer also sets its CustomerId
            // to 0.
            entity.TreeCustomer = null;
        }
        
        private bool FilterTreeJobs(TreeJob entity) {
            // Membership is by foreign key: a job with CustomerId 7 belongs to the customer with
            // CustomerId 7 and to no other.
            return (entity.CustomerId == this.CustomerId);
        }
        
        /// <summary>
        /// Returns the value of the associated key(s).
        /// </summary>
        public override object GetIdentity() {
            return this._customerId;
        }
    }
}
