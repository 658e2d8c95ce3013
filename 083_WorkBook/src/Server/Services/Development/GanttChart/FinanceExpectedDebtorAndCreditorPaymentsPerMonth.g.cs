namespace WorkBook.Server.Services.Development.GanttChart
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;

    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Development.Gant" +
        "tChart")]
    public sealed class FinanceExpectedDebtorAndCreditorPaymentsPerMonth : Entity
    {
        private decimal _cashAndPayment;

        private decimal _duePayment;

        private string _period;

        private int _recordId;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="FinanceExpectedDebtorAndCreditorPaymentsPerMonth"/> class.
        /// </summary>
        public FinanceExpectedDebtorAndCreditorPaymentsPerMonth()
        {
        }

        /// <summary>
        /// Gets or sets the 'CashAndPayment' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal CashAndPayment
        {
            get
            {
                return this._cashAndPayment;
            }
            set
            {
                if ((this._cashAndPayment != value))
                {
                    this.RaiseDataMemberChanging("CashAndPayment");
                    this.ValidateProperty("CashAndPayment", value);
                    this._cashAndPayment = value;
                    this.RaiseDataMemberChanged("CashAndPayment");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'DuePayment' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal DuePayment
        {
            get
            {
                return this._duePayment;
            }
            set
            {
                if ((this._duePayment != value))
                {
                    this.RaiseDataMemberChanging("DuePayment");
                    this.ValidateProperty("DuePayment", value);
                    this._duePayment = value;
                    this.RaiseDataMemberChanged("DuePayment");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Period' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string Period
        {
            get
            {
                return this._period;
            }
            set
            {
                if ((this._period != value))
                {
                    this.RaiseDataMemberChanging("Period");
                    this.ValidateProperty("Period", value);
                    this._period = value;
                    this.RaiseDataMemberChanged("Period");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RecordId' value.
        /// </summary>
        [Editable(false, AllowInitialValue=true)]
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [Key()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int RecordId
        {
            get
            {
                return this._recordId;
            }
            set
            {
                if ((this._recordId != value))
                {
                    this.ValidateProperty("RecordId", value);
                    this._recordId = value;
                    this.RaisePropertyChanged("RecordId");
                }
            }
        }

        /// <summary>
        /// Computes a value from the key property values of the <see cref="FinanceExpectedDebtorAndCreditorPaymentsPerMonth"/> instance.
        /// </summary>
        /// <returns>An object instance that represents the key for this entity.</returns>
        public override object GetIdentity()
        {
            return this._recordId;
        }
    }
}
