/*
 * Client-side RIA Services entity for a job in the materials area, keyed by a nullable JobID. It
 * has a name, a ProjektID and references to a JobMatExp and a RessProjekter. JobMatExp is a
 * foreign-key association on JobID, so assigning it copies its JobID into this job. RessProjekter
 * is matched on ProjektID, but assigning it leaves ProjektID as it is. Both reference setters
 * release the previous partner's Job back-reference and point the new partner's Job at this
 * entity, and both EntityRefs are created on first read. No member carries ConcurrencyCheck;
 * originals are only round-tripped.
 */
namespace WorkBook.Server.Services.TimeAndExpense.Materials {
    
    
    /// <summary>
    /// The 'Job' entity.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.TimeAndExpe" +
        "nse.Materials")]
    public sealed partial class Job : global::System.ServiceModel.DomainServices.Client.Entity {
        
        /// <summary>
        /// Nullable key. GetIdentity boxes it, so a job without a JobID has a null identity.
        /// </summary>
        private System.Nullable<int> _jobID;
        
        /// <summary>
        /// Created lazily by the JobMatExp getter, with FilterJobMatExp as its match rule.
        /// </summary>
        private global::System.ServiceModel.DomainServices.Client.EntityRef<JobMatExp> _jobMatExp;
        
        /// <summary>
        /// Required and at most 255 characters, checked in the setter.
        /// </summary>
        private string _jobNavn;
        
        /// <summary>
        /// Used only to resolve RessProjekter through FilterRessProjekter; neither reference setter
        /// changes it.
        /// </summary>
        private int _projektID;
        
        /// <summary>
        /// Created lazily by the RessProjekter getter, with FilterRessProjekter as its match rule.
        /// </summary>
        private global::System.ServiceModel.DomainServices.Client.EntityRef<RessProjekter> _ressProjekter;

        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();

        partial void OnJobIDChanging(System.Nullable<int> value);

        partial void OnJobIDChanged();

        partial void OnJobNavnChanging(string value);

        partial void OnJobNavnChanged();

        partial void OnProjektIDChanging(int value);

        partial void OnProjektIDChanged();

        #endregion

        public Job() {
            this.OnCreated();
        }
        
        /// <summary>
        /// Gets or sets the 'JobID' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<int> JobID {
            get {
                return this._jobID;
            }
            set {
                // Lifted comparison: null to 7 counts as a change, null to null does not.
                if ((this._jobID != value)) {
                    this.OnJobIDChanging(value);
                    this.RaiseDataMemberChanging("JobID");
                    this.ValidateProperty("JobID", value);
                    this._jobID = value;
                    this.RaiseDataMemberChanged("JobID");
                    this.OnJobIDChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'JobMatExp' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("JobMatExp_Job", "JobID", "JobID", IsForeignKey=true)]
        public JobMatExp JobMatExp {
            get {
                if ((this._jobMatExp == null)) {
                    this._jobMatExp = new global::System.ServiceModel.DomainServices.Client.EntityRef<JobMatExp>(this, "JobMatExp", this.FilterJobMatExp);
                }
                return this._jobMatExp.Entity;
            }
            set {
                // Reading through the getter creates _jobMatExp if needed, so the field is
                // non-null below.
                JobMatExp previousValue = this.JobMatExp;
                if ((previousValue != value)) {
                    this.ValidateProperty("JobMatExp", value);
                    // Clears the local reference before the old partner's Job, so neither end
                    // still points at the other.
                    if ((previousValue != null)) {
                        this._jobMatExp.Entity = null;
                        previousValue.Job = null;
                    }
                    // Example: a JobMatExp with JobID 7 sets JobID to 7. Assigning null sets JobID
                    // to null, not 0.
                    if ((value != null)) {
                        this.JobID = value.JobID;
                    }
                    else {
                        this.JobID = default(System.Nullable<int>);
                    }
                    // Stored after JobID is updated, so the reference and the filter agree.
                    this._jobMatExp.Entity = value;
                    if ((value != null)) {
                        // Sets the inverse end so the new JobMatExp points back at this job.
                        value.Job = this;
                    }
                    this.RaisePropertyChanged("JobMatExp");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'JobNavn' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string JobNavn {
            get {
                return this._jobNavn;
            }
            set {
                if ((this._jobNavn != value)) {
                    this.OnJobNavnChanging(value);
                    this.RaiseDataMemberChanging("JobNavn");
                    this.ValidateProperty("JobNavn", value);
                    this._jobNavn = value;
                    this.RaiseDataMemberChanged("JobNavn");
                    this.OnJobNavnChanged();
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int ProjektID {
            get {
                return this._projektID;
            }
            set {
                // Plain int with no validation attribute, so the setter's validation has no rule
                // to fail.
                if ((this._projektID != value)) {
                    this.OnProjektIDChanging(value);
                    this.RaiseDataMemberChanging("ProjektID");
                    this.ValidateProperty("ProjektID", value);
                    this._projektID = value;
                    this.RaiseDataMemberChanged("ProjektID");
                    this.OnProjektIDChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RessProjekter' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("Job_RessProjekter", "ProjektID", "ProjektID")]
        public RessProjekter RessProjekter {
            get {
                if ((this._ressProjekter == null)) {
                    this._ressProjekter = new global::System.ServiceModel.DomainServices.Client.EntityRef<RessProjekter>(this, "RessProjekter", this.FilterRessProjekter);
                }
                return this._ressProjekter.Entity;
            }
            set {
                // Reading through the getter creates _ressProjekter if needed, so it is non-null
                // below.
                RessProjekter previousValue = this.RessProjekter;
                if ((previousValue != value)) {
                    this.ValidateProperty("RessProjekter", value);
                    if ((previousValue != null)) {
                        this._ressProjekter.Entity = null;
                        previousValue.Job = null;
                    }
                    // This side is not the foreign key, so ProjektID is left as it is and only the
                    // references change.
                    this._ressProjekter.Entity = value;
                    if ((value != null)) {
                        // Sets the inverse end so the new RessProjekter points back at this job.
                        value.Job = this;
                    }
                    this.RaisePropertyChanged("RessProjekter");
                }
            }
        }
        
        /// <summary>
        /// Matches the loaded JobMatExp whose JobID equals this job's JobID.
        /// </summary>
        private bool FilterJobMatExp(JobMatExp entity) {
            return (entity.JobID == this.JobID);
        }
        
        /// <summary>
        /// Matches the loaded RessProjekter whose ProjektID equals this job's ProjektID.
        /// </summary>
        private bool FilterRessProjekter(RessProjekter entity) {
            return (entity.ProjektID == this.ProjektID);
        }
        
        /// <summary>
        /// Returns the boxed JobID, which is a null reference when JobID has no value.
        /// </summary>
        public override object GetIdentity() {
            return this._jobID;
        }
    }
}
