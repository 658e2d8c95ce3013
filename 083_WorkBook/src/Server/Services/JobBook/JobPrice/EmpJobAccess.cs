/*
 * Client-side entity for one row keyed by an employee id and a job id together, with
 * change-tracked properties and a foreign-key link to a JobMatCalc entity. Each key setter acts
 * only when the value differs; it then raises a changing notification, validates, stores the value
 * and raises a changed notification. The JobMatCalc reference is created lazily and resolved by
 * matching JobID. Its setter keeps both sides of the association and the JobID key in step.
 * GetIdentity combines both keys so the entity container can tell instances apart.
 */
namespace WorkBook.Server.Services.JobBook.JobPrice
{
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;


    /// <summary>
    /// The 'EmpJobAccess' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobPri" +
        "ce")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Data.Entity.Design.VisualStudio.RIAContextGenerator", "4.0.0.0")]
    public sealed partial class EmpJobAccess : Entity
    {
        
        /// <summary>
        /// Part of the composite key with _jobID; GetIdentity reads it directly.
        /// </summary>
        private int _empId;
        
        private int _jobID;

        /// <summary>
        /// Null until JobMatCalc is first read, which creates it.
        /// </summary>
        private EntityRef<JobMatCalc> _jobMatCalc;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="EmpJobAccess"/> class.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Data.Entity.Design.VisualStudio.RIAContextGenerator", "4.0.0.0")]
        public EmpJobAccess()
        {
        }
        
        /// <summary>
        /// Gets or sets the 'EmpId' value.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Data.Entity.Design.VisualStudio.RIAContextGenerator", "4.0.0.0")]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        public int EmpId
        {
            get
            {
                return this._empId;
            }
            set
            {
                // Skipping equal values avoids raising change notifications for assignments that
                // change nothing.
                if ((this._empId != value))
                {
                    // Because the value is validated before it is stored, a failed validation
                    // leaves the old value in place.
                    this.RaiseDataMemberChanging("EmpId");
                    this.ValidateProperty("EmpId", value);
                    this._empId = value;
                    this.RaiseDataMemberChanged("EmpId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'JobID' value.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Data.Entity.Design.VisualStudio.RIAContextGenerator", "4.0.0.0")]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int JobID
        {
            get
            {
                return this._jobID;
            }
            set
            {
                // JobID is also the foreign key that FilterJobMatCalc compares against.
                if ((this._jobID != value))
                {
                    this.RaiseDataMemberChanging("JobID");
                    this.ValidateProperty("JobID", value);
                    this._jobID = value;
                    this.RaiseDataMemberChanged("JobID");
                }
            }
        }
        
        /// <summary>
        /// Ties this entity's JobID to JobMatCalc's JobID, with this side holding the foreign key.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("JobMatCalc_EmpJobAccess", "JobID", "JobID", IsForeignKey=true)]
        public JobMatCalc JobMatCalc
        {
            get
            {
                if ((this._jobMatCalc == null))
                {
                    // The filter decides which JobMatCalc in the container this reference resolves
                    // to.
                    this._jobMatCalc = new EntityRef<JobMatCalc>(this, "JobMatCalc", this.FilterJobMatCalc);
                }
                return this._jobMatCalc.Entity;
            }
            set
            {
                // Reading through the getter also creates _jobMatCalc, which the assignments below
                // rely on.
                JobMatCalc previousValue = this.JobMatCalc;
                if ((previousValue != value))
                {
                    this.ValidateProperty("JobMatCalc", value);
                    if ((previousValue != null))
                    {
                        // Clearing the old partner's back-reference stops it from still pointing
                        // at this entity.
                        this._jobMatCalc.Entity = null;
                        previousValue.EmpJobAccess = null;
                    }
                    if ((value != null))
                    {
                        // Copying the key keeps FilterJobMatCalc matching the new partner; a
                        // JobMatCalc with JobID 42 sets this JobID to 42.
                        this.JobID = value.JobID;
                    }
                    else
                    {
                        // With no partner, JobID falls back to 0.
                        this.JobID = default(int);
                    }
                    this._jobMatCalc.Entity = value;
                    if ((value != null))
                    {
                        // Setting the inverse side makes the link hold in both directions.
                        value.EmpJobAccess = this;
                    }
                    this.RaisePropertyChanged("JobMatCalc");
                }
            }
        }
        
        private bool FilterJobMatCalc(JobMatCalc entity)
        {
            // Only JobID is compared, so any JobMatCalc in the container with the same JobID
            // matches.
            return (entity.JobID == this.JobID);
        }
        
        /// <summary>
        /// Computes a value from the key properties of this <see cref="EmpJobAccess"/> instance that may be used
        /// to uniquely identify the instance.
        /// </summary>
        /// <returns>
        /// An object instance that may be used to uniquely identify
        /// this instance, or null if the key properties are null.
        /// </returns>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Data.Entity.Design.VisualStudio.RIAContextGenerator", "4.0.0.0")]
        public override object GetIdentity()
        {
            // For example, EmpId 7 and JobID 42 give the key (7, 42), and two instances with that
            // pair count as the same entity.
            return EntityKey.Create<int, int>(this._empId, this._jobID);
        }
    }
}
