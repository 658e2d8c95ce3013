/*
 * Represents one row of a job-and-price listing as an Entity from the
 * System.ServiceModel.DomainServices.Client library. Thirty-five private fields each back one
 * public property, and every property carries DataMember so the row can be serialized; thirty-two
 * of them also carry column attributes from the project's CustomAttributes namespace. Every setter
 * takes the same path: it returns early when the new value equals the stored one, calls the base
 * ValidateProperty, writes the field, then notifies. Thirty-two setters notify with
 * RaisePropertyChanged, while CreateEmpId, CustId and CustTypeId wrap the write in
 * RaiseDataMemberChanging and RaiseDataMemberChanged. The Key attribute and GetIdentity both use
 * PriceId as the row's identity.
 */
namespace WorkBook.Server.Services.JobBook.JobList
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using WorkBook.Server.CustomAttributes;


    /// <summary>
    /// The class derives from Entity, which supplies the ValidateProperty, RaisePropertyChanged and
    /// RaiseDataMemberChanging/Changed calls that every setter below relies on; being sealed,
    /// nothing can override that setter pattern.
    /// </summary>
    [GridDefaultVisibility(false)]
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobList")]
    public sealed class GetJobViewPriceResult : Entity
    {
        
        /// <summary>
        /// Fields keep their C# defaults until a setter runs: nullable ones start null, ints and
        /// the short start at 0, the bool is false, strings are null, and _jobEndDate is
        /// DateTime.MinValue. Because setters compare against the stored value, assigning a default
        /// (for example 0 to CompID) on a fresh row does nothing and raises no notification.
        /// </summary>
        private Nullable<decimal> _amtCM;
        private Nullable<decimal> _amtGP;
        private Nullable<decimal> _amtGrs;
        private int _compID;
        private string _compInitial;
        private Nullable<DateTime> _createDate;
        private Nullable<int> _createEmpId;
        private string _createEmpName;
        private string _currencyCode;
        private Nullable<int> _currencyID;
        private int _custId;
        private string _custName;
        private short _custTypeId;
        private bool _isBillable;
        private string _jobCurrencyCode;
        private Nullable<DateTime> _jobDeliveryDate;
        private DateTime _jobEndDate;
        private int _jobID;
        private string _jobName;
        private int _jobStatusID;
        private string _jobTypeName;
        /// <summary>
        /// Backs the key property; GetIdentity returns this field directly, so a row whose PriceId
        /// was never set has a null identity.
        /// </summary>
        private Nullable<int> _priceId;
        private Nullable<int> _priceResponsibleEmpId;
        private string _priceResponsibleEmpIni;
        private string _priceTitle;
        private Nullable<decimal> _probabilityPercent;
        private string _projectAccontEmpIni;
        /// <summary>
        /// Two separate fields with separate properties and columns (11 and 14); writing one never
        /// changes the other.
        /// </summary>
        private int _projectManagerEmpId;
        private int _projectManagerEmpId1;
        private string _projectManagerEmpIni;
        private string _projectManagerEmpName;
        private int _quoteRequired;
        private int _stat;
        private string _statDescr;
        private Nullable<decimal> _weightedAmtGrs;
        
        /// <summary>
        /// Leaves every field at its default; in this class values reach the fields only through
        /// the property setters.
        /// </summary>
        public GetJobViewPriceResult()
        {
        }
        
        /// <summary>
        /// Across the class the ColumnDisplayIndex values run 0 through 31, each used exactly once;
        /// the three amounts sit at 24, 25 and 26 and the weighted amount at 27. CreateEmpId,
        /// CustId and CustTypeId have no index and no column attributes.
        /// </summary>
        [ColumnDisplayIndex(26)]
        [DecimalColumn()]
        [ReadOnly(true)]
        [ColumnHeader("IDS_COLUMNHEADER_CONTRIBUTIONMARGINAMOUNT")]
        [DataMember()]
        [Editable(false)]
        public Nullable<decimal> AmtCM
        {
            get
            {
                return this._amtCM;
            }
            set
            {
                // Lifted comparison on Nullable<decimal>: null against null counts as equal, so
                // nothing happens, while null against 0 counts as different and goes on to
                // validation and notification. Decimal equality ignores scale, so assigning 1.00
                // over a stored 1.0 is skipped and the stored value keeps its old scale.
                if ((this._amtCM != value))
                {
                    // Validation runs before the field is written; if ValidateProperty throws, the
                    // field keeps its old value and no PropertyChanged is raised.
                    this.ValidateProperty("AmtCM", value);
                    this._amtCM = value;
                    // Raised after the write, so a listener that reads AmtCM inside the handler
                    // sees the new value.
                    this.RaisePropertyChanged("AmtCM");
                }
            }
        }
        
        [ColumnDisplayIndex(25)]
        [DecimalColumn()]
        [ReadOnly(true)]
        [ColumnHeader("IDS_COLUMNHEADER_GROSSPROFITAMOUNT")]
        [DataMember()]
        [Editable(false)]
        public Nullable<decimal> AmtGP
        {
            get
            {
                return this._amtGP;
            }
            set
            {
                if ((this._amtGP != value))
                {
                    this.ValidateProperty("AmtGP", value);
                    this._amtGP = value;
                    this.RaisePropertyChanged("AmtGP");
                }
            }
        }
        
        /// <summary>
        /// Same attributes as AmtCM and AmtGP in a different order; the order of attributes has no
        /// effect, only their values.
        /// </summary>
        [DataMember()]
        [ColumnHeader("IDS_COLUMNHEADER_GROSSAMOUNT")]
        [DecimalColumn()]
        [Editable(false)]
        [ColumnDisplayIndex(24)]
        [ReadOnly(true)]
        public Nullable<decimal> AmtGrs
        {
            get
            {
                return this._amtGrs;
            }
            set
            {
                if ((this._amtGrs != value))
                {
                    this.ValidateProperty("AmtGrs", value);
                    this._amtGrs = value;
                    this.RaisePropertyChanged("AmtGrs");
                }
            }
        }
        
        /// <summary>
        /// Hidden by ColumnVisible(false) but still given index 7, next to the CompInitial column
        /// at 8.
        /// </summary>
        [ColumnVisible(false)]
        [ColumnDisplayIndex(7)]
        [Editable(false)]
        [ColumnHeader("IDS_COLUMNHEADER_COMPID2")]
        [ReadOnly(true)]
        [DataMember()]
        public int CompID
        {
            get
            {
                return this._compID;
            }
            set
            {
                if ((this._compID != value))
                {
                    this.ValidateProperty("CompID", value);
                    this._compID = value;
                    this.RaisePropertyChanged("CompID");
                }
            }
        }
        
        [ReadOnly(true)]
        [ColumnHeader("IDS_COLUMNHEADER_COMPANY")]
        [Editable(false)]
        [DataMember()]
        [ColumnDisplayIndex(8)]
        public string CompInitial
        {
            get
            {
                return this._compInitial;
            }
            set
            {
                // String != compares values character by character, so a case change such as "ab"
                // to "AB" counts as a change and is validated and raised. A null and any non-null
                // string always count as different.
                if ((this._compInitial != value))
                {
                    this.ValidateProperty("CompInitial", value);
                    this._compInitial = value;
                    this.RaisePropertyChanged("CompInitial");
                }
            }
        }
        
        [ColumnHeader("IDS_COLUMNHEADER_CREATEDATE")]
        [DataMember()]
        [ColumnDisplayIndex(30)]
        [Editable(false)]
        [ReadOnly(true)]
        public Nullable<DateTime> CreateDate
        {
            get
            {
                return this._createDate;
            }
            set
            {
                // DateTime equality compares ticks only. A value that differs from the stored one
                // only in DateTimeKind counts as equal, so it is not written and the old Kind
                // stays.
                if ((this._createDate != value))
                {
                    this.ValidateProperty("CreateDate", value);
                    this._createDate = value;
                    this.RaisePropertyChanged("CreateDate");
                }
            }
        }
        
        /// <summary>
        /// One of three properties without column attributes or Editable; its setter uses the
        /// data-member notification pair instead of RaisePropertyChanged.
        /// </summary>
        [DataMember()]
        public Nullable<int> CreateEmpId
        {
            get
            {
                return this._createEmpId;
            }
            set
            {
                if ((this._createEmpId != value))
                {
                    // RaiseDataMemberChanging goes out before validation and the write, and
                    // RaiseDataMemberChanged after, so the base class is told on both sides of the
                    // change. If ValidateProperty throws, the changing notice has already been
                    // raised without a matching changed notice.
                    this.RaiseDataMemberChanging("CreateEmpId");
                    this.ValidateProperty("CreateEmpId", value);
                    this._createEmpId = value;
                    this.RaiseDataMemberChanged("CreateEmpId");
                }
            }
        }
        
        [Editable(false)]
        [ColumnHeader("IDS_COLUMNHEADER_CREATEDBY")]
        [ReadOnly(true)]
        [ColumnDisplayIndex(31)]
        [DataMember()]
        public string CreateEmpName
        {
            get
            {
                return this._createEmpName;
            }
            set
            {
                if ((this._createEmpName != value))
                {
                    this.ValidateProperty("CreateEmpName", value);
                    this._createEmpName = value;
                    this.RaisePropertyChanged("CreateEmpName");
                }
            }
        }
        
        [ReadOnly(true)]
        [Editable(false)]
        [ColumnDisplayIndex(23)]
        [ColumnHeader("IDS_COLUMNHEADER_DISPALYCURRENCY")]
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
        
        [ColumnVisible(false)]
        [ReadOnly(true)]
        [Editable(false)]
        [ColumnDisplayIndex(9)]
        [ColumnHeader("IDS_COLUMNHEADER_CURRENCYID")]
        [DataMember()]
        public Nullable<int> CurrencyID
        {
            get
            {
                return this._currencyID;
            }
            set
            {
                if ((this._currencyID != value))
                {
                    this.ValidateProperty("CurrencyID", value);
                    this._currencyID = value;
                    this.RaisePropertyChanged("CurrencyID");
                }
            }
        }
        
        /// <summary>
        /// Same data-member pattern as CreateEmpId: no grid attributes, and the write is bracketed
        /// by the changing and changed notifications.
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
        /// Width starts at "auto" and the user may resize it, up to a MaxWidth of 250; JobName
        /// allows up to 350.
        /// </summary>
        [ColumnDisplayIndex(1)]
        [ReadOnly(true)]
        [ColumnHeader("IDS_COLUMNHEADER_CUSTOMER")]
        [ColumnWidth("auto", CanUserResize=true, MaxWidth=250D)]
        [DataMember()]
        [Editable(false)]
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
        /// Stored as a short, unlike the other integer ids; it is the third property that uses the
        /// data-member notification pair.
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
        
        [ReadOnly(true)]
        [Editable(false)]
        [ColumnDisplayIndex(28)]
        [ColumnHeader("IDS_COLUMNHEADER_JOBTYPE")]
        [DataMember()]
        public string JobTypeName
        {
            get
            {
                return this._jobTypeName;
            }
            set
            {
                if ((this._jobTypeName != value))
                {
                    this.ValidateProperty("JobTypeName", value);
                    this._jobTypeName = value;
                    this.RaisePropertyChanged("JobTypeName");
                }
            }
        }
        
        /// <summary>
        /// Defaults to false, so setting false on a new row does nothing; only a change to true is
        /// validated and raised.
        /// </summary>
        [ColumnDisplayIndex(4)]
        [ColumnHeader("IDS_COLUMNHEADER_BILLABLE")]
        [DataMember()]
        [Editable(false)]
        [ReadOnly(true)]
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
                    this.ValidateProperty("IsBillable", value);
                    this._isBillable = value;
                    this.RaisePropertyChanged("IsBillable");
                }
            }
        }
        
        [ReadOnly(true)]
        [ColumnDisplayIndex(10)]
        [ColumnHeader("IDS_COLUMNHEADER_JOBCURRENCY")]
        [DataMember()]
        [Editable(false)]
        public string JobCurrencyCode
        {
            get
            {
                return this._jobCurrencyCode;
            }
            set
            {
                if ((this._jobCurrencyCode != value))
                {
                    this.ValidateProperty("JobCurrencyCode", value);
                    this._jobCurrencyCode = value;
                    this.RaisePropertyChanged("JobCurrencyCode");
                }
            }
        }
        
        /// <summary>
        /// Nullable, unlike JobEndDate, so a delivery date may be absent, and null against null is
        /// not a change.
        /// </summary>
        [ColumnDisplayIndex(5)]
        [ColumnHeader("IDS_COLUMNHEADER_DELIVERYDATE")]
        [DataMember()]
        [Editable(false)]
        [ReadOnly(true)]
        public Nullable<DateTime> JobDeliveryDate
        {
            get
            {
                return this._jobDeliveryDate;
            }
            set
            {
                if ((this._jobDeliveryDate != value))
                {
                    this.ValidateProperty("JobDeliveryDate", value);
                    this._jobDeliveryDate = value;
                    this.RaisePropertyChanged("JobDeliveryDate");
                }
            }
        }
        
        /// <summary>
        /// Not nullable; until a value is set it reads DateTime.MinValue rather than null.
        /// </summary>
        [ColumnDisplayIndex(6)]
        [ColumnHeader("IDS_COLUMNHEADER_ENDDATE")]
        [DataMember()]
        [Editable(false)]
        [ReadOnly(true)]
        public DateTime JobEndDate
        {
            get
            {
                return this._jobEndDate;
            }
            set
            {
                if ((this._jobEndDate != value))
                {
                    this.ValidateProperty("JobEndDate", value);
                    this._jobEndDate = value;
                    this.RaisePropertyChanged("JobEndDate");
                }
            }
        }
        
        /// <summary>
        /// Shown as column 2, but identity comes from PriceId and not from JobID, so two rows may
        /// share a JobID and still differ by price.
        /// </summary>
        [ColumnHeader("IDS_COLUMNHEADER_JOBNO")]
        [ColumnDisplayIndex(2)]
        [DataMember()]
        [Editable(false)]
        [ReadOnly(true)]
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
        /// StringLength(255) sets the limit that the ValidateProperty call checks in the setter, so
        /// a 256-character name is rejected before the field changes.
        /// </summary>
        [StringLengthAttribute(255)]
        [ColumnDisplayIndex(3)]
        [ColumnHeader("IDS_COLUMNHEADER_JOBNAME")]
        [ColumnWidth("auto", CanUserResize=true, MaxWidth=350D)]
        [DataMember()]
        [Editable(false)]
        [ReadOnly(true)]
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
                    this.ValidateProperty("JobName", value);
                    this._jobName = value;
                    this.RaisePropertyChanged("JobName");
                }
            }
        }
        
        /// <summary>
        /// The only property marked Editable(true), and it also carries ReadOnly(true). It sits at
        /// index 0 and names JobStatusTemplate and JobStatusHeader for its cell and header. Its
        /// setter still uses RaisePropertyChanged, like the read-only properties.
        /// </summary>
        [ColumnHeaderStyle("JobStatusHeader")]
        [ColumnDisplayIndex(0)]
        [ReadOnly(true)]
        [ColumnWidth("SizeToHeader", MaxWidth=Double.PositiveInfinity)]
        [DataMember()]
        [Editable(true)]
        [TemplateColumn("JobStatusTemplate")]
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
        /// Key and GetIdentity both use this property. Editable(false, AllowInitialValue=true)
        /// allows a first value to be supplied but marks later edits as not allowed. Being
        /// Nullable&lt;int&gt;, PriceId may be null, and the row's identity is then null too.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ColumnVisible(false)]
        [ReadOnly(true)]
        [ColumnDisplayIndex(16)]
        [ColumnHeader("IDS_COLUMNHEADER_PRICEID")]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        public Nullable<int> PriceId
        {
            get
            {
                return this._priceId;
            }
            set
            {
                // Same lifted comparison as the amounts: null to 5 is a change, while 5 to 5 or
                // null to null is ignored.
                if ((this._priceId != value))
                {
                    this.ValidateProperty("PriceId", value);
                    this._priceId = value;
                    this.RaisePropertyChanged("PriceId");
                }
            }
        }
        
        /// <summary>
        /// Hidden id column at 19, placed just before the PriceResponsibleEmpIni column at 20.
        /// </summary>
        [Editable(false)]
        [ColumnDisplayIndex(19)]
        [ColumnHeader("IDS_COLUMNHEADER_PRICERESPONSIBLEEMPID")]
        [DataMember()]
        [ColumnVisible(false)]
        [ReadOnly(true)]
        public Nullable<int> PriceResponsibleEmpId
        {
            get
            {
                return this._priceResponsibleEmpId;
            }
            set
            {
                if ((this._priceResponsibleEmpId != value))
                {
                    this.ValidateProperty("PriceResponsibleEmpId", value);
                    this._priceResponsibleEmpId = value;
                    this.RaisePropertyChanged("PriceResponsibleEmpId");
                }
            }
        }
        
        [ReadOnly(true)]
        [ColumnHeader("IDS_COLUMNHEADER_PRICEQUOTERESPONSIBLE")]
        [DataMember()]
        [DecimalColumn()]
        [Editable(false)]
        [ColumnDisplayIndex(20)]
        public string PriceResponsibleEmpIni
        {
            get
            {
                return this._priceResponsibleEmpIni;
            }
            set
            {
                if ((this._priceResponsibleEmpIni != value))
                {
                    this.ValidateProperty("PriceResponsibleEmpIni", value);
                    this._priceResponsibleEmpIni = value;
                    this.RaisePropertyChanged("PriceResponsibleEmpIni");
                }
            }
        }
        
        [ReadOnly(true)]
        [ColumnDisplayIndex(17)]
        [ColumnHeader("IDS_COLUMNHEADER_PRICEQUOTETITLE")]
        [DataMember()]
        [Editable(false)]
        public string PriceTitle
        {
            get
            {
                return this._priceTitle;
            }
            set
            {
                if ((this._priceTitle != value))
                {
                    this.ValidateProperty("PriceTitle", value);
                    this._priceTitle = value;
                    this.RaisePropertyChanged("PriceTitle");
                }
            }
        }
        
        /// <summary>
        /// Nullable decimal marked ProgressBarColumn; null and 0 count as different values, so
        /// moving between them raises a notification.
        /// </summary>
        [ColumnDisplayIndex(18)]
        [ReadOnly(true)]
        [ColumnHeader("IDS_COLUMNHEADER_PROBABILITYPERCENT")]
        [DataMember()]
        [Editable(false)]
        [ProgressBarColumn()]
        public Nullable<decimal> ProbabilityPercent
        {
            get
            {
                return this._probabilityPercent;
            }
            set
            {
                if ((this._probabilityPercent != value))
                {
                    this.ValidateProperty("ProbabilityPercent", value);
                    this._probabilityPercent = value;
                    this.RaisePropertyChanged("ProbabilityPercent");
                }
            }
        }
        
        [ColumnHeader("IDS_COLUMNHEADER_ACCOUNTMANAGERINITIALS")]
        [ColumnDisplayIndex(13)]
        [DataMember()]
        [ReadOnly(true)]
        [Editable(false)]
        public string ProjectAccontEmpIni
        {
            get
            {
                return this._projectAccontEmpIni;
            }
            set
            {
                if ((this._projectAccontEmpIni != value))
                {
                    this.ValidateProperty("ProjectAccontEmpIni", value);
                    this._projectAccontEmpIni = value;
                    this.RaisePropertyChanged("ProjectAccontEmpIni");
                }
            }
        }
        
        /// <summary>
        /// Hidden at index 11, just before the ProjectManagerEmpIni column at 12.
        /// </summary>
        [ReadOnly(true)]
        [Editable(false)]
        [ColumnDisplayIndex(11)]
        [ColumnHeader("IDS_COLUMNHEADER_PROJECTMANAGEREMPID")]
        [ColumnVisible(false)]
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
                    this.ValidateProperty("ProjectManagerEmpId", value);
                    this._projectManagerEmpId = value;
                    this.RaisePropertyChanged("ProjectManagerEmpId");
                }
            }
        }
        
        /// <summary>
        /// Hidden at index 14; it has its own field and header, separate from ProjectManagerEmpId.
        /// </summary>
        [ColumnHeader("IDS_COLUMNHEADER_PROJECTMANAGEREMPID1")]
        [ReadOnly(true)]
        [ColumnVisible(false)]
        [ColumnDisplayIndex(14)]
        [DataMember()]
        [Editable(false)]
        public int ProjectManagerEmpId1
        {
            get
            {
                return this._projectManagerEmpId1;
            }
            set
            {
                if ((this._projectManagerEmpId1 != value))
                {
                    this.ValidateProperty("ProjectManagerEmpId1", value);
                    this._projectManagerEmpId1 = value;
                    this.RaisePropertyChanged("ProjectManagerEmpId1");
                }
            }
        }
        
        [ColumnDisplayIndex(12)]
        [DataMember()]
        [ReadOnly(true)]
        [ColumnHeader("IDS_COLUMNHEADER_PROJECTMANAGERINITIALS")]
        [Editable(false)]
        public string ProjectManagerEmpIni
        {
            get
            {
                return this._projectManagerEmpIni;
            }
            set
            {
                if ((this._projectManagerEmpIni != value))
                {
                    this.ValidateProperty("ProjectManagerEmpIni", value);
                    this._projectManagerEmpIni = value;
                    this.RaisePropertyChanged("ProjectManagerEmpIni");
                }
            }
        }
        
        [ReadOnly(true)]
        [Editable(false)]
        [DataMember()]
        [ColumnDisplayIndex(15)]
        [ColumnHeader("IDS_COLUMNHEADER_PROJECTMANAGER2")]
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
        /// Stored as a plain int, not a bool, so any integer value is kept as given.
        /// </summary>
        [ColumnDisplayIndex(29)]
        [DataMember()]
        [Editable(false)]
        [ReadOnly(true)]
        [ColumnHeader("IDS_COLUMNHEADER_QUOTEREQUIRED")]
        public int QuoteRequired
        {
            get
            {
                return this._quoteRequired;
            }
            set
            {
                if ((this._quoteRequired != value))
                {
                    this.ValidateProperty("QuoteRequired", value);
                    this._quoteRequired = value;
                    this.RaisePropertyChanged("QuoteRequired");
                }
            }
        }
        
        /// <summary>
        /// Hidden numeric column at 21, next to the StatDescr text column at 22; the two are set
        /// independently and nothing here keeps them in step.
        /// </summary>
        [Editable(false)]
        [ReadOnly(true)]
        [ColumnHeader("IDS_COLUMNHEADER_STAT")]
        [ColumnVisible(false)]
        [DataMember()]
        [ColumnDisplayIndex(21)]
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
                    this.ValidateProperty("Stat", value);
                    this._stat = value;
                    this.RaisePropertyChanged("Stat");
                }
            }
        }
        
        [ReadOnly(true)]
        [ColumnDisplayIndex(22)]
        [ColumnHeader("IDS_COLUMNHEADER_STATUS")]
        [DataMember()]
        [Editable(false)]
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
                    this.ValidateProperty("StatDescr", value);
                    this._statDescr = value;
                    this.RaisePropertyChanged("StatDescr");
                }
            }
        }
        
        /// <summary>
        /// Stored as given; nothing in this class derives it from AmtGrs or ProbabilityPercent, so
        /// each of the three values changes only through its own setter.
        /// </summary>
        [ColumnDisplayIndex(27)]
        [ReadOnly(true)]
        [ColumnHeader("IDS_COLUMNHEADER_WEIGHTEDGROSSAMOUNT")]
        [DataMember()]
        [DecimalColumn()]
        [Editable(false)]
        public Nullable<decimal> WeightedAmtGrs
        {
            get
            {
                return this._weightedAmtGrs;
            }
            set
            {
                if ((this._weightedAmtGrs != value))
                {
                    this.ValidateProperty("WeightedAmtGrs", value);
                    this._weightedAmtGrs = value;
                    this.RaisePropertyChanged("WeightedAmtGrs");
                }
            }
        }

        /// <summary>
        /// Boxes the nullable key: a null PriceId returns a null reference, and a PriceId of 42
        /// returns a boxed int 42, not a boxed Nullable, so identities compare by the int value.
        /// </summary>
        public override object GetIdentity()
        {
            return this._priceId;
        }

    }
}
