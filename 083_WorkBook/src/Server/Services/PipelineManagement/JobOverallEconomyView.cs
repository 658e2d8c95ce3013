/*
 * Client-side entity holding, for one job, its customer, currency, name, title, status text, draft
 * and realized invoice sums, and price and probability figures, keyed by JobID. Every member is
 * marked RoundtripOriginal and ConcurrencyCheck, so original values go back with changes and can
 * be compared for concurrency. All setters follow one pattern. An equal value is ignored;
 * otherwise the change is announced, the value is validated against its attributes, stored and
 * announced again. No figure is computed here, and each amount is stored exactly as supplied.
 */
namespace WorkBook.Server.Services.PipelineManagement
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// The 'JobOverallEconomyView' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.PipelineManagement")]
    public sealed class JobOverallEconomyView : Entity
    {
        
        /// <summary>
        /// Required and at most 10 characters. The string comparison is ordinal, so changing "EUR"
        /// to "eur" counts as an edit and raises both events.
        /// </summary>
        private string _currencyCode;
        
        /// <summary>
        /// Non-nullable customer number, 0 until assigned. Reassigning the same number skips
        /// validation and raises nothing.
        /// </summary>
        private int _custId;
        
        /// <summary>
        /// Required, with up to 250 characters, the same limit as InterestGroup.GroupName.
        /// </summary>
        private string _customerName;
        
        /// <summary>
        /// A nullable decimal keeps "no value" apart from zero: changing null to 0m counts as a
        /// change and raises both events, while null over null does nothing.
        /// </summary>
        private Nullable<decimal> _invoiceDraftAmount;
        
        /// <summary>
        /// Decimal equality compares value, not scale. With 1.0m stored, assigning 1.00m is treated
        /// as equal, so nothing is raised and the stored 1.0m keeps its scale.
        /// </summary>
        private Nullable<decimal> _invoiceRealizedAmount;
        
        /// <summary>
        /// Key of this entity and the value that GetIdentity returns.
        /// </summary>
        private int _jobID;
        
        private string _jobName;
        
        /// <summary>
        /// Optional and at most 1000 characters, the widest limit in these entities. Null is
        /// accepted because there is no Required attribute.
        /// </summary>
        private string _jobStatusDescr;
        
        /// <summary>
        /// Stored next to JobStatusDescr, but no code here links the two. Each one is set and
        /// announced on its own.
        /// </summary>
        private int _jobStatusID;
        
        /// <summary>
        /// Optional pipeline link with the same nullable comparison as Job.PipelineId: 5 to null is
        /// a change, and null to null is not.
        /// </summary>
        private Nullable<int> _pipelineId;
        
        private Nullable<decimal> _priceAmount;
        
        /// <summary>
        /// Each price figure is a separate stored value. Setting PriceAmount or
        /// PriceProbabilityPercent leaves PriceProbabilityAmount as it was and raises no event for
        /// it.
        /// </summary>
        private Nullable<decimal> _priceProbabilityAmount;
        
        private Nullable<decimal> _priceProbabilityPercent;
        
        /// <summary>
        /// Optional and at most 255 characters, unlike JobName, which has the same limit but is
        /// required.
        /// </summary>
        private string _title;

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLengthAttribute(10)]
        [RequiredAttribute()]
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
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int CustId
        {
            get
            {
                return this._custId;
            }
            set
            {
                if ((this._custId != value))
                {
                    this.RaiseDataMemberChanging("CustId");
                    this.ValidateProperty("CustId", value);
                    this._custId = value;
                    this.RaiseDataMemberChanged("CustId");
                }
            }
        }
        
        [StringLengthAttribute(250)]
        [DataMember()]
        [RequiredAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string CustomerName
        {
            get
            {
                return this._customerName;
            }
            set
            {
                // Assigning null to this required name still passes the != test and reaches
                // ValidateProperty, where the Required attribute applies to the incoming null.
                if ((this._customerName != value))
                {
                    this.RaiseDataMemberChanging("CustomerName");
                    this.ValidateProperty("CustomerName", value);
                    this._customerName = value;
                    this.RaiseDataMemberChanged("CustomerName");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<decimal> InvoiceDraftAmount
        {
            get
            {
                return this._invoiceDraftAmount;
            }
            set
            {
                if ((this._invoiceDraftAmount != value))
                {
                    this.RaiseDataMemberChanging("InvoiceDraftAmount");
                    this.ValidateProperty("InvoiceDraftAmount", value);
                    this._invoiceDraftAmount = value;
                    this.RaiseDataMemberChanged("InvoiceDraftAmount");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<decimal> InvoiceRealizedAmount
        {
            get
            {
                return this._invoiceRealizedAmount;
            }
            set
            {
                if ((this._invoiceRealizedAmount != value))
                {
                    this.RaiseDataMemberChanging("InvoiceRealizedAmount");
                    this.ValidateProperty("InvoiceRealizedAmount", value);
                    this._invoiceRealizedAmount = value;
                    this.RaiseDataMemberChanged("InvoiceRealizedAmount");
                }
            }
        }
        
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int JobID
        {
            get
            {
                return this._jobID;
            }
            set
            {
                // The key setter raises only PropertyChanged, and Editable(false,
                // AllowInitialValue=true) limits JobID to an initial value. Assigning the current
                // value again is skipped before validation runs.
                if ((this._jobID != value))
                {
                    this.ValidateProperty("JobID", value);
                    this._jobID = value;
                    this.RaisePropertyChanged("JobID");
                }
            }
        }
        
        [StringLengthAttribute(255)]
        [DataMember()]
        [RequiredAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string JobName
        {
            get
            {
                return this._jobName;
            }
            set
            {
                // Follows the same required, 255-character rule as Job.JobNavn, so a name accepted
                // on one entity fits the other.
                if ((this._jobName != value))
                {
                    this.RaiseDataMemberChanging("JobName");
                    this.ValidateProperty("JobName", value);
                    this._jobName = value;
                    this.RaiseDataMemberChanged("JobName");
                }
            }
        }
        
        [StringLengthAttribute(1000)]
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string JobStatusDescr
        {
            get
            {
                return this._jobStatusDescr;
            }
            set
            {
                if ((this._jobStatusDescr != value))
                {
                    this.RaiseDataMemberChanging("JobStatusDescr");
                    this.ValidateProperty("JobStatusDescr", value);
                    this._jobStatusDescr = value;
                    this.RaiseDataMemberChanged("JobStatusDescr");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int JobStatusID
        {
            get
            {
                return this._jobStatusID;
            }
            set
            {
                if ((this._jobStatusID != value))
                {
                    this.RaiseDataMemberChanging("JobStatusID");
                    this.ValidateProperty("JobStatusID", value);
                    this._jobStatusID = value;
                    this.RaiseDataMemberChanged("JobStatusID");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> PipelineId
        {
            get
            {
                return this._pipelineId;
            }
            set
            {
                if ((this._pipelineId != value))
                {
                    this.RaiseDataMemberChanging("PipelineId");
                    this.ValidateProperty("PipelineId", value);
                    this._pipelineId = value;
                    this.RaiseDataMemberChanged("PipelineId");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<decimal> PriceAmount
        {
            get
            {
                return this._priceAmount;
            }
            set
            {
                if ((this._priceAmount != value))
                {
                    this.RaiseDataMemberChanging("PriceAmount");
                    this.ValidateProperty("PriceAmount", value);
                    this._priceAmount = value;
                    this.RaiseDataMemberChanged("PriceAmount");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<decimal> PriceProbabilityAmount
        {
            get
            {
                return this._priceProbabilityAmount;
            }
            set
            {
                // This change raises notifications only for PriceProbabilityAmount itself.
                // Listeners bound to PriceAmount or PriceProbabilityPercent receive nothing from
                // it.
                if ((this._priceProbabilityAmount != value))
                {
                    this.RaiseDataMemberChanging("PriceProbabilityAmount");
                    this.ValidateProperty("PriceProbabilityAmount", value);
                    this._priceProbabilityAmount = value;
                    this.RaiseDataMemberChanged("PriceProbabilityAmount");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<decimal> PriceProbabilityPercent
        {
            get
            {
                return this._priceProbabilityPercent;
            }
            set
            {
                if ((this._priceProbabilityPercent != value))
                {
                    this.RaiseDataMemberChanging("PriceProbabilityPercent");
                    this.ValidateProperty("PriceProbabilityPercent", value);
                    this._priceProbabilityPercent = value;
                    this.RaiseDataMemberChanged("PriceProbabilityPercent");
                }
            }
        }

        [DataMember()]
        [StringLengthAttribute(255)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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
        /// Returns the boxed JobID, the same number that Job.GetIdentity returns for that job.
        /// </summary>
        public override object GetIdentity()
        {
            return this._jobID;
        }
    }
}
