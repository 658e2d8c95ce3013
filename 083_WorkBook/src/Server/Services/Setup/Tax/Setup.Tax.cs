/*
 * Defines three client-side WCF RIA Services entities for tax setup data, Act, CountySalesTax and
 * EffectiveTax, each a sealed Entity whose data-contract members travel between client and server.
 * Every property setter follows one shape: compare the new value with the backing field, do
 * nothing if they are equal, otherwise validate, store and notify, so assigning the current value
 * is always a no-op. Key properties notify with RaisePropertyChanged alone, while every other
 * member wraps the store in RaiseDataMemberChanging and RaiseDataMemberChanged. Each class
 * overrides GetIdentity to return its key field, and only Act overrides ToString.
 */
namespace WorkBook.Server.Services.Setup.Tax {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;

    /// <summary>
    /// The data-contract namespace is part of every serialized member name, so client and server
    /// must use the same string for Act to deserialize; changing it on one side alone would leave
    /// the members unmatched.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Tax")]
    public sealed class Act : Entity {
        /// <summary>
        /// Backing fields for the properties below; outside the setters they are only read, and
        /// GetIdentity reads _aid directly instead of going through AID.
        /// </summary>
        private string _actGrpCd;
        private string _actTxt;
        /// <summary>
        /// Holds the entity key; as an int it starts at 0 on a new instance until AID is assigned.
        /// </summary>
        private int _aid;
        private bool _allowExpReg;
        private bool _allowMatReg;
        private bool _allowTimeReg;
        private string _aShortName;
        private bool _invoiceOnAccountEnabled;
        private bool _isActive;
        /// <summary>
        /// The nullable decimals here and below keep "no value" (null) apart from zero, and the
        /// setters treat a change from null to 0 as a real change.
        /// </summary>
        private Nullable<decimal> _matSale;
        private Nullable<decimal> _matSaleIC;
        private int _pid;
        private Nullable<int> _postId;
        private bool _suppTxtRequested;
        private Nullable<int> _timeRegCostMethod;
        private Nullable<decimal> _tSaleIC;
        /// <summary>
        /// Nullable DateTime, so an unset update time is null rather than DateTime.MinValue.
        /// </summary>
        private Nullable<System.DateTime> _updateDate;
        private Nullable<int> _updateResId;
        private Nullable<int> _updateType;
        private bool _vat;
        
        /// <summary>
        /// Leaves every field at its default: 0 for the ints, false for the flags and null for
        /// strings and nullable values, so a new Act has AID 0 and a ToString of "0 - ".
        /// </summary>
        public Act() {
        }
        
        /// <summary>
        /// Key makes AID the entity key, Editable(false, AllowInitialValue=true) lets it receive a
        /// first value but treats it as read-only afterwards, and RoundtripOriginal with
        /// ConcurrencyCheck keep its original value and send it back with updates for comparison.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int AID {
            get {
                return this._aid;
            }
            // The key setter skips RaiseDataMemberChanging and RaiseDataMemberChanged and only
            // raises PropertyChanged, so assigning the key is announced to bindings without going
            // through the data-member change path the other setters use.
            set {
                // Equal values return at once, so re-assigning the same AID neither validates nor
                // notifies.
                if ((this._aid != value)) {
                    this.ValidateProperty("AID", value);
                    this._aid = value;
                    this.RaisePropertyChanged("AID");
                }
            }
        }
        
        /// <summary>
        /// Like every non-key member of Act, this flag carries RoundtripOriginal and
        /// ConcurrencyCheck, so its original value is kept and takes part in the optimistic
        /// concurrency comparison when an update is sent.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool AllowExpReg {
            get {
                return this._allowExpReg;
            }
            // Standard setter order: RaiseDataMemberChanging runs while the old value is still in
            // the field, ValidateProperty checks the new value against the property's attributes,
            // the field is written, and RaiseDataMemberChanged announces the result. Moving the
            // store above the changing call would let the entity see the new value as the old one.
            set {
                if ((this._allowExpReg != value)) {
                    // Must stay before the assignment so the entity is told of the edit while the
                    // previous value can still be read.
                    this.RaiseDataMemberChanging("AllowExpReg");
                    this.ValidateProperty("AllowExpReg", value);
                    this._allowExpReg = value;
                    this.RaiseDataMemberChanged("AllowExpReg");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool AllowMatReg {
            get {
                return this._allowMatReg;
            }
            set {
                if ((this._allowMatReg != value)) {
                    this.RaiseDataMemberChanging("AllowMatReg");
                    this.ValidateProperty("AllowMatReg", value);
                    this._allowMatReg = value;
                    this.RaiseDataMemberChanged("AllowMatReg");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool AllowTimeReg {
            get {
                return this._allowTimeReg;
            }
            set {
                // For a bool the inequality test is simple: false to true or true to false
                // notifies, while true over true does nothing.
                if ((this._allowTimeReg != value)) {
                    this.RaiseDataMemberChanging("AllowTimeReg");
                    this.ValidateProperty("AllowTimeReg", value);
                    this._allowTimeReg = value;
                    this.RaiseDataMemberChanged("AllowTimeReg");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool IsActive {
            get {
                return this._isActive;
            }
            set {
                if ((this._isActive != value)) {
                    this.RaiseDataMemberChanging("IsActive");
                    this.ValidateProperty("IsActive", value);
                    this._isActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<decimal> MatSale {
            get {
                return this._matSale;
            }
            set {
                // Lifted comparison on decimal?: null against null counts as equal, null against 0
                // as different, and decimal equality ignores scale, so setting 1.00 over a stored
                // 1.0 raises nothing and the field keeps 1.0.
                if ((this._matSale != value)) {
                    this.RaiseDataMemberChanging("MatSale");
                    this.ValidateProperty("MatSale", value);
                    this._matSale = value;
                    this.RaiseDataMemberChanged("MatSale");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<decimal> MatSaleIC {
            get {
                return this._matSaleIC;
            }
            set {
                // Same lifted decimal? comparison as MatSale: going from 2.5 to null raises both
                // events, null to null raises none.
                if ((this._matSaleIC != value)) {
                    this.RaiseDataMemberChanging("MatSaleIC");
                    this.ValidateProperty("MatSaleIC", value);
                    this._matSaleIC = value;
                    this.RaiseDataMemberChanged("MatSaleIC");
                }
            }
        }
        
        /// <summary>
        /// StringLength(8) is checked by ValidateProperty: "ABCDEFGH" (8 characters) passes, a
        /// 9-character code fails, and null passes because the length check skips null.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(8)]
        public string ActGrpCd {
            get {
                return this._actGrpCd;
            }
            set {
                // String inequality is an ordinal value comparison, so "ab" replacing "AB" counts
                // as a change and triggers validation and both events.
                if ((this._actGrpCd != value)) {
                    this.RaiseDataMemberChanging("ActGrpCd");
                    // Validation runs before the field is written, so the length rule is checked
                    // against the incoming value rather than the stored one.
                    this.ValidateProperty("ActGrpCd", value);
                    this._actGrpCd = value;
                    this.RaiseDataMemberChanged("ActGrpCd");
                }
            }
        }
        
        /// <summary>
        /// No length attribute here, so any text passes validation; this value is also the second
        /// half of ToString.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string ActTxt {
            get {
                return this._actTxt;
            }
            set {
                if ((this._actTxt != value)) {
                    this.RaiseDataMemberChanging("ActTxt");
                    this.ValidateProperty("ActTxt", value);
                    this._actTxt = value;
                    this.RaiseDataMemberChanged("ActTxt");
                }
            }
        }
        
        /// <summary>
        /// StringLength(12): a 12-character short name is accepted, 13 fails validation, null
        /// passes.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(12)]
        public string AShortName {
            get {
                return this._aShortName;
            }
            set {
                if ((this._aShortName != value)) {
                    this.RaiseDataMemberChanging("AShortName");
                    this.ValidateProperty("AShortName", value);
                    this._aShortName = value;
                    this.RaiseDataMemberChanged("AShortName");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool InvoiceOnAccountEnabled {
            get {
                return this._invoiceOnAccountEnabled;
            }
            set {
                if ((this._invoiceOnAccountEnabled != value)) {
                    this.RaiseDataMemberChanging("InvoiceOnAccountEnabled");
                    this.ValidateProperty("InvoiceOnAccountEnabled", value);
                    this._invoiceOnAccountEnabled = value;
                    this.RaiseDataMemberChanged("InvoiceOnAccountEnabled");
                }
            }
        }
        
        /// <summary>
        /// PID is a plain int, not a key, so it defaults to 0 and, unlike AID, is editable after
        /// the first value and goes through the data-member change events.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int PID {
            get {
                return this._pid;
            }
            set {
                if ((this._pid != value)) {
                    this.RaiseDataMemberChanging("PID");
                    this.ValidateProperty("PID", value);
                    this._pid = value;
                    this.RaiseDataMemberChanged("PID");
                }
            }
        }
        
        /// <summary>
        /// Nullable, so a missing value is null; null to 0 or 0 to null both count as a change.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> PostId {
            get {
                return this._postId;
            }
            set {
                if ((this._postId != value)) {
                    this.RaiseDataMemberChanging("PostId");
                    this.ValidateProperty("PostId", value);
                    this._postId = value;
                    this.RaiseDataMemberChanged("PostId");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool SuppTxtRequested {
            get {
                return this._suppTxtRequested;
            }
            set {
                if ((this._suppTxtRequested != value)) {
                    this.RaiseDataMemberChanging("SuppTxtRequested");
                    this.ValidateProperty("SuppTxtRequested", value);
                    this._suppTxtRequested = value;
                    this.RaiseDataMemberChanged("SuppTxtRequested");
                }
            }
        }
        
        /// <summary>
        /// Held as a nullable int; the setter only compares and stores it and gives the number no
        /// meaning of its own.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> TimeRegCostMethod {
            get {
                return this._timeRegCostMethod;
            }
            set {
                if ((this._timeRegCostMethod != value)) {
                    this.RaiseDataMemberChanging("TimeRegCostMethod");
                    this.ValidateProperty("TimeRegCostMethod", value);
                    this._timeRegCostMethod = value;
                    this.RaiseDataMemberChanged("TimeRegCostMethod");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<decimal> TSaleIC {
            get {
                return this._tSaleIC;
            }
            set {
                if ((this._tSaleIC != value)) {
                    this.RaiseDataMemberChanging("TSaleIC");
                    this.ValidateProperty("TSaleIC", value);
                    this._tSaleIC = value;
                    this.RaiseDataMemberChanged("TSaleIC");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<System.DateTime> UpdateDate {
            get {
                return this._updateDate;
            }
            set {
                // DateTime equality compares ticks only, so a value with the same ticks but a
                // different Kind counts as equal and is not stored; a change of Kind alone
                // therefore raises no events.
                if ((this._updateDate != value)) {
                    this.RaiseDataMemberChanging("UpdateDate");
                    this.ValidateProperty("UpdateDate", value);
                    this._updateDate = value;
                    this.RaiseDataMemberChanged("UpdateDate");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> UpdateResId {
            get {
                return this._updateResId;
            }
            set {
                // Same nullable-int pattern as PostId: only a different value, or a switch between
                // null and a number, reaches validation and the events.
                if ((this._updateResId != value)) {
                    this.RaiseDataMemberChanging("UpdateResId");
                    this.ValidateProperty("UpdateResId", value);
                    this._updateResId = value;
                    this.RaiseDataMemberChanged("UpdateResId");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> UpdateType {
            get {
                return this._updateType;
            }
            set {
                if ((this._updateType != value)) {
                    this.RaiseDataMemberChanging("UpdateType");
                    this.ValidateProperty("UpdateType", value);
                    this._updateType = value;
                    this.RaiseDataMemberChanged("UpdateType");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool VAT {
            get {
                return this._vat;
            }
            set {
                // Last Act member; like the other flags it is a plain bool, so a new entity starts
                // with VAT false.
                if ((this._vat != value)) {
                    this.RaiseDataMemberChanging("VAT");
                    this.ValidateProperty("VAT", value);
                    this._vat = value;
                    this.RaiseDataMemberChanged("VAT");
                }
            }
        }

        /// <summary>
        /// Returns the key field boxed as an object, so two Act instances with AID 7 report the
        /// same identity; reads _aid directly, giving the same value as the AID getter.
        /// </summary>
        public override object GetIdentity() {
            return _aid;
        }
        /// <summary>
        /// Joins the key and text with " - ": AID 12 with ActTxt "Travel" gives "12 - Travel", and
        /// a null ActTxt gives "12 - " because string concatenation treats null as empty.
        /// </summary>
        public override string ToString() {
            return this.AID + " - " + this.ActTxt;
        }
    }
    
    /// <summary>
    /// Same contract namespace as Act, so the three entity types share one serialized namespace and
    /// are told apart by type name.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Tax")]
    public sealed class CountySalesTax : Entity {
        /// <summary>
        /// Plain backing fields; the ints default to 0 and the strings and nullable ids to null on
        /// a new instance.
        /// </summary>
        private int _compId;
        private string _countyName;
        private int _countyTaxCodeId;
        private string _creditorAccDesc;
        private Nullable<int> _creditorAccId;
        private string _debtorAccDesc;
        private Nullable<int> _debtorAccId;
        private bool _isActive;
        private string _jurisdictionCode;
        private string _jurisdictionDisplayText;
        private Nullable<int> _jurisdictionId;
        private string _jurisdictionName;
        private int _levelNumber;
        /// <summary>
        /// Nullable, so a row can carry no parent code id at all; the setter treats null to a
        /// number as a change.
        /// </summary>
        private Nullable<int> _parentTaxCodeId;
        private int _salesTaxCountryID;
        private string _taxCode;
        private int _taxCodeAccountId;
        private string _taxCodeDescription;
        private string _taxName;
        private bool _taxOnTax;
        
        /// <summary>
        /// Leaves every field at its default, including CountyTaxCodeId at 0, until values are
        /// assigned.
        /// </summary>
        public CountySalesTax() {
        }
        
        /// <summary>
        /// Unlike Act, the non-key members of CountySalesTax carry only DataMember: no
        /// RoundtripOriginal and no ConcurrencyCheck, so their original values are not kept for
        /// updates and they play no part in a concurrency comparison.
        /// </summary>
        [DataMember()]
        public int CompId {
            get {
                return this._compId;
            }
            set {
                if ((this._compId != value)) {
                    this.RaiseDataMemberChanging("CompId");
                    // The setter still calls ValidateProperty, but with no validation attributes
                    // on this member any int passes.
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }
        
        [DataMember()]
        public string CountyName {
            get {
                return this._countyName;
            }
            set {
                if ((this._countyName != value)) {
                    this.RaiseDataMemberChanging("CountyName");
                    this.ValidateProperty("CountyName", value);
                    this._countyName = value;
                    this.RaiseDataMemberChanged("CountyName");
                }
            }
        }
        
        /// <summary>
        /// The key has RoundtripOriginal but, unlike the keys of Act and EffectiveTax, no
        /// ConcurrencyCheck, so its original value goes back with updates without being a
        /// concurrency field.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int CountyTaxCodeId {
            get {
                return this._countyTaxCodeId;
            }
            // As with AID, the key setter raises only PropertyChanged and skips the data-member
            // change pair used by the other members.
            set {
                if ((this._countyTaxCodeId != value)) {
                    this.ValidateProperty("CountyTaxCodeId", value);
                    this._countyTaxCodeId = value;
                    this.RaisePropertyChanged("CountyTaxCodeId");
                }
            }
        }
        
        [DataMember()]
        public string CreditorAccDesc {
            get {
                return this._creditorAccDesc;
            }
            set {
                if ((this._creditorAccDesc != value)) {
                    this.RaiseDataMemberChanging("CreditorAccDesc");
                    this.ValidateProperty("CreditorAccDesc", value);
                    this._creditorAccDesc = value;
                    this.RaiseDataMemberChanged("CreditorAccDesc");
                }
            }
        }
        
        [DataMember()]
        public Nullable<int> CreditorAccId {
            get {
                return this._creditorAccId;
            }
            set {
                if ((this._creditorAccId != value)) {
                    this.RaiseDataMemberChanging("CreditorAccId");
                    this.ValidateProperty("CreditorAccId", value);
                    this._creditorAccId = value;
                    this.RaiseDataMemberChanged("CreditorAccId");
                }
            }
        }
        
        [DataMember()]
        public string DebtorAccDesc {
            get {
                return this._debtorAccDesc;
            }
            set {
                if ((this._debtorAccDesc != value)) {
                    this.RaiseDataMemberChanging("DebtorAccDesc");
                    this.ValidateProperty("DebtorAccDesc", value);
                    this._debtorAccDesc = value;
                    this.RaiseDataMemberChanged("DebtorAccDesc");
                }
            }
        }
        
        [DataMember()]
        public Nullable<int> DebtorAccId {
            get {
                return this._debtorAccId;
            }
            set {
                if ((this._debtorAccId != value)) {
                    this.RaiseDataMemberChanging("DebtorAccId");
                    this.ValidateProperty("DebtorAccId", value);
                    this._debtorAccId = value;
                    this.RaiseDataMemberChanged("DebtorAccId");
                }
            }
        }
        
        [DataMember()]
        public bool IsActive {
            get {
                return this._isActive;
            }
            set {
                if ((this._isActive != value)) {
                    this.RaiseDataMemberChanging("IsActive");
                    this.ValidateProperty("IsActive", value);
                    this._isActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                }
            }
        }
        
        [DataMember()]
        public string JurisdictionCode {
            get {
                return this._jurisdictionCode;
            }
            set {
                if ((this._jurisdictionCode != value)) {
                    this.RaiseDataMemberChanging("JurisdictionCode");
                    this.ValidateProperty("JurisdictionCode", value);
                    this._jurisdictionCode = value;
                    this.RaiseDataMemberChanged("JurisdictionCode");
                }
            }
        }
        
        [DataMember()]
        public string JurisdictionDisplayText {
            get {
                return this._jurisdictionDisplayText;
            }
            set {
                if ((this._jurisdictionDisplayText != value)) {
                    this.RaiseDataMemberChanging("JurisdictionDisplayText");
                    this.ValidateProperty("JurisdictionDisplayText", value);
                    this._jurisdictionDisplayText = value;
                    this.RaiseDataMemberChanged("JurisdictionDisplayText");
                }
            }
        }
        
        /// <summary>
        /// JurisdictionId is nullable here, whereas EffectiveTax declares its JurisdictionId as a
        /// plain int that defaults to 0.
        /// </summary>
        [DataMember()]
        public Nullable<int> JurisdictionId {
            get {
                return this._jurisdictionId;
            }
            set {
                if ((this._jurisdictionId != value)) {
                    this.RaiseDataMemberChanging("JurisdictionId");
                    this.ValidateProperty("JurisdictionId", value);
                    this._jurisdictionId = value;
                    this.RaiseDataMemberChanged("JurisdictionId");
                }
            }
        }
        
        [DataMember()]
        public string JurisdictionName {
            get {
                return this._jurisdictionName;
            }
            set {
                if ((this._jurisdictionName != value)) {
                    this.RaiseDataMemberChanging("JurisdictionName");
                    this.ValidateProperty("JurisdictionName", value);
                    this._jurisdictionName = value;
                    this.RaiseDataMemberChanged("JurisdictionName");
                }
            }
        }
        
        /// <summary>
        /// Plain int with no range attribute, so negative or zero levels pass validation and a new
        /// instance starts at 0.
        /// </summary>
        [DataMember()]
        public int LevelNumber {
            get {
                return this._levelNumber;
            }
            set {
                if ((this._levelNumber != value)) {
                    this.RaiseDataMemberChanging("LevelNumber");
                    this.ValidateProperty("LevelNumber", value);
                    this._levelNumber = value;
                    this.RaiseDataMemberChanged("LevelNumber");
                }
            }
        }
        
        [DataMember()]
        public Nullable<int> ParentTaxCodeId {
            get {
                return this._parentTaxCodeId;
            }
            set {
                if ((this._parentTaxCodeId != value)) {
                    this.RaiseDataMemberChanging("ParentTaxCodeId");
                    this.ValidateProperty("ParentTaxCodeId", value);
                    this._parentTaxCodeId = value;
                    this.RaiseDataMemberChanged("ParentTaxCodeId");
                }
            }
        }
        
        /// <summary>
        /// A non-nullable int, so an unassigned country id reads as 0 rather than null.
        /// </summary>
        [DataMember()]
        public int SalesTaxCountryID {
            get {
                return this._salesTaxCountryID;
            }
            set {
                if ((this._salesTaxCountryID != value)) {
                    this.RaiseDataMemberChanging("SalesTaxCountryID");
                    this.ValidateProperty("SalesTaxCountryID", value);
                    this._salesTaxCountryID = value;
                    this.RaiseDataMemberChanged("SalesTaxCountryID");
                }
            }
        }
        
        [DataMember()]
        public string TaxCode {
            get {
                return this._taxCode;
            }
            set {
                if ((this._taxCode != value)) {
                    this.RaiseDataMemberChanging("TaxCode");
                    this.ValidateProperty("TaxCode", value);
                    this._taxCode = value;
                    this.RaiseDataMemberChanged("TaxCode");
                }
            }
        }
        
        [DataMember()]
        public int TaxCodeAccountId {
            get {
                return this._taxCodeAccountId;
            }
            set {
                if ((this._taxCodeAccountId != value)) {
                    this.RaiseDataMemberChanging("TaxCodeAccountId");
                    this.ValidateProperty("TaxCodeAccountId", value);
                    this._taxCodeAccountId = value;
                    this.RaiseDataMemberChanged("TaxCodeAccountId");
                }
            }
        }
        
        [DataMember()]
        public string TaxCodeDescription {
            get {
                return this._taxCodeDescription;
            }
            set {
                if ((this._taxCodeDescription != value)) {
                    this.RaiseDataMemberChanging("TaxCodeDescription");
                    this.ValidateProperty("TaxCodeDescription", value);
                    this._taxCodeDescription = value;
                    this.RaiseDataMemberChanged("TaxCodeDescription");
                }
            }
        }
        
        [DataMember()]
        public string TaxName {
            get {
                return this._taxName;
            }
            set {
                if ((this._taxName != value)) {
                    this.RaiseDataMemberChanging("TaxName");
                    this.ValidateProperty("TaxName", value);
                    this._taxName = value;
                    this.RaiseDataMemberChanged("TaxName");
                }
            }
        }
        
        /// <summary>
        /// Boolean flag with the usual setter: only a real flip from false to true or back raises
        /// the events.
        /// </summary>
        [DataMember()]
        public bool TaxOnTax {
            get {
                return this._taxOnTax;
            }
            set {
                if ((this._taxOnTax != value)) {
                    this.RaiseDataMemberChanging("TaxOnTax");
                    this.ValidateProperty("TaxOnTax", value);
                    this._taxOnTax = value;
                    this.RaiseDataMemberChanged("TaxOnTax");
                }
            }
        }
        /// <summary>
        /// Returns the CountyTaxCodeId key boxed; with no ToString override, CountySalesTax
        /// displays as its type name.
        /// </summary>
        public override object GetIdentity() {
            return _countyTaxCodeId;
        }
    }

    /// <summary>
    /// Third entity in the shared namespace; like Act, every member carries RoundtripOriginal and
    /// ConcurrencyCheck.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Tax")]
    public sealed class EffectiveTax : Entity {
        /// <summary>
        /// Decimal amounts are nullable, while the ids and level are plain ints that start at 0 and
        /// the two strings start as null.
        /// </summary>
        private Nullable<decimal> _deductable;
        private int _jurisdictionId;
        private int _levelNumber;
        private Nullable<decimal> _taxAmount;
        private string _taxCode;
        private int _taxCodeId;
        private string _taxName;
        private Nullable<decimal> _taxRate;
        
        /// <summary>
        /// Leaves TaxCode and TaxName null, which the Required attributes treat as invalid once a
        /// value is validated through the setters.
        /// </summary>
        public EffectiveTax() {
        }

        /// <summary>
        /// Nullable decimal compared with lifted equality: null to 0 is a change, 0.0 to 0 is not,
        /// because decimal equality ignores scale.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<decimal> Deductable {
            get {
                return this._deductable;
            }
            set {
                if ((this._deductable != value)) {
                    this.RaiseDataMemberChanging("Deductable");
                    this.ValidateProperty("Deductable", value);
                    this._deductable = value;
                    this.RaiseDataMemberChanged("Deductable");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int JurisdictionId {
            get {
                return this._jurisdictionId;
            }
            set {
                if ((this._jurisdictionId != value)) {
                    this.RaiseDataMemberChanging("JurisdictionId");
                    this.ValidateProperty("JurisdictionId", value);
                    this._jurisdictionId = value;
                    this.RaiseDataMemberChanged("JurisdictionId");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int LevelNumber {
            get {
                return this._levelNumber;
            }
            set {
                if ((this._levelNumber != value)) {
                    this.RaiseDataMemberChanging("LevelNumber");
                    this.ValidateProperty("LevelNumber", value);
                    this._levelNumber = value;
                    this.RaiseDataMemberChanged("LevelNumber");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<decimal> TaxAmount {
            // Stored as given; no relation to TaxRate or Deductable is computed or checked here.
            get {
                return this._taxAmount;
            }
            set {
                if ((this._taxAmount != value)) {
                    this.RaiseDataMemberChanging("TaxAmount");
                    this.ValidateProperty("TaxAmount", value);
                    this._taxAmount = value;
                    this.RaiseDataMemberChanged("TaxAmount");
                }
            }
        }
        
        /// <summary>
        /// Required rejects null, an empty string and a whitespace-only string such as "  " when
        /// ValidateProperty runs, because empty strings are not allowed by default.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [Required()]
        public string TaxCode {
            get {
                return this._taxCode;
            }
            set {
                if ((this._taxCode != value)) {
                    this.RaiseDataMemberChanging("TaxCode");
                    this.ValidateProperty("TaxCode", value);
                    this._taxCode = value;
                    this.RaiseDataMemberChanged("TaxCode");
                }
            }
        }
        
        /// <summary>
        /// Key of EffectiveTax, editable only for its initial value and marked for concurrency like
        /// AID; its setter raises only PropertyChanged.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int TaxCodeId {
            get {
                return this._taxCodeId;
            }
            set {
                if ((this._taxCodeId != value)) {
                    this.ValidateProperty("TaxCodeId", value);
                    this._taxCodeId = value;
                    this.RaisePropertyChanged("TaxCodeId");
                }
            }
        }
        
        /// <summary>
        /// Same Required rule as TaxCode: null, "" and whitespace-only names fail validation.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [Required()]
        public string TaxName {
            get {
                return this._taxName;
            }
            set {
                if ((this._taxName != value)) {
                    this.RaiseDataMemberChanging("TaxName");
                    this.ValidateProperty("TaxName", value);
                    this._taxName = value;
                    this.RaiseDataMemberChanged("TaxName");
                }
            }
        }
        
        /// <summary>
        /// Held as a nullable decimal with no range attribute, so negative or very large rates pass
        /// validation unchanged.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<decimal> TaxRate {
            get {
                return this._taxRate;
            }
            set {
                if ((this._taxRate != value)) {
                    this.RaiseDataMemberChanging("TaxRate");
                    this.ValidateProperty("TaxRate", value);
                    this._taxRate = value;
                    this.RaiseDataMemberChanged("TaxRate");
                }
            }
        }
        /// <summary>
        /// Returns the TaxCodeId key boxed, so two EffectiveTax instances with the same TaxCodeId
        /// share an identity even when their JurisdictionId or LevelNumber differ.
        /// </summary>
        public override object GetIdentity() {
            return _taxCodeId;
        }
    }
}
