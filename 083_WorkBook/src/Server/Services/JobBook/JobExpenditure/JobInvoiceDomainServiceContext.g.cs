using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.DomainServices.Client;
using System.Xml.Serialization;


namespace WorkBook.Server.Services.JobBook.JobExpenditure
{
    /// <summary>
    /// Represents a row of data returned by
    /// the <see cref="DomainContext.EntityContainer"/>
    /// </summary>
    /// <remarks>
    /// You can handle the <see cref="Entity.PropertyChanged"/> event
    /// to be notified when any property value changes.
    /// </remarks>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobExpenditure")]
    public sealed class JobInvoiceHeaderList : Entity
    {
        private decimal? _amtNet;
        private decimal? _amtNetCurr;
        private decimal? _amtTot;
        private decimal? _amtTotCurr;
        private decimal? _amtVat;
        private decimal? _amtVatCurr;
        private string _compCurrencyCode;
        private string _debtor;
        private string _debtorAttention;
        private int? _debtorId;
        private DateTime? _dueDate;
        private string _empRespIni;
        private string _hasApproved;
        private string _hasNotApproved;
        private string _invoiceCurrencyCode;
        private DateTime _invoiceDate;
        private int _invoiceId;
        private string _invoiceNumber;
        private string _invoiceTitle;
        private string _invoiceTypeDescr;
        private short _invoiceTypeId;
        private int _jobID;
        private decimal? _paymentRemaingAmount;
        private int _stat;
        private string _statDescr;
        private string _statIcon;

        public JobInvoiceHeaderList()
        {
        }

        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public decimal? AmtNet
        {
            get
            {
                return this._amtNet;
            }
            set
            {
                if ((this._amtNet != value))
                {
                    this.RaiseDataMemberChanging("AmtNet");
                    this.ValidateProperty("AmtNet", value);
                    this._amtNet = value;
                    this.RaiseDataMemberChanged("AmtNet");
                }
            }
        }

        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public decimal? AmtNetCurr
        {
            get
            {
                return this._amtNetCurr;
            }
            set
            {
                if ((this._amtNetCurr != value))
                {
                    this.RaiseDataMemberChanging("AmtNetCurr");
                    this.ValidateProperty("AmtNetCurr", value);
                    this._amtNetCurr = value;
                    this.RaiseDataMemberChanged("AmtNetCurr");
                }
            }
        }

        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public decimal? AmtTot
        {
            get
            {
                return this._amtTot;
            }
            set
            {
                if ((this._amtTot != value))
                {
                    this.RaiseDataMemberChanging("AmtTot");
                    this.ValidateProperty("AmtTot", value);
                    this._amtTot = value;
                    this.RaiseDataMemberChanged("AmtTot");
                }
            }
        }

        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public decimal? AmtTotCurr
        {
            get
            {
                return this._amtTotCurr;
            }
            set
            {
                if ((this._amtTotCurr != value))
                {
                    this.RaiseDataMemberChanging("AmtTotCurr");
                    this.ValidateProperty("AmtTotCurr", value);
                    this._amtTotCurr = value;
                    this.RaiseDataMemberChanged("AmtTotCurr");
                }
            }
        }

        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public decimal? AmtVat
        {
            get
            {
                return this._amtVat;
            }
            set
            {
                if ((this._amtVat != value))
                {
                    this.RaiseDataMemberChanging("AmtVat");
                    this.ValidateProperty("AmtVat", value);
                    this._amtVat = value;
                    this.RaiseDataMemberChanged("AmtVat");
                }
            }
        }

        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public decimal? AmtVatCurr
        {
            get
            {
                return this._amtVatCurr;
            }
            set
            {
                if ((this._amtVatCurr != value))
                {
                    this.RaiseDataMemberChanging("AmtVatCurr");
                    this.ValidateProperty("AmtVatCurr", value);
                    this._amtVatCurr = value;
                    this.RaiseDataMemberChanged("AmtVatCurr");
                }
            }
        }

        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        [StringLength(10)]
        public string CompCurrencyCode
        {
            get
            {
                return this._compCurrencyCode;
            }
            set
            {
                if ((this._compCurrencyCode != value))
                {
                    this.RaiseDataMemberChanging("CompCurrencyCode");
                    this.ValidateProperty("CompCurrencyCode", value);
                    this._compCurrencyCode = value;
                    this.RaiseDataMemberChanged("CompCurrencyCode");
                }
            }
        }

        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        [StringLength(308)]
        public string Debtor
        {
            get
            {
                return this._debtor;
            }
            set
            {
                if ((this._debtor != value))
                {
                    this.RaiseDataMemberChanging("Debtor");
                    this.ValidateProperty("Debtor", value);
                    this._debtor = value;
                    this.RaiseDataMemberChanged("Debtor");
                }
            }
        }

        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        [StringLength(150)]
        public string DebtorAttention
        {
            get
            {
                return this._debtorAttention;
            }
            set
            {
                if ((this._debtorAttention != value))
                {
                    this.RaiseDataMemberChanging("DebtorAttention");
                    this.ValidateProperty("DebtorAttention", value);
                    this._debtorAttention = value;
                    this.RaiseDataMemberChanged("DebtorAttention");
                }
            }
        }

        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? DebtorId
        {
            get
            {
                return this._debtorId;
            }
            set
            {
                if ((this._debtorId != value))
                {
                    this.RaiseDataMemberChanging("DebtorId");
                    this.ValidateProperty("DebtorId", value);
                    this._debtorId = value;
                    this.RaiseDataMemberChanged("DebtorId");
                }
            }
        }

        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public DateTime? DueDate
        {
            get
            {
                return this._dueDate;
            }
            set
            {
                if ((this._dueDate != value))
                {
                    this.RaiseDataMemberChanging("DueDate");
                    this.ValidateProperty("DueDate", value);
                    this._dueDate = value;
                    this.RaiseDataMemberChanged("DueDate");
                }
            }
        }

        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        [StringLength(50)]
        public string EmpRespIni
        {
            get
            {
                return this._empRespIni;
            }
            set
            {
                if ((this._empRespIni != value))
                {
                    this.RaiseDataMemberChanging("EmpRespIni");
                    this.ValidateProperty("EmpRespIni", value);
                    this._empRespIni = value;
                    this.RaiseDataMemberChanged("EmpRespIni");
                }
            }
        }

        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public string HasApproved
        {
            get
            {
                return this._hasApproved;
            }
            set
            {
                if ((this._hasApproved != value))
                {
                    this.RaiseDataMemberChanging("HasApproved");
                    this.ValidateProperty("HasApproved", value);
                    this._hasApproved = value;
                    this.RaiseDataMemberChanged("HasApproved");
                }
            }
        }

        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public string HasNotApproved
        {
            get
            {
                return this._hasNotApproved;
            }
            set
            {
                if ((this._hasNotApproved != value))
                {
                    this.RaiseDataMemberChanging("HasNotApproved");
                    this.ValidateProperty("HasNotApproved", value);
                    this._hasNotApproved = value;
                    this.RaiseDataMemberChanged("HasNotApproved");
                }
            }
        }

        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        [StringLength(10)]
        public string InvoiceCurrencyCode
        {
            get
            {
                return this._invoiceCurrencyCode;
            }
            set
            {
                if ((this._invoiceCurrencyCode != value))
                {
                    this.RaiseDataMemberChanging("InvoiceCurrencyCode");
                    this.ValidateProperty("InvoiceCurrencyCode", value);
                    this._invoiceCurrencyCode = value;
                    this.RaiseDataMemberChanged("InvoiceCurrencyCode");
                }
            }
        }

        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public DateTime InvoiceDate
        {
            get
            {
                return this._invoiceDate;
            }
            set
            {
                if ((this._invoiceDate != value))
                {
                    this.RaiseDataMemberChanging("InvoiceDate");
                    this.ValidateProperty("InvoiceDate", value);
                    this._invoiceDate = value;
                    this.RaiseDataMemberChanged("InvoiceDate");
                }
            }
        }

        [Key]
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        [Editable(false, AllowInitialValue = true)]
        public int InvoiceId
        {
            get
            {
                return this._invoiceId;
            }
            set
            {
                if ((this._invoiceId != value))
                {
                    this.ValidateProperty("InvoiceId", value);
                    this._invoiceId = value;
                    this.RaisePropertyChanged("InvoiceId");
                }
            }
        }

        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        [StringLength(255)]
        public string InvoiceNumber
        {
            get
            {
                return this._invoiceNumber;
            }
            set
            {
                if ((this._invoiceNumber != value))
                {
                    this.RaiseDataMemberChanging("InvoiceNumber");
                    this.ValidateProperty("InvoiceNumber", value);
                    this._invoiceNumber = value;
                    this.RaiseDataMemberChanged("InvoiceNumber");
                }
            }
        }

        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        [StringLength(1000)]
        public string InvoiceTitle
        {
            get
            {
                return this._invoiceTitle;
            }
            set
            {
                if ((this._invoiceTitle != value))
                {
                    this.RaiseDataMemberChanging("InvoiceTitle");
                    this.ValidateProperty("InvoiceTitle", value);
                    this._invoiceTitle = value;
                    this.RaiseDataMemberChanged("InvoiceTitle");
                }
            }
        }

        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        [StringLength(1000)]
        public string InvoiceTypeDescr
        {
            get
            {
                return this._invoiceTypeDescr;
            }
            set
            {
                if ((this._invoiceTypeDescr != value))
                {
                    this.RaiseDataMemberChanging("InvoiceTypeDescr");
                    this.ValidateProperty("InvoiceTypeDescr", value);
                    this._invoiceTypeDescr = value;
                    this.RaiseDataMemberChanged("InvoiceTypeDescr");
                }
            }
        }

        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public short InvoiceTypeId
        {
            get
            {
                return this._invoiceTypeId;
            }
            set
            {
                if ((this._invoiceTypeId != value))
                {
                    this.RaiseDataMemberChanging("InvoiceTypeId");
                    this.ValidateProperty("InvoiceTypeId", value);
                    this._invoiceTypeId = value;
                    this.RaiseDataMemberChanged("InvoiceTypeId");
                }
            }
        }

        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int JobID
        {
            get
            {
                return this._jobID;
            }
            set
            {
                if ((this._jobID != value))
                {
                    this.RaiseDataMemberChanging("JobID");
                    this.ValidateProperty("JobID", value);
                    this._jobID = value;
                    this.RaiseDataMemberChanged("JobID");
                }
            }
        }

        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public decimal? PaymentRemaingAmount
        {
            get
            {
                return this._paymentRemaingAmount;
            }
            set
            {
                if ((this._paymentRemaingAmount != value))
                {
                    this.RaiseDataMemberChanging("PaymentRemaingAmount");
                    this.ValidateProperty("PaymentRemaingAmount", value);
                    this._paymentRemaingAmount = value;
                    this.RaiseDataMemberChanged("PaymentRemaingAmount");
                }
            }
        }

        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int Stat
        {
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

        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        [StringLength(1000)]
        public string StatDescr
        {
            get
            {
                return this._statDescr;
            }
            set
            {
                if ((this._statDescr != value))
                {
                    this.RaiseDataMemberChanging("StatDescr");
                    this.ValidateProperty("StatDescr", value);
                    this._statDescr = value;
                    this.RaiseDataMemberChanged("StatDescr");
                }
            }
        }

        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        [StringLength(30)]
        public string StatIcon
        {
            get
            {
                return this._statIcon;
            }
            set
            {
                if ((this._statIcon != value))
                {
                    this.RaiseDataMemberChanging("StatIcon");
                    this.ValidateProperty("StatIcon", value);
                    this._statIcon = value;
                    this.RaiseDataMemberChanged("StatIcon");
                }
            }
        }

        /// <summary>
        /// Computes the value of the entity's key.
        /// </summary>
        /// <returns>An <see cref="object"/> that is the value of the entity's key.</returns>
        public override object GetIdentity()
        {
            return this._invoiceId;
        }
    }
}
