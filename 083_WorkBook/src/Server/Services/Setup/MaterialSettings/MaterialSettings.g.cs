namespace WorkBook.Server.Services.Setup.MaterialSettings
{
    using System;
    
    /// <summary>
    /// The 'wbMatGrpData' entity class.
    /// </summary>
    /// <remarks>
    /// Namespace: WorkBook.Server.Services.Setup.MaterialSettings
    /// </remarks>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.MaterialSe" +
        "ttings")]
    public sealed class wbMatGrpData : global::System.ServiceModel.DomainServices.Client.Entity
    {
        
        #region Private Variables

        private decimal? _cost;
        private decimal? _hrsPerUnit;
        private int _matGrpID;
        private int _matID;
        private int? _quoteTransType;
        private int _recId;
        private decimal? _sale;
        private DateTime? _updateDate;
        private int? _updateResId;
        private int? _updateType;

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="wbMatGrpData"/> class.
        /// </summary>
        public wbMatGrpData()
        {
        }

        /// <summary>
        /// Gets or sets the 'Cost' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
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
                    this.RaiseDataMemberChanging("Cost");
                    this.ValidateProperty("Cost", value);
                    this._cost = value;
                    this.RaiseDataMemberChanged("Cost");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'HrsPerUnit' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public decimal? HrsPerUnit
        {
            get
            {
                return this._hrsPerUnit;
            }
            set
            {
                if ((this._hrsPerUnit != value))
                {
                    this.RaiseDataMemberChanging("HrsPerUnit");
                    this.ValidateProperty("HrsPerUnit", value);
                    this._hrsPerUnit = value;
                    this.RaiseDataMemberChanged("HrsPerUnit");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'MatGrpID' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        public int MatGrpID
        {
            get
            {
                return this._matGrpID;
            }
            set
            {
                if ((this._matGrpID != value))
                {
                    this.ValidateProperty("MatGrpID", value);
                    this._matGrpID = value;
                    this.RaisePropertyChanged("MatGrpID");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'MatID' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int MatID
        {
            get
            {
                return this._matID;
            }
            set
            {
                if ((this._matID != value))
                {
                    this.ValidateProperty("MatID", value);
                    this._matID = value;
                    this.RaisePropertyChanged("MatID");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'QuoteTransType' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? QuoteTransType
        {
            get
            {
                return this._quoteTransType;
            }
            set
            {
                if ((this._quoteTransType != value))
                {
                    this.RaiseDataMemberChanging("QuoteTransType");
                    this.ValidateProperty("QuoteTransType", value);
                    this._quoteTransType = value;
                    this.RaiseDataMemberChanged("QuoteTransType");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'RecId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGenerated(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Computed)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int RecId
        {
            get
            {
                return this._recId;
            }
            set
            {
                if ((this._recId != value))
                {
                    this.RaiseDataMemberChanging("RecId");
                    this.ValidateProperty("RecId", value);
                    this._recId = value;
                    this.RaiseDataMemberChanged("RecId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'Sale' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                    this.RaiseDataMemberChanging("Sale");
                    this.ValidateProperty("Sale", value);
                    this._sale = value;
                    this.RaiseDataMemberChanged("Sale");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'UpdateDate' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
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
                    this.RaiseDataMemberChanging("UpdateDate");
                    this.ValidateProperty("UpdateDate", value);
                    this._updateDate = value;
                    this.RaiseDataMemberChanged("UpdateDate");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'UpdateResId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int? UpdateResId
        {
            get
            {
                return this._updateResId;
            }
            set
            {
                if ((this._updateResId != value))
                {
                    this.RaiseDataMemberChanging("UpdateResId");
                    this.ValidateProperty("UpdateResId", value);
                    this._updateResId = value;
                    this.RaiseDataMemberChanged("UpdateResId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'UpdateType' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int? UpdateType
        {
            get
            {
                return this._updateType;
            }
            set
            {
                if ((this._updateType != value))
                {
                    this.RaiseDataMemberChanging("UpdateType");
                    this.ValidateProperty("UpdateType", value);
                    this._updateType = value;
                    this.RaiseDataMemberChanged("UpdateType");
                }
            }
        }
        #region Identity
        
        /// <summary>
        /// Returns a value that uniquely identifies this instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this instance.</returns>
        public override object GetIdentity()
        {
            return global::System.ServiceModel.DomainServices.Client.EntityKey.Create(_matGrpID, _matID);
        }
        #endregion
    }
    
    /// <summary>
    /// The 'wbMatGrpDataView' entity class.
    /// </summary>
    /// <remarks>
    /// Namespace: WorkBook.Server.Services.Setup.MaterialSettings
    /// </remarks>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.MaterialSe" +
        "ttings")]
    public sealed class wbMatGrpDataView : global::System.ServiceModel.DomainServices.Client.Entity
    {
        
        #region Private Variables

        private decimal? _cost;
        private decimal? _hrsPerUnit;
        private int? _indexNo;
        private string _matDescription;
        private int _matGrpID;
        private int _matID;
        private int? _quoteTransType;
        private int _recId;
        private decimal? _sale;
        private decimal? _stdCost;
        private decimal? _stdHrsPerUnit;
        private decimal? _stdSale;
        private DateTime? _updateDate;
        private int? _updateResId;
        private int? _updateType;

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="wbMatGrpDataView"/> class.
        /// </summary>
        public wbMatGrpDataView()
        {
        }

        /// <summary>
        /// Gets or sets the 'Cost' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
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
                    this.RaiseDataMemberChanging("Cost");
                    this.ValidateProperty("Cost", value);
                    this._cost = value;
                    this.RaiseDataMemberChanged("Cost");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'HrsPerUnit' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? HrsPerUnit
        {
            get
            {
                return this._hrsPerUnit;
            }
            set
            {
                if ((this._hrsPerUnit != value))
                {
                    this.RaiseDataMemberChanging("HrsPerUnit");
                    this.ValidateProperty("HrsPerUnit", value);
                    this._hrsPerUnit = value;
                    this.RaiseDataMemberChanged("HrsPerUnit");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'IndexNo' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? IndexNo
        {
            get
            {
                return this._indexNo;
            }
            set
            {
                if ((this._indexNo != value))
                {
                    this.RaiseDataMemberChanging("IndexNo");
                    this.ValidateProperty("IndexNo", value);
                    this._indexNo = value;
                    this.RaiseDataMemberChanged("IndexNo");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'MatDescription' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MatDescription
        {
            get
            {
                return this._matDescription;
            }
            set
            {
                if ((this._matDescription != value))
                {
                    this.RaiseDataMemberChanging("MatDescription");
                    this.ValidateProperty("MatDescription", value);
                    this._matDescription = value;
                    this.RaiseDataMemberChanged("MatDescription");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'MatGrpID' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int MatGrpID
        {
            get
            {
                return this._matGrpID;
            }
            set
            {
                if ((this._matGrpID != value))
                {
                    this.ValidateProperty("MatGrpID", value);
                    this._matGrpID = value;
                    this.RaisePropertyChanged("MatGrpID");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'MatID' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        public int MatID
        {
            get
            {
                return this._matID;
            }
            set
            {
                if ((this._matID != value))
                {
                    this.ValidateProperty("MatID", value);
                    this._matID = value;
                    this.RaisePropertyChanged("MatID");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'QuoteTransType' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int? QuoteTransType
        {
            get
            {
                return this._quoteTransType;
            }
            set
            {
                if ((this._quoteTransType != value))
                {
                    this.RaiseDataMemberChanging("QuoteTransType");
                    this.ValidateProperty("QuoteTransType", value);
                    this._quoteTransType = value;
                    this.RaiseDataMemberChanged("QuoteTransType");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'RecId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int RecId
        {
            get
            {
                return this._recId;
            }
            set
            {
                if ((this._recId != value))
                {
                    this.RaiseDataMemberChanging("RecId");
                    this.ValidateProperty("RecId", value);
                    this._recId = value;
                    this.RaiseDataMemberChanged("RecId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'Sale' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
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
                    this.RaiseDataMemberChanging("Sale");
                    this.ValidateProperty("Sale", value);
                    this._sale = value;
                    this.RaiseDataMemberChanged("Sale");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'StdCost' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public decimal? StdCost
        {
            get
            {
                return this._stdCost;
            }
            set
            {
                if ((this._stdCost != value))
                {
                    this.RaiseDataMemberChanging("StdCost");
                    this.ValidateProperty("StdCost", value);
                    this._stdCost = value;
                    this.RaiseDataMemberChanged("StdCost");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'StdHrsPerUnit' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public decimal? StdHrsPerUnit
        {
            get
            {
                return this._stdHrsPerUnit;
            }
            set
            {
                if ((this._stdHrsPerUnit != value))
                {
                    this.RaiseDataMemberChanging("StdHrsPerUnit");
                    this.ValidateProperty("StdHrsPerUnit", value);
                    this._stdHrsPerUnit = value;
                    this.RaiseDataMemberChanged("StdHrsPerUnit");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'StdSale' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public decimal? StdSale
        {
            get
            {
                return this._stdSale;
            }
            set
            {
                if ((this._stdSale != value))
                {
                    this.RaiseDataMemberChanging("StdSale");
                    this.ValidateProperty("StdSale", value);
                    this._stdSale = value;
                    this.RaiseDataMemberChanged("StdSale");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'UpdateDate' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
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
                    this.RaiseDataMemberChanging("UpdateDate");
                    this.ValidateProperty("UpdateDate", value);
                    this._updateDate = value;
                    this.RaiseDataMemberChanged("UpdateDate");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'UpdateResId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int? UpdateResId
        {
            get
            {
                return this._updateResId;
            }
            set
            {
                if ((this._updateResId != value))
                {
                    this.RaiseDataMemberChanging("UpdateResId");
                    this.ValidateProperty("UpdateResId", value);
                    this._updateResId = value;
                    this.RaiseDataMemberChanged("UpdateResId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'UpdateType' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int? UpdateType
        {
            get
            {
                return this._updateType;
            }
            set
            {
                if ((this._updateType != value))
                {
                    this.RaiseDataMemberChanging("UpdateType");
                    this.ValidateProperty("UpdateType", value);
                    this._updateType = value;
                    this.RaiseDataMemberChanged("UpdateType");
                }
            }
        }
        #region Identity
        
        /// <summary>
        /// Returns a value that uniquely identifies this instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this instance.</returns>
        public override object GetIdentity()
        {
            return global::System.ServiceModel.DomainServices.Client.EntityKey.Create(_matGrpID, _matID);
        }
        #endregion
    }
    
    /// <summary>
    /// The 'wbMatGrpDataVw' entity class.
    /// </summary>
    /// <remarks>
    /// Namespace: WorkBook.Server.Services.Setup.MaterialSettings
    /// </remarks>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.MaterialSe" +
        "ttings")]
    public sealed class wbMatGrpDataVw : global::System.ServiceModel.DomainServices.Client.Entity
    {
        
        #region Private Variables

        private int _compid;
        private decimal? _cost;
        private int? _currencyID;
        private decimal? _defaultCost;
        private decimal? _defaultHrsPerUnit;
        private decimal? _defaultSale;
        private decimal? _hrsPerUnit;
        private int? _indexNo;
        private string _matDescription;
        private int _matGrpID;
        private int _matID;
        private int? _quoteTransType;
        private int _recId;
        private decimal? _sale;

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="wbMatGrpDataVw"/> class.
        /// </summary>
        public wbMatGrpDataVw()
        {
        }

        /// <summary>
        /// Gets or sets the 'compid' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        public int compid
        {
            get
            {
                return this._compid;
            }
            set
            {
                if ((this._compid != value))
                {
                    this.ValidateProperty("compid", value);
                    this._compid = value;
                    this.RaisePropertyChanged("compid");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'Cost' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                    this.RaiseDataMemberChanging("Cost");
                    this.ValidateProperty("Cost", value);
                    this._cost = value;
                    this.RaiseDataMemberChanged("Cost");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'CurrencyID' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int? CurrencyID
        {
            get
            {
                return this._currencyID;
            }
            set
            {
                if ((this._currencyID != value))
                {
                    this.RaiseDataMemberChanging("CurrencyID");
                    this.ValidateProperty("CurrencyID", value);
                    this._currencyID = value;
                    this.RaiseDataMemberChanged("CurrencyID");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'DefaultCost' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public decimal? DefaultCost
        {
            get
            {
                return this._defaultCost;
            }
            set
            {
                if ((this._defaultCost != value))
                {
                    this.RaiseDataMemberChanging("DefaultCost");
                    this.ValidateProperty("DefaultCost", value);
                    this._defaultCost = value;
                    this.RaiseDataMemberChanged("DefaultCost");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'DefaultHrsPerUnit' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? DefaultHrsPerUnit
        {
            get
            {
                return this._defaultHrsPerUnit;
            }
            set
            {
                if ((this._defaultHrsPerUnit != value))
                {
                    this.RaiseDataMemberChanging("DefaultHrsPerUnit");
                    this.ValidateProperty("DefaultHrsPerUnit", value);
                    this._defaultHrsPerUnit = value;
                    this.RaiseDataMemberChanged("DefaultHrsPerUnit");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'DefaultSale' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public decimal? DefaultSale
        {
            get
            {
                return this._defaultSale;
            }
            set
            {
                if ((this._defaultSale != value))
                {
                    this.RaiseDataMemberChanging("DefaultSale");
                    this.ValidateProperty("DefaultSale", value);
                    this._defaultSale = value;
                    this.RaiseDataMemberChanged("DefaultSale");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'HrsPerUnit' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public decimal? HrsPerUnit
        {
            get
            {
                return this._hrsPerUnit;
            }
            set
            {
                if ((this._hrsPerUnit != value))
                {
                    this.RaiseDataMemberChanging("HrsPerUnit");
                    this.ValidateProperty("HrsPerUnit", value);
                    this._hrsPerUnit = value;
                    this.RaiseDataMemberChanged("HrsPerUnit");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'IndexNo' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int? IndexNo
        {
            get
            {
                return this._indexNo;
            }
            set
            {
                if ((this._indexNo != value))
                {
                    this.RaiseDataMemberChanging("IndexNo");
                    this.ValidateProperty("IndexNo", value);
                    this._indexNo = value;
                    this.RaiseDataMemberChanged("IndexNo");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'MatDescription' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(200)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string MatDescription
        {
            get
            {
                return this._matDescription;
            }
            set
            {
                if ((this._matDescription != value))
                {
                    this.RaiseDataMemberChanging("MatDescription");
                    this.ValidateProperty("MatDescription", value);
                    this._matDescription = value;
                    this.RaiseDataMemberChanged("MatDescription");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'MatGrpID' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int MatGrpID
        {
            get
            {
                return this._matGrpID;
            }
            set
            {
                if ((this._matGrpID != value))
                {
                    this.RaiseDataMemberChanging("MatGrpID");
                    this.ValidateProperty("MatGrpID", value);
                    this._matGrpID = value;
                    this.RaiseDataMemberChanged("MatGrpID");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'MatID' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int MatID
        {
            get
            {
                return this._matID;
            }
            set
            {
                if ((this._matID != value))
                {
                    this.RaiseDataMemberChanging("MatID");
                    this.ValidateProperty("MatID", value);
                    this._matID = value;
                    this.RaiseDataMemberChanged("MatID");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'QuoteTransType' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int? QuoteTransType
        {
            get
            {
                return this._quoteTransType;
            }
            set
            {
                if ((this._quoteTransType != value))
                {
                    this.RaiseDataMemberChanging("QuoteTransType");
                    this.ValidateProperty("QuoteTransType", value);
                    this._quoteTransType = value;
                    this.RaiseDataMemberChanged("QuoteTransType");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'RecId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int RecId
        {
            get
            {
                return this._recId;
            }
            set
            {
                if ((this._recId != value))
                {
                    this.ValidateProperty("RecId", value);
                    this._recId = value;
                    this.RaisePropertyChanged("RecId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'Sale' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                    this.RaiseDataMemberChanging("Sale");
                    this.ValidateProperty("Sale", value);
                    this._sale = value;
                    this.RaiseDataMemberChanged("Sale");
                }
            }
        }
        #region Identity
        
        /// <summary>
        /// Returns a value that uniquely identifies this instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this instance.</returns>
        public override object GetIdentity()
        {
            return global::System.ServiceModel.DomainServices.Client.EntityKey.Create(_compid, _recId);
        }
        #endregion
    }
}
