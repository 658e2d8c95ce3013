/*
 * Holds one row of a job list as a client-side WCF RIA Services entity, with 31 private fields
 * each exposed through a data-member property. The Entity base class drives it. Setters first skip
 * a value equal to the stored one, then validate the new value, store it and raise a notification.
 * Sixteen setters wrap that in RaiseDataMemberChanging/RaiseDataMemberChanged, so the base class
 * tracks those edits. The other fifteen only call RaisePropertyChanged, which updates bindings
 * without recording an edit. GetIdentity returns the JobID field, so rows are matched on that
 * number.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;

namespace WorkBook.Server.Services.JobBook.JobList
{
    /// <summary>
    /// The DataContract namespace and each unnamed DataMember (serialized under its property name)
    /// form the wire contract, so renaming a property or changing this namespace stops incoming
    /// data from matching this type.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobList")]
    [WorkBook.Server.CustomAttributes.GridDefaultVisibility(false)]
    public sealed class GetJobViewStandardResult : Entity
    {
        /// <summary>
        /// Each field is written only by its own property setter; _jobID is also read by
        /// GetIdentity, and no other member reads or writes these fields.
        /// </summary>
        private string _accountName;
        private int _compId;
        private string _compInitial;
        private float? _completeCalculated;
        private float _completeEvaluated;
        private string _contactName;
        private string _currencyCode;
        private int _custId;
        private string _custName;
        private short _custTypeId;
        private DateTime? _deliveryDate;
        private decimal? _invoiceSale;
        private bool _isBillable;
        private int _isFavourite;
        private bool _isPublic;
        private DateTime _jobEndDate;
        private int _jobID;
        private string _jobName;
        private string _jobRefKey;
        private DateTime _jobStartDate;
        private int _jobStatusID;
        private int _journNo;
        private float? _priceGpProgress;
        private decimal? _priceSale;
        private float? _priceTimeRegHoursCostProgress;
        private float? _priceTOProgress;
        private int _projectId;
        private int _projectManagerEmpId;
        private string _projectManagerEmpName;
        private string _projectName;
        private decimal? _totalExpenseSale;

        /// <summary>
        /// Nothing is initialised here, so strings and nullable members start as null, numbers as
        /// 0, bools as false and the two non-nullable dates as DateTime.MinValue until values are
        /// assigned.
        /// </summary>
        public GetJobViewStandardResult()
        {
        }

        /// <summary>
        /// Column index 7 of the display indexes 0 to 21 used in this class, each of which appears
        /// exactly once; this setter uses the untracked form.
        /// </summary>
        [ReadOnly(true)]
        [Editable(false)]
        [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(7)]
        [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_VIEWS_JOBLIST_PRICEESTIMATEOVERVIEW_DATAGRIDTEXTCOLUMN_ACCOUNTMANAGER")]
        [DataMember()]
        public string AccountName
        {
            get
            {
                return this._accountName;
            }
            set
            {
                // String inequality compares by value, so assigning an equal string raises
                // nothing, while null and an empty string count as different and do trigger the
                // setter.
                if ((this._accountName != value))
                {
                    // Validation runs on the incoming value before the field changes, using the
                    // validation attributes declared on the property.
                    this.ValidateProperty("AccountName", value);
                    this._accountName = value;
                    // RaisePropertyChanged only notifies listeners; unlike the Changing/Changed
                    // pair it does not record the edit for change tracking.
                    this.RaisePropertyChanged("AccountName");
                }
            }
        }

        /// <summary>
        /// No display attributes apply here, only DataMember; the setter uses the tracked
        /// Changing/Changed form.
        /// </summary>
        [DataMember()]
        public int CompId
        {
            get
            {
                return this._compId;
            }
            set
            {
                if ((this._compId != value))
                {
                    // Raised before assignment so the base class can still see the old value when
                    // it captures originals for change tracking.
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    // Raised after assignment, once the new value is in place, so the base class
                    // can record the edit and notify bindings.
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }

        /// <summary>
        /// Column index 14; the setter uses the untracked form.
        /// </summary>
        [ReadOnly(true)]
        [Editable(false)]
        [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(14)]
        [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_COMPANY")]
        [DataMember()]
        public string CompInitial
        {
            get
            {
                return this._compInitial;
            }
            set
            {
                if ((this._compInitial != value))
                {
                    this.ValidateProperty("CompInitial", value);
                    this._compInitial = value;
                    this.RaisePropertyChanged("CompInitial");
                }
            }
        }

        /// <summary>
        /// Nullable progress value shown at column index 10; it shares the width "80", the
        /// WBDataGridProgressBarStyleGreen binding parameter and the progress-bar marker with
        /// PriceGpProgress, PriceTimeRegHoursCostProgress and PriceTOProgress.
        /// </summary>
        [DataMember()]
        [WorkBook.Server.CustomAttributes.ColumnWidth("80", MaxWidth=double.PositiveInfinity)]
        [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(10)]
        [Editable(false)]
        [WorkBook.Server.CustomAttributes.ProgressBarColumn()]
        [ReadOnly(true)]
        [WorkBook.Server.CustomAttributes.ColumnBindingParameter(null, Parameter="WBDataGridProgressBarStyleGreen")]
        [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_SCHEDULEPROGRESS")]
        [WorkBook.Server.CustomAttributes.ColumnName("colCompleteCalculated")]
        [WorkBook.Server.CustomAttributes.ColumnTextWrap(false, WrapText=true)]
        public float? CompleteCalculated
        {
            get
            {
                return this._completeCalculated;
            }
            set
            {
                // Nullable float comparison treats null and 0 as different, so going from null to
                // 0 raises a notification; a stored NaN never equals NaN, so assigning NaN again
                // still runs the whole setter.
                if ((this._completeCalculated != value))
                {
                    this.ValidateProperty("CompleteCalculated", value);
                    this._completeCalculated = value;
                    this.RaisePropertyChanged("CompleteCalculated");
                }
            }
        }

        /// <summary>
        /// This is one of four properties marked both Editable(true) and ReadOnly(false); the
        /// others are JobName, JobRefKey and ProjectName. All four use the tracked setter form, and
        /// this value is a plain float, so it cannot be cleared to null.
        /// </summary>
        [Editable(true)]
        [ReadOnly(false)]
        [WorkBook.Server.CustomAttributes.ColumnWidth("80", MaxWidth=double.PositiveInfinity)]
        [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(12)]
        [WorkBook.Server.CustomAttributes.ProgressBarColumn()]
        [WorkBook.Server.CustomAttributes.ColumnTextWrap(false, WrapText=true)]
        [DataMember()]
        [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_EVALUATEDPROGRESS")]
        [WorkBook.Server.CustomAttributes.ColumnName("colCompleteEvaluated")]
        public float CompleteEvaluated
        {
            get
            {
                return this._completeEvaluated;
            }
            set
            {
                // Same NaN rule as the nullable progress values: NaN != NaN is true, so
                // re-assigning NaN raises Changing, validation and Changed again.
                if ((this._completeEvaluated != value))
                {
                    this.RaiseDataMemberChanging("CompleteEvaluated");
                    this.ValidateProperty("CompleteEvaluated", value);
                    this._completeEvaluated = value;
                    this.RaiseDataMemberChanged("CompleteEvaluated");
                }
            }
        }

        /// <summary>
        /// Column index 6; the setter uses the untracked form.
        /// </summary>
        [DataMember()]
        [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_VIEWS_NEWJOBFORM_TEXTBLOCK_CUSTOMERCONTACT")]
        [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(6)]
        [Editable(false)]
        [ReadOnly(true)]
        public string ContactName
        {
            get
            {
                return this._contactName;
            }
            set
            {
                if ((this._contactName != value))
                {
                    this.ValidateProperty("ContactName", value);
                    this._contactName = value;
                    this.RaisePropertyChanged("ContactName");
                }
            }
        }

        /// <summary>
        /// Column index 15, with its own header style instead of a header text key; the setter uses
        /// the untracked form.
        /// </summary>
        [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(15)]
        [ReadOnly(true)]
        [WorkBook.Server.CustomAttributes.ColumnName("colCurrency")]
        [Editable(false)]
        [WorkBook.Server.CustomAttributes.ColumnHeaderStyle("CurrencyHeader")]
        [DataMember()]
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
        /// Carries no display attributes; the setter uses the tracked form.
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
                if ((this._custId != value))
                {
                    this.RaiseDataMemberChanging("CustId");
                    this.ValidateProperty("CustId", value);
                    this._custId = value;
                    this.RaiseDataMemberChanged("CustId");
                }
            }
        }

        /// <summary>
        /// Column index 1, directly right of the status column, with width "auto" and a MaxWidth of
        /// 250; JobName and ProjectName-free columns aside, only JobName shares this width setting.
        /// </summary>
        [Editable(false)]
        [DataMember()]
        [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_CUSTOMER")]
        [ReadOnly(true)]
        [WorkBook.Server.CustomAttributes.ColumnWidth("auto", CanUserResize=true, MaxWidth=250.0)]
        [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(1)]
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

        /// <summary>
        /// Stored as short, so values outside -32768 to 32767 cannot be held; the setter uses the
        /// tracked form.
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
                if ((this._custTypeId != value))
                {
                    this.RaiseDataMemberChanging("CustTypeId");
                    this.ValidateProperty("CustTypeId", value);
                    this._custTypeId = value;
                    this.RaiseDataMemberChanged("CustTypeId");
                }
            }
        }

        /// <summary>
        /// Nullable and without display attributes; the setter uses the tracked form.
        /// </summary>
        [DataMember()]
        public DateTime? DeliveryDate
        {
            get
            {
                return this._deliveryDate;
            }
            set
            {
                // Nullable DateTime comparison: null versus any date counts as a change, and two
                // dates with the same ticks but different Kind count as equal, so changing only
                // the Kind raises nothing.
                if ((this._deliveryDate != value))
                {
                    this.RaiseDataMemberChanging("DeliveryDate");
                    this.ValidateProperty("DeliveryDate", value);
                    this._deliveryDate = value;
                    this.RaiseDataMemberChanged("DeliveryDate");
                }
            }
        }

        /// <summary>
        /// Column index 18. "N0" is the .NET format string for a grouped number without decimals,
        /// so 1234.56 would read "1,235" under en-US formatting.
        /// </summary>
        [DataMember()]
        [WorkBook.Server.CustomAttributes.ColumnCellStringFormat("N0")]
        [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(18)]
        [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_INVOICE")]
        [WorkBook.Server.CustomAttributes.ColumnName("colInvoiceTotalTemplate")]
        [WorkBook.Server.CustomAttributes.ColumnWidth("80", MaxWidth=double.PositiveInfinity)]
        [Editable(false)]
        [ReadOnly(true)]
        [WorkBook.Server.CustomAttributes.TemplateColumn("InvoiceTotalTemplate")]
        public decimal? InvoiceSale
        {
            get
            {
                return this._invoiceSale;
            }
            set
            {
                // Decimal equality ignores scale, so assigning 1.00 over a stored 1.0 counts as no
                // change and keeps the old scale in the field.
                if ((this._invoiceSale != value))
                {
                    this.ValidateProperty("InvoiceSale", value);
                    this._invoiceSale = value;
                    this.RaisePropertyChanged("InvoiceSale");
                }
            }
        }

        /// <summary>
        /// Carries no display attributes; the setter uses the tracked form.
        /// </summary>
        [DataMember()]
        public bool IsBillable
        {
            get
            {
                return this._isBillable;
            }
            set
            {
                if ((this._isBillable != value))
                {
                    this.RaiseDataMemberChanging("IsBillable");
                    this.ValidateProperty("IsBillable", value);
                    this._isBillable = value;
                    this.RaiseDataMemberChanged("IsBillable");
                }
            }
        }

        /// <summary>
        /// Held as int rather than bool, at column index 19, with the same ColumnVisible(false) and
        /// ColumnCustomization(false) pair as JournNo; the setter uses the tracked form.
        /// </summary>
        [WorkBook.Server.CustomAttributes.ColumnVisible(false)]
        [WorkBook.Server.CustomAttributes.ColumnCustomization(false)]
        [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(19)]
        [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_ISFAVORITE")]
        [DataMember()]
        public int IsFavourite
        {
            get
            {
                return this._isFavourite;
            }
            set
            {
                if ((this._isFavourite != value))
                {
                    this.RaiseDataMemberChanging("IsFavourite");
                    this.ValidateProperty("IsFavourite", value);
                    this._isFavourite = value;
                    this.RaiseDataMemberChanged("IsFavourite");
                }
            }
        }

        /// <summary>
        /// Carries no display attributes; the setter uses the tracked form.
        /// </summary>
        [DataMember()]
        public bool IsPublic
        {
            get
            {
                return this._isPublic;
            }
            set
            {
                if ((this._isPublic != value))
                {
                    this.RaiseDataMemberChanging("IsPublic");
                    this.ValidateProperty("IsPublic", value);
                    this._isPublic = value;
                    this.RaiseDataMemberChanged("IsPublic");
                }
            }
        }

        /// <summary>
        /// Column index 4 and one of three properties marked SearchableColumn(true), together with
        /// JobName and ProjectName; being non-nullable, an unset value is DateTime.MinValue.
        /// </summary>
        [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(4)]
        [WorkBook.Server.CustomAttributes.SearchableColumn(true)]
        [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_ENDDATE")]
        [DataMember()]
        public DateTime JobEndDate
        {
            get
            {
                return this._jobEndDate;
            }
            set
            {
                // DateTime inequality compares ticks only, so re-assigning the same instant with
                // another Kind raises no events.
                if ((this._jobEndDate != value))
                {
                    this.RaiseDataMemberChanging("JobEndDate");
                    this.ValidateProperty("JobEndDate", value);
                    this._jobEndDate = value;
                    this.RaiseDataMemberChanged("JobEndDate");
                }
            }
        }

        /// <summary>
        /// Entity key, and the value GetIdentity returns. RoundtripOriginal sends its original
        /// value back with updates. Editable(false, AllowInitialValue=true) allows a first value
        /// but not later edits. The setter uses the untracked form.
        /// </summary>
        [WorkBook.Server.CustomAttributes.TemplateColumn("FavoritJobTemplate")]
        [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(2)]
        [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_JOBNO")]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [ReadOnly(true)]
        [RoundtripOriginal()]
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

        /// <summary>
        /// Column index 3. StringLength(255) is enforced through ValidateProperty, so a
        /// 256-character name fails validation; the setter uses the tracked form.
        /// </summary>
        [DataMember()]
        [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(3)]
        [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_JOBNAME")]
        [WorkBook.Server.CustomAttributes.ColumnWidth("auto", CanUserResize=true, MaxWidth=250.0)]
        [Editable(true)]
        [ReadOnly(false)]
        [WorkBook.Server.CustomAttributes.SearchableColumn(true)]
        [StringLength(255)]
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
                    // ValidateProperty is the step that checks StringLength(255), before the field
                    // is overwritten.
                    this.ValidateProperty("JobName", value);
                    this._jobName = value;
                    this.RaiseDataMemberChanged("JobName");
                }
            }
        }

        /// <summary>
        /// Column index 21, the highest index used here, hidden by default through
        /// ColumnVisible(false), yet editable; the setter uses the tracked form.
        /// </summary>
        [ReadOnly(false)]
        [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(21)]
        [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_VIEWS_SETUP_EMPLOYEESETTINGS_BASICSETTINGS_TEXTBLOCK_REFERENCEKEY")]
        [WorkBook.Server.CustomAttributes.ColumnVisible(false)]
        [DataMember()]
        [Editable(true)]
        public string JobRefKey
        {
            get
            {
                return this._jobRefKey;
            }
            set
            {
                if ((this._jobRefKey != value))
                {
                    this.RaiseDataMemberChanging("JobRefKey");
                    this.ValidateProperty("JobRefKey", value);
                    this._jobRefKey = value;
                    this.RaiseDataMemberChanged("JobRefKey");
                }
            }
        }

        /// <summary>
        /// Unlike JobEndDate it has no display or search attributes; a non-nullable DateTime, so it
        /// defaults to DateTime.MinValue.
        /// </summary>
        [DataMember()]
        public DateTime JobStartDate
        {
            get
            {
                return this._jobStartDate;
            }
            set
            {
                if ((this._jobStartDate != value))
                {
                    this.RaiseDataMemberChanging("JobStartDate");
                    this.ValidateProperty("JobStartDate", value);
                    this._jobStartDate = value;
                    this.RaiseDataMemberChanged("JobStartDate");
                }
            }
        }

        /// <summary>
        /// Column index 0, the leftmost column, sized with "SizeToHeader"; the setter uses the
        /// untracked form.
        /// </summary>
        [WorkBook.Server.CustomAttributes.TemplateColumn("JobStatusTemplate")]
        [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(0)]
        [WorkBook.Server.CustomAttributes.ColumnHeaderStyle("JobStatusHeader")]
        [WorkBook.Server.CustomAttributes.ColumnWidth("SizeToHeader", MaxWidth=double.PositiveInfinity)]
        [DataMember()]
        [Editable(true)]
        [ReadOnly(true)]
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
                    this.ValidateProperty("JobStatusID", value);
                    this._jobStatusID = value;
                    this.RaisePropertyChanged("JobStatusID");
                }
            }
        }

        /// <summary>
        /// Column index 20, hidden and marked ColumnCustomization(false) like IsFavourite; the
        /// setter uses the tracked form.
        /// </summary>
        [WorkBook.Server.CustomAttributes.ColumnVisible(false)]
        [WorkBook.Server.CustomAttributes.ColumnCustomization(false)]
        [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(20)]
        [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_VOUCHERNO")]
        [DataMember()]
        public int JournNo
        {
            get
            {
                return this._journNo;
            }
            set
            {
                if ((this._journNo != value))
                {
                    this.RaiseDataMemberChanging("JournNo");
                    this.ValidateProperty("JournNo", value);
                    this._journNo = value;
                    this.RaiseDataMemberChanged("JournNo");
                }
            }
        }

        /// <summary>
        /// Progress column at index 9, between PriceTOProgress at 8 and CompleteCalculated at 10;
        /// the setter uses the untracked form.
        /// </summary>
        [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(9)]
        [WorkBook.Server.CustomAttributes.ColumnBindingParameter(null, Parameter="WBDataGridProgressBarStyleGreen")]
        [ReadOnly(true)]
        [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_PRICEGPPROGRESS")]
        [WorkBook.Server.CustomAttributes.ColumnName("colPriceGpProgress")]
        [WorkBook.Server.CustomAttributes.ColumnTextWrap(false, WrapText=true)]
        [WorkBook.Server.CustomAttributes.ColumnWidth("80", MaxWidth=double.PositiveInfinity)]
        [DataMember()]
        [Editable(false)]
        [WorkBook.Server.CustomAttributes.ProgressBarColumn()]
        public float? PriceGpProgress
        {
            get
            {
                return this._priceGpProgress;
            }
            set
            {
                // Nullable float inequality: null versus 0 counts as a change, and NaN versus NaN
                // counts as a change too.
                if ((this._priceGpProgress != value))
                {
                    this.ValidateProperty("PriceGpProgress", value);
                    this._priceGpProgress = value;
                    this.RaisePropertyChanged("PriceGpProgress");
                }
            }
        }

        /// <summary>
        /// Column index 16; unlike InvoiceSale and TotalExpenseSale it carries no "N0" cell format
        /// attribute; the setter uses the untracked form.
        /// </summary>
        [DataMember()]
        [WorkBook.Server.CustomAttributes.TemplateColumn("PriceSaleTemplate")]
        [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_PRICE")]
        [WorkBook.Server.CustomAttributes.ColumnName("colPriceSale")]
        [WorkBook.Server.CustomAttributes.ColumnWidth("80", MaxWidth=double.PositiveInfinity)]
        [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(16)]
        [Editable(false)]
        [ReadOnly(true)]
        public decimal? PriceSale
        {
            get
            {
                return this._priceSale;
            }
            set
            {
                // Decimal equality ignores scale, so 5.0 and 5.00 count as the same value and the
                // second assignment is skipped.
                if ((this._priceSale != value))
                {
                    this.ValidateProperty("PriceSale", value);
                    this._priceSale = value;
                    this.RaisePropertyChanged("PriceSale");
                }
            }
        }

        /// <summary>
        /// Progress column at index 11; the setter uses the untracked form.
        /// </summary>
        [WorkBook.Server.CustomAttributes.ColumnTextWrap(false, WrapText=true)]
        [WorkBook.Server.CustomAttributes.ColumnName("colPriceTimeRegHoursCostProgress")]
        [WorkBook.Server.CustomAttributes.ColumnWidth("80", MaxWidth=double.PositiveInfinity)]
        [DataMember()]
        [ReadOnly(true)]
        [Editable(false)]
        [WorkBook.Server.CustomAttributes.ProgressBarColumn()]
        [WorkBook.Server.CustomAttributes.ColumnBindingParameter(null, Parameter="WBDataGridProgressBarStyleGreen")]
        [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(11)]
        [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_COSTTOPROGRESS")]
        public float? PriceTimeRegHoursCostProgress
        {
            get
            {
                return this._priceTimeRegHoursCostProgress;
            }
            set
            {
                if ((this._priceTimeRegHoursCostProgress != value))
                {
                    this.ValidateProperty("PriceTimeRegHoursCostProgress", value);
                    this._priceTimeRegHoursCostProgress = value;
                    this.RaisePropertyChanged("PriceTimeRegHoursCostProgress");
                }
            }
        }

        /// <summary>
        /// Progress column at index 8, the first of the four progress columns in display order; the
        /// setter uses the untracked form.
        /// </summary>
        [DataMember()]
        [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(8)]
        [WorkBook.Server.CustomAttributes.ColumnTextWrap(false, WrapText=true)]
        [WorkBook.Server.CustomAttributes.ColumnWidth("80", MaxWidth=double.PositiveInfinity)]
        [WorkBook.Server.CustomAttributes.ColumnBindingParameter(null, Parameter="WBDataGridProgressBarStyleGreen")]
        [WorkBook.Server.CustomAttributes.ColumnName("colPriceTOProgress")]
        [Editable(false)]
        [ReadOnly(true)]
        [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_PRICETOPROGRESS")]
        [WorkBook.Server.CustomAttributes.ProgressBarColumn()]
        public float? PriceTOProgress
        {
            get
            {
                return this._priceTOProgress;
            }
            set
            {
                if ((this._priceTOProgress != value))
                {
                    this.ValidateProperty("PriceTOProgress", value);
                    this._priceTOProgress = value;
                    this.RaisePropertyChanged("PriceTOProgress");
                }
            }
        }

        /// <summary>
        /// Carries no display attributes; it is tracked, while ProjectName is the displayed,
        /// editable project column.
        /// </summary>
        [DataMember()]
        public int ProjectId
        {
            get
            {
                return this._projectId;
            }
            set
            {
                if ((this._projectId != value))
                {
                    this.RaiseDataMemberChanging("ProjectId");
                    this.ValidateProperty("ProjectId", value);
                    this._projectId = value;
                    this.RaiseDataMemberChanged("ProjectId");
                }
            }
        }

        /// <summary>
        /// Carries no display attributes; ProjectManagerEmpName at column index 5 is the shown
        /// value, and this id is tracked while that name is not.
        /// </summary>
        [DataMember()]
        public int ProjectManagerEmpId
        {
            get
            {
                return this._projectManagerEmpId;
            }
            set
            {
                if ((this._projectManagerEmpId != value))
                {
                    this.RaiseDataMemberChanging("ProjectManagerEmpId");
                    this.ValidateProperty("ProjectManagerEmpId", value);
                    this._projectManagerEmpId = value;
                    this.RaiseDataMemberChanged("ProjectManagerEmpId");
                }
            }
        }

        /// <summary>
        /// Column index 5; the setter uses the untracked form.
        /// </summary>
        [DataMember()]
        [ReadOnly(true)]
        [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_PROJECTMANAGER")]
        [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(5)]
        [Editable(false)]
        public string ProjectManagerEmpName
        {
            get
            {
                return this._projectManagerEmpName;
            }
            set
            {
                if ((this._projectManagerEmpName != value))
                {
                    this.ValidateProperty("ProjectManagerEmpName", value);
                    this._projectManagerEmpName = value;
                    this.RaisePropertyChanged("ProjectManagerEmpName");
                }
            }
        }

        /// <summary>
        /// Column index 13; it names a separate cell-editing template and is searchable and
        /// editable, with a tracked setter.
        /// </summary>
        [WorkBook.Server.CustomAttributes.TemplateColumn("ProjectTemplate", CellEditingTemplate="ProjectEditTemplate")]
        [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_PROJECT")]
        [DataMember()]
        [Editable(true)]
        [ReadOnly(false)]
        [WorkBook.Server.CustomAttributes.SearchableColumn(true)]
        [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(13)]
        public string ProjectName
        {
            get
            {
                return this._projectName;
            }
            set
            {
                if ((this._projectName != value))
                {
                    this.RaiseDataMemberChanging("ProjectName");
                    this.ValidateProperty("ProjectName", value);
                    this._projectName = value;
                    this.RaiseDataMemberChanged("ProjectName");
                }
            }
        }

        /// <summary>
        /// Column index 17, formatted with "N0" like InvoiceSale, so 9876.4 would show as "9,876"
        /// under en-US; the setter uses the untracked form.
        /// </summary>
        [WorkBook.Server.CustomAttributes.ColumnCellStringFormat("N0")]
        [WorkBook.Server.CustomAttributes.ColumnWidth("80", MaxWidth=double.PositiveInfinity)]
        [WorkBook.Server.CustomAttributes.TemplateColumn("ExpenseTemplate")]
        [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_EXPENSE")]
        [WorkBook.Server.CustomAttributes.ColumnName("colExpenseTemplate")]
        [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(17)]
        [DataMember()]
        [Editable(false)]
        [ReadOnly(true)]
        public decimal? TotalExpenseSale
        {
            get
            {
                return this._totalExpenseSale;
            }
            set
            {
                // Nullable decimal comparison: null versus 0 counts as a change, while 0.0 versus
                // 0 does not.
                if ((this._totalExpenseSale != value))
                {
                    this.ValidateProperty("TotalExpenseSale", value);
                    this._totalExpenseSale = value;
                    this.RaisePropertyChanged("TotalExpenseSale");
                }
            }
        }

        /// <summary>
        /// Returns the boxed JobID field, so the base class treats any two instances with the same
        /// job number as one entity. A value set through JobID's untracked setter changes this
        /// identity without recording an edit.
        /// </summary>
        public override object GetIdentity()
        {
            return this._jobID;
        }
    }
}
