/*
 * Holds one row of job-list invoice data as a client-side RIA Services entity, with thirty
 * data-member properties filled in from the service contract. Every setter runs in the same order:
 * it returns early if the value is unchanged, validates the new value, stores it in the backing
 * field, then raises a notification. This order means listeners hear only about real changes and
 * see the stored value when they do. CustId and CustTypeId carry no column metadata and use the
 * data-member changing/changed pair instead. InvoiceID is the only key, and GetIdentity returns
 * its field, so the entity's identity follows that number.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Server.CustomAttributes;

namespace WorkBook.Server.Services.JobBook.JobList
{
    /// <summary>
    /// The contract namespace has to match the one the service serializes with, or
    /// DataContractSerializer will not match incoming data to this type.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobList")]
    [GridDefaultVisibility(false)]
    public sealed class GetJobViewInvoiceResult : Entity
    {
        /// <summary>
        /// Default constructor.
        /// </summary>
        public GetJobViewInvoiceResult()
        {
        }
    
        /// <summary>
        /// Gets or sets the 'AmtNet' value.
        /// </summary>
        [ColumnHeaderAttribute("IDS_COLUMNHEADER_NETAMOUNT")]
        [ColumnDisplayIndexAttribute(23)]
        [DecimalColumnAttribute()]
        [Editable(false)]
        [ReadOnly(true)]
        [DataMember()]
        public decimal? AmtNet
        {
            // Column display indices across the class run from 0 to 27, and each is used once. The
            // amounts therefore order as net 23, VAT 24, total 25, even though they are declared
            // as net, total, VAT.
            get
            {
                return this._amtNet;
            }
            set
            {
                // The lifted != on decimal? treats null and a number as different and two nulls as
                // equal. Going from null to 0 counts as a change, while assigning the same 12.50
                // again returns early with no validation and no event.
                if ((this._amtNet != value))
                {
                    // Validation runs before the assignment, so the field still holds the old
                    // value while the new one is checked against the property's attributes.
                    this.ValidateProperty("AmtNet", value);
                    this._amtNet = value;
                    // Notification comes after the store so that handlers reading AmtNet already
                    // get the new value.
                    this.RaisePropertyChanged("AmtNet");
                }
            }
        }
        /// <summary>
        /// Starts as null, which the change test above keeps distinct from a zero amount.
        /// </summary>
        private decimal? _amtNet;
    
        /// <summary>
        /// Gets or sets the 'AmtTot' value.
        /// </summary>
        [ColumnHeaderAttribute("IDS_COLUMNHEADER_TOTALAMOUNT")]
        [ColumnDisplayIndexAttribute(25)]
        [DecimalColumnAttribute()]
        [Editable(false)]
        [ReadOnly(true)]
        [DataMember()]
        public decimal? AmtTot
        {
            get
            {
                return this._amtTot;
            }
            set
            {
                // A total equal to the stored one, including null against null, skips validation
                // and notification entirely.
                if ((this._amtTot != value))
                {
                    this.ValidateProperty("AmtTot", value);
                    this._amtTot = value;
                    this.RaisePropertyChanged("AmtTot");
                }
            }
        }
        private decimal? _amtTot;
    
        /// <summary>
        /// Gets or sets the 'AmtVat' value.
        /// </summary>
        [ColumnHeaderAttribute("IDS_COLUMNHEADER_VATAMOUNT")]
        [ColumnDisplayIndexAttribute(24)]
        [DecimalColumnAttribute()]
        [Editable(false)]
        [ReadOnly(true)]
        [DataMember()]
        public decimal? AmtVat
        {
            get
            {
                return this._amtVat;
            }
            set
            {
                // Same lifted comparison as the other amounts; nothing here derives VAT from net
                // and total, so each amount is set on its own.
                if ((this._amtVat != value))
                {
                    this.ValidateProperty("AmtVat", value);
                    this._amtVat = value;
                    this.RaisePropertyChanged("AmtVat");
                }
            }
        }
        private decimal? _amtVat;
    
        /// <summary>
        /// Gets or sets the 'ApprovalDescr' value.
        /// </summary>
        [ColumnHeaderAttribute("IDS_COLUMNHEADER_APPROVALDESCRIPTION")]
        [ColumnDisplayIndexAttribute(11)]
        [Editable(false)]
        [ReadOnly(true)]
        [DataMember()]
        public string ApprovalDescr
        {
            get
            {
                return this._approvalDescr;
            }
            set
            {
                // String != compares contents ordinally and handles null. "abc" replacing "ABC" is
                // a change, an equal string in a different instance is not, and null versus an
                // empty string is a change.
                if ((this._approvalDescr != value))
                {
                    this.ValidateProperty("ApprovalDescr", value);
                    this._approvalDescr = value;
                    this.RaisePropertyChanged("ApprovalDescr");
                }
            }
        }
        private string _approvalDescr;
    
        /// <summary>
        /// Gets or sets the 'ApprovalStat' value.
        /// </summary>
        [ColumnHeaderAttribute("IDS_COLUMNHEADER_APPROVALSTATUS")]
        [ColumnDisplayIndexAttribute(10)]
        [Editable(false)]
        [ReadOnly(true)]
        [DataMember()]
        public int ApprovalStat
        {
            get
            {
                return this._approvalStat;
            }
            set
            {
                // The field starts at 0, so assigning 0 to a fresh instance is skipped and raises
                // nothing.
                if ((this._approvalStat != value))
                {
                    this.ValidateProperty("ApprovalStat", value);
                    this._approvalStat = value;
                    this.RaisePropertyChanged("ApprovalStat");
                }
            }
        }
        private int _approvalStat;
    
        /// <summary>
        /// Gets or sets the 'CompId' value.
        /// </summary>
        [ColumnHeaderAttribute("IDS_COLUMNHEADER_COMPID")]
        [ColumnDisplayIndexAttribute(4)]
        [ColumnVisibleAttribute(false)]
        [Editable(false)]
        [ReadOnly(true)]
        [DataMember()]
        public int CompId
        {
            get
            {
                return this._compId;
            }
            set
            {
                // CompId is one of six properties marked not visible, yet its setter validates and
                // notifies exactly like the visible ones.
                if ((this._compId != value))
                {
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaisePropertyChanged("CompId");
                }
            }
        }
        private int _compId;
    
        /// <summary>
        /// Gets or sets the 'CurrencyCode' value.
        /// </summary>
        [ColumnHeaderAttribute("IDS_COLUMNHEADER_DISPLAYCURRENCY")]
        [ColumnDisplayIndexAttribute(22)]
        [Editable(false)]
        [ReadOnly(true)]
        [DataMember()]
        public string CurrencyCode
        {
            get
            {
                return this._currencyCode;
            }
            set
            {
                // CurrencyCode (index 22) and JobCurrencyCode (index 26) are stored separately;
                // setting one never touches the other.
                if ((this._currencyCode != value))
                {
                    this.ValidateProperty("CurrencyCode", value);
                    this._currencyCode = value;
                    this.RaisePropertyChanged("CurrencyCode");
                }
            }
        }
        private string _currencyCode;
    
        /// <summary>
        /// Gets or sets the 'CustId' value.
        /// </summary>
        [DataMember()]
        public int CustId
        {
            get
            {
                return this._custId;
            }
            set
            {
                // CustId and CustTypeId have no column, Editable or ReadOnly attributes, and their
                // setters use the data-member pair in place of RaisePropertyChanged.
                if ((this._custId != value))
                {
                    // The changing call comes before validation and the changed call after the
                    // assignment, so the pair brackets the whole update. If validation throws, the
                    // changed call is never reached.
                    this.RaiseDataMemberChanging("CustId");
                    this.ValidateProperty("CustId", value);
                    this._custId = value;
                    this.RaiseDataMemberChanged("CustId");
                }
            }
        }
        private int _custId;
    
        /// <summary>
        /// Gets or sets the 'CustName' value.
        /// </summary>
        [ColumnHeaderAttribute("IDS_COLUMNHEADER_CUSTOMER")]
        [ColumnDisplayIndexAttribute(1)]
        [ColumnWidthAttribute("auto", CanUserResize = true, MaxWidth = 250D)]
        [Editable(false)]
        [ReadOnly(true)]
        [DataMember()]
        public string CustName
        {
            get
            {
                return this._custName;
            }
            set
            {
                if ((this._custName != value))
                {
                    this.ValidateProperty("CustName", value);
                    this._custName = value;
                    this.RaisePropertyChanged("CustName");
                }
            }
        }
        private string _custName;
    
        /// <summary>
        /// Gets or sets the 'CustTypeId' value.
        /// </summary>
        [DataMember()]
        public short CustTypeId
        {
            get
            {
                return this._custTypeId;
            }
            set
            {
                // Same bracketed pattern as CustId. A short compared with a short, so 0 on a new
                // instance equals the default and is skipped.
                if ((this._custTypeId != value))
                {
                    this.RaiseDataMemberChanging("CustTypeId");
                    this.ValidateProperty("CustTypeId", value);
                    this._custTypeId = value;
                    this.RaiseDataMemberChanged("CustTypeId");
                }
            }
        }
        private short _custTypeId;
    
        /// <summary>
        /// Gets or sets the 'DebtorLabel' value.
        /// </summary>
        [ColumnHeaderAttribute("IDS_COLUMNHEADER_DEBTORNAME")]
        [ColumnDisplayIndexAttribute(16)]
        [Editable(false)]
        [ReadOnly(true)]
        [DataMember()]
        public string DebtorLabel
        {
            get
            {
                return this._debtorLabel;
            }
            set
            {
                // DebtorLabel (16) sits next to DebtorNumber (15) in column order, but the two are
                // set independently.
                if ((this._debtorLabel != value))
                {
                    this.ValidateProperty("DebtorLabel", value);
                    this._debtorLabel = value;
                    this.RaisePropertyChanged("DebtorLabel");
                }
            }
        }
        private string _debtorLabel;
    
        /// <summary>
        /// Gets or sets the 'DebtorNumber' value.
        /// </summary>
        [ColumnHeaderAttribute("IDS_COLUMNHEADER_DEBTORNUMBER")]
        [ColumnDisplayIndexAttribute(15)]
        [Editable(false)]
        [ReadOnly(true)]
        [DataMember()]
        public string DebtorNumber
        {
            get
            {
                return this._debtorNumber;
            }
            set
            {
                // DebtorNumber is a string, so "007" and "7" count as different values here.
                if ((this._debtorNumber != value))
                {
                    this.ValidateProperty("DebtorNumber", value);
                    this._debtorNumber = value;
                    this.RaisePropertyChanged("DebtorNumber");
                }
            }
        }
        private string _debtorNumber;
    
        /// <summary>
        /// Gets or sets the 'InvoiceDate' value.
        /// </summary>
        [ColumnHeaderAttribute("IDS_COLUMNHEADER_INVOICEDATE")]
        [ColumnDisplayIndexAttribute(13)]
        [Editable(false)]
        [ReadOnly(true)]
        [DataMember()]
        public System.DateTime InvoiceDate
        {
            get
            {
                return this._invoiceDate;
            }
            set
            {
                // DateTime != compares ticks only and ignores Kind, so replacing a local time with
                // a UTC value of the same ticks counts as no change.
                if ((this._invoiceDate != value))
                {
                    this.ValidateProperty("InvoiceDate", value);
                    this._invoiceDate = value;
                    this.RaisePropertyChanged("InvoiceDate");
                }
            }
        }
        /// <summary>
        /// Holds DateTime.MinValue until set, and assigning MinValue to a new instance raises
        /// nothing.
        /// </summary>
        private System.DateTime _invoiceDate;
    
        /// <summary>
        /// Gets or sets the 'InvoiceID' value.
        /// </summary>
        [ColumnHeaderAttribute("IDS_COLUMNHEADER_INVOICEID")]
        [ColumnDisplayIndexAttribute(8)]
        [ColumnVisibleAttribute(false)]
        [Editable(false, AllowInitialValue = true)]
        [ReadOnly(true)]
        [RoundtripOriginal()]
        [DataMember()]
        [Key()]
        public int InvoiceID
        {
            get
            {
                return this._invoiceID;
            }
            set
            {
                // As the key, InvoiceID is the only property marked RoundtripOriginal and the only
                // one whose Editable attribute allows an initial value, so it can be given a value
                // on a new entity.
                if ((this._invoiceID != value))
                {
                    // Changing InvoiceID changes what GetIdentity returns, so the entity's
                    // identity moves with it.
                    this.ValidateProperty("InvoiceID", value);
                    this._invoiceID = value;
                    this.RaisePropertyChanged("InvoiceID");
                }
            }
        }
        private int _invoiceID;
    
        /// <summary>
        /// Gets or sets the 'InvoiceNumber' value.
        /// </summary>
        [ColumnHeaderAttribute("IDS_COLUMNHEADER_INVOICENUMBER")]
        [ColumnDisplayIndexAttribute(14)]
        [Editable(false)]
        [ReadOnly(true)]
        [DataMember()]
        public string InvoiceNumber
        {
            get
            {
                return this._invoiceNumber;
            }
            set
            {
                // InvoiceNumber (14) is a string kept apart from the integer key InvoiceID;
                // nothing here keeps the two in step.
                if ((this._invoiceNumber != value))
                {
                    this.ValidateProperty("InvoiceNumber", value);
                    this._invoiceNumber = value;
                    this.RaisePropertyChanged("InvoiceNumber");
                }
            }
        }
        private string _invoiceNumber;
    
        /// <summary>
        /// Gets or sets the 'InvoiceResponsibleEmpID' value.
        /// </summary>
        [ColumnHeaderAttribute("IDS_COLUMNHEADER_INVOICERESPONSIBLEEMPID")]
        [ColumnDisplayIndexAttribute(19)]
        [ColumnVisibleAttribute(false)]
        [Editable(false)]
        [ReadOnly(true)]
        [DataMember()]
        public int InvoiceResponsibleEmpID
        {
            get
            {
                return this._invoiceResponsibleEmpID;
            }
            set
            {
                // The hidden employee number (19) sits beside the visible initials (20). Both are
                // set separately, and this class never derives one from the other.
                if ((this._invoiceResponsibleEmpID != value))
                {
                    this.ValidateProperty("InvoiceResponsibleEmpID", value);
                    this._invoiceResponsibleEmpID = value;
                    this.RaisePropertyChanged("InvoiceResponsibleEmpID");
                }
            }
        }
        private int _invoiceResponsibleEmpID;
    
        /// <summary>
        /// Gets or sets the 'InvoiceResponsibleEmpIni' value.
        /// </summary>
        [ColumnHeaderAttribute("IDS_COLUMNHEADER_INVOICERESPONSIBLE")]
        [ColumnDisplayIndexAttribute(20)]
        [Editable(false)]
        [ReadOnly(true)]
        [DataMember()]
        public string InvoiceResponsibleEmpIni
        {
            get
            {
                return this._invoiceResponsibleEmpIni;
            }
            set
            {
                // Initials are compared ordinally, so a change only in letter case still validates
                // and notifies.
                if ((this._invoiceResponsibleEmpIni != value))
                {
                    this.ValidateProperty("InvoiceResponsibleEmpIni", value);
                    this._invoiceResponsibleEmpIni = value;
                    this.RaisePropertyChanged("InvoiceResponsibleEmpIni");
                }
            }
        }
        private string _invoiceResponsibleEmpIni;
    
        /// <summary>
        /// Gets or sets the 'InvoiceTitle' value.
        /// </summary>
        [ColumnHeaderAttribute("IDS_COLUMNHEADER_INVOICETITLE")]
        [ColumnDisplayIndexAttribute(12)]
        [Editable(false)]
        [ReadOnly(true)]
        [DataMember()]
        public string InvoiceTitle
        {
            get
            {
                return this._invoiceTitle;
            }
            set
            {
                // InvoiceTitle (12) follows the same skip, validate, store, notify order as the
                // other string columns.
                if ((this._invoiceTitle != value))
                {
                    this.ValidateProperty("InvoiceTitle", value);
                    this._invoiceTitle = value;
                    this.RaisePropertyChanged("InvoiceTitle");
                }
            }
        }
        private string _invoiceTitle;
    
        /// <summary>
        /// Gets or sets the 'InvoiceType' value.
        /// </summary>
        [ColumnHeaderAttribute("IDS_COLUMNHEADER_INVOICETYPE")]
        [ColumnDisplayIndexAttribute(9)]
        [ColumnVisibleAttribute(false)]
        [Editable(false)]
        [ReadOnly(true)]
        [DataMember()]
        public short InvoiceType
        {
            get
            {
                return this._invoiceType;
            }
            set
            {
                // InvoiceType is a hidden short. Comparison is on the numeric value, and 0 on a
                // new instance is treated as unchanged.
                if ((this._invoiceType != value))
                {
                    this.ValidateProperty("InvoiceType", value);
                    this._invoiceType = value;
                    this.RaisePropertyChanged("InvoiceType");
                }
            }
        }
        private short _invoiceType;
    
        /// <summary>
        /// Gets or sets the 'IsApprooed' value.
        /// </summary>
        [ColumnHeaderAttribute("IDS_COLUMNHEADER_APPROVED")]
        [ColumnDisplayIndexAttribute(21)]
        [Editable(false)]
        [ReadOnly(true)]
        [DataMember()]
        public int IsApprooed
        {
            get
            {
                return this._isApprooed;
            }
            set
            {
                // IsApprooed is held as an int rather than a bool like IsBillable, so every
                // distinct integer counts as a new value. Going from 1 to 2 is a change, for
                // example.
                if ((this._isApprooed != value))
                {
                    this.ValidateProperty("IsApprooed", value);
                    this._isApprooed = value;
                    this.RaisePropertyChanged("IsApprooed");
                }
            }
        }
        private int _isApprooed;
    
        /// <summary>
        /// Gets or sets the 'IsBillable' value.
        /// </summary>
        [ColumnHeaderAttribute("IDS_COLUMNHEADER_BILLABLE")]
        [ColumnDisplayIndexAttribute(5)]
        [Editable(false)]
        [ReadOnly(true)]
        [DataMember()]
        public bool IsBillable
        {
            get
            {
                return this._isBillable;
            }
            set
            {
                // A bool has only two states, so this setter does real work only when the value
                // flips.
                if ((this._isBillable != value))
                {
                    this.ValidateProperty("IsBillable", value);
                    this._isBillable = value;
                    this.RaisePropertyChanged("IsBillable");
                }
            }
        }
        private bool _isBillable;
    
        /// <summary>
        /// Gets or sets the 'JobCurrencyCode' value.
        /// </summary>
        [ColumnHeaderAttribute("IDS_COLUMNHEADER_JOBCURRENCY")]
        [ColumnDisplayIndexAttribute(26)]
        [Editable(false)]
        [ReadOnly(true)]
        [DataMember()]
        public string JobCurrencyCode
        {
            get
            {
                return this._jobCurrencyCode;
            }
            set
            {
                // The job's currency code is compared ordinally, so "eur" and "EUR" differ here.
                if ((this._jobCurrencyCode != value))
                {
                    this.ValidateProperty("JobCurrencyCode", value);
                    this._jobCurrencyCode = value;
                    this.RaisePropertyChanged("JobCurrencyCode");
                }
            }
        }
        private string _jobCurrencyCode;
    
        /// <summary>
        /// Gets or sets the 'JobEndDate' value.
        /// </summary>
        [ColumnHeaderAttribute("IDS_COLUMNHEADER_ENDDATE")]
        [ColumnDisplayIndexAttribute(6)]
        [Editable(false)]
        [ReadOnly(true)]
        [DataMember()]
        public System.DateTime JobEndDate
        {
            get
            {
                return this._jobEndDate;
            }
            set
            {
                // Unlike PrintDate, JobEndDate is not nullable, so it always holds a date, and
                // that date is MinValue until assigned.
                if ((this._jobEndDate != value))
                {
                    this.ValidateProperty("JobEndDate", value);
                    this._jobEndDate = value;
                    this.RaisePropertyChanged("JobEndDate");
                }
            }
        }
        private System.DateTime _jobEndDate;
    
        /// <summary>
        /// Gets or sets the 'JobId' value.
        /// </summary>
        [ColumnHeaderAttribute("IDS_COLUMNHEADER_JOBNO")]
        [ColumnDisplayIndexAttribute(2)]
        [Editable(false)]
        [ReadOnly(true)]
        [DataMember()]
        public int JobId
        {
            get
            {
                return this._jobId;
            }
            set
            {
                // JobId (index 2) is a plain int column and not the entity key. Rows that share a
                // job still differ by InvoiceID.
                if ((this._jobId != value))
                {
                    this.ValidateProperty("JobId", value);
                    this._jobId = value;
                    this.RaisePropertyChanged("JobId");
                }
            }
        }
        private int _jobId;
    
        /// <summary>
        /// Gets or sets the 'JobName' value.
        /// </summary>
        [ColumnHeaderAttribute("IDS_COLUMNHEADER_JOBNAME")]
        [ColumnDisplayIndexAttribute(3)]
        [ColumnWidthAttribute("auto", CanUserResize = true, MaxWidth = 350D)]
        [Editable(false)]
        [ReadOnly(true)]
        [StringLength(255)]
        [DataMember()]
        public string JobName
        {
            get
            {
                return this._jobName;
            }
            set
            {
                // JobName is the only property with StringLength(255), so validation checks a name
                // of 256 characters against that limit before it is stored. No other string in
                // this class has a length rule.
                if ((this._jobName != value))
                {
                    this.ValidateProperty("JobName", value);
                    this._jobName = value;
                    this.RaisePropertyChanged("JobName");
                }
            }
        }
        private string _jobName;
    
        /// <summary>
        /// Gets or sets the 'JobStatusID' value.
        /// </summary>
        [ColumnHeaderAttribute("IDS_COLUMNHEADER_STATUS")]
        [ColumnDisplayIndexAttribute(0)]
        [ColumnHeaderStyleAttribute("JobStatusHeader")]
        [TemplateColumnAttribute("JobStatusTemplate")]
        [ColumnWidthAttribute("SizeToHeader", MaxWidth = double.PositiveInfinity)]
        [Editable(true)]
        [ReadOnly(true)]
        [DataMember()]
        public int JobStatusID
        {
            get
            {
                return this._jobStatusID;
            }
            set
            {
                // JobStatusID is column 0 and the only property with a header style and a template
                // column. It carries Editable(true) alongside ReadOnly(true), but its setter is
                // identical to the others.
                if ((this._jobStatusID != value))
                {
                    this.ValidateProperty("JobStatusID", value);
                    this._jobStatusID = value;
                    this.RaisePropertyChanged("JobStatusID");
                }
            }
        }
        private int _jobStatusID;
    
        /// <summary>
        /// Gets or sets the 'PrintDate' value.
        /// </summary>
        [ColumnHeaderAttribute("IDS_COLUMNHEADER_PRINTDATE")]
        [ColumnDisplayIndexAttribute(27)]
        [Editable(false)]
        [ReadOnly(true)]
        [DataMember()]
        public System.Nullable<System.DateTime> PrintDate
        {
            get
            {
                return this._printDate;
            }
            set
            {
                // For Nullable<DateTime>, going from null to a date is a change and null to null
                // is not. Two dates compare by ticks alone.
                if ((this._printDate != value))
                {
                    this.ValidateProperty("PrintDate", value);
                    this._printDate = value;
                    this.RaisePropertyChanged("PrintDate");
                }
            }
        }
        /// <summary>
        /// Null until set, unlike the two non-nullable dates, which start at MinValue.
        /// </summary>
        private System.Nullable<System.DateTime> _printDate;
    
        /// <summary>
        /// Gets or sets the 'ProjectManagerEmpId' value.
        /// </summary>
        [ColumnHeaderAttribute("IDS_COLUMNHEADER_PROJECTMANAGEREMPID")]
        [ColumnDisplayIndexAttribute(7)]
        [ColumnVisibleAttribute(false)]
        [Editable(false)]
        [ReadOnly(true)]
        [DataMember()]
        public int ProjectManagerEmpId
        {
            get
            {
                return this._projectManagerEmpId;
            }
            set
            {
                // ProjectManagerEmpId is hidden at index 7, far from the visible name at 18. The
                // two are set independently.
                if ((this._projectManagerEmpId != value))
                {
                    this.ValidateProperty("ProjectManagerEmpId", value);
                    this._projectManagerEmpId = value;
                    this.RaisePropertyChanged("ProjectManagerEmpId");
                }
            }
        }
        private int _projectManagerEmpId;
    
        /// <summary>
        /// Gets or sets the 'ProjectManagerEmpId1' value.
        /// </summary>
        [ColumnHeaderAttribute("IDS_COLUMNHEADER_PROJECTMANAGEREMPID1")]
        [ColumnDisplayIndexAttribute(17)]
        [ColumnVisibleAttribute(false)]
        [Editable(false)]
        [ReadOnly(true)]
        [DataMember()]
        public int ProjectManagerEmpId1
        {
            get
            {
                return this._projectManagerEmpId1;
            }
            set
            {
                // ProjectManagerEmpId1 is a separate hidden int at index 17; writing it never
                // changes ProjectManagerEmpId.
                if ((this._projectManagerEmpId1 != value))
                {
                    this.ValidateProperty("ProjectManagerEmpId1", value);
                    this._projectManagerEmpId1 = value;
                    this.RaisePropertyChanged("ProjectManagerEmpId1");
                }
            }
        }
        private int _projectManagerEmpId1;
    
        /// <summary>
        /// Gets or sets the 'ProjectManagerEmpName' value.
        /// </summary>
        [ColumnHeaderAttribute("IDS_COLUMNHEADER_PROJECTMANAGER")]
        [ColumnDisplayIndexAttribute(18)]
        [Editable(false)]
        [ReadOnly(true)]
        [DataMember()]
        public string ProjectManagerEmpName
        {
            get
            {
                return this._projectManagerEmpName;
            }
            set
            {
                // The manager name is the visible counterpart of the hidden ids and is compared
                // ordinally like the other strings.
                if ((this._projectManagerEmpName != value))
                {
                    this.ValidateProperty("ProjectManagerEmpName", value);
                    this._projectManagerEmpName = value;
                    this.RaisePropertyChanged("ProjectManagerEmpName");
                }
            }
        }
        private string _projectManagerEmpName;
    
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        public override object GetIdentity()
        {
            // Returns the boxed key, so two instances with the same InvoiceID, say 1042, give
            // equal identities. Any instances left at the default 0 share identity 0.
            return this._invoiceID;
        }
    }
}
