/*
 * Defines four entity types that carry data between a domain service and its client, each exposing
 * its columns as change-notifying properties over private backing fields. Every setter follows one
 * sequence: an equality check, a partial Changing hook, change notification to the base Entity
 * class, validation, the field write, a changed notification and a partial Changed hook. The key
 * property of each type (AID in the first, ID in the other three) is what GetIdentity returns, and
 * its setter raises a plain property change instead of the data-member pair. The last three types
 * mark every member for round-tripping and concurrency checks, while the first marks only its key
 * for round-tripping. Instances share no state; each holds only its own fields.
 */
namespace WorkBook.Server.Services.JobBook.FetchData {
    
    
    /// <summary>
    /// Generated object representing the results of the 'JobExpCopy2ActPrep_SL' query or stored procedure.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.FetchDat" +
        "a")]
    public sealed partial class JobExpCopy2ActPrep_SLResult : System.ServiceModel.DomainServices.Client.Entity {
        
        /// <summary>
        /// Backing field for the key AID; as an int? it can be null, and GetIdentity boxes it, so
        /// an unset key yields a null identity rather than 0.
        /// </summary>
        private System.Nullable<int> _aid;
        
        /// <summary>
        /// Starts as null, like every string and nullable field here, until the setter or
        /// deserialization fills it.
        /// </summary>
        private string _aTxt;
        
        private string _currencyCode;
        
        /// <summary>
        /// The decimal? fields below are compared with lifted operators in their setters, so null
        /// and 0 count as different values.
        /// </summary>
        private System.Nullable<decimal> _discount;
        
        private System.Nullable<decimal> _external;
        
        private System.Nullable<decimal> _extraSale;
        
        private System.Nullable<decimal> _hours;
        
        private System.Nullable<decimal> _materials;
        
        private System.Nullable<int> _refKey;
        
        private System.Nullable<decimal> _total;
        
        #region Extensibility Method Definitions
        
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        /// <summary>
        /// Each Changing hook receives the proposed value while the field still holds the old one,
        /// so an implementation can compare the two; each Changed hook runs after the write and the
        /// notifications. Calls to hooks that no part of the class implements are omitted,
        /// arguments included.
        /// </summary>
        partial void OnAIDChanging(int? value);
        partial void OnAIDChanged();
        partial void OnATxtChanging(string value);
        partial void OnATxtChanged();
        partial void OnCurrencyCodeChanging(string value);
        partial void OnCurrencyCodeChanged();
        partial void OnDiscountChanging(decimal? value);
        partial void OnDiscountChanged();
        partial void OnExternalChanging(decimal? value);
        partial void OnExternalChanged();
        partial void OnExtraSaleChanging(decimal? value);
        partial void OnExtraSaleChanged();
        partial void OnHoursChanging(decimal? value);
        partial void OnHoursChanged();
        partial void OnMaterialsChanging(decimal? value);
        partial void OnMaterialsChanged();
        partial void OnRefKeyChanging(int? value);
        partial void OnRefKeyChanged();
        partial void OnTotalChanging(decimal? value);
        partial void OnTotalChanged();
        #endregion
        
        /// <summary>
        /// OnCreated is the constructor's only step, so when it runs every field still holds its
        /// default: null for the nullable and string fields.
        /// </summary>
        public JobExpCopy2ActPrep_SLResult() {
            this.OnCreated();
        }
        
        /// <summary>
        /// AID is the key of this type and the only member marked for round-tripping its original
        /// value; it carries no concurrency check, unlike the key members of the later types.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int? AID {
            get {
                return this._aid;
            }
            set {
                // Lifted != on int?: null against null is equal, so assigning null to an unset AID
                // does nothing and no hook fires; null against 5 differs and runs the whole
                // sequence.
                if ((this._aid != value)) {
                    // The hook runs before validation, so it also sees values that validation will
                    // then reject.
                    this.OnAIDChanging(value);
                    // Validation runs before the write, so the check sees the proposed value while
                    // _aid still holds the old one.
                    this.ValidateProperty("AID", value);
                    this._aid = value;
                    // The key setter raises only a plain property change, not the
                    // RaiseDataMemberChanging/RaiseDataMemberChanged pair the other setters wrap
                    // around their writes.
                    this.RaisePropertyChanged("AID");
                    this.OnAIDChanged();
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ATxt {
            get {
                return this._aTxt;
            }
            set {
                // String != compares content, not reference; null and "" differ, so moving from
                // null to "" runs the full sequence, while assigning an equal string in a new
                // instance does nothing.
                if ((this._aTxt != value)) {
                    this.OnATxtChanging(value);
                    // The base class is told of the pending change before validation, so it hears
                    // of it even for a value that validation goes on to check.
                    this.RaiseDataMemberChanging("ATxt");
                    this.ValidateProperty("ATxt", value);
                    this._aTxt = value;
                    // Raised after the field write, so handlers reading ATxt see the new text.
                    this.RaiseDataMemberChanged("ATxt");
                    this.OnATxtChanged();
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CurrencyCode {
            get {
                return this._currencyCode;
            }
            set {
                // Same content comparison as ATxt; changing only letter case, as from "abc" to
                // "ABC", counts as a change.
                if ((this._currencyCode != value)) {
                    this.OnCurrencyCodeChanging(value);
                    this.RaiseDataMemberChanging("CurrencyCode");
                    this.ValidateProperty("CurrencyCode", value);
                    this._currencyCode = value;
                    this.RaiseDataMemberChanged("CurrencyCode");
                    this.OnCurrencyCodeChanged();
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Discount {
            get {
                return this._discount;
            }
            set {
                // Decimal equality ignores scale: with 1.0m stored, assigning 1.00m compares
                // equal, the setter skips, and the stored value keeps its scale of one digit.
                if ((this._discount != value)) {
                    this.OnDiscountChanging(value);
                    this.RaiseDataMemberChanging("Discount");
                    this.ValidateProperty("Discount", value);
                    this._discount = value;
                    this.RaiseDataMemberChanged("Discount");
                    this.OnDiscountChanged();
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> External {
            get {
                return this._external;
            }
            set {
                // Lifted comparison: null to 0m is a change and runs the sequence; 0m to 0.00m
                // compares equal and is skipped.
                if ((this._external != value)) {
                    this.OnExternalChanging(value);
                    this.RaiseDataMemberChanging("External");
                    this.ValidateProperty("External", value);
                    this._external = value;
                    this.RaiseDataMemberChanged("External");
                    this.OnExternalChanged();
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> ExtraSale {
            get {
                return this._extraSale;
            }
            set {
                if ((this._extraSale != value)) {
                    this.OnExtraSaleChanging(value);
                    this.RaiseDataMemberChanging("ExtraSale");
                    this.ValidateProperty("ExtraSale", value);
                    this._extraSale = value;
                    this.RaiseDataMemberChanged("ExtraSale");
                    this.OnExtraSaleChanged();
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Hours {
            get {
                return this._hours;
            }
            set {
                // Nothing limits Hours to a range here; any decimal or null passes this setter
                // unless validation rejects it.
                if ((this._hours != value)) {
                    this.OnHoursChanging(value);
                    this.RaiseDataMemberChanging("Hours");
                    this.ValidateProperty("Hours", value);
                    this._hours = value;
                    this.RaiseDataMemberChanged("Hours");
                    this.OnHoursChanged();
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Materials {
            get {
                return this._materials;
            }
            set {
                if ((this._materials != value)) {
                    this.OnMaterialsChanging(value);
                    this.RaiseDataMemberChanging("Materials");
                    this.ValidateProperty("Materials", value);
                    this._materials = value;
                    this.RaiseDataMemberChanged("Materials");
                    this.OnMaterialsChanged();
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> RefKey {
            get {
                return this._refKey;
            }
            set {
                // RefKey is a plain member, not the key; changing it goes through the data-member
                // notifications, and GetIdentity ignores it.
                if ((this._refKey != value)) {
                    this.OnRefKeyChanging(value);
                    this.RaiseDataMemberChanging("RefKey");
                    this.ValidateProperty("RefKey", value);
                    this._refKey = value;
                    this.RaiseDataMemberChanged("RefKey");
                    this.OnRefKeyChanged();
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Total {
            get {
                return this._total;
            }
            set {
                // Total is stored as given; this type computes nothing from Discount, External,
                // ExtraSale, Hours or Materials.
                if ((this._total != value)) {
                    this.OnTotalChanging(value);
                    this.RaiseDataMemberChanging("Total");
                    this.ValidateProperty("Total", value);
                    this._total = value;
                    this.RaiseDataMemberChanged("Total");
                    this.OnTotalChanged();
                }
            }
        }

        /// <summary>
        /// Returns the boxed AID: 7 gives a boxed 7, and a null AID gives a null reference, so two
        /// instances with unset keys both report null as their identity.
        /// </summary>
        public override object GetIdentity()
        {
            return _aid;
        }
    }
    
    /// <summary>
    /// Generated object representing the results of the 'JobFakturaAct_SL' query or stored procedure.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.FetchDat" +
        "a")]
    public sealed partial class JobFakturaAct : System.ServiceModel.DomainServices.Client.Entity {
        
        /// <summary>
        /// AID in this type is an ordinary member; the key moves to the non-nullable ID below.
        /// </summary>
        private System.Nullable<int> _aid;
        
        private System.Nullable<decimal> _amtNetCurr;
        
        private string _aTxt;
        
        private System.Nullable<decimal> _extraSaleCurr;
        
        /// <summary>
        /// A non-nullable int defaults to 0, so FakturaID reads 0 until assigned.
        /// </summary>
        private int _fakturaID;
        
        /// <summary>
        /// Backing field for the key; it stays 0 until set, and GetIdentity returns it boxed.
        /// </summary>
        private int _id;
        
        private System.Nullable<int> _lno;
        
        private System.Nullable<int> _phaseNumber;
        
        #region Extensibility Method Definitions
        
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        /// <summary>
        /// Same hook pattern as the first type; the ID hooks take a plain int, matching the
        /// non-nullable key.
        /// </summary>
        partial void OnAIDChanging(int? value);
        partial void OnAIDChanged();
        partial void OnAmtNetCurrChanging(decimal? value);
        partial void OnAmtNetCurrChanged();
        partial void OnATxtChanging(string value);
        partial void OnATxtChanged();
        partial void OnExtraSaleCurrChanging(decimal? value);
        partial void OnExtraSaleCurrChanged();
        partial void OnFakturaIDChanging(int value);
        partial void OnFakturaIDChanged();
        partial void OnIDChanging(int value);
        partial void OnIDChanged();
        partial void OnLnoChanging(int? value);
        partial void OnLnoChanged();
        partial void OnPhaseNumberChanging(int? value);
        partial void OnPhaseNumberChanged();
        #endregion
        
        /// <summary>
        /// As in the first type, only OnCreated runs, so FakturaID and ID are 0 and the rest null
        /// when it does.
        /// </summary>
        public JobFakturaAct() {
            this.OnCreated();
        }
        
        /// <summary>
        /// Every member of this type carries RoundtripOriginal and ConcurrencyCheck: the original
        /// value is kept and sent back with changes, and the value takes part in detecting
        /// conflicting updates.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int? AID {
            get {
                return this._aid;
            }
            set {
                // Same lifted comparison as the first type; only the notifications differ, since
                // this AID uses the data-member pair.
                if ((this._aid != value)) {
                    this.OnAIDChanging(value);
                    this.RaiseDataMemberChanging("AID");
                    this.ValidateProperty("AID", value);
                    this._aid = value;
                    this.RaiseDataMemberChanged("AID");
                    this.OnAIDChanged();
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public decimal? AmtNetCurr {
            get {
                return this._amtNetCurr;
            }
            set {
                // Decimal equality again: 10.5m and 10.50m are equal, so the second assignment
                // does nothing.
                if ((this._amtNetCurr != value)) {
                    this.OnAmtNetCurrChanging(value);
                    this.RaiseDataMemberChanging("AmtNetCurr");
                    this.ValidateProperty("AmtNetCurr", value);
                    this._amtNetCurr = value;
                    this.RaiseDataMemberChanged("AmtNetCurr");
                    this.OnAmtNetCurrChanged();
                }
            }
        }
        
        /// <summary>
        /// StringLength(2000) is checked by ValidateProperty in the setter: a 2000-character text
        /// passes and a 2001-character one fails before it reaches _aTxt.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(2000)]
        public string ATxt {
            get {
                return this._aTxt;
            }
            set {
                if ((this._aTxt != value)) {
                    this.OnATxtChanging(value);
                    this.RaiseDataMemberChanging("ATxt");
                    this.ValidateProperty("ATxt", value);
                    this._aTxt = value;
                    this.RaiseDataMemberChanged("ATxt");
                    this.OnATxtChanged();
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public decimal? ExtraSaleCurr {
            get {
                return this._extraSaleCurr;
            }
            set {
                if ((this._extraSaleCurr != value)) {
                    this.OnExtraSaleCurrChanging(value);
                    this.RaiseDataMemberChanging("ExtraSaleCurr");
                    this.ValidateProperty("ExtraSaleCurr", value);
                    this._extraSaleCurr = value;
                    this.RaiseDataMemberChanged("ExtraSaleCurr");
                    this.OnExtraSaleCurrChanged();
                }
            }
        }
        
        /// <summary>
        /// A fresh instance holds 0, so assigning 0 skips everything and no hook fires; assigning
        /// 42 runs the full sequence.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int FakturaID {
            get {
                return this._fakturaID;
            }
            set {
                // Plain int comparison; no null case exists for this member.
                if ((this._fakturaID != value)) {
                    this.OnFakturaIDChanging(value);
                    this.RaiseDataMemberChanging("FakturaID");
                    this.ValidateProperty("FakturaID", value);
                    this._fakturaID = value;
                    this.RaiseDataMemberChanged("FakturaID");
                    this.OnFakturaIDChanged();
                }
            }
        }
        
        /// <summary>
        /// ID is the key: Editable(false, AllowInitialValue=true) allows an initial value but marks
        /// it read-only afterwards, and DatabaseGenerated Identity marks it as assigned by the
        /// database on insert.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int ID {
            get {
                return this._id;
            }
            set {
                // Assigning the current value, such as 0 on a new instance, is skipped, so no
                // validation or notification happens.
                if ((this._id != value)) {
                    this.OnIDChanging(value);
                    // Validation happens before the write, where the editable rule on the key can
                    // act on the proposed value.
                    this.ValidateProperty("ID", value);
                    this._id = value;
                    // Like the first type's key, ID raises only a plain property change and not
                    // the data-member pair.
                    this.RaisePropertyChanged("ID");
                    this.OnIDChanged();
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int? Lno {
            get {
                return this._lno;
            }
            set {
                if ((this._lno != value)) {
                    this.OnLnoChanging(value);
                    this.RaiseDataMemberChanging("Lno");
                    this.ValidateProperty("Lno", value);
                    this._lno = value;
                    this.RaiseDataMemberChanged("Lno");
                    this.OnLnoChanged();
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int? PhaseNumber {
            get {
                return this._phaseNumber;
            }
            set {
                // Same pattern; assigning null over 3 is a change and runs every step.
                if ((this._phaseNumber != value)) {
                    this.OnPhaseNumberChanging(value);
                    this.RaiseDataMemberChanging("PhaseNumber");
                    this.ValidateProperty("PhaseNumber", value);
                    this._phaseNumber = value;
                    this.RaiseDataMemberChanged("PhaseNumber");
                    this.OnPhaseNumberChanged();
                }
            }
        }
        /// <summary>
        /// Returns the int ID boxed; before ID is set it is 0, so every unsaved instance reports
        /// the same identity of 0.
        /// </summary>
        public override object GetIdentity() {
            return _id;
        }
    }
    
    /// <summary>
    /// Generated object representing the results of the 'JobFakturaActList_SL' query or stored procedure.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.FetchDat" +
        "a")]
    public sealed partial class JobFakturaActList : System.ServiceModel.DomainServices.Client.Entity {
        
        /// <summary>
        /// Members match JobFakturaAct except that AmtNetCurr is absent and NewPrice and
        /// OriginalPrice are added.
        /// </summary>
        private System.Nullable<int> _aid;
        
        private string _aTxt;
        
        private System.Nullable<decimal> _extraSaleCurr;
        
        private int _fakturaID;
        
        private int _id;
        
        private System.Nullable<int> _lno;
        
        /// <summary>
        /// NewPrice and OriginalPrice are independent fields; nothing here derives one from the
        /// other or checks them against each other.
        /// </summary>
        private System.Nullable<decimal> _newPrice;
        
        private System.Nullable<decimal> _originalPrice;
        
        private System.Nullable<int> _phaseNumber;
        
        #region Extensibility Method Definitions
        
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        /// <summary>
        /// Same hook pattern; NewPrice and OriginalPrice each get their own Changing/Changed pair.
        /// </summary>
        partial void OnAIDChanging(int? value);
        partial void OnAIDChanged();
        partial void OnATxtChanging(string value);
        partial void OnATxtChanged();
        partial void OnExtraSaleCurrChanging(decimal? value);
        partial void OnExtraSaleCurrChanged();
        partial void OnFakturaIDChanging(int value);
        partial void OnFakturaIDChanged();
        partial void OnIDChanging(int value);
        partial void OnIDChanged();
        partial void OnLnoChanging(int? value);
        partial void OnLnoChanged();
        partial void OnNewPriceChanging(decimal? value);
        partial void OnNewPriceChanged();
        partial void OnOriginalPriceChanging(decimal? value);
        partial void OnOriginalPriceChanged();
        partial void OnPhaseNumberChanging(int? value);
        partial void OnPhaseNumberChanged();
        #endregion
        
        /// <summary>
        /// Only OnCreated runs; no default price is set, so both prices start as null.
        /// </summary>
        public JobFakturaActList() {
            this.OnCreated();
        }
        
        /// <summary>
        /// Each member again carries RoundtripOriginal and ConcurrencyCheck, so its original value
        /// is retained for submitting and checking changes.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int? AID {
            get {
                return this._aid;
            }
            set {
                if ((this._aid != value)) {
                    this.OnAIDChanging(value);
                    this.RaiseDataMemberChanging("AID");
                    this.ValidateProperty("AID", value);
                    this._aid = value;
                    this.RaiseDataMemberChanged("AID");
                    this.OnAIDChanged();
                }
            }
        }
        
        /// <summary>
        /// The 2000-character limit applies through ValidateProperty; a null ATxt is not a length
        /// violation for StringLength.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(2000)]
        public string ATxt {
            get {
                return this._aTxt;
            }
            set {
                if ((this._aTxt != value)) {
                    this.OnATxtChanging(value);
                    this.RaiseDataMemberChanging("ATxt");
                    this.ValidateProperty("ATxt", value);
                    this._aTxt = value;
                    this.RaiseDataMemberChanged("ATxt");
                    this.OnATxtChanged();
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public decimal? ExtraSaleCurr {
            get {
                return this._extraSaleCurr;
            }
            set {
                if ((this._extraSaleCurr != value)) {
                    this.OnExtraSaleCurrChanging(value);
                    this.RaiseDataMemberChanging("ExtraSaleCurr");
                    this.ValidateProperty("ExtraSaleCurr", value);
                    this._extraSaleCurr = value;
                    this.RaiseDataMemberChanged("ExtraSaleCurr");
                    this.OnExtraSaleCurrChanged();
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int FakturaID {
            get {
                return this._fakturaID;
            }
            set {
                if ((this._fakturaID != value)) {
                    this.OnFakturaIDChanging(value);
                    this.RaiseDataMemberChanging("FakturaID");
                    this.ValidateProperty("FakturaID", value);
                    this._fakturaID = value;
                    this.RaiseDataMemberChanged("FakturaID");
                    this.OnFakturaIDChanged();
                }
            }
        }
        
        /// <summary>
        /// Same key rules as JobFakturaAct.ID: settable initially, read-only afterwards, filled by
        /// the database on insert.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int ID {
            get {
                return this._id;
            }
            set {
                // With ID already 5, assigning 5 again is skipped; assigning 6 reaches validation,
                // where the editable rule can act.
                if ((this._id != value)) {
                    this.OnIDChanging(value);
                    this.ValidateProperty("ID", value);
                    this._id = value;
                    // Plain property change only, matching the key setters of the other types.
                    this.RaisePropertyChanged("ID");
                    this.OnIDChanged();
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int? Lno {
            get {
                return this._lno;
            }
            set {
                if ((this._lno != value)) {
                    this.OnLnoChanging(value);
                    this.RaiseDataMemberChanging("Lno");
                    this.ValidateProperty("Lno", value);
                    this._lno = value;
                    this.RaiseDataMemberChanged("Lno");
                    this.OnLnoChanged();
                }
            }
        }
        
        /// <summary>
        /// Assigning NewPrice notifies only for NewPrice; OriginalPrice stays as it was and no
        /// other member is touched.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public decimal? NewPrice {
            get {
                return this._newPrice;
            }
            set {
                // Lifted comparison: 99.90m against 99.9m is equal and skipped; null against 0m
                // differs.
                if ((this._newPrice != value)) {
                    this.OnNewPriceChanging(value);
                    this.RaiseDataMemberChanging("NewPrice");
                    this.ValidateProperty("NewPrice", value);
                    this._newPrice = value;
                    this.RaiseDataMemberChanged("NewPrice");
                    this.OnNewPriceChanged();
                }
            }
        }
        
        /// <summary>
        /// OriginalPrice is settable like any other member; the setter does not keep it fixed once
        /// loaded.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public decimal? OriginalPrice {
            get {
                return this._originalPrice;
            }
            set {
                if ((this._originalPrice != value)) {
                    this.OnOriginalPriceChanging(value);
                    this.RaiseDataMemberChanging("OriginalPrice");
                    this.ValidateProperty("OriginalPrice", value);
                    this._originalPrice = value;
                    this.RaiseDataMemberChanged("OriginalPrice");
                    this.OnOriginalPriceChanged();
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int? PhaseNumber {
            get {
                return this._phaseNumber;
            }
            set {
                if ((this._phaseNumber != value)) {
                    this.OnPhaseNumberChanging(value);
                    this.RaiseDataMemberChanging("PhaseNumber");
                    this.ValidateProperty("PhaseNumber", value);
                    this._phaseNumber = value;
                    this.RaiseDataMemberChanged("PhaseNumber");
                    this.OnPhaseNumberChanged();
                }
            }
        }
        /// <summary>
        /// Returns ID boxed, not AID, so two instances sharing an AID but differing in ID are
        /// distinct identities.
        /// </summary>
        public override object GetIdentity() {
            return _id;
        }
    }
    
    /// <summary>
    /// Generated object representing the results of the 'JobFakturaPhase_SL' query or stored procedure.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.FetchDat" +
        "a")]
    public sealed partial class JobFakturaPhase : System.ServiceModel.DomainServices.Client.Entity {
        
        /// <summary>
        /// Fields of this type mix nullable and non-nullable members: the int and bool ones cannot
        /// hold null, only TmpId can.
        /// </summary>
        private int _fakturaID;
        
        private int _id;
        
        /// <summary>
        /// The three bool fields default to false, so a fresh instance reads false for each until
        /// set.
        /// </summary>
        private bool _phsActPriceVis;
        
        private bool _phsActVis;
        
        private string _phsDescription;
        
        /// <summary>
        /// Limited to 25 characters through the StringLength check in its setter.
        /// </summary>
        private string _phsDimCd;
        
        private string _phsName;
        
        private int _phsNo;
        
        private bool _phsPriceVis;
        
        private string _tmpCd;
        
        /// <summary>
        /// The only nullable value-type field in this type; null and 0 are distinct states.
        /// </summary>
        private System.Nullable<int> _tmpId;
        
        #region Extensibility Method Definitions
        
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        /// <summary>
        /// Same hook pattern; the bool hooks receive the proposed true or false before validation.
        /// </summary>
        partial void OnFakturaIDChanging(int value);
        partial void OnFakturaIDChanged();
        partial void OnIDChanging(int value);
        partial void OnIDChanged();
        partial void OnPhsActPriceVisChanging(bool value);
        partial void OnPhsActPriceVisChanged();
        partial void OnPhsActVisChanging(bool value);
        partial void OnPhsActVisChanged();
        partial void OnPhsDescriptionChanging(string value);
        partial void OnPhsDescriptionChanged();
        partial void OnPhsDimCdChanging(string value);
        partial void OnPhsDimCdChanged();
        partial void OnPhsNameChanging(string value);
        partial void OnPhsNameChanged();
        partial void OnPhsNoChanging(int value);
        partial void OnPhsNoChanged();
        partial void OnPhsPriceVisChanging(bool value);
        partial void OnPhsPriceVisChanged();
        partial void OnTmpCdChanging(string value);
        partial void OnTmpCdChanged();
        partial void OnTmpIdChanging(int? value);
        partial void OnTmpIdChanged();
        #endregion
        
        /// <summary>
        /// Only OnCreated runs: the bools are false, the ints 0, the strings and TmpId null.
        /// </summary>
        public JobFakturaPhase() {
            this.OnCreated();
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int FakturaID {
            get {
                return this._fakturaID;
            }
            set {
                if ((this._fakturaID != value)) {
                    this.OnFakturaIDChanging(value);
                    this.RaiseDataMemberChanging("FakturaID");
                    this.ValidateProperty("FakturaID", value);
                    this._fakturaID = value;
                    this.RaiseDataMemberChanged("FakturaID");
                    this.OnFakturaIDChanged();
                }
            }
        }
        
        /// <summary>
        /// Same key attributes as the other ID members; GetIdentity returns this value.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int ID {
            get {
                return this._id;
            }
            set {
                // With ID still 0, assigning 0 is skipped; any other value runs the sequence.
                if ((this._id != value)) {
                    this.OnIDChanging(value);
                    this.ValidateProperty("ID", value);
                    this._id = value;
                    // Plain property change only, as in the other key setters.
                    this.RaisePropertyChanged("ID");
                    this.OnIDChanged();
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public bool PhsActPriceVis {
            get {
                return this._phsActPriceVis;
            }
            set {
                // On a fresh instance the field is false, so assigning false is skipped and only
                // assigning true runs the hooks and notifications.
                if ((this._phsActPriceVis != value)) {
                    this.OnPhsActPriceVisChanging(value);
                    this.RaiseDataMemberChanging("PhsActPriceVis");
                    this.ValidateProperty("PhsActPriceVis", value);
                    this._phsActPriceVis = value;
                    this.RaiseDataMemberChanged("PhsActPriceVis");
                    this.OnPhsActPriceVisChanged();
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public bool PhsActVis {
            get {
                return this._phsActVis;
            }
            set {
                if ((this._phsActVis != value)) {
                    this.OnPhsActVisChanging(value);
                    this.RaiseDataMemberChanging("PhsActVis");
                    this.ValidateProperty("PhsActVis", value);
                    this._phsActVis = value;
                    this.RaiseDataMemberChanged("PhsActVis");
                    this.OnPhsActVisChanged();
                }
            }
        }
        
        /// <summary>
        /// StringLength(4000): a description of 4000 characters passes validation and one of 4001
        /// fails it before the write.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(4000)]
        public string PhsDescription {
            get {
                return this._phsDescription;
            }
            set {
                if ((this._phsDescription != value)) {
                    this.OnPhsDescriptionChanging(value);
                    this.RaiseDataMemberChanging("PhsDescription");
                    this.ValidateProperty("PhsDescription", value);
                    this._phsDescription = value;
                    this.RaiseDataMemberChanged("PhsDescription");
                    this.OnPhsDescriptionChanged();
                }
            }
        }
        
        /// <summary>
        /// The shortest limit here, 25 characters: a 26-character value fails validation in the
        /// setter.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(25)]
        public string PhsDimCd {
            get {
                return this._phsDimCd;
            }
            set {
                // Content comparison: replacing "A1" with another "A1" instance does nothing.
                if ((this._phsDimCd != value)) {
                    this.OnPhsDimCdChanging(value);
                    this.RaiseDataMemberChanging("PhsDimCd");
                    this.ValidateProperty("PhsDimCd", value);
                    this._phsDimCd = value;
                    this.RaiseDataMemberChanged("PhsDimCd");
                    this.OnPhsDimCdChanged();
                }
            }
        }
        
        /// <summary>
        /// Limited to 255 characters by the same validation step.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        public string PhsName {
            get {
                return this._phsName;
            }
            set {
                if ((this._phsName != value)) {
                    this.OnPhsNameChanging(value);
                    this.RaiseDataMemberChanging("PhsName");
                    this.ValidateProperty("PhsName", value);
                    this._phsName = value;
                    this.RaiseDataMemberChanged("PhsName");
                    this.OnPhsNameChanged();
                }
            }
        }
        
        /// <summary>
        /// PhsNo is a non-nullable int with no range check of its own; it reads 0 until assigned.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int PhsNo {
            get {
                return this._phsNo;
            }
            set {
                // Assigning 0 to a fresh instance is skipped; assigning 1 runs the sequence.
                if ((this._phsNo != value)) {
                    this.OnPhsNoChanging(value);
                    this.RaiseDataMemberChanging("PhsNo");
                    this.ValidateProperty("PhsNo", value);
                    this._phsNo = value;
                    this.RaiseDataMemberChanged("PhsNo");
                    this.OnPhsNoChanged();
                }
            }
        }
        
        /// <summary>
        /// Separate flag from PhsActPriceVis and PhsActVis; each of the three flags is set and
        /// notified on its own.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public bool PhsPriceVis {
            get {
                return this._phsPriceVis;
            }
            set {
                if ((this._phsPriceVis != value)) {
                    this.OnPhsPriceVisChanging(value);
                    this.RaiseDataMemberChanging("PhsPriceVis");
                    this.ValidateProperty("PhsPriceVis", value);
                    this._phsPriceVis = value;
                    this.RaiseDataMemberChanged("PhsPriceVis");
                    this.OnPhsPriceVisChanged();
                }
            }
        }
        
        /// <summary>
        /// Limited to 50 characters through ValidateProperty.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string TmpCd {
            get {
                return this._tmpCd;
            }
            set {
                if ((this._tmpCd != value)) {
                    this.OnTmpCdChanging(value);
                    this.RaiseDataMemberChanging("TmpCd");
                    this.ValidateProperty("TmpCd", value);
                    this._tmpCd = value;
                    this.RaiseDataMemberChanged("TmpCd");
                    this.OnTmpCdChanged();
                }
            }
        }
        
        /// <summary>
        /// Nullable, unlike PhsNo: an unset TmpId reads null, not 0.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int? TmpId {
            get {
                return this._tmpId;
            }
            set {
                // Lifted comparison: null to 0 is a change, 0 to 0 is not.
                if ((this._tmpId != value)) {
                    this.OnTmpIdChanging(value);
                    this.RaiseDataMemberChanging("TmpId");
                    this.ValidateProperty("TmpId", value);
                    this._tmpId = value;
                    this.RaiseDataMemberChanged("TmpId");
                    this.OnTmpIdChanged();
                }
            }
        }
        /// <summary>
        /// Returns ID boxed, so identity ignores PhsNo, FakturaID and TmpId; instances that differ
        /// only in those share an identity if their IDs match.
        /// </summary>
        public override object GetIdentity() {
            return _id;
        }
    }
}
