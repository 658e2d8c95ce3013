namespace WorkBook.Server.Services.FinanceAdministrator.CreditorInvoiceEntry.CreditorInvoiceManagment
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;


    /// <summary>
    /// The 'JobReqList' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.CreditorInvoiceEntry.CreditorInvoiceManagment")]
    public sealed partial class JobReqList : Entity
    {
        
        private string _jobReqTitle;
        private int _reqId;

        /// <summary>
        /// JobReqTitle is required, with no length limit. Its original value is round-tripped.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        public string JobReqTitle
        {
            get
            {
                return this._jobReqTitle;
            }
            set
            {
                if ((this._jobReqTitle != value))
                {
                    this.OnJobReqTitleChanging(value);
                    this.RaiseDataMemberChanging("JobReqTitle");
                    this.ValidateProperty("JobReqTitle", value);
                    this._jobReqTitle = value;
                    this.RaiseDataMemberChanged("JobReqTitle");
                    this.OnJobReqTitleChanged();
                }
            }
        }

        /// <summary>
        /// The requisition key can only be set at creation and is not tracked as an edit.
        /// </summary>
        [Editable(false, AllowInitialValue=true)]
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [Key()]
        public int ReqId
        {
            get
            {
                return this._reqId;
            }
            set
            {
                if ((this._reqId != value))
                {
                    this.OnReqIdChanging(value);
                    this.ValidateProperty("ReqId", value);
                    this._reqId = value;
                    this.RaisePropertyChanged("ReqId");
                    this.OnReqIdChanged();
                }
            }
        }

        #region Identity

        /// <summary>
        /// This entity's unique identity. This <see cref="Entity"/> is uniquely identified by a single key property of type <see cref="int"/>.
        /// </summary>
        public override object GetIdentity()
        {
            // Requisitions are tracked by ReqId alone.
            return this.ReqId;
        }

        #endregion

        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor, once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        partial void OnJobReqTitleChanging(string value);
        partial void OnJobReqTitleChanged();
        partial void OnReqIdChanging(int value);
        partial void OnReqIdChanged();
        #endregion
        
        /// <summary>
        /// Initializes a new instance of the <see cref="JobReqList"/> class.
        /// </summary>
        public JobReqList()
        {
            this.OnCreated();
        }

        /// <summary>
        /// Returns a string representation for this <see cref="JobReqList"/> instance.
        /// </summary>
        public override string ToString()
        {
            // JobReqTitle must be non-null here.
            return this.JobReqTitle.ToString();
        }
    }
}
