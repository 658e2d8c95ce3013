/*
 * Client-side WCF RIA Services entities for Act, ActPriceCust, ActPriceCustView and ActPriceView.
 * Each derives from Entity so the framework can track, validate and serialize it. Every property
 * uses the same setter sequence: an equality guard, a Changing hook, change notification,
 * ValidateProperty, the field write, a second notification, then a Changed hook. Key properties
 * use a shorter form that skips the data-member change calls. Each class reports its key through
 * GetIdentity: a single field for Act and ActPriceView, and an EntityKey built from AID and CustId
 * for the other two. The only state is each instance's private backing fields.
 */
namespace WorkBook.Server.Services.Setup.CustomerSettings
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;

    /// <summary>
    /// The 'Act' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.CustomerSettings")]
    public sealed partial class Act : Entity
    {
        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        /// <summary>
        /// Each Changing hook receives the proposed value, typed like its property, while the old
        /// value is still in the field. Each Changed hook takes no argument, so it has to read the
        /// property to see the value that was stored.
        /// </summary>
        partial void OnActGrpCdChanged();
        partial void OnActGrpCdChanging(string value);
        partial void OnActTxtChanged();
        partial void OnActTxtChanging(string value);
        partial void OnAIDChanged();
        partial void OnAIDChanging(int value);
        partial void OnAllowExpRegChanged();
        partial void OnAllowExpRegChanging(bool value);
        partial void OnAllowMatRegChanged();
        partial void OnAllowMatRegChanging(bool value);
        partial void OnAllowTimeRegChanged();
        partial void OnAllowTimeRegChanging(bool value);
        partial void OnAShortNameChanged();
        partial void OnAShortNameChanging(string value);
        partial void OnExtProfitChanged();
        partial void OnExtProfitChanging(decimal? value);
        partial void OnInvoiceOnAccountEnabledChanged();
        partial void OnInvoiceOnAccountEnabledChanging(bool value);
        partial void OnIsActiveChanged();
        partial void OnIsActiveChanging(bool value);
        partial void OnMatSaleChanged();
        partial void OnMatSaleChanging(decimal? value);
        partial void OnMatSaleICChanged();
        partial void OnMatSaleICChanging(decimal? value);
        partial void OnPIDChanged();
        partial void OnPIDChanging(int value);
        partial void OnPostIdChanged();
        partial void OnPostIdChanging(int? value);
        partial void OnSuppTxtRequestedChanged();
        partial void OnSuppTxtRequestedChanging(bool value);
        partial void OnTCostChanged();
        partial void OnTCostChanging(decimal? value);
        partial void OnTimeRegCostMethodChanged();
        partial void OnTimeRegCostMethodChanging(int? value);
        partial void OnTimeRegSaleMethodChanged();
        partial void OnTimeRegSaleMethodChanging(int? value);
        partial void OnTSaleICChanged();
        partial void OnTSaleICChanging(decimal? value);
        partial void OnUpdateDateChanged();
        partial void OnUpdateDateChanging(DateTime? value);
        partial void OnUpdateResIdChanged();
        partial void OnUpdateResIdChanging(int? value);
        partial void OnUpdateTypeChanged();
        partial void OnUpdateTypeChanging(int? value);
        partial void OnVATChanged();
        partial void OnVATChanging(bool value);
        #endregion
		
		/// <summary>
        /// Initializes a new instance of the <see cref="Act"/> class.
        /// </summary>
        public Act()
        {
            // OnCreated is the only step here. Every field keeps its default (null strings and
            // nullables, false, 0), so a new Act starts with AID 0 and IsActive false until
            // something assigns them.
            this.OnCreated();
        }
        
        /// <summary>
        /// Gets or sets the 'ActGrpCd' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(8)]
        [ConcurrencyCheck()]
        public string ActGrpCd
        {
            get
            {
                return this._actGrpCd;
            }
            set
            {
                // The guard turns reassigning the current value into a no-op: no hooks, no
                // notifications and no validation run. For strings the comparison is by content,
                // so assigning a different string instance with the same text also does nothing.
                if ((this._actGrpCd != value))
                {
                    // The order is deliberate. The hook and RaiseDataMemberChanging run while the
                    // old value is still stored, and ValidateProperty runs before the write. If
                    // validation rejects the value, those first two steps have already run, but
                    // the field keeps its old value and neither RaiseDataMemberChanged nor the
                    // Changed hook fires.
                    this.OnActGrpCdChanging(value);
                    this.RaiseDataMemberChanging("ActGrpCd");
                    // StringLength(8) is checked here, so a nine-character value such as
                    // "ABCDEFGHI" is rejected before the field changes. Null passes StringLength,
                    // so ActGrpCd can still be cleared.
                    this.ValidateProperty("ActGrpCd", value);
                    this._actGrpCd = value;
                    this.RaiseDataMemberChanged("ActGrpCd");
                    // The Changed hook runs last, after listeners have been told of the change, so
                    // anything it does sees the new value already stored and published.
                    this.OnActGrpCdChanged();
                }
            }
        }
        /// <summary>
        /// The value is stored only through the ActGrpCd setter. Writing this field directly would
        /// skip the hooks, validation and change notification that the setter performs.
        /// </summary>
        private string _actGrpCd;
        
        /// <summary>
        /// Gets or sets the 'ActTxt' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(2000)]
        [ConcurrencyCheck()]
        public string ActTxt
        {
            get
            {
                return this._actTxt;
            }
            set
            {
                // Same guard and sequence as ActGrpCd, but the limit checked by ValidateProperty
                // is StringLength(2000). A 2001-character text is rejected and the stored text
                // stays as it was.
                if ((this._actTxt != value))
                {
                    this.OnActTxtChanging(value);
                    this.RaiseDataMemberChanging("ActTxt");
                    this.ValidateProperty("ActTxt", value);
                    this._actTxt = value;
                    this.RaiseDataMemberChanged("ActTxt");
                    this.OnActTxtChanged();
                }
            }
        }
        private string _actTxt;
        
        /// <summary>
        /// Gets or sets the 'AID' value.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int AID
        {
            get
            {
                return this._aid;
            }
            set
            {
                // AID is the key, marked Editable(false, AllowInitialValue=true). Its setter
                // leaves out RaiseDataMemberChanging and RaiseDataMemberChanged and only raises
                // RaisePropertyChanged after the write. It therefore does not take the data-member
                // change path that every non-key property here uses.
                if ((this._aid != value))
                {
                    this.OnAIDChanging(value);
                    this.ValidateProperty("AID", value);
                    this._aid = value;
                    // This only raises the property-changed notification for AID. No data-member
                    // changing or changed pair is raised around the write, unlike the setters for
                    // ordinary members.
                    this.RaisePropertyChanged("AID");
                    this.OnAIDChanged();
                }
            }
        }
        /// <summary>
        /// GetIdentity returns this field, so it backs the entity's identity as well as the AID
        /// property.
        /// </summary>
        private int _aid;
        
        /// <summary>
        /// Gets or sets the 'AllowExpReg' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool AllowExpReg
        {
            get
            {
                return this._allowExpReg;
            }
            set
            {
                // For a bool the guard lets the sequence run only on a real flip. Assigning true
                // to a field already true raises nothing and runs no validation.
                if ((this._allowExpReg != value))
                {
                    this.OnAllowExpRegChanging(value);
                    this.RaiseDataMemberChanging("AllowExpReg");
                    this.ValidateProperty("AllowExpReg", value);
                    this._allowExpReg = value;
                    this.RaiseDataMemberChanged("AllowExpReg");
                    this.OnAllowExpRegChanged();
                }
            }
        }
        private bool _allowExpReg;
        
        /// <summary>
        /// Gets or sets the 'AllowMatReg' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool AllowMatReg
        {
            get
            {
                return this._allowMatReg;
            }
            set
            {
                // Same flip-only rule as AllowExpReg. Only a true/false change reaches
                // ValidateProperty and the change notifications.
                if ((this._allowMatReg != value))
                {
                    this.OnAllowMatRegChanging(value);
                    this.RaiseDataMemberChanging("AllowMatReg");
                    this.ValidateProperty("AllowMatReg", value);
                    this._allowMatReg = value;
                    this.RaiseDataMemberChanged("AllowMatReg");
                    this.OnAllowMatRegChanged();
                }
            }
        }
        private bool _allowMatReg;
        
        /// <summary>
        /// Gets or sets the 'AllowTimeReg' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool AllowTimeReg
        {
            get
            {
                return this._allowTimeReg;
            }
            set
            {
                // Same flip-only rule. AllowTimeReg has no validation attributes besides the
                // shared ones, so ValidateProperty has no range or length to enforce.
                if ((this._allowTimeReg != value))
                {
                    this.OnAllowTimeRegChanging(value);
                    this.RaiseDataMemberChanging("AllowTimeReg");
                    this.ValidateProperty("AllowTimeReg", value);
                    this._allowTimeReg = value;
                    this.RaiseDataMemberChanged("AllowTimeReg");
                    this.OnAllowTimeRegChanged();
                }
            }
        }
        private bool _allowTimeReg;
        
        /// <summary>
        /// Gets or sets the 'AShortName' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(12)]
        [ConcurrencyCheck()]
        public string AShortName
        {
            get
            {
                return this._aShortName;
            }
            set
            {
                if ((this._aShortName != value))
                {
                    this.OnAShortNameChanging(value);
                    this.RaiseDataMemberChanging("AShortName");
                    // StringLength(12) is enforced here. For example, "ShortName123" (12
                    // characters) passes, while "ShortName1234" (13 characters) is rejected before
                    // the field changes.
                    this.ValidateProperty("AShortName", value);
                    this._aShortName = value;
                    this.RaiseDataMemberChanged("AShortName");
                    this.OnAShortNameChanged();
                }
            }
        }
        private string _aShortName;
        
        /// <summary>
        /// Gets or sets the 'ExtProfit' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? ExtProfit
        {
            get
            {
                return this._extProfit;
            }
            set
            {
                // The guard uses lifted decimal comparison. Null to null is a no-op, while null to
                // 0 counts as a change. Decimals that differ only in scale compare equal, so
                // assigning 1.00m over a stored 1.0m does nothing and the field keeps 1.0m.
                if ((this._extProfit != value))
                {
                    this.OnExtProfitChanging(value);
                    this.RaiseDataMemberChanging("ExtProfit");
                    this.ValidateProperty("ExtProfit", value);
                    this._extProfit = value;
                    this.RaiseDataMemberChanged("ExtProfit");
                    this.OnExtProfitChanged();
                }
            }
        }
        private decimal? _extProfit;
        
        /// <summary>
        /// Gets or sets the 'InvoiceOnAccountEnabled' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool InvoiceOnAccountEnabled
        {
            get
            {
                return this._invoiceOnAccountEnabled;
            }
            set
            {
                // Same bool flip rule. The value goes through ValidateProperty and both
                // data-member notifications only when it actually changes.
                if ((this._invoiceOnAccountEnabled != value))
                {
                    this.OnInvoiceOnAccountEnabledChanging(value);
                    this.RaiseDataMemberChanging("InvoiceOnAccountEnabled");
                    this.ValidateProperty("InvoiceOnAccountEnabled", value);
                    this._invoiceOnAccountEnabled = value;
                    this.RaiseDataMemberChanged("InvoiceOnAccountEnabled");
                    this.OnInvoiceOnAccountEnabledChanged();
                }
            }
        }
        private bool _invoiceOnAccountEnabled;
        
        /// <summary>
        /// Gets or sets the 'IsActive' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool IsActive
        {
            get
            {
                return this._isActive;
            }
            set
            {
                // Same bool flip rule. A new entity starts with IsActive false, because the
                // constructor sets no field.
                if ((this._isActive != value))
                {
                    this.OnIsActiveChanging(value);
                    this.RaiseDataMemberChanging("IsActive");
                    this.ValidateProperty("IsActive", value);
                    this._isActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                    this.OnIsActiveChanged();
                }
            }
        }
        private bool _isActive;
        
        /// <summary>
        /// Gets or sets the 'MatSale' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? MatSale
        {
            get
            {
                return this._matSale;
            }
            set
            {
                // Same nullable-decimal guard as ExtProfit. Setting MatSale from null to 0 runs
                // the full sequence, but setting it from 5.0m to 5.00m does not.
                if ((this._matSale != value))
                {
                    this.OnMatSaleChanging(value);
                    this.RaiseDataMemberChanging("MatSale");
                    this.ValidateProperty("MatSale", value);
                    this._matSale = value;
                    this.RaiseDataMemberChanged("MatSale");
                    this.OnMatSaleChanged();
                }
            }
        }
        private decimal? _matSale;
        
        /// <summary>
        /// Gets or sets the 'MatSaleIC' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? MatSaleIC
        {
            get
            {
                return this._matSaleIC;
            }
            set
            {
                // Same nullable-decimal guard. Null, any value and any scale variant follow the
                // rules described for ExtProfit.
                if ((this._matSaleIC != value))
                {
                    this.OnMatSaleICChanging(value);
                    this.RaiseDataMemberChanging("MatSaleIC");
                    this.ValidateProperty("MatSaleIC", value);
                    this._matSaleIC = value;
                    this.RaiseDataMemberChanged("MatSaleIC");
                    this.OnMatSaleICChanged();
                }
            }
        }
        private decimal? _matSaleIC;
        
        /// <summary>
        /// Gets or sets the 'PID' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int PID
        {
            get
            {
                return this._pid;
            }
            set
            {
                // PID is a plain int but not a key, so it goes through RaiseDataMemberChanging and
                // RaiseDataMemberChanged, unlike AID. It starts at 0 on a new entity.
                if ((this._pid != value))
                {
                    this.OnPIDChanging(value);
                    this.RaiseDataMemberChanging("PID");
                    this.ValidateProperty("PID", value);
                    this._pid = value;
                    this.RaiseDataMemberChanged("PID");
                    this.OnPIDChanged();
                }
            }
        }
        private int _pid;
        
        /// <summary>
        /// Gets or sets the 'PostId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? PostId
        {
            get
            {
                return this._postId;
            }
            set
            {
                // The guard uses lifted int comparison. Null and 0 are distinct values, so setting
                // PostId from null to 0 runs the full sequence.
                if ((this._postId != value))
                {
                    this.OnPostIdChanging(value);
                    this.RaiseDataMemberChanging("PostId");
                    this.ValidateProperty("PostId", value);
                    this._postId = value;
                    this.RaiseDataMemberChanged("PostId");
                    this.OnPostIdChanged();
                }
            }
        }
        private int? _postId;
        
        /// <summary>
        /// Gets or sets the 'SuppTxtRequested' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool SuppTxtRequested
        {
            get
            {
                return this._suppTxtRequested;
            }
            set
            {
                if ((this._suppTxtRequested != value))
                {
                    this.OnSuppTxtRequestedChanging(value);
                    this.RaiseDataMemberChanging("SuppTxtRequested");
                    this.ValidateProperty("SuppTxtRequested", value);
                    this._suppTxtRequested = value;
                    this.RaiseDataMemberChanged("SuppTxtRequested");
                    this.OnSuppTxtRequestedChanged();
                }
            }
        }
        private bool _suppTxtRequested;
        
        /// <summary>
        /// Gets or sets the 'TCost' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? TCost
        {
            get
            {
                return this._tCost;
            }
            set
            {
                // Same nullable-decimal rules as ExtProfit, including null-to-null being a no-op
                // and scale-only changes being ignored.
                if ((this._tCost != value))
                {
                    this.OnTCostChanging(value);
                    this.RaiseDataMemberChanging("TCost");
                    this.ValidateProperty("TCost", value);
                    this._tCost = value;
                    this.RaiseDataMemberChanged("TCost");
                    this.OnTCostChanged();
                }
            }
        }
        private decimal? _tCost;
        
        /// <summary>
        /// Gets or sets the 'TimeRegCostMethod' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? TimeRegCostMethod
        {
            get
            {
                return this._timeRegCostMethod;
            }
            set
            {
                // The nullable int guard treats null and each integer as distinct values. No range
                // check is declared, so any int or null passes ValidateProperty.
                if ((this._timeRegCostMethod != value))
                {
                    this.OnTimeRegCostMethodChanging(value);
                    this.RaiseDataMemberChanging("TimeRegCostMethod");
                    this.ValidateProperty("TimeRegCostMethod", value);
                    this._timeRegCostMethod = value;
                    this.RaiseDataMemberChanged("TimeRegCostMethod");
                    this.OnTimeRegCostMethodChanged();
                }
            }
        }
        private int? _timeRegCostMethod;
        
        /// <summary>
        /// Gets or sets the 'TimeRegSaleMethod' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? TimeRegSaleMethod
        {
            get
            {
                return this._timeRegSaleMethod;
            }
            set
            {
                // Same nullable int rules as TimeRegCostMethod. Null is a valid stored value
                // distinct from 0.
                if ((this._timeRegSaleMethod != value))
                {
                    this.OnTimeRegSaleMethodChanging(value);
                    this.RaiseDataMemberChanging("TimeRegSaleMethod");
                    this.ValidateProperty("TimeRegSaleMethod", value);
                    this._timeRegSaleMethod = value;
                    this.RaiseDataMemberChanged("TimeRegSaleMethod");
                    this.OnTimeRegSaleMethodChanged();
                }
            }
        }
        private int? _timeRegSaleMethod;
        
        /// <summary>
        /// Gets or sets the 'TSaleIC' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? TSaleIC
        {
            get
            {
                return this._tSaleIC;
            }
            set
            {
                // Same nullable-decimal guard and sequence as the other decimal? members of Act.
                if ((this._tSaleIC != value))
                {
                    this.OnTSaleICChanging(value);
                    this.RaiseDataMemberChanging("TSaleIC");
                    this.ValidateProperty("TSaleIC", value);
                    this._tSaleIC = value;
                    this.RaiseDataMemberChanged("TSaleIC");
                    this.OnTSaleICChanged();
                }
            }
        }
        private decimal? _tSaleIC;
        
        /// <summary>
        /// Gets or sets the 'UpdateDate' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public DateTime? UpdateDate
        {
            get
            {
                return this._updateDate;
            }
            set
            {
                // DateTime comparison looks only at the tick count and ignores Kind. A value with
                // the same ticks but a different Kind is treated as unchanged: the setter does
                // nothing and the old Kind is kept.
                if ((this._updateDate != value))
                {
                    this.OnUpdateDateChanging(value);
                    this.RaiseDataMemberChanging("UpdateDate");
                    this.ValidateProperty("UpdateDate", value);
                    this._updateDate = value;
                    this.RaiseDataMemberChanged("UpdateDate");
                    this.OnUpdateDateChanged();
                }
            }
        }
        private DateTime? _updateDate;
        
        /// <summary>
        /// Gets or sets the 'UpdateResId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? UpdateResId
        {
            get
            {
                return this._updateResId;
            }
            set
            {
                // Same nullable int rules. Null and 0 are different values, and there is no
                // declared range.
                if ((this._updateResId != value))
                {
                    this.OnUpdateResIdChanging(value);
                    this.RaiseDataMemberChanging("UpdateResId");
                    this.ValidateProperty("UpdateResId", value);
                    this._updateResId = value;
                    this.RaiseDataMemberChanged("UpdateResId");
                    this.OnUpdateResIdChanged();
                }
            }
        }
        private int? _updateResId;
        
        /// <summary>
        /// Gets or sets the 'UpdateType' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? UpdateType
        {
            get
            {
                return this._updateType;
            }
            set
            {
                // Same nullable int rules as UpdateResId.
                if ((this._updateType != value))
                {
                    this.OnUpdateTypeChanging(value);
                    this.RaiseDataMemberChanging("UpdateType");
                    this.ValidateProperty("UpdateType", value);
                    this._updateType = value;
                    this.RaiseDataMemberChanged("UpdateType");
                    this.OnUpdateTypeChanged();
                }
            }
        }
        private int? _updateType;
        
        /// <summary>
        /// Gets or sets the 'VAT' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool VAT
        {
            get
            {
                return this._vat;
            }
            set
            {
                // Same bool flip rule. VAT is the last of the tracked Act members and follows the
                // identical setter sequence.
                if ((this._vat != value))
                {
                    this.OnVATChanging(value);
                    this.RaiseDataMemberChanging("VAT");
                    this.ValidateProperty("VAT", value);
                    this._vat = value;
                    this.RaiseDataMemberChanged("VAT");
                    this.OnVATChanged();
                }
            }
        }
        private bool _vat;
        
        /// <summary>
        /// Computes the value of the entity's key.
        /// </summary>
        /// <returns>The key value representing this <see cref="Act"/>.</returns>
        public override object GetIdentity()
        {
            // Returns the boxed AID field. Two Act instances with the same AID, say 42, therefore
            // report the same identity, whatever their other fields hold.
            return this._aid;
        }
    }

    /// <summary>
    /// The 'ActPriceCust' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.CustomerSettings")]
    public sealed partial class ActPriceCust : Entity
    {
        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        partial void OnAIDChanged();
        partial void OnAIDChanging(int value);
        partial void OnCustIdChanged();
        partial void OnCustIdChanging(int value);
        partial void OnExtProfitChanged();
        partial void OnExtProfitChanging(float? value);
        partial void OnMatSaleChanged();
        partial void OnMatSaleChanging(float? value);
        partial void OnRecIdChanged();
        partial void OnRecIdChanging(int value);
        partial void OnTSaleChanged();
        partial void OnTSaleChanging(float? value);
        #endregion
		
		/// <summary>
        /// Initializes a new instance of the <see cref="ActPriceCust"/> class.
        /// </summary>
        public ActPriceCust()
        {
            // Only OnCreated runs. AID and CustId both start at 0, so a new instance's composite
            // key is (0, 0) until they are assigned.
            this.OnCreated();
        }
        
        /// <summary>
        /// Gets or sets the 'AID' value.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int AID
        {
            get
            {
                return this._aid;
            }
            set
            {
                // First half of the composite key. Like every key setter here, it skips the
                // data-member change calls and only raises RaisePropertyChanged after the write.
                if ((this._aid != value))
                {
                    this.OnAIDChanging(value);
                    this.ValidateProperty("AID", value);
                    this._aid = value;
                    this.RaisePropertyChanged("AID");
                    this.OnAIDChanged();
                }
            }
        }
        private int _aid;
        
        /// <summary>
        /// Gets or sets the 'CustId' value.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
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
                // Second half of the composite key, handled the same way as AID: Editable(false,
                // AllowInitialValue=true) and RaisePropertyChanged only.
                if ((this._custId != value))
                {
                    this.OnCustIdChanging(value);
                    this.ValidateProperty("CustId", value);
                    this._custId = value;
                    this.RaisePropertyChanged("CustId");
                    this.OnCustIdChanged();
                }
            }
        }
        private int _custId;
        
        /// <summary>
        /// Gets or sets the 'ExtProfit' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public float? ExtProfit
        {
            get
            {
                return this._extProfit;
            }
            set
            {
                // The guard uses lifted float comparison. NaN never equals itself, so assigning
                // NaN over a stored NaN still runs the full hook, validation and notification
                // sequence, while null over null does nothing.
                if ((this._extProfit != value))
                {
                    this.OnExtProfitChanging(value);
                    this.RaiseDataMemberChanging("ExtProfit");
                    this.ValidateProperty("ExtProfit", value);
                    this._extProfit = value;
                    this.RaiseDataMemberChanged("ExtProfit");
                    this.OnExtProfitChanged();
                }
            }
        }
        private float? _extProfit;
        
        /// <summary>
        /// Gets or sets the 'MatSale' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public float? MatSale
        {
            get
            {
                return this._matSale;
            }
            set
            {
                // Same float? rules as ExtProfit, including NaN always counting as a change.
                if ((this._matSale != value))
                {
                    this.OnMatSaleChanging(value);
                    this.RaiseDataMemberChanging("MatSale");
                    this.ValidateProperty("MatSale", value);
                    this._matSale = value;
                    this.RaiseDataMemberChanged("MatSale");
                    this.OnMatSaleChanged();
                }
            }
        }
        private float? _matSale;
        
        /// <summary>
        /// Gets or sets the 'RecId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int RecId
        {
            get
            {
                return this._recId;
            }
            set
            {
                // RecId is an ordinary data member here, not part of the key, so it uses the
                // tracked changing and changed path rather than RaisePropertyChanged alone.
                if ((this._recId != value))
                {
                    this.OnRecIdChanging(value);
                    this.RaiseDataMemberChanging("RecId");
                    this.ValidateProperty("RecId", value);
                    this._recId = value;
                    this.RaiseDataMemberChanged("RecId");
                    this.OnRecIdChanged();
                }
            }
        }
        private int _recId;
        
        /// <summary>
        /// Gets or sets the 'TSale' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public float? TSale
        {
            get
            {
                return this._tSale;
            }
            set
            {
                // Same float? rules as ExtProfit and MatSale in this class.
                if ((this._tSale != value))
                {
                    this.OnTSaleChanging(value);
                    this.RaiseDataMemberChanging("TSale");
                    this.ValidateProperty("TSale", value);
                    this._tSale = value;
                    this.RaiseDataMemberChanged("TSale");
                    this.OnTSaleChanged();
                }
            }
        }
        private float? _tSale;
        
        /// <summary>
        /// Computes the value of the entity's key.
        /// </summary>
        /// <returns>The key value representing this <see cref="ActPriceCust"/>.</returns>
        public override object GetIdentity()
        {
            // The identity combines both key fields in the order AID then CustId. For example,
            // (AID 5, CustId 7) and (AID 5, CustId 8) are different entities, while two instances
            // that both hold 5 and 7 share one identity.
            return EntityKey.Create(this._aid, this._custId);
        }
    }
}

namespace WorkBook.Server.Services.Setup.CustomerSettings
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;

    /// <summary>
    /// The 'ActPriceCustView' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.CustomerSettings")]
    public sealed partial class ActPriceCustView : Entity
    {
        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        partial void OnAIDChanged();
        partial void OnAIDChanging(int value);
        partial void OnAtxtChanged();
        partial void OnAtxtChanging(string value);
        partial void OnCustIdChanged();
        partial void OnCustIdChanging(int value);
        partial void OnExtProfitChanged();
        partial void OnExtProfitChanging(float? value);
        partial void OnMatSaleChanged();
        partial void OnMatSaleChanging(float? value);
        partial void OnTSaleChanged();
        partial void OnTSaleChanging(float? value);
        #endregion
		
		/// <summary>
        /// Initializes a new instance of the <see cref="ActPriceCustView"/> class.
        /// </summary>
        public ActPriceCustView()
        {
            // As with ActPriceCust, only OnCreated runs, so the key starts as (0, 0).
            this.OnCreated();
        }
        
        /// <summary>
        /// Gets or sets the 'AID' value.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int AID
        {
            get
            {
                return this._aid;
            }
            set
            {
                // First key field of this class, using the key form of the setter without
                // data-member change calls.
                if ((this._aid != value))
                {
                    this.OnAIDChanging(value);
                    this.ValidateProperty("AID", value);
                    this._aid = value;
                    this.RaisePropertyChanged("AID");
                    this.OnAIDChanged();
                }
            }
        }
        private int _aid;
        
        /// <summary>
        /// Gets or sets the 'Atxt' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string Atxt
        {
            get
            {
                return this._atxt;
            }
            set
            {
                // Atxt declares no StringLength or Required attribute, so ValidateProperty has no
                // length or presence rule to apply. Text of any length, and null, can be stored.
                if ((this._atxt != value))
                {
                    this.OnAtxtChanging(value);
                    this.RaiseDataMemberChanging("Atxt");
                    this.ValidateProperty("Atxt", value);
                    this._atxt = value;
                    this.RaiseDataMemberChanged("Atxt");
                    this.OnAtxtChanged();
                }
            }
        }
        private string _atxt;
        
        /// <summary>
        /// Gets or sets the 'CustId' value.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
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
                // Second key field. Changing it changes the EntityKey that GetIdentity builds.
                if ((this._custId != value))
                {
                    this.OnCustIdChanging(value);
                    this.ValidateProperty("CustId", value);
                    this._custId = value;
                    this.RaisePropertyChanged("CustId");
                    this.OnCustIdChanged();
                }
            }
        }
        private int _custId;
        
        /// <summary>
        /// Gets or sets the 'ExtProfit' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public float? ExtProfit
        {
            get
            {
                return this._extProfit;
            }
            set
            {
                // Same float? guard as in ActPriceCust: null to null is a no-op, and NaN always
                // counts as a change.
                if ((this._extProfit != value))
                {
                    this.OnExtProfitChanging(value);
                    this.RaiseDataMemberChanging("ExtProfit");
                    this.ValidateProperty("ExtProfit", value);
                    this._extProfit = value;
                    this.RaiseDataMemberChanged("ExtProfit");
                    this.OnExtProfitChanged();
                }
            }
        }
        private float? _extProfit;
        
        /// <summary>
        /// Gets or sets the 'MatSale' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public float? MatSale
        {
            get
            {
                return this._matSale;
            }
            set
            {
                // Same float? rules as ExtProfit in this class.
                if ((this._matSale != value))
                {
                    this.OnMatSaleChanging(value);
                    this.RaiseDataMemberChanging("MatSale");
                    this.ValidateProperty("MatSale", value);
                    this._matSale = value;
                    this.RaiseDataMemberChanged("MatSale");
                    this.OnMatSaleChanged();
                }
            }
        }
        private float? _matSale;
        
        /// <summary>
        /// Gets or sets the 'TSale' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public float? TSale
        {
            get
            {
                return this._tSale;
            }
            set
            {
                // Same float? rules. This is the last tracked member of ActPriceCustView.
                if ((this._tSale != value))
                {
                    this.OnTSaleChanging(value);
                    this.RaiseDataMemberChanging("TSale");
                    this.ValidateProperty("TSale", value);
                    this._tSale = value;
                    this.RaiseDataMemberChanged("TSale");
                    this.OnTSaleChanged();
                }
            }
        }
        private float? _tSale;
        
        /// <summary>
        /// Computes the value of the entity's key.
        /// </summary>
        /// <returns>The key value representing this <see cref="ActPriceCustView"/>.</returns>
        public override object GetIdentity()
        {
            // Same composite identity as ActPriceCust, built from AID then CustId, so the two
            // fields together must be unique for distinct rows.
            return EntityKey.Create(this._aid, this._custId);
        }
    }
}

namespace WorkBook.Server.Services.Setup.CustomerSettings
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;

    /// <summary>
    /// The 'ActPriceView' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.CustomerSettings")]
    public sealed partial class ActPriceView : Entity
    {
        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        partial void OnActPriceActivChanged();
        partial void OnActPriceActivChanging(bool value);
        partial void OnActPriceDefaultChanged();
        partial void OnActPriceDefaultChanging(bool value);
        partial void OnActPriceIdChanged();
        partial void OnActPriceIdChanging(byte value);
        partial void OnActPriceNameChanged();
        partial void OnActPriceNameChanging(string value);
        #endregion
		
		/// <summary>
        /// Initializes a new instance of the <see cref="ActPriceView"/> class.
        /// </summary>
        public ActPriceView()
        {
            // Only OnCreated runs. ActPriceId starts at 0 and ActPriceName at null, so
            // ActPriceName fails Required until it is given text.
            this.OnCreated();
        }
        
        /// <summary>
        /// Gets or sets the 'ActPriceActiv' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool ActPriceActiv
        {
            get
            {
                return this._actPriceActiv;
            }
            set
            {
                // Same bool flip rule as the Act flags. Only a true/false change raises
                // notifications.
                if ((this._actPriceActiv != value))
                {
                    this.OnActPriceActivChanging(value);
                    this.RaiseDataMemberChanging("ActPriceActiv");
                    this.ValidateProperty("ActPriceActiv", value);
                    this._actPriceActiv = value;
                    this.RaiseDataMemberChanged("ActPriceActiv");
                    this.OnActPriceActivChanged();
                }
            }
        }
        private bool _actPriceActiv;
        
        /// <summary>
        /// Gets or sets the 'ActPriceDefault' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool ActPriceDefault
        {
            get
            {
                return this._actPriceDefault;
            }
            set
            {
                // Same bool flip rule. Assigning the value already stored does nothing.
                if ((this._actPriceDefault != value))
                {
                    this.OnActPriceDefaultChanging(value);
                    this.RaiseDataMemberChanging("ActPriceDefault");
                    this.ValidateProperty("ActPriceDefault", value);
                    this._actPriceDefault = value;
                    this.RaiseDataMemberChanged("ActPriceDefault");
                    this.OnActPriceDefaultChanged();
                }
            }
        }
        private bool _actPriceDefault;
        
        /// <summary>
        /// Gets or sets the 'ActPriceId' value.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public byte ActPriceId
        {
            get
            {
                return this._actPriceId;
            }
            set
            {
                // The key is a byte, so only 0 through 255 can be stored, and an int needs an
                // explicit cast to reach this setter. As a key it skips the data-member change
                // calls and only raises RaisePropertyChanged.
                if ((this._actPriceId != value))
                {
                    this.OnActPriceIdChanging(value);
                    this.ValidateProperty("ActPriceId", value);
                    this._actPriceId = value;
                    this.RaisePropertyChanged("ActPriceId");
                    this.OnActPriceIdChanged();
                }
            }
        }
        private byte _actPriceId;
        
        /// <summary>
        /// Gets or sets the 'ActPriceName' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [Required()]
        [StringLength(102)]
        public string ActPriceName
        {
            get
            {
                return this._actPriceName;
            }
            set
            {
                if ((this._actPriceName != value))
                {
                    this.OnActPriceNameChanging(value);
                    this.RaiseDataMemberChanging("ActPriceName");
                    // Required and StringLength(102) are both checked here. Null, "" and
                    // whitespace-only text fail Required, a 103-character name fails the length
                    // rule, and in each case the field keeps its old value.
                    this.ValidateProperty("ActPriceName", value);
                    this._actPriceName = value;
                    this.RaiseDataMemberChanged("ActPriceName");
                    this.OnActPriceNameChanged();
                }
            }
        }
        private string _actPriceName;
        
        /// <summary>
        /// Computes the value of the entity's key.
        /// </summary>
        /// <returns>The key value representing this <see cref="ActPriceView"/>.</returns>
        public override object GetIdentity()
        {
            // Returns the boxed byte key. Two ActPriceView instances with the same ActPriceId, for
            // example 3, share one identity.
            return this._actPriceId;
        }
    }
}
