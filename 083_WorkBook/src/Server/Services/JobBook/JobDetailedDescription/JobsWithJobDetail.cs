/*
 * Client-side entity for a job that has job details. It carries the job id, status id, employee
 * id, customer name and job text. Data setters follow the skip-equal, changing, validate, store
 * and changed pattern, while the JobID key setter only validates and raises a property change.
 * JobID serves as both key and identity, and ToString returns the job text for display.
 */
namespace WorkBook.Server.Services.JobBook.JobDetailedDescription {
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;


    /// <summary>
    /// The 'JobsWithJobDetail' domain class.
    /// </summary>
    [DataContractAttribute(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobDetailedDescription")]
    public sealed class JobsWithJobDetail : Entity {
        
        private string _custName;
        
        private int _empId;
        
        private int _jobID;
        
        private int _jobStatusID;
        
        private string _jobText;

        /// <summary>
        /// The customer name must be present and at most 250 characters long; ValidateProperty
        /// applies both checks on each change.
        /// </summary>
        [RequiredAttribute()]
        [StringLength(250)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMemberAttribute()]
        public string CustName {
            get {
                return this._custName;
            }
            set {
                if ((this._custName != value)) {
                    this.RaiseDataMemberChanging("CustName");
                    this.ValidateProperty("CustName", value);
                    this._custName = value;
                    this.RaiseDataMemberChanged("CustName");
                }
            }
        }

        [ConcurrencyCheck()]
        [DataMemberAttribute()]
        [RoundtripOriginal()]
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

        /// <summary>
        /// Key with Editable(false, AllowInitialValue=true), so only its first value is accepted.
        /// Its setter skips the data member change pair.
        /// </summary>
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMemberAttribute()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        public int JobID {
            get {
                return this._jobID;
            }
            set {
                if ((this._jobID != value)) {
                    this.ValidateProperty("JobID", value);
                    this._jobID = value;
                    this.RaisePropertyChanged("JobID");
                }
            }
        }

        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMemberAttribute()]
        public int JobStatusID {
            get {
                return this._jobStatusID;
            }
            set {
                if ((this._jobStatusID != value)) {
                    this.RaiseDataMemberChanging("JobStatusID");
                    this.ValidateProperty("JobStatusID", value);
                    this._jobStatusID = value;
                    this.RaiseDataMemberChanged("JobStatusID");
                }
            }
        }

        /// <summary>
        /// Limited to 523 characters. With no Required attribute, null passes validation.
        /// </summary>
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMemberAttribute()]
        [StringLength(523)]
        public string JobText {
            get {
                return this._jobText;
            }
            set {
                if ((this._jobText != value)) {
                    this.RaiseDataMemberChanging("JobText");
                    this.ValidateProperty("JobText", value);
                    this._jobText = value;
                    this.RaiseDataMemberChanged("JobText");
                }
            }
        }

        /// <summary>
        /// Returns the boxed JobID, so instances with the same JobID are one entity to the client.
        /// </summary>
        public override object GetIdentity() {
            return this._jobID;
        }

        /// <summary>
        /// Returns JobText so that controls displaying the object show the job text.
        /// </summary>
        public override string ToString() {
            return this.JobText.ToString();
        }

    }
}
