namespace WorkBook.Server.Services.JobBook.JobPrice
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;


    /// <summary>
    /// The 'Act' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobPrice")]
    public sealed class Act : Entity
    {
        
        /// <summary>
        /// Every property in Act carries ConcurrencyCheck, so any differing original value sent on
        /// update causes a conflict.
        /// </summary>
        private string _actTxt;
        
        private int _aid;
        
        private bool _allowMatReg;
        
        private bool _invoiceOnAccountEnabled;
        
        private bool _isActive;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="Act"/> class.
        /// </summary>
        public Act()
        {
        }
        
        /// <summary>
        /// Gets or sets the 'ActTxt' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string ActTxt
        {
            get
            {
                return this._actTxt;
            }
            set
            {
                if ((this._actTxt != value))
                {
                    this.RaiseDataMemberChanging("ActTxt");
                    this.ValidateProperty("ActTxt", value);
                    this._actTxt = value;
                    this.RaiseDataMemberChanged("ActTxt");
                }
            }
        }
        
        /// <summary>
        /// Gets the 'AID' value.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int AID
        {
            get
            {
                return this._aid;
            }
            set
            {
                // AID is both key and concurrency value; it is set once before tracking and only
                // validated and notified, never raised as a data-member change.
                if ((this._aid != value))
                {
                    this.ValidateProperty("AID", value);
                    this._aid = value;
                    this.RaisePropertyChanged("AID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'AllowMatReg' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool AllowMatReg
        {
            get
            {
                return this._allowMatReg;
            }
            set
            {
                if ((this._allowMatReg != value))
                {
                    this.RaiseDataMemberChanging("AllowMatReg");
                    this.ValidateProperty("AllowMatReg", value);
                    this._allowMatReg = value;
                    this.RaiseDataMemberChanged("AllowMatReg");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'InvoiceOnAccountEnabled' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool InvoiceOnAccountEnabled
        {
            get
            {
                return this._invoiceOnAccountEnabled;
            }
            set
            {
                if ((this._invoiceOnAccountEnabled != value))
                {
                    this.RaiseDataMemberChanging("InvoiceOnAccountEnabled");
                    this.ValidateProperty("InvoiceOnAccountEnabled", value);
                    this._invoiceOnAccountEnabled = value;
                    this.RaiseDataMemberChanged("InvoiceOnAccountEnabled");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'IsActive' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool IsActive
        {
            get
            {
                return this._isActive;
            }
            set
            {
                if ((this._isActive != value))
                {
                    this.RaiseDataMemberChanging("IsActive");
                    this.ValidateProperty("IsActive", value);
                    this._isActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                }
            }
        }
        
        /// <summary>
        /// This method returns an identity for this instance based on it's
        /// key fields (if any). This key allows a client to retrieve a correct reference
        /// to this instance from another object.
        /// </summary>
        /// <returns>
        /// Returns the 'AID' value.
        /// </returns>
        public override object GetIdentity()
        {
            return this._aid;
        }
        
        /// <summary>
        /// Returns a string representation of this instance.
        /// </summary>
        public override string ToString()
        {
            // With AID 12 and ActTxt "Design" this gives "12 - Design"; a null ActTxt gives just
            // "12".
            return (System.Convert.ToString(this.AID) + ((this.ActTxt != null) 
                        ? (" - " + this.ActTxt) : string.Empty));
        }
    }
}
