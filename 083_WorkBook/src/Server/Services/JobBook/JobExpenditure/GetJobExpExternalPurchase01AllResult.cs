namespace WorkBook.Server.Services.JobBook.JobExpenditure
{
    using System;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.ComponentModel.DataAnnotations;
    using WorkBook.Server.CustomAttributes;

    /// <summary>
    /// The 'GetJobExpExternalPurchase01AllResult' DTO type.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobExpenditure")]
    [GridDefaultVisibility(false)]
    public sealed partial class GetJobExpExternalPurchase01AllResult : Entity
    {
        
        #region Members
        
        private string _actTxt;
        private int? _aId;
        private decimal? _amtGP;
        private decimal? _amtNet;
        private decimal? _amtSale;
        private string _approvalStatusDescr;
        private string _approvelIcon;
        private string _arpAccName;
        private string _arpAccNo;
        private decimal? _avanceSats;
        private int? _compId;
        private string _compInitial;
        private string _currencyCode;
        private string _descr;
        private bool _doInvoice;
        private DateTime? _invDate;
        private string _invNo;
        private decimal? _invoiceAmount;
        private bool _isSettled;
        private int? _jobId;
        private int? _journNo;
        private System.DateTime _postDate;
        private int _recId;
        private string _statDescr;
        private decimal? _transactionAmtNet;
        private string _transactionCurrencyCode;
        private int? _vendId;
        private string _voucherFileName;
        private string _vouchNo;
        private string _vouchNoOrigin;
        private int _vouchStat;
        private int _vouchType;
        private string _vouchTypeDescr;
        private string _vouchTypeIcon;
        #endregion

        #region Extensibility Method Definitions
        
        /// <summary>
        /// This method is called after the default constructor has executed.
        /// </summary>
        partial void OnCreated();
        
        /// <summary>
        /// This method is invoked before the value of the 'ActTxt' member is changed.
        /// </summary>
        /// <param name="value">The new value.</param>
        partial void OnActTxtChanging(string value);
        
        /// <summary>
        /// This method is invoked after the value of the 'ActTxt' member has changed.
        /// </summary>
        partial void OnActTxtChanged();
        
        /// <summary>
        /// This method is invoked before the value of the 'AId' member is changed.
        /// </summary>
        /// <param name="value">The new value.</param>
        partial void OnAIdChanging(int? value);
        
        /// <summary>
        /// This method is invoked after the value of the 'AId' member has changed.
        /// </summary>
        partial void OnAIdChanged();
        
        /// <summary>
        /// This method is invoked before the value of the 'AmtGP' member is changed.
        /// </summary>
        /// <param name="value">The new value.</param>
        partial void OnAmtGPChanging(decimal? value);
        
        /// <summary>
        /// This method is invoked after the value of the 'AmtGP' member has changed.
        /// </summary>
        partial void OnAmtGPChanged();
        
        /// <summary>
        /// This method is invoked before the value of the 'AmtNet' member is changed.
        /// </summary>
        /// <param name="value">The new value.</param>
        partial void OnAmtNetChanging(decimal? value);
        
        /// <summary>
        /// This method is invoked after the value of the 'AmtNet' member has changed.
        /// </summary>
        partial void OnAmtNetChanged();
        
        /// <summary>
        /// This method is invoked before the value of the 'AmtSale' member is changed.
        /// </summary>
        /// <param name="value">The new value.</param>
        partial void OnAmtSaleChanging(decimal? value);
        
        /// <summary>
        /// This method is invoked after the value of the 'AmtSale' member has changed.
        /// </summary>
        partial void OnAmtSaleChanged();
        
        /// <summary>
        /// This method is invoked before the value of the 'ApprovalStatusDescr' member is changed.
        /// </summary>
        /// <param name="value">The new value.</param>
        partial void OnApprovalStatusDescrChanging(string value);
        
        /// <summary>
        /// This method is invoked after the value of the 'ApprovalStatusDescr' member has changed.
        /// </summary>
        partial void OnApprovalStatusDescrChanged();
        
        /// <summary>
        /// This method is invoked before the value of the 'ApprovelIcon' member is changed.
        /// </summary>
        /// <param name="value">The new value.</param>
        partial void OnApprovelIconChanging(string value);
        
        /// <summary>
        /// This method is invoked after the value of the 'ApprovelIcon' member has changed.
        /// </summary>
        partial void OnApprovelIconChanged();
        
        /// <summary>
        /// This method is invoked before the value of the 'ArpAccName' member is changed.
        /// </summary>
        /// <param name="value">The new value.</param>
        partial void OnArpAccNameChanging(string value);
        
        /// <summary>
        /// This method is invoked after the value of the 'ArpAccName' member has changed.
        /// </summary>
        partial void OnArpAccNameChanged();
        
        /// <summary>
        /// This method is invoked before the value of the 'ArpAccNo' member is changed.
        /// </summary>
        /// <param name="value">The new value.</param>
        partial void OnArpAccNoChanging(string value);
        
        /// <summary>
        /// This method is invoked after the value of the 'ArpAccNo' member has changed.
        /// </summary>
        partial void OnArpAccNoChanged();
        
        /// <summary>
        /// This method is invoked before the value of the 'AvanceSats' member is changed.
        /// </summary>
        /// <param name="value">The new value.</param>
        partial void OnAvanceSatsChanging(decimal? value);
        
        /// <summary>
        /// This method is invoked after the value of the 'AvanceSats' member has changed.
        /// </summary>
        partial void OnAvanceSatsChanged();
        
        /// <summary>
        /// This method is invoked before the value of the 'CompId' member is changed.
        /// </summary>
        /// <param name="value">The new value.</param>
        partial void OnCompIdChanging(int? value);
        
        /// <summary>
        /// This method is invoked after the value of the 'CompId' member has changed.
        /// </summary>
        partial void OnCompIdChanged();
        
        /// <summary>
        /// This method is invoked before the value of the 'CompInitial' member is changed.
        /// </summary>
        /// <param name="value">The new value.</param>
        partial void OnCompInitialChanging(string value);
        
        /// <summary>
        /// This method is invoked after the value of the 'CompInitial' member has changed.
        /// </summary>
        partial void OnCompInitialChanged();
        
        /// <summary>
        /// This method is invoked before the value of the 'CurrencyCode' member is changed.
        /// </summary>
        /// <param name="value">The new value.</param>
        partial void OnCurrencyCodeChanging(string value);
        
        /// <summary>
        /// This method is invoked after the value of the 'CurrencyCode' member has changed.
        /// </summary>
        partial void OnCurrencyCodeChanged();
        
        /// <summary>
        /// This method is invoked before the value of the 'Descr' member is changed.
        /// </summary>
        /// <param name="value">The new value.</param>
        partial void OnDescrChanging(string value);
        
        /// <summary>
        /// This method is invoked after the value of the 'Descr' member has changed.
        /// </summary>
        partial void OnDescrChanged();
        
        /// <summary>
        /// This method is invoked before the value of the 'DoInvoice' member is changed.
        /// </summary>
        /// <param name="value">The new value.</param>
        partial void OnDoInvoiceChanging(bool value);
        
        /// <summary>
        /// This method is invoked after the value of the 'DoInvoice' member has changed.
        /// </summary>
        partial void OnDoInvoiceChanged();
        
        /// <summary>
        /// This method is invoked before the value of the 'InvDate' member is changed.
        /// </summary>
        /// <param name="value">The new value.</param>
        partial void OnInvDateChanging(DateTime? value);
        
        /// <summary>
        /// This method is invoked after the value of the 'InvDate' member has changed.
        /// </summary>
        partial void OnInvDateChanged();
        
        /// <summary>
        /// This method is invoked before the value of the 'InvNo' member is changed.
        /// </summary>
        /// <param name="value">The new value.</param>
        partial void OnInvNoChanging(string value);
        
        /// <summary>
        /// This method is invoked after the value of the 'InvNo' member has changed.
        /// </summary>
        partial void OnInvNoChanged();
        
        /// <summary>
        /// This method is invoked before the value of the 'InvoiceAmount' member is changed.
        /// </summary>
        /// <param name="value">The new value.</param>
        partial void OnInvoiceAmountChanging(decimal? value);
        
        /// <summary>
        /// This method is invoked after the value of the 'InvoiceAmount' member has changed.
        /// </summary>
        partial void OnInvoiceAmountChanged();
        
        /// <summary>
        /// This method is invoked before the value of the 'IsSettled' member is changed.
        /// </summary>
        /// <param name="value">The new value.</param>
        partial void OnIsSettledChanging(bool value);
        
        /// <summary>
        /// This method is invoked after the value of the 'IsSettled' member has changed.
        /// </summary>
        partial void OnIsSettledChanged();
        
        /// <summary>
        /// This method is invoked before the value of the 'JobId' member is changed.
        /// </summary>
        /// <param name="value">The new value.</param>
        partial void OnJobIdChanging(int? value);
        
        /// <summary>
        /// This method is invoked after the value of the 'JobId' member has changed.
        /// </summary>
        partial void OnJobIdChanged();
        
        /// <summary>
        /// This method is invoked before the value of the 'JournNo' member is changed.
        /// </summary>
        /// <param name="value">The new value.</param>
        partial void OnJournNoChanging(int? value);
        
        /// <summary>
        /// This method is invoked after the value of the 'JournNo' member has changed.
        /// </summary>
        partial void OnJournNoChanged();
        
        /// <summary>
        /// This method is invoked before the value of the 'PostDate' member is changed.
        /// </summary>
        /// <param name="value">The new value.</param>
        partial void OnPostDateChanging(System.DateTime value);
        
        /// <summary>
        /// This method is invoked after the value of the 'PostDate' member has changed.
        /// </summary>
        partial void OnPostDateChanged();
        
        /// <summary>
        /// This method is invoked before the value of the 'RecId' member is changed.
        /// </summary>
        /// <param name="value">The new value.</param>
        partial void OnRecIdChanging(int value);
        
        /// <summary>
        /// This method is invoked after the value of the 'RecId' member has changed.
        /// </summary>
        partial void OnRecIdChanged();
        
        /// <summary>
        /// This method is invoked before the value of the 'StatDescr' member is changed.
        /// </summary>
        /// <param name="value">The new value.</param>
        partial void OnStatDescrChanging(string value);
        
        /// <summary>
        /// This method is invoked after the value of the 'StatDescr' member has changed.
        /// </summary>
        partial void OnStatDescrChanged();
        
        /// <summary>
        /// This method is invoked before the value of the 'TransactionAmtNet' member is changed.
        /// </summary>
        /// <param name="value">The new value.</param>
        partial void OnTransactionAmtNetChanging(decimal? value);
        
        /// <summary>
        /// This method is invoked after the value of the 'TransactionAmtNet' member has changed.
        /// </summary>
        partial void OnTransactionAmtNetChanged();
        
        /// <summary>
        /// This method is invoked before the value of the 'TransactionCurrencyCode' member is changed.
        /// </summary>
        /// <param name="value">The new value.</param>
        partial void OnTransactionCurrencyCodeChanging(string value);
        
        /// <summary>
        /// This method is invoked after the value of the 'TransactionCurrencyCode' member has changed.
        /// </summary>
        partial void OnTransactionCurrencyCodeChanged();
        
        /// <summary>
        /// This method is invoked before the value of the 'VendId' member is changed.
        /// </summary>
        /// <param name="value">The new value.</param>
        partial void OnVendIdChanging(int? value);
        
        /// <summary>
        /// This method is invoked after the value of the 'VendId' member has changed.
        /// </summary>
        partial void OnVendIdChanged();
        
        /// <summary>
        /// This method is invoked before the value of the 'VoucherFileName' member is changed.
        /// </summary>
        /// <param name="value">The new value.</param>
        partial void OnVoucherFileNameChanging(string value);
        
        /// <summary>
        /// This method is invoked after the value of the 'VoucherFileName' member has changed.
        /// </summary>
        partial void OnVoucherFileNameChanged();
        
        /// <summary>
        /// This method is invoked before the value of the 'VouchNo' member is changed.
        /// </summary>
        /// <param name="value">The new value.</param>
        partial void OnVouchNoChanging(string value);
        
        /// <summary>
        /// This method is invoked after the value of the 'VouchNo' member has changed.
        /// </summary>
        partial void OnVouchNoChanged();
        
        /// <summary>
        /// This method is invoked before the value of the 'VouchNoOrigin' member is changed.
        /// </summary>
        /// <param name="value">The new value.</param>
        partial void OnVouchNoOriginChanging(string value);
        
        /// <summary>
        /// This method is invoked after the value of the 'VouchNoOrigin' member has changed.
        /// </summary>
        partial void OnVouchNoOriginChanged();
        
        /// <summary>
        /// This method is invoked before the value of the 'VouchStat' member is changed.
        /// </summary>
        /// <param name="value">The new value.</param>
        partial void OnVouchStatChanging(int value);
        
        /// <summary>
        /// This method is invoked after the value of the 'VouchStat' member has changed.
        /// </summary>
        partial void OnVouchStatChanged();
        
        /// <summary>
        /// This method is invoked before the value of the 'VouchType' member is changed.
        /// </summary>
        /// <param name="value">The new value.</param>
        partial void OnVouchTypeChanging(int value);
        
        /// <summary>
        /// This method is invoked after the value of the 'VouchType' member has changed.
        /// </summary>
        partial void OnVouchTypeChanged();
        
        /// <summary>
        /// This method is invoked before the value of the 'VouchTypeDescr' member is changed.
        /// </summary>
        /// <param name="value">The new value.</param>
        partial void OnVouchTypeDescrChanging(string value);
        
        /// <summary>
        /// This method is invoked after the value of the 'VouchTypeDescr' member has changed.
        /// </summary>
        partial void OnVouchTypeDescrChanged();
        
        /// <summary>
        /// This method is invoked before the value of the 'VouchTypeIcon' member is changed.
        /// </summary>
        /// <param name="value">The new value.</param>
        partial void OnVouchTypeIconChanging(string value);
        
        /// <summary>
        /// This method is invoked after the value of the 'VouchTypeIcon' member has changed.
        /// </summary>
        partial void OnVouchTypeIconChanged();
        #endregion
        
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="GetJobExpExternalPurchase01AllResult"/> class.
        /// </summary>
        public GetJobExpExternalPurchase01AllResult()
        {
            // OnCreated is the only work done on construction. All fields keep their defaults:
            // null for references and nullables, 0 for ints, false for bools, DateTime.MinValue
            // for PostDate.
            this.OnCreated();
        }
        #endregion
        
        #region Properties
        
        /// <summary>
        /// Gets or sets the 'ActTxt' value.
        /// </summary>
        [DataMember()]
        [Editable(false)]
        [ReadOnly(true)]
        [ColumnHeader("IDS_COLUMNHEADER_ACTIVITY")]
        [ColumnDisplayIndex(5)]
        public string ActTxt
        {
            get
            {
                return this._actTxt;
            }
            set
            {
                // Setting the same value again raises no hooks and no notifications. Nullable
                // comparison treats null equal to null, but null differs from an empty string.
                if ((this._actTxt != value))
                {
                    // The Changing hook sees the new value while the field still holds the old
                    // one.
                    this.OnActTxtChanging(value);
                    // Validation runs before the store, so the field only takes the new value
                    // after the check. If the check throws, the old value stays and no change is
                    // raised.
                    this.ValidateProperty("ActTxt", value);
                    this._actTxt = value;
                    // Read-only column members raise only PropertyChanged here, not the
                    // data-member pair, so setting them does not go through change tracking.
                    this.RaisePropertyChanged("ActTxt");
                    // The Changed hook runs last, after listeners have been told, and can read the
                    // stored value.
                    this.OnActTxtChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'AId' value.
        /// </summary>
        [DataMember()]
        [Editable(false)]
        [ReadOnly(true)]
        [ColumnHeader("IDS_COLUMNHEADER_AID")]
        [ColumnDisplayIndex(22)]
        [ColumnVisible(false)]
        public int? AId
        {
            get
            {
                return this._aId;
            }
            set
            {
                // int? comparison: null and 0 are different, so switching between them raises a
                // change.
                if ((this._aId != value))
                {
                    this.OnAIdChanging(value);
                    // Validated before the store; on failure the field keeps its old value.
                    this.ValidateProperty("AId", value);
                    this._aId = value;
                    this.RaisePropertyChanged("AId");
                    this.OnAIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'AmtGP' value.
        /// </summary>
        [DataMember()]
        [Editable(false)]
        [ReadOnly(true)]
        [ColumnHeader("IDS_COLUMNHEADER_GROSSPROFITAMOUNT")]
        [ColumnDisplayIndex(9)]
        [DecimalColumn()]
        public decimal? AmtGP
        {
            get
            {
                return this._amtGP;
            }
            set
            {
                // Decimal comparison is by value, so 1.0 and 1.00 compare equal and raise no
                // change, even though their scale differs.
                if ((this._amtGP != value))
                {
                    this.OnAmtGPChanging(value);
                    this.ValidateProperty("AmtGP", value);
                    this._amtGP = value;
                    this.RaisePropertyChanged("AmtGP");
                    this.OnAmtGPChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'AmtNet' value.
        /// </summary>
        [DataMember()]
        [Editable(false)]
        [ReadOnly(true)]
        [ColumnHeader("IDS_COLUMNHEADER_NETAMOUNT")]
        [ColumnDisplayIndex(7)]
        [DecimalColumn()]
        public decimal? AmtNet
        {
            get
            {
                return this._amtNet;
            }
            set
            {
                // Decimal equality is by value: 10.0 to 10.00 is no change and fires no
                // notification.
                if ((this._amtNet != value))
                {
                    this.OnAmtNetChanging(value);
                    this.ValidateProperty("AmtNet", value);
                    this._amtNet = value;
                    this.RaisePropertyChanged("AmtNet");
                    this.OnAmtNetChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'AmtSale' value.
        /// </summary>
        [DataMember()]
        [Editable(false)]
        [ReadOnly(true)]
        [ColumnHeader("IDS_COLUMNHEADER_SALEAMOUNT")]
        [ColumnDisplayIndex(8)]
        [DecimalColumn()]
        public decimal? AmtSale
        {
            get
            {
                return this._amtSale;
            }
            set
            {
                // Same by-value decimal check as AmtNet. Null to 0 is still a change.
                if ((this._amtSale != value))
                {
                    this.OnAmtSaleChanging(value);
                    this.ValidateProperty("AmtSale", value);
                    this._amtSale = value;
                    this.RaisePropertyChanged("AmtSale");
                    this.OnAmtSaleChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ApprovalStatusDescr' value.
        /// </summary>
        [DataMember()]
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
                    // Unlike the grid column properties, this member wraps the store in
                    // RaiseDataMemberChanging/RaiseDataMemberChanged. The entity's change tracking
                    // sees it, not just PropertyChanged listeners. It has no column attributes, so
                    // the grid does not show it.
                    this.OnApprovalStatusDescrChanging(value);
                    // RaiseDataMemberChanging must come before the field is written so the entity
                    // can capture the pre-change state. Moving it after the store would record the
                    // new value as the original.
                    this.RaiseDataMemberChanging("ApprovalStatusDescr");
                    this.ValidateProperty("ApprovalStatusDescr", value);
                    this._approvalStatusDescr = value;
                    this.RaiseDataMemberChanged("ApprovalStatusDescr");
                    this.OnApprovalStatusDescrChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ApprovelIcon' value.
        /// </summary>
        [DataMember()]
        public string ApprovelIcon
        {
            get
            {
                return this._approvelIcon;
            }
            set
            {
                // Tracked member without a grid column. The Changing/Changed pair brackets the
                // store, so it is seen by change tracking.
                if ((this._approvelIcon != value))
                {
                    this.OnApprovelIconChanging(value);
                    this.RaiseDataMemberChanging("ApprovelIcon");
                    this.ValidateProperty("ApprovelIcon", value);
                    this._approvelIcon = value;
                    this.RaiseDataMemberChanged("ApprovelIcon");
                    this.OnApprovelIconChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ArpAccName' value.
        /// </summary>
        [DataMember()]
        [Editable(false)]
        [ReadOnly(true)]
        [ColumnHeader("IDS_COLUMNHEADER_CREDITOR")]
        [ColumnDisplayIndex(2)]
        public string ArpAccName
        {
            get
            {
                return this._arpAccName;
            }
            set
            {
                // Display index 2. It shows the creditor name, while ArpAccNo stays hidden at 24.
                if ((this._arpAccName != value))
                {
                    this.OnArpAccNameChanging(value);
                    this.ValidateProperty("ArpAccName", value);
                    this._arpAccName = value;
                    this.RaisePropertyChanged("ArpAccName");
                    this.OnArpAccNameChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ArpAccNo' value.
        /// </summary>
        [DataMember()]
        [Editable(false)]
        [ReadOnly(true)]
        [ColumnHeader("IDS_COLUMNHEADER_ARPACCNO")]
        [ColumnDisplayIndex(24)]
        [ColumnVisible(false)]
        public string ArpAccNo
        {
            get
            {
                return this._arpAccNo;
            }
            set
            {
                // Hidden column (index 24). Display indices across this type must stay unique, or
                // two columns compete for one slot.
                if ((this._arpAccNo != value))
                {
                    this.OnArpAccNoChanging(value);
                    this.ValidateProperty("ArpAccNo", value);
                    this._arpAccNo = value;
                    this.RaisePropertyChanged("ArpAccNo");
                    this.OnArpAccNoChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'AvanceSats' value.
        /// </summary>
        [DataMember()]
        [Editable(false)]
        [ReadOnly(true)]
        [ColumnHeader("IDS_COLUMNHEADER_AVANCESATS")]
        [ColumnDisplayIndex(10)]
        [PercentageColumn()]
        public decimal? AvanceSats
        {
            get
            {
                return this._avanceSats;
            }
            set
            {
                // AvanceSats is marked PercentageColumn, so the grid formats it as a percentage
                // rather than a plain decimal. Decimal equality is by value.
                if ((this._avanceSats != value))
                {
                    this.OnAvanceSatsChanging(value);
                    this.ValidateProperty("AvanceSats", value);
                    this._avanceSats = value;
                    this.RaisePropertyChanged("AvanceSats");
                    this.OnAvanceSatsChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CompId' value.
        /// </summary>
        [DataMember()]
        [Editable(false)]
        [ReadOnly(true)]
        [ColumnHeader("IDS_COLUMNHEADER_COMPNO")]
        [ColumnDisplayIndex(19)]
        [ColumnVisible(false)]
        public int? CompId
        {
            get
            {
                return this._compId;
            }
            set
            {
                // Hidden column (index 19). Visible columns use indices 0 to 18, and hidden ones
                // use 19 to 26.
                if ((this._compId != value))
                {
                    this.OnCompIdChanging(value);
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaisePropertyChanged("CompId");
                    this.OnCompIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CompInitial' value.
        /// </summary>
        [DataMember()]
        [Editable(false)]
        [ReadOnly(true)]
        [ColumnHeader("IDS_COLUMNHEADER_COMPANY")]
        [ColumnDisplayIndex(12)]
        public string CompInitial
        {
            get
            {
                return this._compInitial;
            }
            set
            {
                // Display index 12. It shows the company initials, while CompId stays hidden.
                if ((this._compInitial != value))
                {
                    this.OnCompInitialChanging(value);
                    this.ValidateProperty("CompInitial", value);
                    this._compInitial = value;
                    this.RaisePropertyChanged("CompInitial");
                    this.OnCompInitialChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CurrencyCode' value.
        /// </summary>
        [DataMember()]
        [Editable(false)]
        [ReadOnly(true)]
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
                // CurrencyCode uses ColumnHeaderStyle("CurrencyHeader") instead of a ColumnHeader
                // text key, so its header comes from the style. It sits at index 6, just left of
                // the amounts at 7 to 9.
                if ((this._currencyCode != value))
                {
                    this.OnCurrencyCodeChanging(value);
                    this.ValidateProperty("CurrencyCode", value);
                    this._currencyCode = value;
                    this.RaisePropertyChanged("CurrencyCode");
                    this.OnCurrencyCodeChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Descr' value.
        /// </summary>
        [DataMember()]
        [Editable(false)]
        [ReadOnly(true)]
        [ColumnHeader("IDS_COLUMNHEADER_DESCRIPTION")]
        [ColumnDisplayIndex(11)]
        public string Descr
        {
            get
            {
                return this._descr;
            }
            set
            {
                // Display index 11. The nullable string check means null to an empty string counts
                // as a change.
                if ((this._descr != value))
                {
                    this.OnDescrChanging(value);
                    this.ValidateProperty("Descr", value);
                    this._descr = value;
                    this.RaisePropertyChanged("Descr");
                    this.OnDescrChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'DoInvoice' value.
        /// </summary>
        [DataMember()]
        [Editable(false)]
        [ReadOnly(true)]
        [ColumnHeader("IDS_COLUMNHEADER_INVOICE")]
        [ColumnDisplayIndex(16)]
        public bool DoInvoice
        {
            get
            {
                return this._doInvoice;
            }
            set
            {
                // A plain bool with no null state. A row that never sets it shows false.
                if ((this._doInvoice != value))
                {
                    this.OnDoInvoiceChanging(value);
                    this.ValidateProperty("DoInvoice", value);
                    this._doInvoice = value;
                    this.RaisePropertyChanged("DoInvoice");
                    this.OnDoInvoiceChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'InvDate' value.
        /// </summary>
        [DataMember()]
        [Editable(false)]
        [ReadOnly(true)]
        [ColumnHeader("IDS_COLUMNHEADER_INVOICEDATE")]
        [ColumnDisplayIndex(3)]
        public DateTime? InvDate
        {
            get
            {
                return this._invDate;
            }
            set
            {
                // DateTime? comparison: null differs from any date, and two dates compare by their
                // ticks.
                if ((this._invDate != value))
                {
                    this.OnInvDateChanging(value);
                    this.ValidateProperty("InvDate", value);
                    this._invDate = value;
                    this.RaisePropertyChanged("InvDate");
                    this.OnInvDateChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'InvNo' value.
        /// </summary>
        [DataMember()]
        [Editable(false)]
        [ReadOnly(true)]
        [ColumnHeader("IDS_COLUMNHEADER_INVOICENUMBER")]
        [ColumnDisplayIndex(4)]
        [DecimalColumn()]
        public string InvNo
        {
            get
            {
                return this._invNo;
            }
            set
            {
                if ((this._invNo != value))
                {
                    this.OnInvNoChanging(value);
                    this.ValidateProperty("InvNo", value);
                    this._invNo = value;
                    this.RaisePropertyChanged("InvNo");
                    this.OnInvNoChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'InvoiceAmount' value.
        /// </summary>
        [DataMember()]
        [Editable(false)]
        [ReadOnly(true)]
        [ColumnHeader("IDS_COLUMNHEADER_INVOICEAMOUNT")]
        [ColumnDisplayIndex(17)]
        [DecimalColumn()]
        public decimal? InvoiceAmount
        {
            get
            {
                return this._invoiceAmount;
            }
            set
            {
                // Display index 17, next to IsSettled at 18, the last visible column.
                if ((this._invoiceAmount != value))
                {
                    this.OnInvoiceAmountChanging(value);
                    this.ValidateProperty("InvoiceAmount", value);
                    this._invoiceAmount = value;
                    this.RaisePropertyChanged("InvoiceAmount");
                    this.OnInvoiceAmountChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'IsSettled' value.
        /// </summary>
        [DataMember()]
        [Editable(false)]
        [ReadOnly(true)]
        [ColumnHeader("IDS_COLUMNHEADER_SETTLED")]
        [ColumnDisplayIndex(18)]
        public bool IsSettled
        {
            get
            {
                return this._isSettled;
            }
            set
            {
                // A plain bool. An unset row reads as not settled.
                if ((this._isSettled != value))
                {
                    this.OnIsSettledChanging(value);
                    this.ValidateProperty("IsSettled", value);
                    this._isSettled = value;
                    this.RaisePropertyChanged("IsSettled");
                    this.OnIsSettledChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'JobId' value.
        /// </summary>
        [DataMember()]
        [Editable(false)]
        [ReadOnly(true)]
        [ColumnHeader("IDS_COLUMNHEADER_JOBNO2")]
        [ColumnDisplayIndex(21)]
        [ColumnVisible(false)]
        public int? JobId
        {
            get
            {
                return this._jobId;
            }
            set
            {
                // Hidden column (index 21). It is still serialized and raises PropertyChanged like
                // the visible ones.
                if ((this._jobId != value))
                {
                    this.OnJobIdChanging(value);
                    this.ValidateProperty("JobId", value);
                    this._jobId = value;
                    this.RaisePropertyChanged("JobId");
                    this.OnJobIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'JournNo' value.
        /// </summary>
        [DataMember()]
        [Editable(false)]
        [ReadOnly(true)]
        [ColumnHeader("IDS_COLUMNHEADER_JOURNALNO")]
        [ColumnDisplayIndex(13)]
        public int? JournNo
        {
            get
            {
                return this._journNo;
            }
            set
            {
                // int? comparison: null and 0 are distinct journal values.
                if ((this._journNo != value))
                {
                    this.OnJournNoChanging(value);
                    this.ValidateProperty("JournNo", value);
                    this._journNo = value;
                    this.RaisePropertyChanged("JournNo");
                    this.OnJournNoChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'PostDate' value.
        /// </summary>
        [DataMember()]
        [Editable(false)]
        [ReadOnly(true)]
        [ColumnHeader("IDS_COLUMNHEADER_POSTDATE2")]
        [ColumnDisplayIndex(14)]
        public System.DateTime PostDate
        {
            get
            {
                return this._postDate;
            }
            set
            {
                // PostDate is a non-nullable DateTime. A row without a value holds
                // DateTime.MinValue, and the grid shows that date rather than a blank.
                if ((this._postDate != value))
                {
                    this.OnPostDateChanging(value);
                    this.ValidateProperty("PostDate", value);
                    this._postDate = value;
                    this.RaisePropertyChanged("PostDate");
                    this.OnPostDateChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RecId' value.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [ReadOnly(true)]
        [ColumnHeader("IDS_COLUMNHEADER_RECID")]
        [ColumnDisplayIndex(20)]
        [ColumnVisible(false)]
        public int RecId
        {
            get
            {
                return this._recId;
            }
            set
            {
                // An int key starts at 0. A record whose RecId was never set therefore shares
                // identity with every other unset record.
                if ((this._recId != value))
                {
                    // RecId is the only [Key] member. Editable(false, AllowInitialValue=true) lets
                    // it be set once from its default when the row is loaded, and
                    // RoundtripOriginal sends its original value back with the entity.
                    this.OnRecIdChanging(value);
                    this.ValidateProperty("RecId", value);
                    this._recId = value;
                    this.RaisePropertyChanged("RecId");
                    this.OnRecIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'StatDescr' value.
        /// </summary>
        [DataMember()]
        [Editable(false)]
        [ReadOnly(true)]
        [ColumnHeader("IDS_COLUMNHEADER_STATUSDESCRIPTION")]
        [ColumnDisplayIndex(15)]
        public string StatDescr
        {
            get
            {
                return this._statDescr;
            }
            set
            {
                // Display index 15. It is a text status, while the numeric VouchStat has no
                // column.
                if ((this._statDescr != value))
                {
                    this.OnStatDescrChanging(value);
                    this.ValidateProperty("StatDescr", value);
                    this._statDescr = value;
                    this.RaisePropertyChanged("StatDescr");
                    this.OnStatDescrChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'TransactionAmtNet' value.
        /// </summary>
        [DataMember()]
        public decimal? TransactionAmtNet
        {
            get
            {
                return this._transactionAmtNet;
            }
            set
            {
                if ((this._transactionAmtNet != value))
                {
                    this.OnTransactionAmtNetChanging(value);
                    // Same tracked-member pattern as ApprovalStatusDescr. The pair must bracket
                    // the store, with Changing before and Changed after.
                    this.RaiseDataMemberChanging("TransactionAmtNet");
                    this.ValidateProperty("TransactionAmtNet", value);
                    this._transactionAmtNet = value;
                    this.RaiseDataMemberChanged("TransactionAmtNet");
                    this.OnTransactionAmtNetChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'TransactionCurrencyCode' value.
        /// </summary>
        [DataMember()]
        public string TransactionCurrencyCode
        {
            get
            {
                return this._transactionCurrencyCode;
            }
            set
            {
                if ((this._transactionCurrencyCode != value))
                {
                    this.OnTransactionCurrencyCodeChanging(value);
                    // Tracked member without a grid column. The Changing/Changed pair brackets the
                    // store.
                    this.RaiseDataMemberChanging("TransactionCurrencyCode");
                    this.ValidateProperty("TransactionCurrencyCode", value);
                    this._transactionCurrencyCode = value;
                    this.RaiseDataMemberChanged("TransactionCurrencyCode");
                    this.OnTransactionCurrencyCodeChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'VendId' value.
        /// </summary>
        [DataMember()]
        [Editable(false)]
        [ReadOnly(true)]
        [ColumnHeader("IDS_COLUMNHEADER_VENDID")]
        [ColumnDisplayIndex(23)]
        [ColumnVisible(false)]
        public int? VendId
        {
            get
            {
                return this._vendId;
            }
            set
            {
                // Hidden column (index 23). It is still a DataMember, so it is serialized and can
                // be bound even though the grid does not show it.
                if ((this._vendId != value))
                {
                    this.OnVendIdChanging(value);
                    this.ValidateProperty("VendId", value);
                    this._vendId = value;
                    this.RaisePropertyChanged("VendId");
                    this.OnVendIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'VoucherFileName' value.
        /// </summary>
        [DataMember()]
        public string VoucherFileName
        {
            get
            {
                return this._voucherFileName;
            }
            set
            {
                if ((this._voucherFileName != value))
                {
                    this.OnVoucherFileNameChanging(value);
                    // Tracked member without a grid column. The Changing/Changed pair brackets the
                    // store.
                    this.RaiseDataMemberChanging("VoucherFileName");
                    this.ValidateProperty("VoucherFileName", value);
                    this._voucherFileName = value;
                    this.RaiseDataMemberChanged("VoucherFileName");
                    this.OnVoucherFileNameChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'VouchNo' value.
        /// </summary>
        [DataMember()]
        [Editable(false)]
        [ReadOnly(true)]
        [ColumnHeader("IDS_COLUMNHEADER_VOUCHNO")]
        [ColumnDisplayIndex(1)]
        public string VouchNo
        {
            get
            {
                return this._vouchNo;
            }
            set
            {
                // Display index 1, so the voucher number is the first text column after the icon.
                if ((this._vouchNo != value))
                {
                    this.OnVouchNoChanging(value);
                    this.ValidateProperty("VouchNo", value);
                    this._vouchNo = value;
                    this.RaisePropertyChanged("VouchNo");
                    this.OnVouchNoChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'VouchNoOrigin' value.
        /// </summary>
        [DataMember()]
        [Editable(false)]
        [ReadOnly(true)]
        [ColumnHeader("IDS_COLUMNHEADER_VOUCHNOORIGIN")]
        [ColumnDisplayIndex(25)]
        [ColumnVisible(false)]
        public string VouchNoOrigin
        {
            get
            {
                return this._vouchNoOrigin;
            }
            set
            {
                // Hidden column (index 25).
                if ((this._vouchNoOrigin != value))
                {
                    this.OnVouchNoOriginChanging(value);
                    this.ValidateProperty("VouchNoOrigin", value);
                    this._vouchNoOrigin = value;
                    this.RaisePropertyChanged("VouchNoOrigin");
                    this.OnVouchNoOriginChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'VouchStat' value.
        /// </summary>
        [DataMember()]
        public int VouchStat
        {
            get
            {
                return this._vouchStat;
            }
            set
            {
                if ((this._vouchStat != value))
                {
                    this.OnVouchStatChanging(value);
                    // Tracked member without a grid column. VouchStat is a plain int, so an absent
                    // value reads as 0.
                    this.RaiseDataMemberChanging("VouchStat");
                    this.ValidateProperty("VouchStat", value);
                    this._vouchStat = value;
                    this.RaiseDataMemberChanged("VouchStat");
                    this.OnVouchStatChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'VouchType' value.
        /// </summary>
        [DataMember()]
        public int VouchType
        {
            get
            {
                return this._vouchType;
            }
            set
            {
                if ((this._vouchType != value))
                {
                    this.OnVouchTypeChanging(value);
                    // Tracked member without a grid column. VouchType is a plain int, so an absent
                    // value reads as 0.
                    this.RaiseDataMemberChanging("VouchType");
                    this.ValidateProperty("VouchType", value);
                    this._vouchType = value;
                    this.RaiseDataMemberChanged("VouchType");
                    this.OnVouchTypeChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'VouchTypeDescr' value.
        /// </summary>
        [DataMember()]
        [Editable(false)]
        [ReadOnly(true)]
        [ColumnHeader("IDS_COLUMNHEADER_VOUCHTYPEDESCR")]
        [ColumnDisplayIndex(26)]
        [ColumnVisible(false)]
        public string VouchTypeDescr
        {
            get
            {
                return this._vouchTypeDescr;
            }
            set
            {
                // Hidden column (index 26), the highest display index in this type.
                if ((this._vouchTypeDescr != value))
                {
                    this.OnVouchTypeDescrChanging(value);
                    this.ValidateProperty("VouchTypeDescr", value);
                    this._vouchTypeDescr = value;
                    this.RaisePropertyChanged("VouchTypeDescr");
                    this.OnVouchTypeDescrChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'VouchTypeIcon' value.
        /// </summary>
        [DataMember()]
        [Editable(false)]
        [ReadOnly(true)]
        [ColumnHeaderStyle("StatusHeader")]
        [ColumnDisplayIndex(0)]
        [TemplateColumn("IconTemplate")]
        public string VouchTypeIcon
        {
            get
            {
                return this._vouchTypeIcon;
            }
            set
            {
                // Display index 0 puts this first. TemplateColumn("IconTemplate") renders the
                // string through that template instead of as text, and its header comes from
                // ColumnHeaderStyle("StatusHeader") rather than a text key.
                if ((this._vouchTypeIcon != value))
                {
                    this.OnVouchTypeIconChanging(value);
                    this.ValidateProperty("VouchTypeIcon", value);
                    this._vouchTypeIcon = value;
                    this.RaisePropertyChanged("VouchTypeIcon");
                    this.OnVouchTypeIconChanged();
                }
            }
        }
        #endregion
        
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity()
        {
            // The identity is RecId alone, so two rows with the same RecId count as one entity in
            // a client entity set, even if their other fields differ. Keep this in step with the
            // [Key] member.
            return this._recId;
        }
    }
}
