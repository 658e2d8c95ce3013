/*
 * Defines a client-side RIA Services entity that holds one job-expenditure time-entry row in
 * thirty-five data-member properties, keyed by RecId through both the Key attribute and
 * GetIdentity. Each property has its own private field. A setter acts only when the new value
 * differs from the stored one: it validates with Entity.ValidateProperty, stores the value, then
 * raises a notification. Most properties are marked not editable and read-only and raise
 * RaisePropertyChanged, which notifies bindings without recording an edit. RegDescr and
 * RegDescrReq raise RaiseDataMemberChanging and RaiseDataMemberChanged instead, so edits to them
 * go through the entity's change tracking. The other attributes attach column metadata, such as
 * header resource keys and display indices, to each property.
 */
using System;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Windows.Interactivity;
using WorkBook.Server.CustomAttributes;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using WorkBook.Server;


namespace WorkBook.Server.Services.JobBook.JobExpenditure
{
    /// <summary>
    /// This is the type returned by the 'GetJobExpenseTimeEntry01All' operation exposed by the 'JobExpenditure' DomainService.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobExpenditure")]
	[GridDefaultVisibility(false)]
    public sealed class GetJobExpenseTimeEntry01AllResult : Entity
    {

        /// <summary>
        /// Each field backs exactly one property of the same name. DataMember sits on the
        /// properties, not on these fields, so data contract deserialization writes through the
        /// setters, and every incoming value passes the inequality check and validation there.
        /// </summary>
        private string _activityText;
        
        /// <summary>
        /// Nullable, so a row with no approval status holds null, which is distinct from a status
        /// of 0.
        /// </summary>
        private int? _approvalStatus;
        
        private string _approvalStatusDescr;
        
        private string _approvelIcon;
        
        private DateTime? _correctionDate;
        
        private int? _correctionJob;
        
        private string _correctionNote;
        
        private string _correctionResourceName;
        
        private string _correctionType;
        
        /// <summary>
        /// The cost and sale amounts are nullable decimals. A missing amount stays null rather than
        /// becoming 0.
        /// </summary>
        private decimal? _cost;
        
        private decimal? _costTotal;
        
        private string _currencyCode;
        
        /// <summary>
        /// Unlike _isBillable, this bool is not nullable. It reads false until a value is set, and
        /// it cannot express "unknown".
        /// </summary>
        private bool _doInvoice;
        
        private string _empCompName;
        
        private string _empName;
        
        private decimal? _invoiceAmount;
        
        /// <summary>
        /// This is the only nullable bool, so billable can be true, false or null.
        /// </summary>
        private bool? _isBillable;
        
        private bool _isSettled;
        
        /// <summary>
        /// A non-nullable int, so it reads 0 until the row supplies a job.
        /// </summary>
        private int _jobID;
        
        private int? _journNo;

        /// <summary>
        /// PostDate and RegDate are non-nullable and hold the DateTime default until set, whereas
        /// CorrectionDate and UpdateDate use null for "not set".
        /// </summary>
        private DateTime _postDate;
        
        private bool _recCustVis;
        
        /// <summary>
        /// Backs both the RecId key property and GetIdentity, so this one field decides the
        /// entity's identity.
        /// </summary>
        private int _recId;
        
        private DateTime _regDate;
        
        private string _regDescr;
        
        /// <summary>
        /// Backs RegDescrReq, which, like RegDescr, reports its changes through data-member change
        /// tracking.
        /// </summary>
        private bool _regDescrReq;
        
        private decimal? _regHrs;
        
        private decimal? _sale;
        
        private decimal? _saleTotal;
        
        private decimal? _tariffAdditionalPercentCost;
        
        private decimal? _tariffAdditionalPercentSale;
        
        private string _tariffName;
        
        private string _taskText;
        
        private DateTime? _updateDate;
        
        private string _updateResource;

        /// <summary>
        /// All properties follow one pattern: compare, validate, assign, notify. For strings, !=
        /// compares by value, so assigning an equal but separate string instance does nothing.
        /// </summary>
        [DataMemberAttribute()]
        [ReadOnlyAttribute(true)]
        [ColumnHeader("IDS_COLUMNHEADER_ACTIVITY")]
        [EditableAttribute(false)]
        [ColumnDisplayIndex(2)]
        public string ActivityText
        {
            get
            {
                return this._activityText;
            }
            set
            {
                // Skipping equal values means no validation call and no PropertyChanged event when
                // a reload sets the same text again.
                if ((this._activityText != value))
                {
                    // Validation runs before the assignment, so if it throws, the field keeps its
                    // old value and no notification is raised.
                    this.ValidateProperty("ActivityText", value);
                    this._activityText = value;
                    // Raised only after the field holds the new value, so handlers that read
                    // ActivityText see the updated text.
                    this.RaisePropertyChanged("ActivityText");
                }
            }
        }

        /// <summary>
        /// ApprovalStatus and ApprovalStatusDescr both carry ColumnVisible(false), while
        /// ApprovelIcon, at display index 0, is the column without that flag.
        /// </summary>
        [DataMemberAttribute()]
        [EditableAttribute(false)]
        [ReadOnlyAttribute(true)]
        [ColumnVisible(false)]
        [ColumnHeader("IDS_COLUMNHEADER_APPROVALSTATUS")]
        [ColumnDisplayIndex(18)]
        public int? ApprovalStatus
        {
            get
            {
                return this._approvalStatus;
            }
            set
            {
                // The lifted != on int? counts null and 0 as different. Changing from null to 0
                // validates and notifies, while 0 to 0 or null to null does nothing.
                if ((this._approvalStatus != value))
                {
                    this.ValidateProperty("ApprovalStatus", value);
                    this._approvalStatus = value;
                    this.RaisePropertyChanged("ApprovalStatus");
                }
            }
        }

        [DataMemberAttribute()]
        [EditableAttribute(false)]
        [ReadOnlyAttribute(true)]
        [ColumnHeader("IDS_COLUMNHEADER_APPROVALSTATUSDESCR2")]
        [ColumnVisible(false)]
        [ColumnDisplayIndex(33)]
        public string ApprovalStatusDescr
        {
            get
            {
                return this._approvalStatusDescr;
            }
            set
            {
                if ((this._approvalStatusDescr != value))
                {
                    this.ValidateProperty("ApprovalStatusDescr", value);
                    this._approvalStatusDescr = value;
                    this.RaisePropertyChanged("ApprovalStatusDescr");
                }
            }
        }

        /// <summary>
        /// Across the class, the ColumnDisplayIndex values are distinct and cover 0 through 33, one
        /// per property except RegDescrReq. This one takes index 0 and has a TemplateColumn and
        /// ColumnHeaderStyle instead of a ColumnHeader key.
        /// </summary>
        [DataMemberAttribute()]
        [ReadOnlyAttribute(true)]
        [ColumnHeaderStyle("StatusHeader")]
        [TemplateColumn("IconTemplate")]
        [EditableAttribute(false)]
        [ColumnDisplayIndex(0)]
        public string ApprovelIcon
        {
            get
            {
                return this._approvelIcon;
            }
            set
            {
                if ((this._approvelIcon != value))
                {
                    this.ValidateProperty("ApprovelIcon", value);
                    this._approvelIcon = value;
                    this.RaisePropertyChanged("ApprovelIcon");
                }
            }
        }

        /// <summary>
        /// The five correction properties occupy a contiguous index block: CorrectionType 25,
        /// CorrectionDate 26, CorrectionJob 27, CorrectionResourceName 28, CorrectionNote 29. Their
        /// declaration order differs from that sequence.
        /// </summary>
        [DataMemberAttribute()]
        [ReadOnlyAttribute(true)]
        [ColumnHeader("IDS_COLUMNHEADER_CORRECTIONDATE")]
        [EditableAttribute(false)]
        [ColumnDisplayIndex(26)]
        public DateTime? CorrectionDate
        {
            get
            {
                return this._correctionDate;
            }
            set
            {
                // Nullable DateTime comparison treats null and a set date as different, so
                // clearing a correction date raises a notification.
                if ((this._correctionDate != value))
                {
                    this.ValidateProperty("CorrectionDate", value);
                    this._correctionDate = value;
                    this.RaisePropertyChanged("CorrectionDate");
                }
            }
        }

        [DataMemberAttribute()]
        [EditableAttribute(false)]
        [ReadOnlyAttribute(true)]
        [ColumnHeader("IDS_COLUMNHEADER_CORRECTIONJOB")]
        [ColumnDisplayIndex(27)]
        public int? CorrectionJob
        {
            get
            {
                return this._correctionJob;
            }
            set
            {
                if ((this._correctionJob != value))
                {
                    this.ValidateProperty("CorrectionJob", value);
                    this._correctionJob = value;
                    this.RaisePropertyChanged("CorrectionJob");
                }
            }
        }

        [DataMemberAttribute()]
        [EditableAttribute(false)]
        [ReadOnlyAttribute(true)]
        [ColumnHeader("IDS_COLUMNHEADER_CORRECTIONNOTE")]
        [ColumnDisplayIndex(29)]
        public string CorrectionNote
        {
            get
            {
                return this._correctionNote;
            }
            set
            {
                if ((this._correctionNote != value))
                {
                    this.ValidateProperty("CorrectionNote", value);
                    this._correctionNote = value;
                    this.RaisePropertyChanged("CorrectionNote");
                }
            }
        }

        [DataMemberAttribute()]
        [EditableAttribute(false)]
        [ReadOnlyAttribute(true)]
        [ColumnHeader("IDS_COLUMNHEADER_CORRECTIONDONEBY")]
        [ColumnDisplayIndex(28)]
        public string CorrectionResourceName
        {
            get
            {
                return this._correctionResourceName;
            }
            set
            {
                if ((this._correctionResourceName != value))
                {
                    this.ValidateProperty("CorrectionResourceName", value);
                    this._correctionResourceName = value;
                    this.RaisePropertyChanged("CorrectionResourceName");
                }
            }
        }

        [DataMemberAttribute()]
        [EditableAttribute(false)]
        [ReadOnlyAttribute(true)]
        [ColumnHeader("IDS_COLUMNHEADER_CORRECTIONTYPE")]
        [ColumnDisplayIndex(25)]
        public string CorrectionType
        {
            get
            {
                return this._correctionType;
            }
            set
            {
                if ((this._correctionType != value))
                {
                    this.ValidateProperty("CorrectionType", value);
                    this._correctionType = value;
                    this.RaisePropertyChanged("CorrectionType");
                }
            }
        }

        /// <summary>
        /// Cost, CostTotal and TariffAdditionalPercentCost share the tag "SysVar118", while the
        /// sale-side trio uses "SysVar119". A new amount column on either side should take the tag
        /// of its side.
        /// </summary>
        [DataMemberAttribute()]
        [EditableAttribute(false)]
        [ReadOnlyAttribute(true)]
        [ColumnHeader("IDS_COLUMNHEADER_COST")]
        [DecimalColumn(Tag = "SysVar118")]
        [ColumnDisplayIndex(15)]
        public decimal? Cost
        {
            get
            {
                return this._cost;
            }
            set
            {
                if ((this._cost != value))
                {
                    this.ValidateProperty("Cost", value);
                    this._cost = value;
                    this.RaisePropertyChanged("Cost");
                }
            }
        }

        /// <summary>
        /// CostTotal sits at index 8, between RegHrs at 7 and SaleTotal at 9, whereas the unit Cost
        /// and Sale sit at 15 and 16.
        /// </summary>
        [DataMemberAttribute()]
        [EditableAttribute(false)]
        [ReadOnlyAttribute(true)]
        [ColumnHeader("IDS_COLUMNHEADER_COSTTOTAL")]
        [DecimalColumn(Tag = "SysVar118")]
        [ColumnDisplayIndex(8)]
        public decimal? CostTotal
        {
            get
            {
                return this._costTotal;
            }
            set
            {
                if ((this._costTotal != value))
                {
                    this.ValidateProperty("CostTotal", value);
                    this._costTotal = value;
                    this.RaisePropertyChanged("CostTotal");
                }
            }
        }

        /// <summary>
        /// Like ApprovelIcon, this property gives a ColumnHeaderStyle and no ColumnHeader resource
        /// key.
        /// </summary>
        [DataMemberAttribute()]
        [EditableAttribute(false)]
        [ReadOnlyAttribute(true)]
        [ColumnHeaderStyle("CurrencyHeader")]
        [ColumnDisplayIndex(6)]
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
                    this.ValidateProperty("CurrencyCode", value);
                    this._currencyCode = value;
                    this.RaisePropertyChanged("CurrencyCode");
                }
            }
        }

        /// <summary>
        /// DoInvoice and IsSettled are plain bools, while IsBillable is nullable and is the only
        /// one marked as a CheckBoxColumn.
        /// </summary>
        [DataMemberAttribute()]
        [EditableAttribute(false)]
        [ReadOnlyAttribute(true)]
        [ColumnHeader("IDS_COLUMNHEADER_INVOICE")]
        [ColumnDisplayIndex(20)]
        public bool DoInvoice
        {
            get
            {
                return this._doInvoice;
            }
            set
            {
                // For a bool, the inequality check means repeated assignments of the same flag
                // raise no notification.
                if ((this._doInvoice != value))
                {
                    this.ValidateProperty("DoInvoice", value);
                    this._doInvoice = value;
                    this.RaisePropertyChanged("DoInvoice");
                }
            }
        }

        [DataMemberAttribute()]
        [EditableAttribute(false)]
        [ReadOnlyAttribute(true)]
        [ColumnHeader("IDS_COLUMNHEADER_EMPLOYEECOMPANY")]
        [ColumnDisplayIndex(17)]
        public string EmpCompName
        {
            get
            {
                return this._empCompName;
            }
            set
            {
                if ((this._empCompName != value))
                {
                    this.ValidateProperty("EmpCompName", value);
                    this._empCompName = value;
                    this.RaisePropertyChanged("EmpCompName");
                }
            }
        }

        [DataMemberAttribute()]
        [EditableAttribute(false)]
        [ReadOnlyAttribute(true)]
        [ColumnHeader("IDS_COLUMNHEADER_EMPLOYEE")]
        [ColumnDisplayIndex(1)]
        public string EmpName
        {
            get
            {
                return this._empName;
            }
            set
            {
                if ((this._empName != value))
                {
                    this.ValidateProperty("EmpName", value);
                    this._empName = value;
                    this.RaisePropertyChanged("EmpName");
                }
            }
        }

        /// <summary>
        /// InvoiceAmount and RegHrs use DecimalColumn without a Tag, unlike the cost and sale
        /// amounts.
        /// </summary>
        [DataMemberAttribute()]
        [EditableAttribute(false)]
        [ReadOnlyAttribute(true)]
        [ColumnHeader("IDS_COLUMNHEADER_INVOICEAMOUNT")]
        [DecimalColumn]
        [ColumnDisplayIndex(21)]
        public decimal? InvoiceAmount
        {
            get
            {
                return this._invoiceAmount;
            }
            set
            {
                if ((this._invoiceAmount != value))
                {
                    this.ValidateProperty("InvoiceAmount", value);
                    this._invoiceAmount = value;
                    this.RaisePropertyChanged("InvoiceAmount");
                }
            }
        }

        /// <summary>
        /// A nullable bool lets this column show a third, unset state when the row carries null.
        /// </summary>
        [DataMemberAttribute()]
        [EditableAttribute(false)]
        [ReadOnlyAttribute(true)]
        [CheckBoxColumn]
        [ColumnHeader("IDS_COLUMNHEADER_BILLABLE")]
        [ColumnDisplayIndex(19)]
        public bool? IsBillable
        {
            get
            {
                return this._isBillable;
            }
            set
            {
                if ((this._isBillable != value))
                {
                    this.ValidateProperty("IsBillable", value);
                    this._isBillable = value;
                    this.RaisePropertyChanged("IsBillable");
                }
            }
        }

        [DataMemberAttribute()]
        [EditableAttribute(false)]
        [ReadOnlyAttribute(true)]
        [ColumnHeader("IDS_COLUMNHEADER_SETTLED")]
        [ColumnDisplayIndex(22)]
        public bool IsSettled
        {
            get
            {
                return this._isSettled;
            }
            set
            {
                if ((this._isSettled != value))
                {
                    this.ValidateProperty("IsSettled", value);
                    this._isSettled = value;
                    this.RaisePropertyChanged("IsSettled");
                }
            }
        }

        /// <summary>
        /// JobID is hidden like RecId and ApprovalStatus, but it is not part of the key.
        /// GetIdentity uses RecId alone.
        /// </summary>
        [DataMemberAttribute()]
        [EditableAttribute(false)]
        [ReadOnlyAttribute(true)]
        [ColumnVisible(false)]
        [ColumnHeader("IDS_COLUMNHEADER_JOBNO2")]
        [ColumnDisplayIndex(24)]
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
                    this.ValidateProperty("JobID", value);
                    this._jobID = value;
                    this.RaisePropertyChanged("JobID");
                }
            }
        }

        [DataMemberAttribute()]
        [EditableAttribute(false)]
        [ReadOnlyAttribute(true)]
        [ColumnHeader("IDS_COLUMNHEADER_JOURNALNO")]
        [ColumnDisplayIndex(10)]
        public int? JournNo
        {
            get
            {
                return this._journNo;
            }
            set
            {
                if ((this._journNo != value))
                {
                    this.ValidateProperty("JournNo", value);
                    this._journNo = value;
                    this.RaisePropertyChanged("JournNo");
                }
            }
        }

        /// <summary>
        /// PostDate (index 11) and RegDate (index 4) are distinct non-nullable dates. An unset one
        /// compares equal to the DateTime default.
        /// </summary>
        [DataMemberAttribute()]
        [EditableAttribute(false)]
        [ReadOnlyAttribute(true)]
        [ColumnHeader("IDS_COLUMNHEADER_POSTDATE2")]
        [ColumnDisplayIndex(11)]
        public DateTime PostDate
        {
            get
            {
                return this._postDate;
            }
            set
            {
                if ((this._postDate != value))
                {
                    this.ValidateProperty("PostDate", value);
                    this._postDate = value;
                    this.RaisePropertyChanged("PostDate");
                }
            }
        }

        /// <summary>
        /// RecCustVis is read-only here like the other flags, so the value only arrives with the
        /// row.
        /// </summary>
        [DataMemberAttribute()]
        [EditableAttribute(false)]
        [ReadOnlyAttribute(true)]
        [ColumnHeader("IDS_COLUMNHEADER_SHOW")]
        [ColumnDisplayIndex(12)]
        public bool RecCustVis
        {
            get
            {
                return this._recCustVis;
            }
            set
            {
                if ((this._recCustVis != value))
                {
                    this.ValidateProperty("RecCustVis", value);
                    this._recCustVis = value;
                    this.RaisePropertyChanged("RecCustVis");
                }
            }
        }

        /// <summary>
        /// RecId is the entity key. RoundtripOriginal keeps its original value with the entity for
        /// later operations, and AllowInitialValue=true lets an initial value be set despite
        /// EditableAttribute(false).
        /// </summary>
        [DataMemberAttribute()]
        [EditableAttribute(false, AllowInitialValue=true)]
        [ReadOnlyAttribute(true)]
        [RoundtripOriginalAttribute()]
        [KeyAttribute()]
        [ColumnVisible(false)]
        [ColumnHeader("IDS_COLUMNHEADER_RECID")]
        [ColumnDisplayIndex(23)]
        public int RecId
        {
            get
            {
                return this._recId;
            }
            set
            {
                // Changing RecId also changes what GetIdentity returns, because both read _recId.
                if ((this._recId != value))
                {
                    this.ValidateProperty("RecId", value);
                    this._recId = value;
                    this.RaisePropertyChanged("RecId");
                }
            }
        }

        [DataMemberAttribute()]
        [EditableAttribute(false)]
        [ReadOnlyAttribute(true)]
        [ColumnHeader("IDS_COLUMNHEADER_DATE")]
        [ColumnDisplayIndex(4)]
        public DateTime RegDate
        {
            get
            {
                return this._regDate;
            }
            set
            {
                if ((this._regDate != value))
                {
                    this.ValidateProperty("RegDate", value);
                    this._regDate = value;
                    this.RaisePropertyChanged("RegDate");
                }
            }
        }

        /// <summary>
        /// RegDescr is the only property marked EditableAttribute(true) and
        /// ReadOnlyAttribute(false). Its TemplateColumn names a separate editing template, and its
        /// setter uses the change-tracking calls rather than RaisePropertyChanged.
        /// </summary>
        [DataMemberAttribute()]
        [EditableAttribute(true)]
        [ReadOnlyAttribute(false)]
        [ColumnHeader("IDS_VIEWS_EXPENDITURES_HOURS_WBTEXTCOLUMN_DESCRIPTION")]
        [TemplateColumn("DescrCellShow", CellEditingTemplate="DescrCellEdit")]
        [ColumnDisplayIndex(5)]
        public string RegDescr
        {
            get
            {
                return this._regDescr;
            }
            set
            {
                if ((this._regDescr != value))
                {
                    // Raised before validation, so it has already run when ValidateProperty
                    // throws. In that case the field keeps its old value and no Changed call
                    // follows.
                    this.RaiseDataMemberChanging("RegDescr");
                    this.ValidateProperty("RegDescr", value);
                    this._regDescr = value;
                    // Unlike RaisePropertyChanged, this call reports a change to a data member,
                    // which is what records an edit of RegDescr against the entity.
                    this.RaiseDataMemberChanged("RegDescr");
                }
            }
        }

        /// <summary>
        /// RegDescrReq has no column, editable or read-only attributes, and it is the only property
        /// without a ColumnDisplayIndex. Its setter still reports changes as data-member changes.
        /// </summary>
        [DataMemberAttribute()]
        public bool RegDescrReq
        {
            get
            {
                return this._regDescrReq;
            }
            set
            {
                if ((this._regDescrReq != value))
                {
                    // Same order as RegDescr: Changing, then validate, then assign, then Changed.
                    this.RaiseDataMemberChanging("RegDescrReq");
                    this.ValidateProperty("RegDescrReq", value);
                    this._regDescrReq = value;
                    this.RaiseDataMemberChanged("RegDescrReq");
                }
            }
        }

        /// <summary>
        /// RegHrs is nullable, so a row with no hours holds null, which is different from zero
        /// hours.
        /// </summary>
        [DataMemberAttribute()]
        [EditableAttribute(false)]
        [ReadOnlyAttribute(true)]
        [ColumnHeader("IDS_COLUMNHEADER_HOURS")]
        [DecimalColumn]
        [ColumnDisplayIndex(7)]
        public decimal? RegHrs
        {
            get
            {
                return this._regHrs;
            }
            set
            {
                if ((this._regHrs != value))
                {
                    this.ValidateProperty("RegHrs", value);
                    this._regHrs = value;
                    this.RaisePropertyChanged("RegHrs");
                }
            }
        }

        /// <summary>
        /// Sale and SaleTotal share the "SysVar119" tag with TariffAdditionalPercentSale.
        /// </summary>
        [DataMemberAttribute()]
        [EditableAttribute(false)]
        [ReadOnlyAttribute(true)]
        [ColumnHeader("IDS_COLUMNHEADER_SALE")]
        [DecimalColumn(Tag = "SysVar119")]
        [ColumnDisplayIndex(16)]
        public decimal? Sale
        {
            get
            {
                return this._sale;
            }
            set
            {
                if ((this._sale != value))
                {
                    // As elsewhere, a decimal? compared with != treats 0 and 0.00 as equal, so
                    // changing only the scale raises no notification.
                    this.ValidateProperty("Sale", value);
                    this._sale = value;
                    this.RaisePropertyChanged("Sale");
                }
            }
        }

        [DataMemberAttribute()]
        [EditableAttribute(false)]
        [ReadOnlyAttribute(true)]
        [ColumnHeader("IDS_COLUMNHEADER_SALETOTAL")]
        [DecimalColumn(Tag = "SysVar119")]
        [ColumnDisplayIndex(9)]
        public decimal? SaleTotal
        {
            get
            {
                return this._saleTotal;
            }
            set
            {
                if ((this._saleTotal != value))
                {
                    this.ValidateProperty("SaleTotal", value);
                    this._saleTotal = value;
                    this.RaisePropertyChanged("SaleTotal");
                }
            }
        }

        /// <summary>
        /// A percentage column rather than a DecimalColumn, but it carries the same cost-side tag
        /// as Cost and CostTotal.
        /// </summary>
        [DataMemberAttribute()]
        [EditableAttribute(false)]
        [ReadOnlyAttribute(true)]
        [ColumnHeader("IDS_COLUMNHEADER_TARIFFADDCOST")]
        [PercentageColumn(Tag = "SysVar118")]
        [ColumnDisplayIndex(31)]
        public decimal? TariffAdditionalPercentCost
        {
            get
            {
                return this._tariffAdditionalPercentCost;
            }
            set
            {
                if ((this._tariffAdditionalPercentCost != value))
                {
                    this.ValidateProperty("TariffAdditionalPercentCost", value);
                    this._tariffAdditionalPercentCost = value;
                    this.RaisePropertyChanged("TariffAdditionalPercentCost");
                }
            }
        }

        /// <summary>
        /// The sale-side counterpart of TariffAdditionalPercentCost, at the next index, 32.
        /// </summary>
        [DataMemberAttribute()]
        [EditableAttribute(false)]
        [ReadOnlyAttribute(true)]
        [ColumnHeader("IDS_COLUMNHEADER_TARIFFADDSALE")]
        [PercentageColumn(Tag = "SysVar119")]
        [ColumnDisplayIndex(32)]
        public decimal? TariffAdditionalPercentSale
        {
            get
            {
                return this._tariffAdditionalPercentSale;
            }
            set
            {
                if ((this._tariffAdditionalPercentSale != value))
                {
                    this.ValidateProperty("TariffAdditionalPercentSale", value);
                    this._tariffAdditionalPercentSale = value;
                    this.RaisePropertyChanged("TariffAdditionalPercentSale");
                }
            }
        }

        /// <summary>
        /// TariffName at index 30 is followed by the two tariff percentages at 31 and 32, and
        /// ApprovalStatusDescr closes the range at 33.
        /// </summary>
        [DataMemberAttribute()]
        [EditableAttribute(false)]
        [ReadOnlyAttribute(true)]
        [ColumnHeader("IDS_COLUMNHEADER_TARIFF")]
        [ColumnDisplayIndex(30)]
        public string TariffName
        {
            get
            {
                return this._tariffName;
            }
            set
            {
                if ((this._tariffName != value))
                {
                    this.ValidateProperty("TariffName", value);
                    this._tariffName = value;
                    this.RaisePropertyChanged("TariffName");
                }
            }
        }

        /// <summary>
        /// TaskText at index 3 sits between ActivityText at 2 and RegDate at 4.
        /// </summary>
        [DataMemberAttribute()]
        [EditableAttribute(false)]
        [ReadOnlyAttribute(true)]
        [ColumnHeader("IDS_COLUMNHEADER_TASK")]
        [ColumnDisplayIndex(3)]
        public string TaskText
        {
            get
            {
                return this._taskText;
            }
            set
            {
                if ((this._taskText != value))
                {
                    this.ValidateProperty("TaskText", value);
                    this._taskText = value;
                    this.RaisePropertyChanged("TaskText");
                }
            }
        }

        /// <summary>
        /// UpdateDate and UpdateResource take adjacent indices 13 and 14. UpdateDate is nullable,
        /// so a never-updated row can hold null.
        /// </summary>
        [DataMemberAttribute()]
        [EditableAttribute(false)]
        [ReadOnlyAttribute(true)]
        [ColumnHeader("IDS_COLUMNHEADER_UPDATEDATE")]
        [ColumnDisplayIndex(13)]
        public DateTime? UpdateDate
        {
            get
            {
                return this._updateDate;
            }
            set
            {
                if ((this._updateDate != value))
                {
                    this.ValidateProperty("UpdateDate", value);
                    this._updateDate = value;
                    this.RaisePropertyChanged("UpdateDate");
                }
            }
        }

        /// <summary>
        /// UpdateResource, like the other strings, may be null. The inequality check treats null
        /// and an empty string as different.
        /// </summary>
        [DataMemberAttribute()]
        [EditableAttribute(false)]
        [ReadOnlyAttribute(true)]
        [ColumnHeader("IDS_COLUMNHEADER_UPDATEDBY")]
        [ColumnDisplayIndex(14)]
        public string UpdateResource
        {
            get
            {
                return this._updateResource;
            }
            set
            {
                if ((this._updateResource != value))
                {
                    this.ValidateProperty("UpdateResource", value);
                    this._updateResource = value;
                    this.RaisePropertyChanged("UpdateResource");
                }
            }
        }

        /// <summary>
        /// Returns the key value that RIA Services uses to match entities. Two results with the
        /// same RecId count as the same entity even if their other values differ.
        /// </summary>
        public override object GetIdentity()
        {
            // The int is boxed, so identity comparisons use Object.Equals and compare by value.
            // Example: RecId 42 from two loads yields equal identities.
            return this._recId;
        }
    }
}
