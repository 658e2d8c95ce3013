/*
 * Holds one time-entry activity on the client as a RIA Services entity keyed by the integer AID.
 * Most setters skip unchanged values; otherwise they raise the changing notice, validate against
 * the declared attributes, store and raise the changed notice. The AID setter differs: it
 * validates, stores and raises only a plain property-change notice, and its Editable attribute
 * allows just an initial value. ConcurrencyCheck and RoundtripOriginal keep original values for
 * the update sent back to the server. GetIdentity and ToString both build on AID.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.FinanceAdministrator
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;

    /// <summary>
    /// The 'TimeEntryActivity' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator")]
    public sealed class TimeEntryActivity : Entity
    {
        #region Member Fields

        /// <summary>
        /// Backing fields are assigned only by the setters below; value-type fields start at 0 or
        /// false on a new instance.
        /// </summary>
        private string _actGrpCd;
        private string _actTxt;
        /// <summary>
        /// The key field; GetIdentity boxes it directly, so the identity is 0 until AID is set.
        /// </summary>
        private int _aid;
        private bool _allowExpReg;
        private bool _allowMatReg;
        private bool _allowTimeReg;
        private string _aShortName;
        private bool _invoiceOnAccountEnabled;
        private bool _isActive;
        private bool _isTravelTime;
        private Nullable<decimal> _matSale;
        private Nullable<decimal> _matSaleIC;
        private int _pid;
        private Nullable<int> _postId;
        private bool _suppTxtRequested;
        private Nullable<int> _timeRegCostMethod;
        private Nullable<decimal> _tSaleIC;
        private Nullable<DateTime> _updateDate;
        private Nullable<int> _updateResId;
        private Nullable<int> _updateType;
        private bool _vat;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="TimeEntryActivity"/> class.
        /// </summary>
        public TimeEntryActivity()
        {
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets or sets the 'ActGrpCd' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(8)]
        public string ActGrpCd
        {
            get
            {
                return this._actGrpCd;
            }
            set
            {
                // Ordinal comparison, so "ab" to "AB" is a change and raises notices.
                if ((this._actGrpCd != value))
                {
                    this.RaiseDataMemberChanging("ActGrpCd");
                    // StringLength(8) is applied here: "ABCDEFGH" passes, a ninth character fails;
                    // null passes because the code is not Required.
                    this.ValidateProperty("ActGrpCd", value);
                    this._actGrpCd = value;
                    this.RaiseDataMemberChanged("ActGrpCd");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'ActTxt' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string ActTxt
        {
            get
            {
                return this._actTxt;
            }
            set
            {
                if ((this._actTxt != value))
                {
                    this.RaiseDataMemberChanging("ActTxt");
                    // ActTxt has no length or Required attribute, so any string or null passes.
                    this.ValidateProperty("ActTxt", value);
                    this._actTxt = value;
                    this.RaiseDataMemberChanged("ActTxt");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'AID' value.
        /// </summary>
        [DataMember()]
        [Key()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        public int AID
        {
            get
            {
                return this._aid;
            }
            set
            {
                // Editable(false, AllowInitialValue=true) limits AID to an initial value; the
                // setter still skips equal values first.
                if ((this._aid != value))
                {
                    // Validation runs before the write, with no changing notice raised first,
                    // unlike the other setters.
                    this.ValidateProperty("AID", value);
                    this._aid = value;
                    // Only RaisePropertyChanged is used here, not the DataMemberChanging/Changed
                    // pair the other properties use.
                    this.RaisePropertyChanged("AID");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'AllowExpReg' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool AllowExpReg
        {
            get
            {
                return this._allowExpReg;
            }
            set
            {
                // A flag set to its current value raises nothing, so repeated assignments of false
                // on a new instance are silent.
                if ((this._allowExpReg != value))
                {
                    this.RaiseDataMemberChanging("AllowExpReg");
                    this.ValidateProperty("AllowExpReg", value);
                    this._allowExpReg = value;
                    this.RaiseDataMemberChanged("AllowExpReg");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'AllowMatReg' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool AllowMatReg
        {
            get
            {
                return this._allowMatReg;
            }
            set
            {
                if ((this._allowMatReg != value))
                {
                    this.RaiseDataMemberChanging("AllowMatReg");
                    this.ValidateProperty("AllowMatReg", value);
                    this._allowMatReg = value;
                    this.RaiseDataMemberChanged("AllowMatReg");
                }
            }
        }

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
                if ((this._allowTimeReg != value))
                {
                    this.RaiseDataMemberChanging("AllowTimeReg");
                    this.ValidateProperty("AllowTimeReg", value);
                    this._allowTimeReg = value;
                    this.RaiseDataMemberChanged("AllowTimeReg");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'AShortName' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(50)]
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
                    this.RaiseDataMemberChanging("AShortName");
                    // StringLength(50) is applied here; a 51-character name fails and null passes.
                    this.ValidateProperty("AShortName", value);
                    this._aShortName = value;
                    this.RaiseDataMemberChanged("AShortName");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'InvoiceOnAccountEnabled' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool InvoiceOnAccountEnabled
        {
            get
            {
                return this._invoiceOnAccountEnabled;
            }
            set
            {
                if ((this._invoiceOnAccountEnabled != value))
                {
                    this.RaiseDataMemberChanging("InvoiceOnAccountEnabled");
                    this.ValidateProperty("InvoiceOnAccountEnabled", value);
                    this._invoiceOnAccountEnabled = value;
                    this.RaiseDataMemberChanged("InvoiceOnAccountEnabled");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'IsActive' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool IsActive
        {
            get
            {
                return this._isActive;
            }
            set
            {
                if ((this._isActive != value))
                {
                    this.RaiseDataMemberChanging("IsActive");
                    // Same flag rules as the other bools; IsActive starts false on a new instance.
                    this.ValidateProperty("IsActive", value);
                    this._isActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'IsTravelTime' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool IsTravelTime
        {
            get
            {
                return this._isTravelTime;
            }
            set
            {
                if ((this._isTravelTime != value))
                {
                    this.RaiseDataMemberChanging("IsTravelTime");
                    this.ValidateProperty("IsTravelTime", value);
                    this._isTravelTime = value;
                    this.RaiseDataMemberChanged("IsTravelTime");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'MatSale' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<decimal> MatSale
        {
            get
            {
                return this._matSale;
            }
            set
            {
                // Decimal equality ignores scale, so changing 1.0 to 1.00 counts as unchanged and
                // raises nothing; null to 0 counts as a change.
                if ((this._matSale != value))
                {
                    this.RaiseDataMemberChanging("MatSale");
                    this.ValidateProperty("MatSale", value);
                    this._matSale = value;
                    this.RaiseDataMemberChanged("MatSale");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'MatSaleIC' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<decimal> MatSaleIC
        {
            get
            {
                return this._matSaleIC;
            }
            set
            {
                // Same nullable decimal comparison as MatSale.
                if ((this._matSaleIC != value))
                {
                    this.RaiseDataMemberChanging("MatSaleIC");
                    this.ValidateProperty("MatSaleIC", value);
                    this._matSaleIC = value;
                    this.RaiseDataMemberChanged("MatSaleIC");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'PID' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int PID
        {
            get
            {
                return this._pid;
            }
            set
            {
                // PID is a non-nullable int starting at 0; it is not part of the key, so changing
                // it leaves GetIdentity unaffected.
                if ((this._pid != value))
                {
                    this.RaiseDataMemberChanging("PID");
                    this.ValidateProperty("PID", value);
                    this._pid = value;
                    this.RaiseDataMemberChanged("PID");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'PostId' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> PostId
        {
            get
            {
                return this._postId;
            }
            set
            {
                // Lifted comparison: null to null raises nothing, while null to 3 raises both
                // notices.
                if ((this._postId != value))
                {
                    this.RaiseDataMemberChanging("PostId");
                    this.ValidateProperty("PostId", value);
                    this._postId = value;
                    this.RaiseDataMemberChanged("PostId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'SuppTxtRequested' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
                    this.RaiseDataMemberChanging("SuppTxtRequested");
                    this.ValidateProperty("SuppTxtRequested", value);
                    this._suppTxtRequested = value;
                    this.RaiseDataMemberChanged("SuppTxtRequested");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'TimeRegCostMethod' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> TimeRegCostMethod
        {
            get
            {
                return this._timeRegCostMethod;
            }
            set
            {
                // Nullable int with no range attribute, so any int or null passes validation.
                if ((this._timeRegCostMethod != value))
                {
                    this.RaiseDataMemberChanging("TimeRegCostMethod");
                    this.ValidateProperty("TimeRegCostMethod", value);
                    this._timeRegCostMethod = value;
                    this.RaiseDataMemberChanged("TimeRegCostMethod");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'TSaleIC' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<decimal> TSaleIC
        {
            get
            {
                return this._tSaleIC;
            }
            set
            {
                // Decimal equality ignores trailing zeros here as well, so 2.50 to 2.5 raises
                // nothing.
                if ((this._tSaleIC != value))
                {
                    this.RaiseDataMemberChanging("TSaleIC");
                    this.ValidateProperty("TSaleIC", value);
                    this._tSaleIC = value;
                    this.RaiseDataMemberChanged("TSaleIC");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'UpdateDate' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<DateTime> UpdateDate
        {
            get
            {
                return this._updateDate;
            }
            set
            {
                // DateTime equality compares ticks only, so the same instant with a different Kind
                // is treated as unchanged.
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
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> UpdateResId
        {
            get
            {
                return this._updateResId;
            }
            set
            {
                // Lifted comparison: null to null raises nothing, and any value to null raises
                // both notices.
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
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> UpdateType
        {
            get
            {
                return this._updateType;
            }
            set
            {
                // Nullable int without attributes; null, negative or any other int passes
                // validation.
                if ((this._updateType != value))
                {
                    this.RaiseDataMemberChanging("UpdateType");
                    this.ValidateProperty("UpdateType", value);
                    this._updateType = value;
                    this.RaiseDataMemberChanged("UpdateType");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'VAT' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool VAT
        {
            get
            {
                return this._vat;
            }
            set
            {
                // A plain bool flag; like the others it raises notices only when it actually
                // flips.
                if ((this._vat != value))
                {
                    this.RaiseDataMemberChanging("VAT");
                    this.ValidateProperty("VAT", value);
                    this._vat = value;
                    this.RaiseDataMemberChanged("VAT");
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
            // Returns the boxed AID; two instances with the same AID share one identity, such as
            // 12.
            return this._aid;
        }

        /// <summary>
        /// Returns a string representation of this entity instance.
        /// </summary>
        /// <returns>String representation of this entity instance.</returns>
        public override string ToString()
        {
            // With AID 12 and ActTxt "Design" this gives "12 - Design"; with ActTxt null or empty
            // it gives "12 - ", keeping the separator.
            return this.AID.ToString() + " - " + (string.IsNullOrEmpty(this.ActTxt) ? "" : this.ActTxt.ToString());
        }
    }
}

#pragma warning restore 1591
