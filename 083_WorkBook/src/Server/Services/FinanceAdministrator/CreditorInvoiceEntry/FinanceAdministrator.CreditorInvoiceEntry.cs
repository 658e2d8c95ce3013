namespace WorkBook.Server.Services.FinanceAdministrator.CreditorInvoiceEntry
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using WorkBook.Server.Services.FinanceAdministrator.CreditorInvoiceEntry;


    /// <summary>
    /// CurrencyCodeList
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.CreditorInv" +
        "oiceEntry")]
    public sealed class CurrencyCodeList : Entity
    {
        /// <summary>
        /// CurrencyCode
        /// </summary>
        private string _currencyCode;
        
        /// <summary>
        /// CurrencyId
        /// </summary>
        private System.Nullable<int> _currencyId;
		
		/// <summary>
		/// Returns a string representation of this instance.
		/// </summary>
		/// <returns>A string representation of this instance.</returns>
		public override string ToString()
		{
		    return this.CurrencyCode ?? string.Empty;
		}
        
        /// <summary>
        /// CurrencyCode
        /// </summary>
        [Required()]
        [DataMember()]
        [StringLength(250)]
        [ConcurrencyCheck]
		[RoundtripOriginal]
        public string CurrencyCode
        {
            get
            {
                return this._currencyCode;
            }
            set
            {
                if ((this._currencyCode != value))
                {
                    this.RaiseDataMemberChanging("CurrencyCode");
                    this.ValidateProperty("CurrencyCode", value);
                    this._currencyCode = value;
                    this.RaiseDataMemberChanged("CurrencyCode");
                }
            }
        }
        
        /// <summary>
        /// CurrencyId
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [KeyAttribute()]
        [ConcurrencyCheck]
		[RoundtripOriginal]
        public System.Nullable<int> CurrencyId
        {
            get
            {
                return this._currencyId;
            }
            set
            {
                // The key is nullable, so an entity whose CurrencyId is still null has a null
                // identity.
                if ((this._currencyId != value))
                {
                    this.ValidateProperty("CurrencyId", value);
                    this._currencyId = value;
                    this.RaisePropertyChanged("CurrencyId");
                }
            }
        }

#region Identity

        /// <summary>
        /// Returns an object that uniquely identifies this instance.
        /// </summary>
        /// <returns>An object that uniquely identifies this instance.</returns>
        public override object GetIdentity()
        {
            // Boxes the nullable key, so an unset CurrencyId returns null as the identity.
            return this._currencyId;
        }

#endregion
    }
    
    /// <summary>
    /// PayModeList
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.CreditorInv" +
        "oiceEntry")]
    public sealed class PayModeList : Entity
    {
        /// <summary>
        /// MethodDescr
        /// </summary>
        private string _methodDescr;
        
        /// <summary>
        /// PayMethodId
        /// </summary>
        private int _payMethodId;
        
        /// <summary>
        /// PayModeId
        /// </summary>
        private int _payModeId;
		
		/// <summary>
		/// Returns a string representation of this instance.
		/// </summary>
		/// <returns>A string representation of this instance.</returns>
		public override string ToString()
		{
		    return this.MethodDescr ?? string.Empty;
		}
        
        /// <summary>
        /// MethodDescr
        /// </summary>
        [Required()]
        [DataMember()]
        [StringLength(500)]
        [ConcurrencyCheck]
		[RoundtripOriginal]
        public string MethodDescr
        {
            get
            {
                return this._methodDescr;
            }
            set
            {
                if ((this._methodDescr != value))
                {
                    this.RaiseDataMemberChanging("MethodDescr");
                    this.ValidateProperty("MethodDescr", value);
                    this._methodDescr = value;
                    this.RaiseDataMemberChanged("MethodDescr");
                }
            }
        }
        
        /// <summary>
        /// PayMethodId
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [KeyAttribute()]
        [ConcurrencyCheck]
		[RoundtripOriginal]
        public int PayMethodId
        {
            get
            {
                return this._payMethodId;
            }
            set
            {
                if ((this._payMethodId != value))
                {
                    this.ValidateProperty("PayMethodId", value);
                    this._payMethodId = value;
                    this.RaisePropertyChanged("PayMethodId");
                }
            }
        }
        
        /// <summary>
        /// PayModeId
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck]
		[RoundtripOriginal]
        public int PayModeId
        {
            get
            {
                return this._payModeId;
            }
            set
            {
                // PayModeId is an ordinary tracked value and not part of the key, so several
                // entries may share it.
                if ((this._payModeId != value))
                {
                    this.RaiseDataMemberChanging("PayModeId");
                    this.ValidateProperty("PayModeId", value);
                    this._payModeId = value;
                    this.RaiseDataMemberChanged("PayModeId");
                }
            }
        }

#region Identity

        /// <summary>
        /// Returns an object that uniquely identifies this instance.
        /// </summary>
        /// <returns>An object that uniquely identifies this instance.</returns>
        public override object GetIdentity()
        {
            // Identity is PayMethodId, not PayModeId.
            return this._payMethodId;
        }

#endregion
    }
    
    /// <summary>
    /// JobNameList
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.CreditorInv" +
        "oiceEntry")]
    public sealed class JobNameList : Entity
    {
        /// <summary>
        /// JobId
        /// </summary>
        private int _jobId;
        
        /// <summary>
        /// JobName
        /// </summary>
        private string _jobName;
		
		/// <summary>
		/// Returns a string representation of this instance.
		/// </summary>
		/// <returns>A string representation of this instance.</returns>
		public override string ToString()
		{
		    // Throws when JobName is null.
		    return this.JobName.ToString();
		}
        
        /// <summary>
        /// JobId
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [KeyAttribute()]
        [ConcurrencyCheck]
		[RoundtripOriginal]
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
                    this.ValidateProperty("JobId", value);
                    this._jobId = value;
                    this.RaisePropertyChanged("JobId");
                }
            }
        }
        
        /// <summary>
        /// JobName
        /// </summary>
        [Required()]
        [DataMember()]
        [StringLength(250)]
        [ConcurrencyCheck]
		[RoundtripOriginal]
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
                    this.RaiseDataMemberChanging("JobName");
                    this.ValidateProperty("JobName", value);
                    this._jobName = value;
                    this.RaiseDataMemberChanged("JobName");
                }
            }
        }

#region Identity

        /// <summary>
        /// Returns an object that uniquely identifies this instance.
        /// </summary>
        /// <returns>An object that uniquely identifies this instance.</returns>
        public override object GetIdentity()
        {
            return this._jobId;
        }

#endregion
    }
    
    /// <summary>
    /// CreditorList
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.CreditorInv" +
        "oiceEntry")]
    public sealed class CreditorList : Entity
    {
        /// <summary>
        /// CreditorId
        /// </summary>
        private int _creditorId;
        
        /// <summary>
        /// CreditorName
        /// </summary>
        private string _creditorName;
		
		/// <summary>
		/// Returns a string representation of this instance.
		/// </summary>
		/// <returns>A string representation of this instance.</returns>
		public override string ToString()
		{
		    // Throws when CreditorName is null.
		    return this.CreditorName.ToString();
		}
        
        /// <summary>
        /// CreditorId
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [KeyAttribute()]
        [ConcurrencyCheck]
		[RoundtripOriginal]
        public int CreditorId
        {
            get
            {
                return this._creditorId;
            }
            set
            {
                if ((this._creditorId != value))
                {
                    this.ValidateProperty("CreditorId", value);
                    this._creditorId = value;
                    this.RaisePropertyChanged("CreditorId");
                }
            }
        }
        
        /// <summary>
        /// CreditorName
        /// </summary>
        [Required()]
        [DataMember()]
        [StringLength(250)]
        [ConcurrencyCheck]
		[RoundtripOriginal]
        public string CreditorName
        {
            get
            {
                return this._creditorName;
            }
            set
            {
                if ((this._creditorName != value))
                {
                    this.RaiseDataMemberChanging("CreditorName");
                    this.ValidateProperty("CreditorName", value);
                    this._creditorName = value;
                    this.RaiseDataMemberChanged("CreditorName");
                }
            }
        }

#region Identity

        /// <summary>
        /// Returns an object that uniquely identifies this instance.
        /// </summary>
        /// <returns>An object that uniquely identifies this instance.</returns>
        public override object GetIdentity()
        {
            return this._creditorId;
        }

#endregion
    }
    
    /// <summary>
    /// VendInvApproveList
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.CreditorInv" +
        "oiceEntry")]
    public sealed class VendInvApproveList : Entity
    {
        /// <summary>
        /// ResouceName
        /// </summary>
        private string _resouceName;
        
        /// <summary>
        /// ResourceId
        /// </summary>
        private int _resourceId;
		
		/// <summary>
		/// Returns a string representation of this instance.
		/// </summary>
		/// <returns>A string representation of this instance.</returns>
		public override string ToString()
		{
		    // Throws when ResouceName is null; the spelling of the name must match the server
		    // contract.
		    return this.ResouceName.ToString();
		}
        
        /// <summary>
        /// ResouceName
        /// </summary>
        [Required()]
        [DataMember()]
        [StringLength(250)]
        [ConcurrencyCheck]
		[RoundtripOriginal]
        public string ResouceName
        {
            get
            {
                return this._resouceName;
            }
            set
            {
                if ((this._resouceName != value))
                {
                    this.RaiseDataMemberChanging("ResouceName");
                    this.ValidateProperty("ResouceName", value);
                    this._resouceName = value;
                    this.RaiseDataMemberChanged("ResouceName");
                }
            }
        }
        
        /// <summary>
        /// ResourceId
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [KeyAttribute()]
        [ConcurrencyCheck]
		[RoundtripOriginal]
        public int ResourceId
        {
            get
            {
                return this._resourceId;
            }
            set
            {
                if ((this._resourceId != value))
                {
                    this.ValidateProperty("ResourceId", value);
                    this._resourceId = value;
                    this.RaisePropertyChanged("ResourceId");
                }
            }
        }

#region Identity

        /// <summary>
        /// Returns an object that uniquely identifies this instance.
        /// </summary>
        /// <returns>An object that uniquely identifies this instance.</returns>
        public override object GetIdentity()
        {
            return this._resourceId;
        }

#endregion
    }
    
    /// <summary>
    /// JobReqList
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.CreditorInv" +
        "oiceEntry")]
    public sealed class JobReqList : Entity
    {
        /// <summary>
        /// JobReqTitle
        /// </summary>
        private string _jobReqTitle;
        
        /// <summary>
        /// ReqId
        /// </summary>
        private int _reqId;
		
		/// <summary>
		/// Returns a string representation of this instance.
		/// </summary>
		/// <returns>A string representation of this instance.</returns>
		public override string ToString()
		{
		    // Throws when JobReqTitle is null; the title has no StringLength limit on the client.
		    return this.JobReqTitle.ToString();
		}
        
        /// <summary>
        /// JobReqTitle
        /// </summary>
        [Required()]
        [DataMember()]
        [ConcurrencyCheck]
		[RoundtripOriginal]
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
                    this.RaiseDataMemberChanging("JobReqTitle");
                    this.ValidateProperty("JobReqTitle", value);
                    this._jobReqTitle = value;
                    this.RaiseDataMemberChanged("JobReqTitle");
                }
            }
        }
        
        /// <summary>
        /// ReqId
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [KeyAttribute()]
        [ConcurrencyCheck]
		[RoundtripOriginal]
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
                    this.ValidateProperty("ReqId", value);
                    this._reqId = value;
                    this.RaisePropertyChanged("ReqId");
                }
            }
        }
		
#region Identity

        /// <summary>
        /// Returns an object that uniquely identifies this instance.
        /// </summary>
        /// <returns>An object that uniquely identifies this instance.</returns>
        public override object GetIdentity()
        {
            // Identity is ReqId alone, so two requests with the same id are merged into one
            // tracked entity.
            return this._reqId;
        }

#endregion
    }
}
