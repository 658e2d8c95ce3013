namespace WorkBook.Server.Services.JobBook.JobPurchaseOrder
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'JobReqList' domain entity. DataContract with an implicit System.Runtime.Serialization contract. Members that are not decorated with a System.Runtime.Serialization attribute are not included in the contract.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobPurchaseOrder")]
    public sealed class JobReqList : Entity
    {
        
        /// <summary>
        /// ListTitle is Required and limited to 250 characters. Null or empty values are rejected
        /// by validation.
        /// </summary>
        private string _listTitle;
        
        private Nullable<int> _reqId;
        
        private int _stat;
        
        public JobReqList()
        {
        }
        
        /// <summary>
        /// Gets or sets the 'ListTitle' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [Required()]
        [StringLength(250)]
        public string ListTitle
        {
            get
            {
                return this._listTitle;
            }
            set
            {
                if ((this._listTitle != value))
                {
                    this.RaiseDataMemberChanging("ListTitle");
                    this.ValidateProperty("ListTitle", value);
                    this._listTitle = value;
                    this.RaiseDataMemberChanged("ListTitle");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ReqId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        public Nullable<int> ReqId
        {
            // The key is a Nullable<int>. GetIdentity returns the nullable value as it stands, so
            // the identity depends on ReqId being assigned.
            get
            {
                return this._reqId;
            }
            set
            {
                if ((this._reqId != value))
                {
                    this.ValidateProperty("ReqId", value);
                    this._reqId = value;
                    this.RaisePropertyChanged("ReqId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Stat' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int Stat
        {
            // Stat is a tracked int that defaults to 0 until the server sets it.
            get
            {
                return this._stat;
            }
            set
            {
                if ((this._stat != value))
                {
                    this.RaiseDataMemberChanging("Stat");
                    this.ValidateProperty("Stat", value);
                    this._stat = value;
                    this.RaiseDataMemberChanged("Stat");
                }
            }
        }
        
        /// <summary>
        /// Computes a key that uniquely identifies this domain object.
        /// </summary>
        public override object GetIdentity()
        {
            return this._reqId;
        }
        
        /// <summary>
        /// Returns the string representation for this object.
        /// </summary>
        public override string ToString()
        {
            return this.ListTitle.ToString();
        }
    }
}
