/*
 * Defines two client-side RIA Services entities that each hold one job-list row: one exposes a
 * job's fixed and delivery debtor for editing, the other shows a job's economic figures read-only.
 * Every property keeps its value in a private field. Its setter acts only when the value differs,
 * and then calls a partial Changing hook, validates, assigns, notifies and calls a partial Changed
 * hook, in that order. Properties marked ReadOnly(true) notify through RaisePropertyChanged, and
 * the rest use the data-member pair. Each entity reports its job key through GetIdentity, and
 * warning 1591 for undocumented public members stays off until the matching restore after the
 * namespace.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.JobBook.JobList
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;
    using WorkBook.Server.CustomAttributes;


    /// <summary>
    /// The 'GetJobViewDebtorEditResult' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobLi" +
        "st")]
    [GridDefaultVisibility(false)]
    [GridFrozenColumnCount(4)]
    public sealed partial class GetJobViewDebtorEditResult : Entity
    {
        /// <summary>
        /// Default constructor.
        /// </summary>
        public GetJobViewDebtorEditResult()
        {
        }
        
        #region CustId
    /// <summary>
    /// Backing field for CustId in GetJobViewDebtorEditResult. The getter returns it as is, and
    /// only the setter changes it, so events and hooks fire only for writes made through the
    /// property. The row's identity comes from JobID, not from this field, so two rows for the same
    /// customer remain separate entities.
    /// </summary>
    private int _custId;

        /// <summary>
        /// CustId, CustTypeId, FixedDebtor and DeliveryDebtor have no ReadOnly attribute, and they
        /// are the only members of this class whose setters raise RaiseDataMemberChanging and
        /// RaiseDataMemberChanged. RIA Services uses that pair to track changes to the entity. The
        /// other four members raise only PropertyChanged.
        /// </summary>
        [ColumnVisible(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [ColumnDisplayIndex(6)]
        public int CustId {
            get {
                return this._custId;
            }
            set {
                // The guard skips every later step when the incoming value equals the stored one.
                // Writing 12 over 12 therefore raises no event, runs no validation and calls
                // neither hook.
                if ((this._custId != value)) {
                    // The Changing hook gets the new value while _custId still holds the old one,
                    // so an implementation can compare the two. Because it is a partial method,
                    // the call is removed when no other part of the class implements it.
                    this.OnCustIdChanging(value);
                    // This is raised before validation and assignment, so the framework hears of
                    // the change while the field still holds the previous value.
                    this.RaiseDataMemberChanging("CustId");
                    // Validation checks the incoming value before the field is written. The stored
                    // value is replaced only after this call returns.
                    this.ValidateProperty("CustId", value);
                    this._custId = value;
                    // The Changed notification and the hook after it come only once the field
                    // holds the new value, so anything that reads CustId in response sees the
                    // update.
                    this.RaiseDataMemberChanged("CustId");
                    this.OnCustIdChanged();
                }
            }
        }
        #endregion
        #region CustName
        /// <summary>
        /// Backing field for the customer name. This member is read-only, unlike the customer id
        /// above.
        /// </summary>
        private string _custName;

        /// <summary>
        /// Editable(false, AllowInitialValue=false) from DataAnnotations marks the member as not
        /// editable, not even for an initial value, and ReadOnly(true) says the same through
        /// System.ComponentModel. MaxWidth here is 250, against 350 for most other text columns.
        /// </summary>
        [ColumnWidth("auto", CanUserResize = true, MaxWidth = 250)]
        [ColumnHeader("IDS_COLUMNHEADER_CUSTOMER")]
        [Editable(false, AllowInitialValue=false)]
        [ColumnDisplayIndex(1)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [ReadOnly(true)]
        public string CustName {
            get {
                return this._custName;
            }
            set {
                // String inequality compares by value. The same text held in a different string
                // instance is not a change, but going from null to an empty string is.
                if ((this._custName != value)) {
                    this.OnCustNameChanging(value);
                    this.ValidateProperty("CustName", value);
                    this._custName = value;
                    // Read-only members raise plain PropertyChanged here instead of the
                    // data-member pair. Bindings refresh, but no data-member change is reported
                    // for this property.
                    this.RaisePropertyChanged("CustName");
                    this.OnCustNameChanged();
                }
            }
        }
        #endregion
        #region CustTypeId
        /// <summary>
        /// Short backing field; it defaults to 0 until a value is assigned.
        /// </summary>
        private short _custTypeId;

        /// <summary>
        /// CustId and CustTypeId carry ColumnVisible(false) and take display indices 6 and 7, after
        /// the six listed columns numbered 0 to 5 in this class.
        /// </summary>
        [ColumnVisible(false)]
        [ColumnDisplayIndex(7)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public short CustTypeId {
            get {
                return this._custTypeId;
            }
            set {
                if ((this._custTypeId != value)) {
                    this.OnCustTypeIdChanging(value);
                    this.RaiseDataMemberChanging("CustTypeId");
                    this.ValidateProperty("CustTypeId", value);
                    this._custTypeId = value;
                    this.RaiseDataMemberChanged("CustTypeId");
                    this.OnCustTypeIdChanged();
                }
            }
        }
        #endregion
        #region DeliveryDebtor
    /// <summary>
    /// Nullable debtor id; null means no debtor is set. Along with FixedDebtor, it is one of the
    /// two members here that name both a display template and an editing template.
    /// </summary>
    private Nullable<int> _deliveryDebtor;

        /// <summary>
        /// There is no ReadOnly or Editable attribute here, unlike the name and key columns. The
        /// TemplateColumn arguments name one template for display and a separate
        /// CellEditingTemplate for editing.
        /// </summary>
        [ColumnHeader("IDS_COLUMNHEADER_DELIVERYDEBTOR")]
        [TemplateColumn("WBAutoCompleteComboBoxDeliveryDebtorTemplate", CellEditingTemplate = "WBAutoCompleteComboBoxDeliveryDebtorEditingTemplate")]
        [ColumnDisplayIndex(5)]
        [ColumnWidth("auto", CanUserResize = true, MaxWidth = 350)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> DeliveryDebtor {
            get {
                return this._deliveryDebtor;
            }
            set {
                // Nullable inequality handles null on either side: null against 42 is a change, 42
                // against null is a change, and null against null is not.
                if ((this._deliveryDebtor != value)) {
                    this.OnDeliveryDebtorChanging(value);
                    this.RaiseDataMemberChanging("DeliveryDebtor");
                    // A null value reaches ValidateProperty unchanged, so clearing the debtor goes
                    // through the same validation path as setting one.
                    this.ValidateProperty("DeliveryDebtor", value);
                    this._deliveryDebtor = value;
                    this.RaiseDataMemberChanged("DeliveryDebtor");
                    this.OnDeliveryDebtorChanged();
                }
            }
        }
        #endregion
        #region FixedDebtor
    /// <summary>
    /// Second nullable debtor id. It uses the same templates pattern as DeliveryDebtor but takes
    /// display index 4, one ahead of DeliveryDebtor's 5.
    /// </summary>
    private Nullable<int> _fixedDebtor;

        [ColumnWidth("auto", CanUserResize = true, MaxWidth = 350)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [ColumnDisplayIndex(4)]
        [TemplateColumn("WBAutoCompleteComboBoxFixedDebtorTemplate", CellEditingTemplate = "WBAutoCompleteComboBoxFixedDebtorEditingTemplate")]
        [ColumnHeader("IDS_COLUMNHEADER_FIXEDDEBTOR")]
        public Nullable<int> FixedDebtor {
            get {
                return this._fixedDebtor;
            }
            set {
                // Same change guard and event order as DeliveryDebtor. A write of an equal value,
                // including null over null, does nothing.
                if ((this._fixedDebtor != value)) {
                    this.OnFixedDebtorChanging(value);
                    this.RaiseDataMemberChanging("FixedDebtor");
                    this.ValidateProperty("FixedDebtor", value);
                    this._fixedDebtor = value;
                    this.RaiseDataMemberChanged("FixedDebtor");
                    this.OnFixedDebtorChanged();
                }
            }
        }
        #endregion
        #region JobID
        /// <summary>
        /// Backing field for the entity key. GetIdentity at the end of this class returns it
        /// directly.
        /// </summary>
        private int _jobID;

        /// <summary>
        /// Key marks JobID as the entity key, and RoundtripOriginal has RIA Services send its
        /// original value back with changes. Editable(false, AllowInitialValue=true) lets the key
        /// be given a first value but not be edited afterward.
        /// </summary>
        [Editable(false, AllowInitialValue=true)]
        [Key]
        [ColumnDisplayIndex(2)]
        [ColumnHeader("IDS_COLUMNHEADER_JOBNO")]
        [RoundtripOriginal()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [ReadOnly(true)]
        public int JobID {
            get {
                return this._jobID;
            }
            set {
                // Assigning a different JobID also changes what GetIdentity reports for this
                // instance, because both read _jobID.
                if ((this._jobID != value)) {
                    this.OnJobIDChanging(value);
                    this.ValidateProperty("JobID", value);
                    this._jobID = value;
                    this.RaisePropertyChanged("JobID");
                    this.OnJobIDChanged();
                }
            }
        }
        #endregion
        #region JobName
    /// <summary>
    /// Backing field for the job name. It is bounded by the StringLength attribute on the property.
    /// </summary>
    private string _jobName;

        /// <summary>
        /// StringLength(255) is one of the attributes ValidateProperty checks in the setter. A
        /// 255-character name is within the limit, and a 256-character one is checked against it
        /// before _jobName is assigned.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [ColumnWidth("auto", CanUserResize = true, MaxWidth = 350)]
        [Editable(false, AllowInitialValue=false)]
        [ColumnDisplayIndex(3)]
        [StringLength(255)]
        [ColumnHeader("IDS_COLUMNHEADER_JOBNAME")]
        [ReadOnly(true)]
        public string JobName {
            get {
                return this._jobName;
            }
            set {
                if ((this._jobName != value)) {
                    this.OnJobNameChanging(value);
                    this.ValidateProperty("JobName", value);
                    this._jobName = value;
                    this.RaisePropertyChanged("JobName");
                    this.OnJobNameChanged();
                }
            }
        }
        #endregion
        #region JobStatusID
        /// <summary>
        /// Backing field for the status column, which takes display index 0, the first position in
        /// this class's ordering.
        /// </summary>
        private int _jobStatusID;

        /// <summary>
        /// ColumnWidth("SizeToHeader", MaxWidth=double.PositiveInfinity) sets no upper bound,
        /// unlike the 250 and 350 caps used on the other sized columns.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [ColumnHeader("IDS_COLUMNHEADER_JOBSTATUSID")]
        [ReadOnly(true)]
        [TemplateColumn("JobStatusTemplate")]
        [ColumnWidth("SizeToHeader", MaxWidth=double.PositiveInfinity)]
        [ColumnHeaderStyle("JobStatusHeader")]
        [ColumnDisplayIndex(0)]
        [Editable(true)]
        public int JobStatusID {
            get {
                return this._jobStatusID;
            }
            set {
                // The status setter follows the read-only pattern: Changing hook, validation,
                // assignment, PropertyChanged, then the Changed hook. It raises no data-member
                // events.
                if ((this._jobStatusID != value)) {
                    this.OnJobStatusIDChanging(value);
                    this.ValidateProperty("JobStatusID", value);
                    this._jobStatusID = value;
                    this.RaisePropertyChanged("JobStatusID");
                    this.OnJobStatusIDChanged();
                }
            }
        }
        #endregion

        #region Extensibility Method Definitions
        /// <summary>
        /// These partial methods are declared without bodies, one Changing and one Changed per
        /// property, eight pairs for eight properties. C# drops calls to a partial method that has
        /// no implementing part, so the setters cost nothing extra unless another part of this
        /// partial class supplies one with the same void signature.
        /// </summary>
        partial void OnCustIdChanging(int value);
        partial void OnCustIdChanged();
        partial void OnCustNameChanging(string value);
        partial void OnCustNameChanged();
        partial void OnCustTypeIdChanging(short value);
        partial void OnCustTypeIdChanged();
        partial void OnDeliveryDebtorChanging(Nullable<int> value);
        partial void OnDeliveryDebtorChanged();
        partial void OnFixedDebtorChanging(Nullable<int> value);
        partial void OnFixedDebtorChanged();
        partial void OnJobIDChanging(int value);
        partial void OnJobIDChanged();
        partial void OnJobNameChanging(string value);
        partial void OnJobNameChanged();
        partial void OnJobStatusIDChanging(int value);
        partial void OnJobStatusIDChanged();
        #endregion

        /// <summary>
        /// Gets the object's key value.
        /// </summary>
        /// <returns>The object's key value.</returns>
        public override object GetIdentity()
        {
            // Returns _jobID boxed as an object, so the row for job 1042 reports 1042. Reading the
            // field skips the JobID getter, which returns the same value anyway.
            return this._jobID;
        }
    }
    /// <summary>
    /// The 'GetJobViewEconomyResult' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobLi" +
        "st")]
    [GridDefaultVisibility(false)]
    public sealed partial class GetJobViewEconomyResult : Entity
    {
        /// <summary>
        /// Default constructor.
        /// </summary>
        public GetJobViewEconomyResult()
        {
        }
        
        #region CompId
    /// <summary>
    /// GetJobViewEconomyResult applies the same setter pattern to 24 properties. CompId is one of
    /// six members here, along with CustId, CustTypeId, EstAmt, JobCurrencyID and
    /// ProjectManagerEmpId, that carry only DataMember and raise data-member events.
    /// </summary>
    private int _compId;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int CompId {
            get {
                return this._compId;
            }
            set {
                // Same guard-then-sequence as every other setter. An equal company id leaves
                // events and hooks untouched.
                if ((this._compId != value)) {
                    this.OnCompIdChanging(value);
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                    this.OnCompIdChanged();
                }
            }
        }
        #endregion
        #region CompInitial
        /// <summary>
        /// Backing field for the company initials shown at display index 8.
        /// </summary>
        private string _compInitial;

        /// <summary>
        /// Display indices in this class run from 0 to 17 with no gaps or repeats. In order they
        /// are status, customer, job number, job name, job currency, billable, end date, project
        /// manager, company and display currency, followed by eight figure columns at 10 to 17. A
        /// new column must avoid these values.
        /// </summary>
        [ColumnWidth("auto", CanUserResize = true, MaxWidth = 350)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [Editable(false, AllowInitialValue=false)]
        [ColumnDisplayIndex(8)]
        [ColumnHeader("IDS_COLUMNHEADER_COMPANY")]
        [ReadOnly(true)]
        [ColumnTextWrap(false)]
        public string CompInitial {
            get {
                return this._compInitial;
            }
            set {
                if ((this._compInitial != value)) {
                    this.OnCompInitialChanging(value);
                    this.ValidateProperty("CompInitial", value);
                    this._compInitial = value;
                    this.RaisePropertyChanged("CompInitial");
                    this.OnCompInitialChanged();
                }
            }
        }
        #endregion
        #region CurrencyCode
        /// <summary>
        /// Holds a currency code separate from JobCurrencyCode. Nothing in this class derives one
        /// from the other.
        /// </summary>
        private string _currencyCode;

        [ColumnWidth("auto", CanUserResize = true, MaxWidth = 350)]
        [ColumnDisplayIndex(9)]
        [Editable(false, AllowInitialValue=false)]
        [ColumnHeader("IDS_COLUMNHEADER_DISPLAYCURRENCY")]
        [ReadOnly(true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [ColumnTextWrap(false)]
        public string CurrencyCode {
            get {
                return this._currencyCode;
            }
            set {
                // String comparison is by value, so reassigning the same code text does nothing.
                if ((this._currencyCode != value)) {
                    this.OnCurrencyCodeChanging(value);
                    this.ValidateProperty("CurrencyCode", value);
                    this._currencyCode = value;
                    this.RaisePropertyChanged("CurrencyCode");
                    this.OnCurrencyCodeChanged();
                }
            }
        }
        #endregion
        #region CustId
    /// <summary>
    /// Customer id for the economy row; it has no column attributes, unlike its counterpart in the
    /// debtor entity.
    /// </summary>
    private int _custId;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int CustId {
            get {
                return this._custId;
            }
            set {
                if ((this._custId != value)) {
                    this.OnCustIdChanging(value);
                    this.RaiseDataMemberChanging("CustId");
                    this.ValidateProperty("CustId", value);
                    this._custId = value;
                    this.RaiseDataMemberChanged("CustId");
                    this.OnCustIdChanged();
                }
            }
        }
        #endregion
        #region CustName
    /// <summary>
    /// Customer name with the same 250 width cap as in the debtor entity, plus
    /// ColumnTextWrap(false).
    /// </summary>
    private string _custName;

        [ColumnWidth("auto", CanUserResize = true, MaxWidth = 250)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [ColumnDisplayIndex(1)]
        [ColumnHeader("IDS_COLUMNHEADER_CUSTOMER")]
        [ReadOnly(true)]
        [Editable(false, AllowInitialValue=false)]
        [ColumnTextWrap(false)]
        public string CustName {
            get {
                return this._custName;
            }
            set {
                if ((this._custName != value)) {
                    this.OnCustNameChanging(value);
                    this.ValidateProperty("CustName", value);
                    this._custName = value;
                    this.RaisePropertyChanged("CustName");
                    this.OnCustNameChanged();
                }
            }
        }
        #endregion
        #region CustTypeId
        /// <summary>
        /// Short customer type id; data-member tracked, default 0.
        /// </summary>
        private short _custTypeId;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public short CustTypeId {
            get {
                return this._custTypeId;
            }
            set {
                if ((this._custTypeId != value)) {
                    this.OnCustTypeIdChanging(value);
                    this.RaiseDataMemberChanging("CustTypeId");
                    this.ValidateProperty("CustTypeId", value);
                    this._custTypeId = value;
                    this.RaiseDataMemberChanged("CustTypeId");
                    this.OnCustTypeIdChanged();
                }
            }
        }
        #endregion
        #region EstAmt
    /// <summary>
    /// Nullable decimal that is data-member tracked and has no column attributes. EstAmtGP below is
    /// a separate read-only figure.
    /// </summary>
    private Nullable<decimal> _estAmt;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> EstAmt {
            get {
                return this._estAmt;
            }
            set {
                // Decimal equality ignores scale, so 1.0 replacing 1.00 counts as equal and does
                // nothing. However, 0 replacing null is a change and runs the full sequence.
                if ((this._estAmt != value)) {
                    this.OnEstAmtChanging(value);
                    this.RaiseDataMemberChanging("EstAmt");
                    this.ValidateProperty("EstAmt", value);
                    this._estAmt = value;
                    this.RaiseDataMemberChanged("EstAmt");
                    this.OnEstAmtChanged();
                }
            }
        }
        #endregion
        #region EstAmtGP
        /// <summary>
        /// Backing field for the figure shown at display index 12.
        /// </summary>
        private Nullable<decimal> _estAmtGP;

        /// <summary>
        /// DecimalColumn's StringFormat holds a standard .NET numeric format string. Under an en-US
        /// culture, N0 renders 12345.6 as 12,346, while the N2 used by EstHrs renders it as
        /// 12,345.60.
        /// </summary>
        [ColumnWidth("auto", CanUserResize = true, MaxWidth = 350)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EditableAttribute(false)]
        [DecimalColumn(StringFormat="N0")]
        [ReadOnly(true)]
        [ColumnDisplayIndex(12)]
        [ColumnHeader("IDS_COLUMNHEADER_QUOTEAMOUNT")]
        [ColumnTextWrap(false)]
        public Nullable<decimal> EstAmtGP {
            get {
                return this._estAmtGP;
            }
            set {
                if ((this._estAmtGP != value)) {
                    this.OnEstAmtGPChanging(value);
                    this.ValidateProperty("EstAmtGP", value);
                    this._estAmtGP = value;
                    this.RaisePropertyChanged("EstAmtGP");
                    this.OnEstAmtGPChanged();
                }
            }
        }
        #endregion
        #region EstHrs
        /// <summary>
        /// Nullable decimal hours figure at display index 10; the only figure in this class
        /// declared with N2.
        /// </summary>
        private Nullable<decimal> _estHrs;

        [ColumnWidth("auto", CanUserResize = true, MaxWidth = 350)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EditableAttribute(false)]
        [DecimalColumn(StringFormat="N2")]
        [ReadOnly(true)]
        [ColumnTextWrap(false)]
        [ColumnDisplayIndex(10)]
        [ColumnHeader("IDS_COLUMNHEADER_QUOTEHOURS")]
        public Nullable<decimal> EstHrs {
            get {
                return this._estHrs;
            }
            set {
                // Null and a number differ, so clearing the hours to null raises PropertyChanged
                // like any other change.
                if ((this._estHrs != value)) {
                    this.OnEstHrsChanging(value);
                    this.ValidateProperty("EstHrs", value);
                    this._estHrs = value;
                    this.RaisePropertyChanged("EstHrs");
                    this.OnEstHrsChanged();
                }
            }
        }
        #endregion
        #region ExpExtTotalCost
    /// <summary>
    /// Backing field for the figure shown last but two, at display index 15, formatted N0.
    /// </summary>
    private Nullable<decimal> _expExtTotalCost;

        [ColumnWidth("auto", CanUserResize = true, MaxWidth = 350)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EditableAttribute(false)]
        [DecimalColumn(StringFormat="N0")]
        [ReadOnly(true)]
        [ColumnDisplayIndex(15)]
        [ColumnTextWrap(false)]
        [ColumnHeader("IDS_COLUMNHEADER_PURCHASESTOTALCOST")]
        public Nullable<decimal> ExpExtTotalCost {
            get {
                return this._expExtTotalCost;
            }
            set {
                if ((this._expExtTotalCost != value)) {
                    this.OnExpExtTotalCostChanging(value);
                    this.ValidateProperty("ExpExtTotalCost", value);
                    this._expExtTotalCost = value;
                    this.RaisePropertyChanged("ExpExtTotalCost");
                    this.OnExpExtTotalCostChanged();
                }
            }
        }
        #endregion
        #region ExpTimeHrs
        /// <summary>
        /// Hours figure at display index 11. Its DecimalColumn is declared without a StringFormat,
        /// unlike every other decimal column here.
        /// </summary>
        private Nullable<decimal> _expTimeHrs;

        [ColumnWidth("auto", CanUserResize = true, MaxWidth = 350)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EditableAttribute(false)]
        [DecimalColumn()]
        [ReadOnly(true)]
        [ColumnTextWrap(false)]
        [ColumnDisplayIndex(11)]
        [ColumnHeader("IDS_COLUMNHEADER_USEDHOURS")]
        public Nullable<decimal> ExpTimeHrs {
            get {
                return this._expTimeHrs;
            }
            set {
                if ((this._expTimeHrs != value)) {
                    this.OnExpTimeHrsChanging(value);
                    this.ValidateProperty("ExpTimeHrs", value);
                    this._expTimeHrs = value;
                    this.RaisePropertyChanged("ExpTimeHrs");
                    this.OnExpTimeHrsChanged();
                }
            }
        }
        #endregion
        #region ExpTotalSale
    /// <summary>
    /// Backing field for the figure at display index 13, formatted N0.
    /// </summary>
    private Nullable<decimal> _expTotalSale;

        [ColumnWidth("auto", CanUserResize = true, MaxWidth = 350)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EditableAttribute(false)]
        [DecimalColumn(StringFormat="N0")]
        [ReadOnly(true)]
        [ColumnDisplayIndex(13)]
        [ColumnHeader("IDS_COLUMNHEADER_EXPENDITURESTOTALCOST")]
        [ColumnTextWrap(false)]
        public Nullable<decimal> ExpTotalSale {
            get {
                return this._expTotalSale;
            }
            set {
                if ((this._expTotalSale != value)) {
                    this.OnExpTotalSaleChanging(value);
                    this.ValidateProperty("ExpTotalSale", value);
                    this._expTotalSale = value;
                    this.RaisePropertyChanged("ExpTotalSale");
                    this.OnExpTotalSaleChanged();
                }
            }
        }
        #endregion
        #region InvAmt
    /// <summary>
    /// Backing field for the figure at display index 14, formatted N0.
    /// </summary>
    private Nullable<decimal> _invAmt;

        [ColumnWidth("auto", CanUserResize = true, MaxWidth = 350)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EditableAttribute(false)]
        [DecimalColumn(StringFormat="N0")]
        [ReadOnly(true)]
        [ColumnDisplayIndex(14)]
        [ColumnTextWrap(false)]
        [ColumnHeader("IDS_COLUMNHEADER_INVOICEAMOUNT")]
        public Nullable<decimal> InvAmt {
            get {
                return this._invAmt;
            }
            set {
                if ((this._invAmt != value)) {
                    this.OnInvAmtChanging(value);
                    this.ValidateProperty("InvAmt", value);
                    this._invAmt = value;
                    this.RaisePropertyChanged("InvAmt");
                    this.OnInvAmtChanged();
                }
            }
        }
        #endregion
        #region IsBillable
        /// <summary>
        /// Bool backing field that stays false until set. It is the only member here with
        /// CheckBoxColumn.
        /// </summary>
        private bool _isBillable;

        [ColumnWidth("auto", CanUserResize = true, MaxWidth = 350)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EditableAttribute(false)]
        [CheckBoxColumn()]
        [ColumnDisplayIndex(5)]
        [ReadOnly(true)]
        [ColumnTextWrap(false)]
        [ColumnHeader("IDS_COLUMNHEADER_BILLABLE")]
        public bool IsBillable {
            get {
                return this._isBillable;
            }
            set {
                // With a bool, the guard lets through only a real flip, false to true or true to
                // false.
                if ((this._isBillable != value)) {
                    this.OnIsBillableChanging(value);
                    this.ValidateProperty("IsBillable", value);
                    this._isBillable = value;
                    this.RaisePropertyChanged("IsBillable");
                    this.OnIsBillableChanged();
                }
            }
        }
        #endregion
        #region JobCM
    /// <summary>
    /// Backing field for the last column, at display index 17, formatted N0.
    /// </summary>
    private Nullable<decimal> _jobCM;

        [ColumnWidth("auto", CanUserResize = true, MaxWidth = 350)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EditableAttribute(false)]
        [DecimalColumn(StringFormat="N0")]
        [ReadOnly(true)]
        [ColumnDisplayIndex(17)]
        [ColumnHeader("IDS_COLUMNHEADER_CONTRIBUTIONMARGIN")]
        [ColumnTextWrap(false)]
        public Nullable<decimal> JobCM {
            get {
                return this._jobCM;
            }
            set {
                if ((this._jobCM != value)) {
                    this.OnJobCMChanging(value);
                    this.ValidateProperty("JobCM", value);
                    this._jobCM = value;
                    this.RaisePropertyChanged("JobCM");
                    this.OnJobCMChanged();
                }
            }
        }
        #endregion
        #region JobCurrencyCode
        /// <summary>
        /// Job currency code shown at display index 4; its numeric id lives in JobCurrencyID, which
        /// is data-member tracked and has no column.
        /// </summary>
        private string _jobCurrencyCode;

        [ColumnWidth("auto", CanUserResize = true, MaxWidth = 350)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EditableAttribute(false)]
        [ColumnDisplayIndex(4)]
        [ReadOnly(true)]
        [ColumnTextWrap(false)]
        [ColumnHeader("IDS_COLUMNHEADER_JOBCURRENCY")]
        public string JobCurrencyCode {
            get {
                return this._jobCurrencyCode;
            }
            set {
                if ((this._jobCurrencyCode != value)) {
                    this.OnJobCurrencyCodeChanging(value);
                    this.ValidateProperty("JobCurrencyCode", value);
                    this._jobCurrencyCode = value;
                    this.RaisePropertyChanged("JobCurrencyCode");
                    this.OnJobCurrencyCodeChanged();
                }
            }
        }
        #endregion
        #region JobCurrencyID
        /// <summary>
        /// Numeric currency id, one of the six data-member tracked members without column
        /// attributes.
        /// </summary>
        private int _jobCurrencyID;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int JobCurrencyID {
            get {
                return this._jobCurrencyID;
            }
            set {
                if ((this._jobCurrencyID != value)) {
                    this.OnJobCurrencyIDChanging(value);
                    this.RaiseDataMemberChanging("JobCurrencyID");
                    this.ValidateProperty("JobCurrencyID", value);
                    this._jobCurrencyID = value;
                    this.RaiseDataMemberChanged("JobCurrencyID");
                    this.OnJobCurrencyIDChanged();
                }
            }
        }
        #endregion
        #region JobEndDate
    /// <summary>
    /// Non-nullable DateTime, so a row whose value is never assigned holds default(DateTime), which
    /// is DateTime.MinValue.
    /// </summary>
    private System.DateTime _jobEndDate;

        [ColumnWidth("auto", CanUserResize = true, MaxWidth = 350)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EditableAttribute(false)]
        [ColumnDisplayIndex(6)]
        [ReadOnly(true)]
        [ColumnTextWrap(false)]
        [ColumnHeader("IDS_COLUMNHEADER_ENDDATE")]
        public System.DateTime JobEndDate {
            get {
                return this._jobEndDate;
            }
            set {
                // DateTime inequality compares ticks and ignores Kind. A Utc value and a Local
                // value with the same ticks count as equal, so nothing is raised.
                if ((this._jobEndDate != value)) {
                    this.OnJobEndDateChanging(value);
                    this.ValidateProperty("JobEndDate", value);
                    this._jobEndDate = value;
                    this.RaisePropertyChanged("JobEndDate");
                    this.OnJobEndDateChanged();
                }
            }
        }
        #endregion
        #region JobGP
        /// <summary>
        /// Backing field for the figure at display index 16, formatted N0.
        /// </summary>
        private Nullable<decimal> _jobGP;

        [ColumnWidth("auto", CanUserResize = true, MaxWidth = 350)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EditableAttribute(false)]
        [DecimalColumn(StringFormat="N0")]
        [ReadOnly(true)]
        [ColumnDisplayIndex(16)]
        [ColumnHeader("IDS_COLUMNHEADER_GROSSPROFIT")]
        [ColumnTextWrap(false)]
        public Nullable<decimal> JobGP {
            get {
                return this._jobGP;
            }
            set {
                if ((this._jobGP != value)) {
                    this.OnJobGPChanging(value);
                    this.ValidateProperty("JobGP", value);
                    this._jobGP = value;
                    this.RaisePropertyChanged("JobGP");
                    this.OnJobGPChanged();
                }
            }
        }
        #endregion
        #region JobId
    /// <summary>
    /// Key field for this entity, which GetIdentity returns. The property is spelled JobId here,
    /// while the debtor entity uses JobID.
    /// </summary>
    private int _jobId;

        /// <summary>
        /// Same key setup as in the debtor entity: Key, RoundtripOriginalAttribute, and
        /// EditableAttribute with AllowInitialValue=true. It also adds ColumnTextWrap(false).
        /// </summary>
        [ColumnDisplayIndex(2)]
        [RoundtripOriginalAttribute()]
        [ColumnHeader("IDS_COLUMNHEADER_JOBNO")]
        [EditableAttribute(false, AllowInitialValue=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [Key]
        [ReadOnly(true)]
        [ColumnTextWrap(false)]
        public int JobId {
            get {
                return this._jobId;
            }
            set {
                // A different key value changes this instance's identity as reported by
                // GetIdentity.
                if ((this._jobId != value)) {
                    this.OnJobIdChanging(value);
                    this.ValidateProperty("JobId", value);
                    this._jobId = value;
                    this.RaisePropertyChanged("JobId");
                    this.OnJobIdChanged();
                }
            }
        }
        #endregion
        #region JobName
    /// <summary>
    /// Job name with the same StringLength(255) bound as in the debtor entity, checked by
    /// ValidateProperty before assignment.
    /// </summary>
    private string _jobName;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [ColumnWidth("auto", CanUserResize = true, MaxWidth = 350)]
        [ColumnDisplayIndex(3)]
        [StringLength(255)]
        [Editable(false, AllowInitialValue=false)]
        [ColumnHeader("IDS_COLUMNHEADER_JOBNAME")]
        [ReadOnly(true)]
        [ColumnTextWrap(false)]
        public string JobName {
            get {
                return this._jobName;
            }
            set {
                if ((this._jobName != value)) {
                    this.OnJobNameChanging(value);
                    this.ValidateProperty("JobName", value);
                    this._jobName = value;
                    this.RaisePropertyChanged("JobName");
                    this.OnJobNameChanged();
                }
            }
        }
        #endregion
        #region JobStatusID
        /// <summary>
        /// Status at display index 0. It is sized to its header with no width cap, like its
        /// counterpart in the debtor entity.
        /// </summary>
        private int _jobStatusID;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [ColumnWidth("SizeToHeader", MaxWidth=double.PositiveInfinity)]
        [ColumnDisplayIndex(0)]
        [TemplateColumn("JobStatusTemplate")]
        [Editable(true)]
        [ColumnHeaderStyle("JobStatusHeader")]
        [ReadOnly(true)]
        public int JobStatusID {
            get {
                return this._jobStatusID;
            }
            set {
                if ((this._jobStatusID != value)) {
                    this.OnJobStatusIDChanging(value);
                    this.ValidateProperty("JobStatusID", value);
                    this._jobStatusID = value;
                    this.RaisePropertyChanged("JobStatusID");
                    this.OnJobStatusIDChanged();
                }
            }
        }
        #endregion
        #region ProjectManagerEmpId
        /// <summary>
        /// Employee id that is data-member tracked and has no column. The visible text for the same
        /// role comes from ProjectManagerEmpName.
        /// </summary>
        private int _projectManagerEmpId;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ProjectManagerEmpId {
            get {
                return this._projectManagerEmpId;
            }
            set {
                if ((this._projectManagerEmpId != value)) {
                    this.OnProjectManagerEmpIdChanging(value);
                    this.RaiseDataMemberChanging("ProjectManagerEmpId");
                    this.ValidateProperty("ProjectManagerEmpId", value);
                    this._projectManagerEmpId = value;
                    this.RaiseDataMemberChanged("ProjectManagerEmpId");
                    this.OnProjectManagerEmpIdChanged();
                }
            }
        }
        #endregion
        #region ProjectManagerEmpName
    /// <summary>
    /// Read-only name shown at display index 7; it is set independently of ProjectManagerEmpId in
    /// this class.
    /// </summary>
    private string _projectManagerEmpName;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [ColumnWidth("auto", CanUserResize = true, MaxWidth = 350)]
        [ColumnDisplayIndex(7)]
        [ColumnHeader("IDS_COLUMNHEADER_PROJECTMANAGER")]
        [ReadOnly(true)]
        [ColumnTextWrap(false)]
        [Editable(false, AllowInitialValue=false)]
        public string ProjectManagerEmpName {
            get {
                return this._projectManagerEmpName;
            }
            set {
                if ((this._projectManagerEmpName != value)) {
                    this.OnProjectManagerEmpNameChanging(value);
                    this.ValidateProperty("ProjectManagerEmpName", value);
                    this._projectManagerEmpName = value;
                    this.RaisePropertyChanged("ProjectManagerEmpName");
                    this.OnProjectManagerEmpNameChanged();
                }
            }
        }
        #endregion

        #region Extensibility Method Definitions
        /// <summary>
        /// Twenty-four Changing/Changed pairs, one for each property of this entity. Each Changing
        /// hook receives the incoming value typed like its property, and every call vanishes unless
        /// another part of the partial class implements it.
        /// </summary>
        partial void OnCompIdChanging(int value);
        partial void OnCompIdChanged();
        partial void OnCompInitialChanging(string value);
        partial void OnCompInitialChanged();
        partial void OnCurrencyCodeChanging(string value);
        partial void OnCurrencyCodeChanged();
        partial void OnCustIdChanging(int value);
        partial void OnCustIdChanged();
        partial void OnCustNameChanging(string value);
        partial void OnCustNameChanged();
        partial void OnCustTypeIdChanging(short value);
        partial void OnCustTypeIdChanged();
        partial void OnEstAmtChanging(Nullable<decimal> value);
        partial void OnEstAmtChanged();
        partial void OnEstAmtGPChanging(Nullable<decimal> value);
        partial void OnEstAmtGPChanged();
        partial void OnEstHrsChanging(Nullable<decimal> value);
        partial void OnEstHrsChanged();
        partial void OnExpExtTotalCostChanging(Nullable<decimal> value);
        partial void OnExpExtTotalCostChanged();
        partial void OnExpTimeHrsChanging(Nullable<decimal> value);
        partial void OnExpTimeHrsChanged();
        partial void OnExpTotalSaleChanging(Nullable<decimal> value);
        partial void OnExpTotalSaleChanged();
        partial void OnInvAmtChanging(Nullable<decimal> value);
        partial void OnInvAmtChanged();
        partial void OnIsBillableChanging(bool value);
        partial void OnIsBillableChanged();
        partial void OnJobCMChanging(Nullable<decimal> value);
        partial void OnJobCMChanged();
        partial void OnJobCurrencyCodeChanging(string value);
        partial void OnJobCurrencyCodeChanged();
        partial void OnJobCurrencyIDChanging(int value);
        partial void OnJobCurrencyIDChanged();
        partial void OnJobEndDateChanging(System.DateTime value);
        partial void OnJobEndDateChanged();
        partial void OnJobGPChanging(Nullable<decimal> value);
        partial void OnJobGPChanged();
        partial void OnJobIdChanging(int value);
        partial void OnJobIdChanged();
        partial void OnJobNameChanging(string value);
        partial void OnJobNameChanged();
        partial void OnJobStatusIDChanging(int value);
        partial void OnJobStatusIDChanged();
        partial void OnProjectManagerEmpIdChanging(int value);
        partial void OnProjectManagerEmpIdChanged();
        partial void OnProjectManagerEmpNameChanging(string value);
        partial void OnProjectManagerEmpNameChanged();
        #endregion

        /// <summary>
        /// Gets the object's key value.
        /// </summary>
        /// <returns>The object's key value.</returns>
        public override object GetIdentity()
        {
            // Returns _jobId boxed as an object, the member marked Key in this entity.
            return this._jobId;
        }
    }
}
#pragma warning restore 1591
