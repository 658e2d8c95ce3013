/*
 * A job node under a customer in the same tree, keyed by JobId. It has a reference up to its
 * TreeCustomer and a collection down to TreePlan entities. CustomerId is the foreign key behind
 * the TreeCustomer reference, and the TreeCustomer setter keeps that key, the reference and the
 * customer's TreeJobs collection in step. The TreePlans collection matches plans on JobId and sets
 * or clears each plan's TreeJob as plans are added or removed.
 */
namespace WorkBook.Server.Services.JobBook.Scheduling.DataCopy {
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    
    
    /// <summary>
    /// The 'TreeJob' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.Scheduling.Data" +
        "Copy")]
    public sealed class TreeJob : Entity {
        
        private int _customerId;
        
        private int _jobId;

        private string _jobName;
        
        /// <summary>
        /// Created on first access in the TreeCustomer getter; it finds the customer through
        /// FilterTreeCustomer.
        /// </summary>
        private EntityRef<TreeCustomer> _treeCustomer;
        
        private EntityCollection<TreePlan> _treePlans;
        
        /// <summary>
        /// The 'CustomerId' value.
        /// </summary>
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int CustomerId {
            get {
                return this._customerId;
            }
            set {
                if ((this._customerId != value)) {
                    // CustomerId is an ordinary tracked member, so the writes to it from the
                    // TreeCustomer setter are recorded as edits.
                    this.RaiseDataMemberChanging("CustomerId");
                    this.ValidateProperty("CustomerId", value);
                    this._customerId = value;
                    this.RaiseDataMemberChanged("CustomerId");
                }
            }
        }
        
        /// <summary>
        /// The 'JobId' value.
        /// </summary>
        [Editable(false, AllowInitialValue=true)]
        [ConcurrencyCheck()]
        [Key()]
        [RoundtripOriginal()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int JobId {
            get {
                return this._jobId;
            }
            set {
                if ((this._jobId != value)) {
                    // As the key, JobId is validated and raises only PropertyChanged, so a change
                    // to it is not tracked as a data-member edit.
                    this.ValidateProperty("JobId", value);
                    this._jobId = value;
                    this.RaisePropertyChanged("JobId");
                }
            }
        }
        
        /// <summary>
        /// The 'JobName' value.
        /// </summary>
        [ConcurrencyCheck()]
        [Required()]
        [RoundtripOriginal()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        /// <summary>
        /// The 'TreeCustomer_TreeJob' association.
        /// </summary>
        [Association("TreeCustomer_TreeJob", "CustomerId", "CustomerId", IsForeignKey=true)]
        public TreeCustomer TreeCustomer {
            get {
                if ((this._treeCustomer == null)) {
                    // Built on first access, which means _treeCustomer is never null once the
                    // getter has run.
                    this._treeCustomer = new EntityRef<TreeCustomer>(this, "TreeCustomer", this.FilterTreeCustomer);
                }
                return this._treeCustomer.Entity;
            }
            set {
                // Reading through the getter rather than the field gives the resolved customer. It
                // also ensures _treeCustomer exists before the lines below use it.
                TreeCustomer current = this.TreeCustomer;
                // This guard ends the recursion below. When the collection callbacks assign the
                // same customer that is already in place, the setter returns at once.
                if ((current != value)) {
                    this.ValidateProperty("TreeCustomer", value);
                    if ((current != null)) {
                        // The reference is cleared before Remove. When DetachTreeJobs then sets
                        // TreeCustomer to null, current is already null and the nested call stops
                        // at the guard.
                        this._treeCustomer.Entity = null;
                        current.TreeJobs.Remove(this);
                    }
                    if ((value != null)) {
                        // The foreign key follows the new customer. Moving a job to the customer
                        // with CustomerId 12 sets CustomerId to 12, and clearing the customer sets
                        // it to 0.
                        this.CustomerId = value.CustomerId;
                    }
                    else {
                        this.CustomerId = default(int);
                    }
                    // The reference is set before Add for the same reason as the removal:
                    // AttachTreeJobs assigns this customer again and stops at the guard.
                    this._treeCustomer.Entity = value;
                    if ((value != null)) {
                        // Adding the job to the new customer's TreeJobs makes both sides agree.
                        value.TreeJobs.Add(this);
                    }
                    // The reference is not a data member, so only a plain property change is
                    // raised for it.
                    this.RaisePropertyChanged("TreeCustomer");
                }
            }
        }
        
        /// <summary>
        /// The 'TreeJob_TreePlan' association.
        /// </summary>
        [Association("TreeJob_TreePlan", "JobId", "JobId")]
        public EntityCollection<TreePlan> TreePlans {
            get {
                if ((this._treePlans == null)) {
                    // Created on first read. It uses FilterTreePlans to pick its plans and the
                    // attach and detach callbacks to set or clear each plan's TreeJob.
                    this._treePlans = new EntityCollection<TreePlan>(this, "TreePlans", this.FilterTreePlans, this.AttachTreePlans, this.DetachTreePlans);
                }
                return this._treePlans;
            }
        }
        
        private bool FilterTreeCustomer(TreeCustomer entity) {
            // A customer resolves as this job's parent when its CustomerId equals this job's
            // CustomerId, for example 12 and 12.
            return (entity.CustomerId == this.CustomerId);
        }
        
        private void AttachTreePlans(TreePlan entity) {
            entity.TreeJob = this;
        }
        
        private void DetachTreePlans(TreePlan entity) {
            entity.TreeJob = null;
        }
        
        private bool FilterTreePlans(TreePlan entity) {
            // A plan belongs to this job when its JobId equals this JobId.
            return (entity.JobId == this.JobId);
        }
        
        /// <summary>
        /// Returns the value of the associated key(s).
        /// </summary>
        public override object GetIdentity() {
            // Returns the boxed JobId, so jobs with the same JobId count as the same entity.
            return this._jobId;
        }
    }
}
