namespace WorkBook.Server.Services.FinanceAdministrator.CreditorInvoiceEntry.CreditorInvoiceManagment
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;


    /// <summary>
    /// The 'JobNameList' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.CreditorInvoiceEntry.CreditorInvoiceManagment")]
    public sealed partial class JobNameList : Entity
    {
        
        private int _jobId;
        private string _jobName;

        /// <summary>
        /// The key is set only on creation. The setter raises a plain property change, not an edit.
        /// </summary>
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int JobId
        {
            get
            {
                return this._jobId;
            }
            set
            {
                if ((this._jobId != value))
                {
                    this.OnJobIdChanging(value);
                    this.ValidateProperty("JobId", value);
                    this._jobId = value;
                    this.RaisePropertyChanged("JobId");
                    this.OnJobIdChanged();
                }
            }
        }

        /// <summary>
        /// JobName is required and limited to 250 characters. Invalid values are rejected before
        /// they are stored.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(250)]
        public string JobName
        {
            get
            {
                return this._jobName;
            }
            set
            {
                if ((this._jobName != value))
                {
                    this.OnJobNameChanging(value);
                    this.RaiseDataMemberChanging("JobName");
                    this.ValidateProperty("JobName", value);
                    this._jobName = value;
                    this.RaiseDataMemberChanged("JobName");
                    this.OnJobNameChanged();
                }
            }
        }

        #region Identity

        /// <summary>
        /// This entity's unique identity. This <see cref="Entity"/> is uniquely identified by a single key property of type <see cref="int"/>.
        /// </summary>
        public override object GetIdentity()
        {
            // Jobs are tracked by JobId alone.
            return this.JobId;
        }

        #endregion

        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor, once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        partial void OnJobIdChanging(int value);
        partial void OnJobIdChanged();
        partial void OnJobNameChanging(string value);
        partial void OnJobNameChanged();
        #endregion
        
        /// <summary>
        /// Initializes a new instance of the <see cref="JobNameList"/> class.
        /// </summary>
        public JobNameList()
        {
            this.OnCreated();
        }

        /// <summary>
        /// Returns a string representation for this <see cref="JobNameList"/> instance.
        /// </summary>
        public override string ToString()
        {
            // JobName must be non-null here.
            return this.JobName.ToString();
        }
    }
}
