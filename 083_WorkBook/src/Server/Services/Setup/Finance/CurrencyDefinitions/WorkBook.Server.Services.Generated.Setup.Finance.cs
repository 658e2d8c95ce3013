namespace WorkBook.Server.Services.Setup.Finance.CurrencyDefinitions {
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'Currency' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Finance." +
        "CurrencyDefinitions")]
    public sealed class Currency : Entity {
        
        private EntityCollection<Comp> _comps;

        private string _currencyFraction;

        private string _currencyFractionPlural;

        private int _currencyID;

        private string _currencyName;

        private EntityCollection<CurrencyRate> _currencyRates;

        private string _currencySymbol;

        private EntityCollection<CurrencyTable> _currencyTables;

        private string _currencyUnit;

        private string _currencyUnitPlural;

        private bool _isBlocked;

        private string _isoCode;

        private bool _isReportingCurrency;

        /// <summary>
        /// The 'Comps' association property. Gets the entity collection.
        /// </summary>
        [Association("Currency_Comp", "CurrencyID", "CurrencyID")]
        public EntityCollection<Comp> Comps {
            get {
                if ((this._comps == null)) {
                    // The collection is created lazily on first access and then reused. The
                    // filter, attach and detach callbacks bound here keep the collection and each
                    // child's Currency reference in step.
                    this._comps = new EntityCollection<Comp>(this, "Comps", this.FilterComps, this.AttachComps, this.DetachComps);
                }
                return this._comps;
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CurrencyFraction' value.
        /// </summary>
        [ConcurrencyCheck()]
        [StringLength(50)]
        [RoundtripOriginal()]
        [DataMember()]
        public string CurrencyFraction {
            get {
                return this._currencyFraction;
            }
            set {
                // The setter does nothing when the value is unchanged, so no change events fire
                // and the entity is not marked as modified. Validation runs before the field is
                // assigned. A value longer than 50 characters is checked against StringLength
                // before the field takes it.
                if ((this._currencyFraction != value)) {
                    this.RaiseDataMemberChanging("CurrencyFraction");
                    this.ValidateProperty("CurrencyFraction", value);
                    this._currencyFraction = value;
                    this.RaiseDataMemberChanged("CurrencyFraction");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CurrencyFractionPlural' value.
        /// </summary>
        [ConcurrencyCheck()]
        [StringLength(50)]
        [RoundtripOriginal()]
        [DataMember()]
        public string CurrencyFractionPlural {
            get {
                return this._currencyFractionPlural;
            }
            set {
                if ((this._currencyFractionPlural != value)) {
                    this.RaiseDataMemberChanging("CurrencyFractionPlural");
                    this.ValidateProperty("CurrencyFractionPlural", value);
                    this._currencyFractionPlural = value;
                    this.RaiseDataMemberChanged("CurrencyFractionPlural");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CurrencyID' value.
        /// </summary>
        [Key()]
        [ConcurrencyCheck()]
        [Editable(false, AllowInitialValue=true)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [RoundtripOriginal()]
        [DataMember()]
        public int CurrencyID {
            get {
                return this._currencyID;
            }
            set {
                if ((this._currencyID != value)) {
                    // CurrencyID raises no DataMemberChanging or DataMemberChanged events, only
                    // PropertyChanged. Setting the key does not go through the changing and
                    // changed notifications the other data members raise. The key is
                    // server-generated and editable only as an initial value.
                    this.ValidateProperty("CurrencyID", value);
                    this._currencyID = value;
                    this.RaisePropertyChanged("CurrencyID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CurrencyName' value.
        /// </summary>
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public string CurrencyName {
            get {
                return this._currencyName;
            }
            set {
                if ((this._currencyName != value)) {
                    this.RaiseDataMemberChanging("CurrencyName");
                    // CurrencyName has no length limit on this side, unlike the unit, fraction and
                    // symbol fields.
                    this.ValidateProperty("CurrencyName", value);
                    this._currencyName = value;
                    this.RaiseDataMemberChanged("CurrencyName");
                }
            }
        }
        
        /// <summary>
        /// The 'CurrencyRates' association property. Gets the entity collection.
        /// </summary>
        [Association("Currency_CurrencyRate", "CurrencyID", "CurrencyID")]
        public EntityCollection<CurrencyRate> CurrencyRates {
            get {
                if ((this._currencyRates == null)) {
                    // The CurrencyRates collection is keyed on CurrencyID, in the same way as
                    // Comps.
                    this._currencyRates = new EntityCollection<CurrencyRate>(this, "CurrencyRates", this.FilterCurrencyRates, this.AttachCurrencyRates, this.DetachCurrencyRates);
                }
                return this._currencyRates;
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CurrencySymbol' value.
        /// </summary>
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        [StringLength(10)]
        public string CurrencySymbol {
            get {
                return this._currencySymbol;
            }
            set {
                if ((this._currencySymbol != value)) {
                    this.RaiseDataMemberChanging("CurrencySymbol");
                    // CurrencySymbol is limited to 10 characters, shorter than the 50 allowed for
                    // unit and fraction names.
                    this.ValidateProperty("CurrencySymbol", value);
                    this._currencySymbol = value;
                    this.RaiseDataMemberChanged("CurrencySymbol");
                }
            }
        }
        
        /// <summary>
        /// The 'CurrencyTables' association property. Gets the entity collection.
        /// </summary>
        [Association("Currency_CurrencyTable", "CurrencyID", "BaseCurrencyId")]
        public EntityCollection<CurrencyTable> CurrencyTables {
            get {
                if ((this._currencyTables == null)) {
                    this._currencyTables = new EntityCollection<CurrencyTable>(this, "CurrencyTables", this.FilterCurrencyTables, this.AttachCurrencyTables, this.DetachCurrencyTables);
                }
                return this._currencyTables;
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CurrencyUnit' value.
        /// </summary>
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(50)]
        [DataMember()]
        public string CurrencyUnit {
            get {
                return this._currencyUnit;
            }
            set {
                if ((this._currencyUnit != value)) {
                    this.RaiseDataMemberChanging("CurrencyUnit");
                    this.ValidateProperty("CurrencyUnit", value);
                    this._currencyUnit = value;
                    this.RaiseDataMemberChanged("CurrencyUnit");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CurrencyUnitPlural' value.
        /// </summary>
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(50)]
        [DataMember()]
        public string CurrencyUnitPlural {
            get {
                return this._currencyUnitPlural;
            }
            set {
                if ((this._currencyUnitPlural != value)) {
                    this.RaiseDataMemberChanging("CurrencyUnitPlural");
                    this.ValidateProperty("CurrencyUnitPlural", value);
                    this._currencyUnitPlural = value;
                    this.RaiseDataMemberChanged("CurrencyUnitPlural");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'IsBlocked' value.
        /// </summary>
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public bool IsBlocked {
            get {
                return this._isBlocked;
            }
            set {
                if ((this._isBlocked != value)) {
                    this.RaiseDataMemberChanging("IsBlocked");
                    // IsBlocked and IsReportingCurrency carry concurrency checks. Their original
                    // values are sent back with an update, so a stale flag can make the submit
                    // fail with a conflict.
                    this.ValidateProperty("IsBlocked", value);
                    this._isBlocked = value;
                    this.RaiseDataMemberChanged("IsBlocked");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'IsoCode' value.
        /// </summary>
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        [StringLength(10, ErrorMessage="Length must be between 3 and 10", MinimumLength=3)]
        public string IsoCode {
            get {
                return this._isoCode;
            }
            set {
                if ((this._isoCode != value)) {
                    this.RaiseDataMemberChanging("IsoCode");
                    // IsoCode must be 3 to 10 characters long, so a code such as "US" fails
                    // validation. Null is not rejected by StringLength, which is why ToString
                    // checks for null separately.
                    this.ValidateProperty("IsoCode", value);
                    this._isoCode = value;
                    this.RaiseDataMemberChanged("IsoCode");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'IsReportingCurrency' value.
        /// </summary>
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public bool IsReportingCurrency {
            get {
                return this._isReportingCurrency;
            }
            set {
                if ((this._isReportingCurrency != value)) {
                    this.RaiseDataMemberChanging("IsReportingCurrency");
                    this.ValidateProperty("IsReportingCurrency", value);
                    this._isReportingCurrency = value;
                    this.RaiseDataMemberChanged("IsReportingCurrency");
                }
            }
        }
        
        /// <summary>
        /// Computes a value from the key properties.
        /// </summary>
        public override object GetIdentity() {
            // The identity is the CurrencyID alone. Every new, unsaved record keeps the default 0
            // until the server assigns the identity value, so new records all share that identity
            // until then.
            return this._currencyID;
        }
        
        /// <summary>
        /// Called during attachment to the 'Comps' collection.
        /// </summary>
        /// <param name="entity">The item being attached to the collection.</param>
        private void AttachComps(Comp entity) {
            // Adding a Comp to Comps points its Currency back at this record. This keeps both
            // sides of the association consistent.
            entity.Currency = this;
        }
        
        /// <summary>
        /// Called during detachment from the 'Comps' collection.
        /// </summary>
        /// <param name="entity">The item being detached from the collection.</param>
        private void DetachComps(Comp entity) {
            // Removing a Comp from Comps clears its Currency, so the child no longer refers to
            // this record.
            entity.Currency = null;
        }
        
        /// <summary>
        /// Called to determine if the current instance should appear in the 'Comps' collection.
        /// </summary>
        /// <param name="entity">The item being tested for inclusion in the collection.</param>
        private bool FilterComps(Comp entity) {
            // Membership in Comps is decided only by matching CurrencyID. A Comp whose CurrencyID
            // changes drops out of this collection even if its Currency reference was not set
            // through this class.
            if ((entity.CurrencyID != this.CurrencyID)) {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Called during attachment to the 'CurrencyRates' collection.
        /// </summary>
        /// <param name="entity">The item being attached to the collection.</param>
        private void AttachCurrencyRates(CurrencyRate entity) {
            entity.Currency = this;
        }
        
        /// <summary>
        /// Called during detachment from the 'CurrencyRates' collection.
        /// </summary>
        /// <param name="entity">The item being detached from the collection.</param>
        private void DetachCurrencyRates(CurrencyRate entity) {
            entity.Currency = null;
        }
        
        /// <summary>
        /// Called to determine if the current instance should appear in the 'CurrencyRates' collection.
        /// </summary>
        /// <param name="entity">The item being tested for inclusion in the collection.</param>
        private bool FilterCurrencyRates(CurrencyRate entity) {
            if ((entity.CurrencyID != this.CurrencyID)) {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Called during attachment to the 'CurrencyTables' collection.
        /// </summary>
        /// <param name="entity">The item being attached to the collection.</param>
        private void AttachCurrencyTables(CurrencyTable entity) {
            entity.Currency = this;
        }
        
        /// <summary>
        /// Called during detachment from the 'CurrencyTables' collection.
        /// </summary>
        /// <param name="entity">The item being detached from the collection.</param>
        private void DetachCurrencyTables(CurrencyTable entity) {
            entity.Currency = null;
        }
        
        /// <summary>
        /// Called to determine if the current instance should appear in the 'CurrencyTables' collection.
        /// </summary>
        /// <param name="entity">The item being tested for inclusion in the collection.</param>
        private bool FilterCurrencyTables(CurrencyTable entity) {
            // CurrencyTables are matched on BaseCurrencyId, not CurrencyID, unlike Comps and
            // CurrencyRates. So a table belongs here when this currency is its base currency.
            if ((entity.BaseCurrencyId != this.CurrencyID)) {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Shows the currency as "name - code". For example, a name of Euro with code EUR gives
        /// "Euro - EUR". An empty IsoCode still takes the first branch and yields "Euro - ".
        /// </summary>
        public override string ToString()
        {
            if (IsoCode != null)
                return string.Format("{0} - {1}", CurrencyName, IsoCode);
            // Without an IsoCode only the name is returned, so a new record whose code is still
            // null shows just its name. When CurrencyName is null too, the result is null rather
            // than an empty string.
            return CurrencyName;
        }
    }
}
