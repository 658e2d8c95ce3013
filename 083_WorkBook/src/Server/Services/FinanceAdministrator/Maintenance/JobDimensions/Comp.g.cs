namespace WorkBook.Server.Services.FinanceAdministrator.Maintenance.JobDimensions {
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// Represents the Comp entity.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.Maintena" +
        "nce.JobDimensions")]
    public sealed partial class Comp : Entity {
        
        private int _compID;
        
        private string _compInitial;
        
        private string _compName;
        
        private EntityRef<Job> _job;
        
        #region Extensibility Method Declarations
        
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        partial void OnCompIDChanging(int value);
        partial void OnCompIDChanged();
        partial void OnCompInitialChanging(string value);
        partial void OnCompInitialChanged();
        partial void OnCompNameChanging(string value);
        partial void OnCompNameChanged();
        #endregion
        
        /// <summary>
        /// Initializes a new instance of the <see cref="Comp"/> class.
        /// </summary>
        public Comp() {
            this.OnCreated();
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="1", Justification="Generated code.")]
        [DataMember()]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int CompID {
            get {
                return this._compID;
            }
            set {
                if ((this._compID != value)) {
                    this.OnCompIDChanging(value);
                    this.RaiseDataMemberChanging("CompID");
                    this.ValidateProperty("CompID", value);
                    this._compID = value;
                    this.RaiseDataMemberChanged("CompID");
                    this.OnCompIDChanged();
                }
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="1", Justification="Generated code.")]
        [StringLength(50)]
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string CompInitial {
            get {
                return this._compInitial;
            }
            set {
                if ((this._compInitial != value)) {
                    this.OnCompInitialChanging(value);
                    this.RaiseDataMemberChanging("CompInitial");
                    this.ValidateProperty("CompInitial", value);
                    this._compInitial = value;
                    this.RaiseDataMemberChanged("CompInitial");
                    this.OnCompInitialChanged();
                }
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="1", Justification="Generated code.")]
        [StringLength(250)]
        [Required()]
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string CompName {
            get {
                return this._compName;
            }
            set {
                if ((this._compName != value)) {
                    this.OnCompNameChanging(value);
                    this.RaiseDataMemberChanging("CompName");
                    this.ValidateProperty("CompName", value);
                    this._compName = value;
                    this.RaiseDataMemberChanged("CompName");
                    this.OnCompNameChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Job' foreign key reference.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification="Generated code.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="1", Justification="Generated code.")]
        [Association("Job_Comp", "CompID", "SelID", IsForeignKey=true)]
        public Job Job {
            get {
                if ((this._job == null)) {
                    this._job = new EntityRef<Job>(this, "Job", this.FilterJob);
                }
                return this._job.Entity;
            }
            set {
                Job previousValue = this.Job;
                if ((previousValue != value)) {
                    this.ValidateProperty("Job", value);
                    if ((previousValue != null)) {
                        this._job.Entity = null;
                        previousValue.Comp = null;
                    }
                    if ((value != null)) {
                        this.CompID = value.SelID;
                    }
                    else {
                        this.CompID = default(int);
                    }
                    this._job.Entity = value;
                    if ((value != null)) {
                        value.Comp = this;
                    }
                    this.RaisePropertyChanged("Job");
                }
            }
        }
        
        /// <summary>
        /// Implements a filter applied to the child side of the specified EntityRef.
        /// </summary>
        private bool FilterJob(Job entity) {
            return (entity.SelID == this.CompID);
        }

        /// <summary>
        /// Returns the primary key value for this Comp.
        /// </summary>
        public override object GetIdentity() {
            return this._compID;
        }
    }
}
