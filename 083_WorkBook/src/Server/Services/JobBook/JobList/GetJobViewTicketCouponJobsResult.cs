/*
 * Defines a client-side WCF RIA Services entity that holds one row of a job list with ticket
 * coupon figures, keyed by JobID. GetIdentity returns that key. The row carries customer, project,
 * status, progress and coupon hour and sale values. Every property setter does nothing when the
 * new value equals the stored one. Otherwise it validates the value, writes the field and raises
 * change notification. Setters come in two patterns: one wraps the write in Changing/Changed
 * partial hooks and data-member events, the other only raises PropertyChanged. Column attributes
 * on twelve properties give grid display indices 0 through 11.
 */
namespace WorkBook.Server.Services.JobBook.JobList {
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics.CodeAnalysis;
    using System.ServiceModel.DomainServices.Client;
    using System.Windows;
    using System.Windows.Controls;
    using System.Xml.Serialization;
    using WorkBook.Server.CustomAttributes;
    using WorkBook.Server.Services;


    // Implementation of the GetJobViewTicketCouponJobsResult entity.
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobList")]
    [WorkBook.Server.CustomAttributes.GridDefaultVisibility(false)]
    [WorkBook.Server.CustomAttributes.GridFrozenColumnCount(4)]
    public sealed partial class GetJobViewTicketCouponJobsResult : Entity {
        
        /// <summary>
        /// Fields start at their type defaults: 0 for numbers, false for the bool, null for strings
        /// and nullable values. A setter given that same default sees no change, so it raises
        /// nothing and validates nothing.
        /// </summary>
        private int _compID;
        
        private string _compInitial;
        
        /// <summary>
        /// The nullable float fields can hold "no value", unlike _completeEvaluated below, which
        /// always holds a number and starts at 0.
        /// </summary>
        private System.Nullable<float> _completeCalculated;
        
        private float _completeEvaluated;

        private System.Nullable<decimal> _couponHours;

        private System.Nullable<decimal> _couponSale;

        private string _couponTypeDescr;

        private string _currencyCode;

        private int _custId;
        
        private string _custName;
        
        private short _custTypeId;
        
        private bool _isBillable;
        
        /// <summary>
        /// A new instance holds default(DateTime), which is DateTime.MinValue, until the end date
        /// is assigned.
        /// </summary>
        private System.DateTime _jobEndDate;
        
        /// <summary>
        /// Backs both the JobID property and GetIdentity, so writing it changes the identity this
        /// row reports.
        /// </summary>
        private int _jobID;
        
        private string _jobName;
        
        private int _jobStatusID;
        
        private System.Nullable<float> _priceGpProgress;
        
        private System.Nullable<float> _priceTOProgress;
        
        private System.Nullable<decimal> _progressHours;
        
        private System.Nullable<decimal> _progressSale;
        
        private int _projectId;
        
        private string _projectManagerInitial;
        
        private string _projectManagerName;
        
        private string _projectName;

        private System.Nullable<decimal> _usedHours;

        private System.Nullable<decimal> _usedSale;
        
        /// <summary>
        /// OnCreated is the only construction step. If no other part of the partial class
        /// implements it, the call is removed together with the declaration, and construction just
        /// leaves every field at its default.
        /// </summary>
        public GetJobViewTicketCouponJobsResult() {
            this.OnCreated();
        }
        
        /// <summary>
        /// CompID shows the hooked setter pattern. OnCompIDChanging runs first, then
        /// RaiseDataMemberChanging and validation, then the write, then RaiseDataMemberChanged and
        /// OnCompIDChanged last, so the Changed hook sees the new value.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int CompID {
            get {
                return this._compID;
            }
            set {
                // This guard makes repeated assignment of an equal value a no-op. For example,
                // setting 5 twice raises the events only the first time.
                if ((this._compID != value)) {
                    // The Changing hook runs while _compID still holds the old value and receives
                    // the incoming value as its argument.
                    this.OnCompIDChanging(value);
                    this.RaiseDataMemberChanging("CompID");
                    // Validation sees the incoming value before the field is written, and it runs
                    // after RaiseDataMemberChanging has already been raised.
                    this.ValidateProperty("CompID", value);
                    this._compID = value;
                    this.RaiseDataMemberChanged("CompID");
                    this.OnCompIDChanged();
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CompInitial {
            get {
                return this._compInitial;
            }
            set {
                if ((this._compInitial != value)) {
                    this.OnCompInitialChanging(value);
                    this.RaiseDataMemberChanging("CompInitial");
                    this.ValidateProperty("CompInitial", value);
                    this._compInitial = value;
                    this.RaiseDataMemberChanged("CompInitial");
                    this.OnCompInitialChanged();
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<float> CompleteCalculated {
            get {
                return this._completeCalculated;
            }
            set {
                // Lifted float comparison treats null and null as equal and null and 0 as
                // different. Because NaN never equals NaN, assigning NaN over a stored NaN passes
                // this test and runs the full change sequence again.
                if ((this._completeCalculated != value)) {
                    this.OnCompleteCalculatedChanging(value);
                    this.RaiseDataMemberChanging("CompleteCalculated");
                    this.ValidateProperty("CompleteCalculated", value);
                    this._completeCalculated = value;
                    this.RaiseDataMemberChanged("CompleteCalculated");
                    this.OnCompleteCalculatedChanged();
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public float CompleteEvaluated {
            get {
                return this._completeEvaluated;
            }
            set {
                // CompleteEvaluated is a plain float, so it cannot be cleared to null. The NaN
                // comparison rule above applies here too.
                if ((this._completeEvaluated != value)) {
                    this.OnCompleteEvaluatedChanging(value);
                    this.RaiseDataMemberChanging("CompleteEvaluated");
                    this.ValidateProperty("CompleteEvaluated", value);
                    this._completeEvaluated = value;
                    this.RaiseDataMemberChanged("CompleteEvaluated");
                    this.OnCompleteEvaluatedChanged();
                }
            }
        }

        /// <summary>
        /// This property uses the second setter pattern, which has no partial hooks and no
        /// data-member events. Its DecimalColumn format "N2" is the standard .NET numeric format:
        /// 1234.5 shows as 1,234.50 under a culture with comma grouping and a period decimal point.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false)]
        [System.ComponentModel.ReadOnlyAttribute(true)]
        [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(7)]
        [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONTICKETCOUPON_WBDECIMALCOLUMN_COUPONHOURS")]
        [WorkBook.Server.CustomAttributes.DecimalColumn(StringFormat="N2")]
        public System.Nullable<decimal> CouponHours {
            get {
                return this._couponHours;
            }
            set {
                // Decimal equality ignores scale, so replacing 1.0m with 1.00m fails this test and
                // the stored value keeps its old scale. A null stored value against any number
                // always passes.
                if ((this._couponHours != value)) {
                    // Validation runs on the incoming value, then the write, then a single
                    // RaisePropertyChanged. There is no Changing notification before the field
                    // moves.
                    this.ValidateProperty("CouponHours", value);
                    this._couponHours = value;
                    this.RaisePropertyChanged("CouponHours");
                }
            }
        }

        /// <summary>
        /// Display index 10 sits between CurrencyCode at 9 and UsedSale at 11, so the coupon sale
        /// column appears just after the currency code.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false)]
        [System.ComponentModel.ReadOnlyAttribute(true)]
        [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(10)]
        [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONTICKETCOUPON_WBDECIMALCOLUMN_COUPONSALE")]
        [WorkBook.Server.CustomAttributes.DecimalColumn(StringFormat="N2")]
        public System.Nullable<decimal> CouponSale {
            get {
                return this._couponSale;
            }
            set {
                if ((this._couponSale != value)) {
                    this.ValidateProperty("CouponSale", value);
                    this._couponSale = value;
                    this.RaisePropertyChanged("CouponSale");
                }
            }
        }

        /// <summary>
        /// CouponTypeDescr has display index 6 and carries no DecimalColumn format, since it is a
        /// string.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false)]
        [System.ComponentModel.ReadOnlyAttribute(true)]
        [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(6)]
        [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_CONTROLS_JOBBOOK_INVOICING_TEXTBLOCK_TICKETCOUPONTYPE")]
        public string CouponTypeDescr {
            get {
                return this._couponTypeDescr;
            }
            set {
                if ((this._couponTypeDescr != value)) {
                    this.ValidateProperty("CouponTypeDescr", value);
                    this._couponTypeDescr = value;
                    this.RaisePropertyChanged("CouponTypeDescr");
                }
            }
        }

        /// <summary>
        /// The column gets a header style named "CurrencyHeader" instead of a ColumnHeader key, and
        /// display index 9 places it right after UsedHours.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false)]
        [System.ComponentModel.ReadOnlyAttribute(true)]
        [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(9)]
        [WorkBook.Server.CustomAttributes.ColumnHeaderStyle("CurrencyHeader")]
        public string CurrencyCode {
            get {
                return this._currencyCode;
            }
            set {
                // String inequality compares content, not references. An equal string held in
                // another instance is ignored, but replacing null with "" counts as a change.
                if ((this._currencyCode != value)) {
                    this.ValidateProperty("CurrencyCode", value);
                    this._currencyCode = value;
                    this.RaisePropertyChanged("CurrencyCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        /// <summary>
        /// The customer name column sizes to content, stays resizable by the user and is capped at
        /// 250 by MaxWidth. Display index 1 places it directly after the status column.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [WorkBook.Server.CustomAttributes.ColumnWidth("auto", CanUserResize=true, MaxWidth=250D)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false)]
        [System.ComponentModel.ReadOnlyAttribute(true)]
        [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(1)]
        [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_CUSTOMER")]
        public string CustName {
            get {
                return this._custName;
            }
            set {
                if ((this._custName != value)) {
                    this.ValidateProperty("CustName", value);
                    this._custName = value;
                    this.RaisePropertyChanged("CustName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        /// <summary>
        /// IsBillable has no column attributes. It uses the hooked pattern, so flipping it between
        /// true and false runs both partial hooks and both data-member events.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsBillable {
            get {
                return this._isBillable;
            }
            set {
                if ((this._isBillable != value)) {
                    this.OnIsBillableChanging(value);
                    this.RaiseDataMemberChanging("IsBillable");
                    this.ValidateProperty("IsBillable", value);
                    this._isBillable = value;
                    this.RaiseDataMemberChanged("IsBillable");
                    this.OnIsBillableChanged();
                }
            }
        }
        
        /// <summary>
        /// JobEndDate is the only property marked SearchableColumn. It has a display column at
        /// index 4, yet it uses the hooked setter pattern and carries no Editable or ReadOnly
        /// attribute.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [WorkBook.Server.CustomAttributes.SearchableColumn(true)]
        [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(4)]
        [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_ENDDATE")]
        public System.DateTime JobEndDate {
            get {
                return this._jobEndDate;
            }
            set {
                // DateTime inequality compares ticks only. A value that differs from the stored
                // one just in Kind is treated as equal and is not stored.
                if ((this._jobEndDate != value)) {
                    this.OnJobEndDateChanging(value);
                    this.RaiseDataMemberChanging("JobEndDate");
                    this.ValidateProperty("JobEndDate", value);
                    this._jobEndDate = value;
                    this.RaiseDataMemberChanged("JobEndDate");
                    this.OnJobEndDateChanged();
                }
            }
        }

        /// <summary>
        /// JobID is the entity key and the only property with RoundtripOriginal.
        /// EditableAttribute(false, AllowInitialValue=true) declares it not editable except for its
        /// initial value.
        /// </summary>
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_JOBNO")]
        [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(2)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [System.ComponentModel.ReadOnlyAttribute(true)]
        public int JobID {
            get {
                return this._jobID;
            }
            set {
                // A change here also changes what GetIdentity returns, because both read _jobID.
                if ((this._jobID != value)) {
                    this.ValidateProperty("JobID", value);
                    this._jobID = value;
                    this.RaisePropertyChanged("JobID");
                }
            }
        }
        
        /// <summary>
        /// StringLength(255) is the only length rule in the class, and ValidateProperty evaluates
        /// it. The MaxWidth of 350 caps the column's width on screen, not the text length.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false)]
        [System.ComponentModel.ReadOnlyAttribute(true)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [WorkBook.Server.CustomAttributes.ColumnWidth("auto", CanUserResize=true, MaxWidth=350D)]
        [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(3)]
        [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_JOBNAME")]
        public string JobName {
            get {
                return this._jobName;
            }
            set {
                if ((this._jobName != value)) {
                    // A 256-character name fails the 255 StringLength rule during this call. A
                    // 255-character name passes.
                    this.ValidateProperty("JobName", value);
                    this._jobName = value;
                    this.RaisePropertyChanged("JobName");
                }
            }
        }
        
        /// <summary>
        /// JobStatusID takes display index 0 and is rendered through the "JobStatusTemplate"
        /// template column. It sizes to its header with no width cap, since MaxWidth is
        /// PositiveInfinity.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.ReadOnlyAttribute(true)]
        [WorkBook.Server.CustomAttributes.TemplateColumn("JobStatusTemplate")]
        [WorkBook.Server.CustomAttributes.ColumnWidth("SizeToHeader", MaxWidth=Double.PositiveInfinity)]
        [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(0)]
        [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_JOBSTATUSID")]
        [WorkBook.Server.CustomAttributes.ColumnHeaderStyle("JobStatusHeader")]
        public int JobStatusID {
            get {
                return this._jobStatusID;
            }
            set {
                if ((this._jobStatusID != value)) {
                    this.ValidateProperty("JobStatusID", value);
                    this._jobStatusID = value;
                    this.RaisePropertyChanged("JobStatusID");
                }
            }
        }
        
        /// <summary>
        /// PriceGpProgress has no column attributes. Like PriceTOProgress below, it uses the hooked
        /// pattern with a nullable float argument to the Changing hook.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<float> PriceGpProgress {
            get {
                return this._priceGpProgress;
            }
            set {
                if ((this._priceGpProgress != value)) {
                    this.OnPriceGpProgressChanging(value);
                    this.RaiseDataMemberChanging("PriceGpProgress");
                    this.ValidateProperty("PriceGpProgress", value);
                    this._priceGpProgress = value;
                    this.RaiseDataMemberChanged("PriceGpProgress");
                    this.OnPriceGpProgressChanged();
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<float> PriceTOProgress {
            get {
                return this._priceTOProgress;
            }
            set {
                if ((this._priceTOProgress != value)) {
                    this.OnPriceTOProgressChanging(value);
                    this.RaiseDataMemberChanging("PriceTOProgress");
                    this.ValidateProperty("PriceTOProgress", value);
                    this._priceTOProgress = value;
                    this.RaiseDataMemberChanged("PriceTOProgress");
                    this.OnPriceTOProgressChanged();
                }
            }
        }
        
        /// <summary>
        /// ProgressHours and ProgressSale are nullable decimals with no column attributes. Their
        /// decimal equality ignores scale, as described for CouponHours.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> ProgressHours {
            get {
                return this._progressHours;
            }
            set {
                if ((this._progressHours != value)) {
                    this.OnProgressHoursChanging(value);
                    this.RaiseDataMemberChanging("ProgressHours");
                    this.ValidateProperty("ProgressHours", value);
                    this._progressHours = value;
                    this.RaiseDataMemberChanged("ProgressHours");
                    this.OnProgressHoursChanged();
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> ProgressSale {
            get {
                return this._progressSale;
            }
            set {
                if ((this._progressSale != value)) {
                    this.OnProgressSaleChanging(value);
                    this.RaiseDataMemberChanging("ProgressSale");
                    this.ValidateProperty("ProgressSale", value);
                    this._progressSale = value;
                    this.RaiseDataMemberChanged("ProgressSale");
                    this.OnProgressSaleChanged();
                }
            }
        }
        
        /// <summary>
        /// ProjectId is a plain int that starts at 0, so assigning 0 to a new instance raises
        /// nothing and runs neither hook.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ProjectId {
            get {
                return this._projectId;
            }
            set {
                if ((this._projectId != value)) {
                    this.OnProjectIdChanging(value);
                    this.RaiseDataMemberChanging("ProjectId");
                    this.ValidateProperty("ProjectId", value);
                    this._projectId = value;
                    this.RaiseDataMemberChanged("ProjectId");
                    this.OnProjectIdChanged();
                }
            }
        }
        
        /// <summary>
        /// A null or differing initials string follows the string comparison rule described for
        /// CurrencyCode before any hook runs.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ProjectManagerInitial {
            get {
                return this._projectManagerInitial;
            }
            set {
                if ((this._projectManagerInitial != value)) {
                    this.OnProjectManagerInitialChanging(value);
                    this.RaiseDataMemberChanging("ProjectManagerInitial");
                    this.ValidateProperty("ProjectManagerInitial", value);
                    this._projectManagerInitial = value;
                    this.RaiseDataMemberChanged("ProjectManagerInitial");
                    this.OnProjectManagerInitialChanged();
                }
            }
        }
        
        /// <summary>
        /// Display index 5 puts the project manager column between the end date at 4 and the coupon
        /// type at 6.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false)]
        [System.ComponentModel.ReadOnlyAttribute(true)]
        [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(5)]
        [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_PROJECTMANAGER")]
        public string ProjectManagerName {
            get {
                return this._projectManagerName;
            }
            set {
                if ((this._projectManagerName != value)) {
                    this.ValidateProperty("ProjectManagerName", value);
                    this._projectManagerName = value;
                    this.RaisePropertyChanged("ProjectManagerName");
                }
            }
        }

        /// <summary>
        /// ProjectName is stored and hooked like the other hooked data members, but it carries no
        /// display index or header.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ProjectName {
            get {
                return this._projectName;
            }
            set {
                if ((this._projectName != value)) {
                    this.OnProjectNameChanging(value);
                    this.RaiseDataMemberChanging("ProjectName");
                    this.ValidateProperty("ProjectName", value);
                    this._projectName = value;
                    this.RaiseDataMemberChanged("ProjectName");
                    this.OnProjectNameChanged();
                }
            }
        }

        /// <summary>
        /// Display index 8 places used hours right after coupon hours at 7, both with the N2
        /// format.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false)]
        [System.ComponentModel.ReadOnlyAttribute(true)]
        [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(8)]
        [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_USEDHOURS")]
        [WorkBook.Server.CustomAttributes.DecimalColumn(StringFormat="N2")]
        public System.Nullable<decimal> UsedHours {
            get {
                return this._usedHours;
            }
            set {
                if ((this._usedHours != value)) {
                    this.ValidateProperty("UsedHours", value);
                    this._usedHours = value;
                    this.RaisePropertyChanged("UsedHours");
                }
            }
        }

        /// <summary>
        /// UsedSale has the highest display index, 11, so it is the last of the twelve indexed
        /// columns. It uses the same N2 format as the other money and hour columns.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false)]
        [System.ComponentModel.ReadOnlyAttribute(true)]
        [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(11)]
        [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONTICKETCOUPON_WBDECIMALCOLUMN_USEDSALE")]
        [WorkBook.Server.CustomAttributes.DecimalColumn(StringFormat="N2")]
        public System.Nullable<decimal> UsedSale {
            get {
                return this._usedSale;
            }
            set {
                if ((this._usedSale != value)) {
                    this.ValidateProperty("UsedSale", value);
                    this._usedSale = value;
                    this.RaisePropertyChanged("UsedSale");
                }
            }
        }
        
        /// <summary>
        /// Returns the boxed key, so any two rows with the same JobID report equal identities
        /// whatever their other values are.
        /// </summary>
        public override object GetIdentity() {
            return this._jobID;
        }
        
        /// <summary>
        /// This is the only hook called from the constructor. Each other partial method is called
        /// only from the matching property's setter, and only after the equality guard passes.
        /// </summary>
        partial void OnCreated();
        
        /// <summary>
        /// Each Changing hook receives the proposed value while the field still holds the old one.
        /// Throwing from one would stop the setter before events, validation and the write.
        /// </summary>
        partial void OnCompIDChanging(int value);
        
        /// <summary>
        /// Each Changed hook runs after the field write and RaiseDataMemberChanged, so reading the
        /// property inside it returns the new value.
        /// </summary>
        partial void OnCompIDChanged();
        
        partial void OnCompInitialChanging(string value);
        
        partial void OnCompInitialChanged();
        
        partial void OnCompleteCalculatedChanging(System.Nullable<float> value);
        
        partial void OnCompleteCalculatedChanged();
        
        partial void OnCompleteEvaluatedChanging(float value);
        
        partial void OnCompleteEvaluatedChanged();

        partial void OnCustIdChanging(int value);
        
        partial void OnCustIdChanged();
        
        partial void OnCustTypeIdChanging(short value);
        
        partial void OnCustTypeIdChanged();
        
        partial void OnIsBillableChanging(bool value);
        
        partial void OnIsBillableChanged();
        
        partial void OnJobEndDateChanging(System.DateTime value);
        
        partial void OnJobEndDateChanged();
        
        partial void OnPriceGpProgressChanging(System.Nullable<float> value);
        
        partial void OnPriceGpProgressChanged();
        
        partial void OnPriceTOProgressChanging(System.Nullable<float> value);
        
        partial void OnPriceTOProgressChanged();
        
        partial void OnProgressHoursChanging(System.Nullable<decimal> value);
        
        partial void OnProgressHoursChanged();
        
        partial void OnProgressSaleChanging(System.Nullable<decimal> value);
        
        partial void OnProgressSaleChanged();
        
        partial void OnProjectIdChanging(int value);
        
        partial void OnProjectIdChanged();
        
        partial void OnProjectManagerInitialChanging(string value);
        
        partial void OnProjectManagerInitialChanged();
        
        /// <summary>
        /// The hook list covers only the hooked-pattern properties. The display columns that use
        /// RaisePropertyChanged have no Changing or Changed hooks to implement.
        /// </summary>
        partial void OnProjectNameChanging(string value);
        
        partial void OnProjectNameChanged();
    }
}
