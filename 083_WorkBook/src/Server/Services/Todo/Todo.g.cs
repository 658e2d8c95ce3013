namespace WorkBook.Server.Services.Todo
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;

    /// <summary>
    /// The 'PurchaseOrder' entity class.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Todo")]
    public sealed class PurchaseOrder : Entity
    {
        private string _customer;

        private System.DateTime _date;

        private int _jobId;

        private string _jobName;

        private int _poId;

        private decimal _reqSale;

        private string _respEmpInitail;

        private string _title;

        private string _vendorName;

        /// <summary>
        /// Initializes a new instance of the <see cref="PurchaseOrder"/> class.
        /// </summary>
        public PurchaseOrder()
        {
        }

        /// <summary>
        /// Gets or sets the 'Customer' value.
        /// </summary>
        [DataMember()]
        [Required()]
        [ConcurrencyCheck()]
        [StringLength(250)]
        [RoundtripOriginal()]
        public string Customer
        {
            get
            {
                return this._customer;
            }
            set
            {
                if ((this._customer != value))
                {
                    this.RaiseDataMemberChanging("Customer");
                    this.ValidateProperty("Customer", value);
                    this._customer = value;
                    this.RaiseDataMemberChanged("Customer");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'Date' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.DateTime Date
        {
            get
            {
                return this._date;
            }
            set
            {
                if ((this._date != value))
                {
                    this.RaiseDataMemberChanging("Date");
                    this.ValidateProperty("Date", value);
                    this._date = value;
                    this.RaiseDataMemberChanged("Date");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'JobId' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
                    this.RaiseDataMemberChanging("JobId");
                    this.ValidateProperty("JobId", value);
                    this._jobId = value;
                    this.RaiseDataMemberChanged("JobId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'JobName' value.
        /// </summary>
        [DataMember()]
        [Required()]
        [ConcurrencyCheck()]
        [StringLength(255)]
        [RoundtripOriginal()]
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

        /// <summary>
        /// Gets or sets the 'PoId' value.
        /// </summary>
        [Key()]
        [DataMember()]
        [Editable(false, AllowInitialValue = true)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int PoId
        {
            get
            {
                return this._poId;
            }
            set
            {
                if ((this._poId != value))
                {
                    this.ValidateProperty("PoId", value);
                    this._poId = value;
                    this.RaisePropertyChanged("PoId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'ReqSale' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public decimal ReqSale
        {
            get
            {
                return this._reqSale;
            }
            set
            {
                if ((this._reqSale != value))
                {
                    this.RaiseDataMemberChanging("ReqSale");
                    this.ValidateProperty("ReqSale", value);
                    this._reqSale = value;
                    this.RaiseDataMemberChanged("ReqSale");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'RespEmpInitail' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [StringLength(5)]
        [RoundtripOriginal()]
        public string RespEmpInitail
        {
            get
            {
                return this._respEmpInitail;
            }
            set
            {
                if ((this._respEmpInitail != value))
                {
                    this.RaiseDataMemberChanging("RespEmpInitail");
                    this.ValidateProperty("RespEmpInitail", value);
                    this._respEmpInitail = value;
                    this.RaiseDataMemberChanged("RespEmpInitail");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'Title' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [StringLength(255)]
        [RoundtripOriginal()]
        public string Title
        {
            get
            {
                return this._title;
            }
            set
            {
                if ((this._title != value))
                {
                    this.RaiseDataMemberChanging("Title");
                    this.ValidateProperty("Title", value);
                    this._title = value;
                    this.RaiseDataMemberChanged("Title");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'VendorName' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [StringLength(255)]
        [RoundtripOriginal()]
        public string VendorName
        {
            get
            {
                return this._vendorName;
            }
            set
            {
                if ((this._vendorName != value))
                {
                    this.RaiseDataMemberChanging("VendorName");
                    this.ValidateProperty("VendorName", value);
                    this._vendorName = value;
                    this.RaiseDataMemberChanged("VendorName");
                }
            }
        }

        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this PurchaseOrder instance.</returns>
        public override object GetIdentity()
        {
            return this._poId;
        }
    }
}
