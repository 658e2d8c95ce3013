/*
 * Holds one account record of the finance module on the client as a WCF RIA Services entity,
 * serialized as a data contract for the trip to and from the server. Each scalar property keeps a
 * private field and, when a different value is assigned, runs one fixed pipeline: a partial change
 * hook, the base class's data-member changing notice, validation against the property's
 * attributes, the field write, and a changed notice. Each related entity is reached through an
 * EntityRef that is created on first read and resolved by a private Filter method, which compares
 * a key on the candidate with this entity's own fields. Association setters keep both sides in
 * step: they detach from the old related entity, copy the new entity's key into the foreign-key
 * property when the association is marked IsForeignKey, and then attach to the new one.
 * GetIdentity gives the base class the ArpAccId key.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.Creditor
{
    #region Entities

    /// <summary>
    /// The 'ArpAccount' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministr" +
        "ator.Creditor")]
    public sealed partial class ArpAccount : global::System.ServiceModel.DomainServices.Client.Entity
    {
        
        /// <summary>
        /// Backing store for AccContact. It is only written through the property setter, which
        /// validates it against the 255-character limit before the write.
        /// </summary>
        private string _accContact;
        
        private string _accContactTel;
        
        /// <summary>
        /// Nullable, so "no default set" (null) and an explicit 0 are different states. The
        /// setter's lifted != treats them as different, so moving from null to 0 runs the full
        /// change pipeline.
        /// </summary>
        private int? _accrualMonthsDefault;
        
        /// <summary>
        /// Nullable decimal. Because decimal equality is numeric, a value that differs only in
        /// scale, such as 5.0 against 5.00, counts as unchanged in the setter and is never stored.
        /// </summary>
        private decimal? _accrualOfInterestYearPercent;
        
        /// <summary>
        /// Stays null until the ActLang getter first runs. The ActLang setter reads the current
        /// value through that getter, so this field is always non-null by the time the setter
        /// writes to it.
        /// </summary>
        private global::System.ServiceModel.DomainServices.Client.EntityRef<ActLang> _actLang;
        
        private string _address1;
        
        private string _address2;
        
        private string _address3;
        
        private bool _allowCombinedPayment;
        
        /// <summary>
        /// Created lazily by the ArpAccGrp getter with FilterArpAccGrp, which matches on
        /// ArpAccGrpId. Like every EntityRef field here, it is null on a new instance.
        /// </summary>
        private global::System.ServiceModel.DomainServices.Client.EntityRef<ArpAccGrp> _arpAccGrp;
        
        private int? _arpAccGrpId;
        
        /// <summary>
        /// Primary key value. GetIdentity returns it, and FilterArpListBalances and
        /// FilterEntryApproverInitial match other entities against it, so those two references
        /// depend on it rather than on a foreign key stored here.
        /// </summary>
        private int _arpAccId;
        
        private string _arpAccName;
        
        private string _arpAccNo;
        
        private int _arpAccType;
        
        private global::System.ServiceModel.DomainServices.Client.EntityRef<ArpGrp> _arpGrp;
        
        private int? _arpGrpId;
        
        /// <summary>
        /// Holds a single related ArpListBalance, not a collection, even though the name is plural.
        /// It is resolved through FilterArpListBalances against this entity's own ArpAccId.
        /// </summary>
        private global::System.ServiceModel.DomainServices.Client.EntityRef<ArpListBalance> _arpListBalances;
        
        private global::System.ServiceModel.DomainServices.Client.EntityRef<ArpReminderType> _arpReminderType;
        
        /// <summary>
        /// Both this field and _arpVAT1 reference ArpVAT entities. This one is resolved by DbVatId
        /// and the other by CrVatId, so the two can point at different rows of the same type.
        /// </summary>
        private global::System.ServiceModel.DomainServices.Client.EntityRef<ArpVAT> _arpVat;
        
        /// <summary>
        /// Resolved through FilterArpVAT1 against CrVatId. That is the same foreign key CrVat uses
        /// for its ArpVAT2 reference, so the two associations share one stored id.
        /// </summary>
        private global::System.ServiceModel.DomainServices.Client.EntityRef<ArpVAT> _arpVAT1;
        
        private string _bankAccNo;
        
        private int? _bankId;
        
        private string _bankRegNo;
        
        private string _city;
        
        /// <summary>
        /// Part of the three-field match in FilterPayModeList, together with CrPayMethodId and
        /// CrPayModeId. Changing it alone can change which PayModeList entity that reference
        /// resolves to.
        /// </summary>
        private int _compId;
        
        private int? _convCode;
        
        private global::System.ServiceModel.DomainServices.Client.EntityRef<Country> _country;
        
        private global::System.ServiceModel.DomainServices.Client.EntityRef<CountryCounty> _countryCounty;
        
        private int? _countryCountyId;
        
        private int? _countryId;
        
        private global::System.ServiceModel.DomainServices.Client.EntityRef<CountryState> _countryState;
        
        private int? _countryStateId;
        
        /// <summary>
        /// Foreign key behind ActLang. FilterActLang reads it, and the ActLang setter writes it
        /// from the assigned entity's Aid, or clears it to null when ActLang is set to null.
        /// </summary>
        private int? _crAId;
        
        private decimal? _creditInsuranceAmount;
        
        private bool _creditorAllowedZeroPricefactor;
        
        private bool _crIsEmployee;
        
        private bool _crOffAccAuto;
        
        private int? _crOffAccId;
        
        private string _crPayCodeDefinition;
        
        private string _crPayCreditorNum;
        
        private int? _crPayMethodId;
        
        private int? _crPayModeId;
        
        private int? _crPayTermId;
        
        /// <summary>
        /// ArpVAT2 reference resolved by CrVatId. DbVat below is the same type resolved by DbVatId,
        /// so the two VAT references differ only in which id field they follow.
        /// </summary>
        private global::System.ServiceModel.DomainServices.Client.EntityRef<ArpVAT2> _crVat;
        
        /// <summary>
        /// Written by both the ArpVAT1 and CrVat setters. Whichever was assigned last decides the
        /// stored id, and both FilterArpVAT1 and FilterCrVat compare against that one value.
        /// </summary>
        private int? _crVatId;
        
        private global::System.ServiceModel.DomainServices.Client.EntityRef<Currency> _currency;
        
        private int? _currencyID;
        
        private int? _dbPayModeId;
        
        private int? _dbPayTermId;
        
        /// <summary>
        /// ArpVAT2 reference resolved through FilterDbVat. It shares DbVatId with the ArpVat
        /// association, so assigning either one changes what the other's filter looks for.
        /// </summary>
        private global::System.ServiceModel.DomainServices.Client.EntityRef<ArpVAT2> _dbVat;
        
        /// <summary>
        /// Written by both the ArpVat and DbVat setters. For example, setting ArpVat to an entity
        /// with ArpVatId 3 stores 3 here, and FilterDbVat then also looks for an ArpVAT2 whose
        /// ArpVatId is 3.
        /// </summary>
        private int? _dbVatId;
        
        private int? _debtorInterestGroupId;
        
        /// <summary>
        /// A three-state flag: null, false and true are all distinct. The setter's lifted != treats
        /// null to false as a change, unlike a plain bool field.
        /// </summary>
        private bool? _deliveryDebtorOnly;
        
        private string _ean;
        
        private string _eInvoiceCustomDefined;
        
        private string _email;
        
        private global::System.ServiceModel.DomainServices.Client.EntityRef<EntryApproverInitial> _entryApproverInitial;
        
        private int? _expenseEntryVoucherCurrencyMethod;
        
        private global::System.ServiceModel.DomainServices.Client.EntityRef<FinAcc> _finAcc;
        
        private decimal? _hrsCostPrice;
        
        private string _ibanNo;
        
        private int? _invoiceDeliveryType;
        
        private string _invoicingEmail;
        
        private bool _isBlocked;
        
        private bool _isInternal;
        
        private bool _isMiscAcc;
        
        private global::System.ServiceModel.DomainServices.Client.EntityRef<Lang> _lang;
        
        /// <summary>
        /// Nullable DateTime. DateTime equality compares ticks only, so the setter treats two
        /// values with the same ticks but a different Kind as equal and keeps the old Kind.
        /// </summary>
        private System.DateTime? _lastExportDate;
        
        private int? _lcid;
        
        private string _mainTel;
        
        private string _ourAccountNo;
        
        private string _ourNumAtAcc;
        
        private int? _payCrNoteMethodId;
        
        private int? _payGroupId;
        
        private int? _paymentCardIdentificationNumberSetup;
        
        private global::System.ServiceModel.DomainServices.Client.EntityRef<PayModeCr> _payModeCr;
        
        private global::System.ServiceModel.DomainServices.Client.EntityRef<PayModeDb> _payModeDb;
        
        /// <summary>
        /// Resolved by a composite match on CrPayMethodId, CrPayModeId and CompId, all three of
        /// which are stored on this entity.
        /// </summary>
        private global::System.ServiceModel.DomainServices.Client.EntityRef<PayModeList> _payModeList;
        
        private bool _payPropDisabled;
        
        private bool _payPropOmitCreditNote;
        
        private bool _payPropSkipAllIfCreditNote;
        
        private bool _payPropSkipAllIfDebitAmount;
        
        private global::System.ServiceModel.DomainServices.Client.EntityRef<PayTerm> _payTerm;
        
        private global::System.ServiceModel.DomainServices.Client.EntityRef<PayTermDebtor> _payTermDebtor;
        
        private int? _primerySupplyType;
        
        private bool _printStatement;
        
        private string _publicRegNo;
        
        /// <summary>
        /// One of the two values returned by PublicRegNoCheckHack, in the first position of its
        /// array.
        /// </summary>
        private int? _publicRegNoCheck;
        
        /// <summary>
        /// Second element of the array returned by PublicRegNoCheckHack.
        /// </summary>
        private int? _publicRegNoCheckType;
        
        private int? _remId;
        
        private decimal? _reminderChargeAmount;
        
        private global::System.ServiceModel.DomainServices.Client.EntityRef<SalesTaxCode> _salesTaxCode;
        
        private int? _salesTaxCodeId;
        
        private int? _supplierResourceID;
        
        private string _swiftNo;
        
        private string _telefax;
        
        private int? _tmpArpPayId;
        
        /// <summary>
        /// Nullable DateTime with the same tick-only equality in its setter as _lastExportDate.
        /// </summary>
        private System.DateTime? _updateDate;
        
        private int? _updateResId;
        
        private int? _updateType;
        
        private bool _useReminderHandling;
        
        private string _wbeInfo;
        
        private string _zipCode;
        
        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
    
        /// <summary>
        /// Each OnXChanging hook receives the incoming value while the field still holds the old
        /// one, before any notice or validation. If no part of the class implements a hook, C#
        /// removes the call, including the evaluation of its argument.
        /// </summary>
        partial void OnAccContactChanging(string value);

        partial void OnAccContactTelChanging(string value);

        partial void OnAccrualMonthsDefaultChanging(int? value);

        partial void OnAccrualOfInterestYearPercentChanging(decimal? value);
        partial void OnAddress1Changing(string value);

        partial void OnAddress2Changing(string value);

        partial void OnAddress3Changing(string value);

        partial void OnAllowCombinedPaymentChanging(bool value);

        partial void OnArpAccGrpIdChanging(int? value);

        partial void OnArpAccIdChanging(int value);

        partial void OnArpAccNameChanging(string value);

        partial void OnArpAccNoChanging(string value);

        partial void OnArpAccTypeChanging(int value);

        partial void OnArpGrpIdChanging(int? value);

        partial void OnBankAccNoChanging(string value);

        partial void OnBankIdChanging(int? value);

        partial void OnBankRegNoChanging(string value);

        partial void OnCityChanging(string value);

        partial void OnCompIdChanging(int value);

        partial void OnConvCodeChanging(int? value);

        partial void OnCountryCountyIdChanging(int? value);

        partial void OnCountryIdChanging(int? value);

        partial void OnCountryStateIdChanging(int? value);

        partial void OnCrAIdChanging(int? value);

        partial void OnCreditInsuranceAmountChanging(decimal? value);

        partial void OnCreditorAllowedZeroPricefactorChanging(bool value);

        partial void OnCrIsEmployeeChanging(bool value);

        partial void OnCrOffAccAutoChanging(bool value);

        partial void OnCrOffAccIdChanging(int? value);

        partial void OnCrPayCodeDefinitionChanging(string value);

        partial void OnCrPayCreditorNumChanging(string value);

        partial void OnCrPayMethodIdChanging(int? value);

        partial void OnCrPayModeIdChanging(int? value);

        partial void OnCrPayTermIdChanging(int? value);

        partial void OnCrVatIdChanging(int? value);

        partial void OnCurrencyIDChanging(int? value);

        partial void OnDbPayModeIdChanging(int? value);

        partial void OnDbPayTermIdChanging(int? value);

        partial void OnDbVatIdChanging(int? value);

        partial void OnDebtorInterestGroupIdChanging(int? value);

        partial void OnDeliveryDebtorOnlyChanging(bool? value);

        partial void OnEANChanging(string value);

        partial void OnEInvoiceCustomDefinedChanging(string value);

        partial void OnEmailChanging(string value);

        partial void OnExpenseEntryVoucherCurrencyMethodChanging(int? value);

        partial void OnHrsCostPriceChanging(decimal? value);

        partial void OnIbanNoChanging(string value);

        partial void OnInvoiceDeliveryTypeChanging(int? value);

        partial void OnInvoicingEmailChanging(string value);

        partial void OnIsBlockedChanging(bool value);

        partial void OnIsInternalChanging(bool value);

        partial void OnIsMiscAccChanging(bool value);

        partial void OnLastExportDateChanging(System.DateTime? value);

        partial void OnLCIDChanging(int? value);

        partial void OnMainTelChanging(string value);

        partial void OnOurAccountNoChanging(string value);

        partial void OnOurNumAtAccChanging(string value);

        partial void OnPayCrNoteMethodIdChanging(int? value);

        partial void OnPayGroupIdChanging(int? value);

        partial void OnPaymentCardIdentificationNumberSetupChanging(int? value);

        partial void OnPayPropDisabledChanging(bool value);

        partial void OnPayPropOmitCreditNoteChanging(bool value);

        partial void OnPayPropSkipAllIfCreditNoteChanging(bool value);

        partial void OnPayPropSkipAllIfDebitAmountChanging(bool value);

        partial void OnPrimerySupplyTypeChanging(int? value);

        partial void OnPrintStatementChanging(bool value);

        partial void OnPublicRegNoChanging(string value);

        partial void OnPublicRegNoCheckChanging(int? value);

        partial void OnPublicRegNoCheckTypeChanging(int? value);

        partial void OnRemIdChanging(int? value);

        partial void OnReminderChargeAmountChanging(decimal? value);

        partial void OnSalesTaxCodeIdChanging(int? value);

        partial void OnSupplierResourceIDChanging(int? value);

        partial void OnSwiftNoChanging(string value);

        partial void OnTelefaxChanging(string value);

        partial void OnTmpArpPayIdChanging(int? value);

        partial void OnUpdateDateChanging(System.DateTime? value);

        partial void OnUpdateResIdChanging(int? value);

        partial void OnUpdateTypeChanging(int? value);

        partial void OnUseReminderHandlingChanging(bool value);

        partial void OnwbeInfoChanging(string value);

        partial void OnZipCodeChanging(string value);

        #endregion
        /// <summary>
        /// Initializes a new instance of the <see cref="ArpAccount"/> class.
        /// </summary>
        public ArpAccount()
        {
            // Runs after field initialization, so every field still has its default here: strings
            // and nullables are null, bools false, ints 0, and every EntityRef is still unset.
            // ArpAccId is 0 until the database assigns an identity value.
            this.OnCreated();
        }
        #region Properties

        /// <summary>
        /// Packs PublicRegNoCheck and PublicRegNoCheckType into one value, presumably for a single
        /// binding. It has no DataMember attribute, so data-contract serialization leaves it out.
        /// </summary>
        public int?[] PublicRegNoCheckHack
        {
            get
            {
                // Builds a new two-element array on every read, in the order check then check
                // type. For example, with values 1 and null the result is {1, null}, and editing
                // that array does not change the entity.
                return new int?[] {PublicRegNoCheck, PublicRegNoCheckType};
            }
            set
            {
                // Stores nothing from the assigned value. It only raises PropertyChanged under
                // this property's name, so bound targets read the getter again and pick up the two
                // current underlying values.
                this.OnPropertyChanged(new global::System.ComponentModel.PropertyChangedEventArgs("PublicRegNoCheckHack"));
            }
        }

        /// <summary>
        /// Gets or sets the 'AccContact' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        public string AccContact
        {
            get
            {
                return this._accContact;
            }
            set
            {
                // String != compares by value, so assigning an equal string returns without any
                // hook, notice or validation. Null and the empty string count as different, so
                // switching between them runs the full pipeline.
                if ((this._accContact != value))
                {
                    // Runs first, so an implementation sees the new value while _accContact still
                    // holds the old one.
                    this.OnAccContactChanging(value);
                    // The changing notice comes before validation and the write, so the base class
                    // still sees the old value. With ConcurrencyCheck and RoundtripOriginal, that
                    // prior value is the one sent back to the server as the original.
                    this.RaiseDataMemberChanging("AccContact");
                    // Checks the value against the attributes above, including StringLength(255).
                    // A 256-character contact name fails here, and if validation throws, the field
                    // keeps its old value and no changed notice is raised.
                    this.ValidateProperty("AccContact", value);
                    this._accContact = value;
                    // Raised only after the write, so handlers that read AccContact get the new
                    // value.
                    this.RaiseDataMemberChanged("AccContact");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'AccContactTel' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(100)]
        public string AccContactTel
        {
            get
            {
                return this._accContactTel;
            }
            set
            {
                // A 100-character limit applies here through StringLength(100). A 101-character
                // value fails in ValidateProperty before it can be stored.
                if ((this._accContactTel != value))
                {
                    this.OnAccContactTelChanging(value);
                    this.RaiseDataMemberChanging("AccContactTel");
                    this.ValidateProperty("AccContactTel", value);
                    this._accContactTel = value;
                    this.RaiseDataMemberChanged("AccContactTel");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'AccrualMonthsDefault' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int? AccrualMonthsDefault
        {
            get
            {
                return this._accrualMonthsDefault;
            }
            set
            {
                // Lifted int? comparison: null equals null, while null against 0 or 0 against 3
                // counts as a change. Only a change reaches the hook, the notices and validation.
                if ((this._accrualMonthsDefault != value))
                {
                    this.OnAccrualMonthsDefaultChanging(value);
                    this.RaiseDataMemberChanging("AccrualMonthsDefault");
                    // No range attribute is present, so validation only applies whatever rules the
                    // base class adds. Negative month counts are not rejected by any attribute
                    // shown.
                    this.ValidateProperty("AccrualMonthsDefault", value);
                    this._accrualMonthsDefault = value;
                    this.RaiseDataMemberChanged("AccrualMonthsDefault");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'AccrualOfInterestYearPercent' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public decimal? AccrualOfInterestYearPercent
        {
            get
            {
                return this._accrualOfInterestYearPercent;
            }
            set
            {
                // Numeric decimal equality: if the field holds 2.5 and 2.50 is assigned, the check
                // is false, nothing is raised, and the stored value keeps scale 2.5.
                if ((this._accrualOfInterestYearPercent != value))
                {
                    this.OnAccrualOfInterestYearPercentChanging(value);
                    this.RaiseDataMemberChanging("AccrualOfInterestYearPercent");
                    // No Range attribute is declared, so neither a negative rate nor a rate above
                    // 100 is blocked by an attribute.
                    this.ValidateProperty("AccrualOfInterestYearPercent", value);
                    this._accrualOfInterestYearPercent = value;
                    this.RaiseDataMemberChanged("AccrualOfInterestYearPercent");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'ActLang' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("ActLang_ArpAccount", "CrAId", "Aid", IsForeignKey=true)]
        public ActLang ActLang
        {
            // Lazy creation means an entity that never reads ActLang never allocates its
            // EntityRef.
            get
            {
                if ((this._actLang == null))
                {
                    // The filter is passed as a delegate and not evaluated here, so it compares
                    // against whatever CrAId holds when the reference is resolved later.
                    this._actLang = new global::System.ServiceModel.DomainServices.Client.EntityRef<ActLang>(this, "ActLang", this.FilterActLang);
                }
                return this._actLang.Entity;
            }
            set
            {
                // Reading through the getter rather than the field forces _actLang to exist, so
                // the later writes to _actLang.Entity cannot hit a null field.
                ActLang previous = this.ActLang;
                // Assigning the entity that is already referenced stops here, with no validation,
                // no foreign-key write and no PropertyChanged.
                if ((previous != value))
                {
                    // Validation runs before anything is detached, so if it throws, both the old
                    // reference and CrAId stay intact.
                    this.ValidateProperty("ActLang", value);
                    if ((previous != null))
                    {
                        // The reference is cleared before the old ActLang's collection is touched,
                        // so anything that reads ActLang during the removal sees null, not the
                        // departing entity.
                        this._actLang.Entity = null;
                        // Removes this account from the old ActLang's ArpAccounts collection so
                        // that side no longer lists it.
                        previous.ArpAccounts.Remove(this);
                    }
                    if ((value != null))
                    {
                        // Copied through the CrAId property, not the field, so the foreign key
                        // gets its own hook, notices and validation. For example, assigning an
                        // ActLang whose Aid is 7 sets CrAId to 7.
                        this.CrAId = value.Aid;
                    }
                    else
                    {
                        // Clearing the association also clears the foreign key to null, which
                        // makes FilterActLang match no ActLang with a non-null Aid.
                        this.CrAId = default(int?);
                    }
                    // Set after CrAId, so the stored key already agrees with the new entity when
                    // FilterActLang is evaluated against it.
                    this._actLang.Entity = value;
                    if ((value != null))
                    {
                        // Adds this account to the new ActLang's collection, which completes the
                        // two-sided link.
                        value.ArpAccounts.Add(this);
                    }
                    // Only PropertyChanged is raised here, not the data-member notices. ActLang
                    // carries no DataMember attribute, so the change is recorded through CrAId.
                    this.RaisePropertyChanged("ActLang");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Address1' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        public string Address1
        {
            get
            {
                return this._address1;
            }
            set
            {
                // Same value check as the other strings: assigning a string equal to the stored
                // one does nothing at all.
                if ((this._address1 != value))
                {
                    this.OnAddress1Changing(value);
                    this.RaiseDataMemberChanging("Address1");
                    // StringLength(255) is checked here; the same limit applies to Address2 and
                    // Address3.
                    this.ValidateProperty("Address1", value);
                    this._address1 = value;
                    this.RaiseDataMemberChanged("Address1");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Address2' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        public string Address2
        {
            get
            {
                return this._address2;
            }
            set
            {
                // Equal strings return early, while null to empty, or the reverse, counts as a
                // change.
                if ((this._address2 != value))
                {
                    this.OnAddress2Changing(value);
                    this.RaiseDataMemberChanging("Address2");
                    // Validated against StringLength(255) before the write.
                    this.ValidateProperty("Address2", value);
                    this._address2 = value;
                    this.RaiseDataMemberChanged("Address2");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Address3' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        public string Address3
        {
            get
            {
                return this._address3;
            }
            set
            {
                // Assigning the same text again raises no notices and runs no validation.
                if ((this._address3 != value))
                {
                    this.OnAddress3Changing(value);
                    this.RaiseDataMemberChanging("Address3");
                    // A value over 255 characters fails StringLength here, and if validation
                    // throws, _address3 is left unchanged.
                    this.ValidateProperty("Address3", value);
                    this._address3 = value;
                    this.RaiseDataMemberChanged("Address3");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'AllowCombinedPayment' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public bool AllowCombinedPayment
        {
            get
            {
                return this._allowCombinedPayment;
            }
            set
            {
                // A plain bool with only two states. A new instance starts at false, so assigning
                // false to it does nothing.
                if ((this._allowCombinedPayment != value))
                {
                    this.OnAllowCombinedPaymentChanging(value);
                    this.RaiseDataMemberChanging("AllowCombinedPayment");
                    // No attribute restricts a bool, so validation only applies whatever the base
                    // class checks.
                    this.ValidateProperty("AllowCombinedPayment", value);
                    this._allowCombinedPayment = value;
                    this.RaiseDataMemberChanged("AllowCombinedPayment");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'ArpAccGrp' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("ArpAccGrp_ArpAccount", "ArpAccGrpId", "ArpAccGrpId", IsForeignKey=true)]
        public ArpAccGrp ArpAccGrp
        {
            get
            {
                if ((this._arpAccGrp == null))
                {
                    // Resolved by FilterArpAccGrp, which compares the candidate's ArpAccGrpId with
                    // this entity's ArpAccGrpId.
                    this._arpAccGrp = new global::System.ServiceModel.DomainServices.Client.EntityRef<ArpAccGrp>(this, "ArpAccGrp", this.FilterArpAccGrp);
                }
                return this._arpAccGrp.Entity;
            }
            set
            {
                // Reading through the getter makes sure _arpAccGrp exists before the writes below.
                ArpAccGrp previous = this.ArpAccGrp;
                if ((previous != value))
                {
                    this.ValidateProperty("ArpAccGrp", value);
                    // With no previous group there is nothing to detach, so the first assignment
                    // skips straight to the foreign-key step.
                    if ((previous != null))
                    {
                        this._arpAccGrp.Entity = null;
                        // Removes this account from the old group's ArpAccounts after the
                        // reference has been cleared.
                        previous.ArpAccounts.Remove(this);
                    }
                    if ((value != null))
                    {
                        // The group's key flows into ArpAccGrpId through its full setter pipeline.
                        // For example, a group with ArpAccGrpId 12 leaves ArpAccGrpId at 12.
                        this.ArpAccGrpId = value.ArpAccGrpId;
                    }
                    else
                    {
                        // Clearing the group nulls the foreign key, so the account belongs to no
                        // group afterwards.
                        this.ArpAccGrpId = default(int?);
                    }
                    // Written after the key, keeping ArpAccGrpId and the reference in agreement.
                    this._arpAccGrp.Entity = value;
                    if ((value != null))
                    {
                        // Adds this account to the new group's ArpAccounts.
                        value.ArpAccounts.Add(this);
                    }
                    this.RaisePropertyChanged("ArpAccGrp");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ArpAccGrpId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int? ArpAccGrpId
        {
            get
            {
                return this._arpAccGrpId;
            }
            set
            {
                // Setting this id directly does not touch _arpAccGrp in this code. The reference
                // is found again through FilterArpAccGrp when it is resolved.
                if ((this._arpAccGrpId != value))
                {
                    this.OnArpAccGrpIdChanging(value);
                    this.RaiseDataMemberChanging("ArpAccGrpId");
                    this.ValidateProperty("ArpAccGrpId", value);
                    this._arpAccGrpId = value;
                    this.RaiseDataMemberChanged("ArpAccGrpId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ArpAccId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        public int ArpAccId
        {
            get
            {
                return this._arpAccId;
            }
            set
            {
                // Key property: the comparison and hook match the other setters, but the
                // data-member changing and changed pair is not raised.
                if ((this._arpAccId != value))
                {
                    this.OnArpAccIdChanging(value);
                    // The attributes include Key, Editable(false, AllowInitialValue=true) and an
                    // identity DatabaseGenerated option, so validation sees this value as a
                    // read-only, database-generated key.
                    this.ValidateProperty("ArpAccId", value);
                    this._arpAccId = value;
                    // Raises only PropertyChanged. FilterArpListBalances and
                    // FilterEntryApproverInitial both read this key, so changing it changes what
                    // those references resolve to.
                    this.RaisePropertyChanged("ArpAccId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ArpAccName' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute(ErrorMessage="Account name is required")]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        public string ArpAccName
        {
            get
            {
                return this._arpAccName;
            }
            set
            {
                // Equal names return early with no validation, so an already-invalid stored name
                // is not re-checked by assigning it again.
                if ((this._arpAccName != value))
                {
                    this.OnArpAccNameChanging(value);
                    this.RaiseDataMemberChanging("ArpAccName");
                    // Required fails for null, empty and whitespace-only strings by default,
                    // giving the message "Account name is required". StringLength(255) caps the
                    // length.
                    this.ValidateProperty("ArpAccName", value);
                    this._arpAccName = value;
                    this.RaiseDataMemberChanged("ArpAccName");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ArpAccNo' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute(ErrorMessage="Account numer is required")]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string ArpAccNo
        {
            get
            {
                return this._arpAccNo;
            }
            set
            {
                // Same value check as the other strings, so re-assigning the current number has no
                // effect.
                if ((this._arpAccNo != value))
                {
                    this.OnArpAccNoChanging(value);
                    this.RaiseDataMemberChanging("ArpAccNo");
                    // Required, with its own error message, rejects null or blank numbers, and
                    // StringLength(50) rejects a 51-character number.
                    this.ValidateProperty("ArpAccNo", value);
                    this._arpAccNo = value;
                    this.RaiseDataMemberChanged("ArpAccNo");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ArpAccType' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int ArpAccType
        {
            get
            {
                return this._arpAccType;
            }
            set
            {
                // Plain int, starting at 0 on a new instance, so assigning 0 first does nothing.
                if ((this._arpAccType != value))
                {
                    this.OnArpAccTypeChanging(value);
                    this.RaiseDataMemberChanging("ArpAccType");
                    // No Range attribute is declared, so any int value passes the attribute
                    // checks.
                    this.ValidateProperty("ArpAccType", value);
                    this._arpAccType = value;
                    this.RaiseDataMemberChanged("ArpAccType");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'ArpGrp' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("ArpGrp_ArpAccount", "ArpGrpId", "ArpGrpId", IsForeignKey=true)]
        public ArpGrp ArpGrp
        {
            get
            {
                if ((this._arpGrp == null))
                {
                    // Resolved by FilterArpGrp on ArpGrpId.
                    this._arpGrp = new global::System.ServiceModel.DomainServices.Client.EntityRef<ArpGrp>(this, "ArpGrp", this.FilterArpGrp);
                }
                return this._arpGrp.Entity;
            }
            set
            {
                // Read through the getter so _arpGrp is guaranteed to exist before it is written.
                ArpGrp previous = this.ArpGrp;
                if ((previous != value))
                {
                    // Validation runs before the detach, so if it throws, the old group link is
                    // untouched.
                    this.ValidateProperty("ArpGrp", value);
                    if ((previous != null))
                    {
                        this._arpGrp.Entity = null;
                        // Removes this account from the previous group's ArpAccounts.
                        previous.ArpAccounts.Remove(this);
                    }
                    if ((value != null))
                    {
                        // The group's key is copied into ArpGrpId through the property setter,
                        // which raises its own notices.
                        this.ArpGrpId = value.ArpGrpId;
                    }
                    else
                    {
                        // Unassigning the group sets ArpGrpId to null.
                        this.ArpGrpId = default(int?);
                    }
                    this._arpGrp.Entity = value;
                    if ((value != null))
                    {
                        // Adds this account to the new group's ArpAccounts, after the key and the
                        // reference are both in place.
                        value.ArpAccounts.Add(this);
                    }
                    this.RaisePropertyChanged("ArpGrp");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ArpGrpId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int? ArpGrpId
        {
            get
            {
                return this._arpGrpId;
            }
            set
            {
                // Lifted int? comparison, so null to null is no change, while null to any number
                // is a change.
                if ((this._arpGrpId != value))
                {
                    this.OnArpGrpIdChanging(value);
                    this.RaiseDataMemberChanging("ArpGrpId");
                    this.ValidateProperty("ArpGrpId", value);
                    this._arpGrpId = value;
                    this.RaiseDataMemberChanged("ArpGrpId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'ArpListBalances' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("ArpAccount_ArpListBalance", "ArpAccId", "ArpAccId")]
        public ArpListBalance ArpListBalances
        {
            get
            {
                if ((this._arpListBalances == null))
                {
                    // Resolved by FilterArpListBalances, which matches the candidate's ArpAccId
                    // against this entity's primary key, not against a foreign key stored here.
                    this._arpListBalances = new global::System.ServiceModel.DomainServices.Client.EntityRef<ArpListBalance>(this, "ArpListBalances", this.FilterArpListBalances);
                }
                return this._arpListBalances.Entity;
            }
            set
            {
                // Reading through the getter makes sure _arpListBalances exists before the writes.
                ArpListBalance previous = this.ArpListBalances;
                if ((previous != value))
                {
                    // Validation runs first, so a failure leaves both sides linked as before.
                    this.ValidateProperty("ArpListBalances", value);
                    if ((previous != null))
                    {
                        this._arpListBalances.Entity = null;
                        // This association is not marked IsForeignKey, so no key on this entity is
                        // written. Instead, the other side's ArpAccount reference is cleared.
                        previous.ArpAccount = null;
                    }
                    // No key is copied, so an assigned ArpListBalance whose ArpAccId differs from
                    // this ArpAccId stays held here but would not satisfy FilterArpListBalances.
                    this._arpListBalances.Entity = value;
                    if ((value != null))
                    {
                        // Points the new balance's ArpAccount back at this entity, so both sides
                        // refer to each other.
                        value.ArpAccount = this;
                    }
                    this.RaisePropertyChanged("ArpListBalances");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'ArpReminderType' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("ArpReminderType_ArpAccount", "RemId", "RemId", IsForeignKey=true)]
        public ArpReminderType ArpReminderType
        {
            get
            {
                if ((this._arpReminderType == null))
                {
                    // Resolved by FilterArpReminderType, which compares RemId on both sides.
                    this._arpReminderType = new global::System.ServiceModel.DomainServices.Client.EntityRef<ArpReminderType>(this, "ArpReminderType", this.FilterArpReminderType);
                }
                return this._arpReminderType.Entity;
            }
            set
            {
                // Reading the current reference through the getter makes sure _arpReminderType
                // exists.
                ArpReminderType previous = this.ArpReminderType;
                if ((previous != value))
                {
                    this.ValidateProperty("ArpReminderType", value);
                    if ((previous != null))
                    {
                        this._arpReminderType.Entity = null;
                        // Removes this account from the old reminder type's ArpAccounts
                        // collection.
                        previous.ArpAccounts.Remove(this);
                    }
                    if ((value != null))
                    {
                        // Copies the reminder type's RemId into this entity's RemId through its
                        // property setter.
                        this.RemId = value.RemId;
                    }
                    else
                    {
                        // Clearing the reminder type sets RemId to null.
                        this.RemId = default(int?);
                    }
                    this._arpReminderType.Entity = value;
                    if ((value != null))
                    {
                        // Adds this account to the new reminder type's ArpAccounts.
                        value.ArpAccounts.Add(this);
                    }
                    this.RaisePropertyChanged("ArpReminderType");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'ArpVat' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("ArpVAT_ArpAccount", "DbVatId", "ArpVatId", IsForeignKey=true)]
        public ArpVAT ArpVat
        {
            get
            {
                if ((this._arpVat == null))
                {
                    // Resolved by FilterArpVat, which compares ArpVatId with this entity's
                    // DbVatId.
                    this._arpVat = new global::System.ServiceModel.DomainServices.Client.EntityRef<ArpVAT>(this, "ArpVat", this.FilterArpVat);
                }
                return this._arpVat.Entity;
            }
            set
            {
                // Reading through the getter makes sure _arpVat exists before the writes.
                ArpVAT previous = this.ArpVat;
                if ((previous != value))
                {
                    this.ValidateProperty("ArpVat", value);
                    if ((previous != null))
                    {
                        this._arpVat.Entity = null;
                        // Removes this account from the old ArpVAT's ArpAccounts collection.
                        previous.ArpAccounts.Remove(this);
                    }
                    if ((value != null))
                    {
                        // Writes DbVatId, the same key DbVat follows, so this assignment also
                        // changes which ArpVAT2 FilterDbVat will look for. For example, ArpVatId 4
                        // makes both filters look for id 4.
                        this.DbVatId = value.ArpVatId;
                    }
                    else
                    {
                        // Setting ArpVat to null also nulls DbVatId, which the DbVat association
                        // depends on too.
                        this.DbVatId = default(int?);
                    }
                    this._arpVat.Entity = value;
                    if ((value != null))
                    {
                        // Adds this account to the new ArpVAT's ArpAccounts collection.
                        value.ArpAccounts.Add(this);
                    }
                    this.RaisePropertyChanged("ArpVat");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'ArpVAT1' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("ArpVAT_ArpAccount1", "CrVatId", "ArpVatId", IsForeignKey=true)]
        public ArpVAT ArpVAT1
        {
            get
            {
                if ((this._arpVAT1 == null))
                {
                    // Resolved by FilterArpVAT1, which compares ArpVatId with CrVatId.
                    this._arpVAT1 = new global::System.ServiceModel.DomainServices.Client.EntityRef<ArpVAT>(this, "ArpVAT1", this.FilterArpVAT1);
                }
                return this._arpVAT1.Entity;
            }
            set
            {
                // Reading through the getter makes sure _arpVAT1 exists before it is written.
                ArpVAT previous = this.ArpVAT1;
                if ((previous != value))
                {
                    this.ValidateProperty("ArpVAT1", value);
                    if ((previous != null))
                    {
                        this._arpVAT1.Entity = null;
                        // On this association the other side exposes a single reference named
                        // ArpAccounts1, which is cleared here rather than removed from a
                        // collection.
                        previous.ArpAccounts1 = null;
                    }
                    if ((value != null))
                    {
                        // Writes CrVatId, the key the CrVat association also follows, so both
                        // references then look for the same ArpVatId.
                        this.CrVatId = value.ArpVatId;
                    }
                    else
                    {
                        // Null clears CrVatId, which affects CrVat's resolution as well.
                        this.CrVatId = default(int?);
                    }
                    this._arpVAT1.Entity = value;
                    if ((value != null))
                    {
                        // Points the new ArpVAT's ArpAccounts1 back at this entity.
                        value.ArpAccounts1 = this;
                    }
                    this.RaisePropertyChanged("ArpVAT1");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'BankAccNo' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string BankAccNo
        {
            get
            {
                return this._bankAccNo;
            }
            set
            {
                // Equal strings return early, and null against empty counts as a change.
                if ((this._bankAccNo != value))
                {
                    this.OnBankAccNoChanging(value);
                    this.RaiseDataMemberChanging("BankAccNo");
                    // StringLength(50) is checked here, so a 51-character account number fails.
                    this.ValidateProperty("BankAccNo", value);
                    this._bankAccNo = value;
                    this.RaiseDataMemberChanged("BankAccNo");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'BankId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int? BankId
        {
            get
            {
                return this._bankId;
            }
            set
            {
                // Lifted int? comparison decides whether anything happens.
                if ((this._bankId != value))
                {
                    this.OnBankIdChanging(value);
                    this.RaiseDataMemberChanging("BankId");
                    // There is no association property for BankId in this class, so changing it
                    // only updates the scalar.
                    this.ValidateProperty("BankId", value);
                    this._bankId = value;
                    this.RaiseDataMemberChanged("BankId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'BankRegNo' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(20)]
        public string BankRegNo
        {
            get
            {
                return this._bankRegNo;
            }
            set
            {
                // Assigning the same registration number does nothing.
                if ((this._bankRegNo != value))
                {
                    this.OnBankRegNoChanging(value);
                    this.RaiseDataMemberChanging("BankRegNo");
                    // StringLength(20) is the tightest string limit among the address and bank
                    // fields; a 21-character value fails here.
                    this.ValidateProperty("BankRegNo", value);
                    this._bankRegNo = value;
                    this.RaiseDataMemberChanged("BankRegNo");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'City' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(200)]
        public string City
        {
            get
            {
                return this._city;
            }
            set
            {
                // Same value check as the other strings.
                if ((this._city != value))
                {
                    this.OnCityChanging(value);
                    this.RaiseDataMemberChanging("City");
                    // City allows up to 200 characters under StringLength(200), shorter than the
                    // 255 allowed for the address lines.
                    this.ValidateProperty("City", value);
                    this._city = value;
                    this.RaiseDataMemberChanged("City");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CompId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int CompId
        {
            get
            {
                return this._compId;
            }
            set
            {
                // Plain int, starting at 0.
                if ((this._compId != value))
                {
                    this.OnCompIdChanging(value);
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    // After this notice, FilterPayModeList compares against the new CompId,
                    // because CompId is one of its three keys.
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ConvCode' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int? ConvCode
        {
            get
            {
                return this._convCode;
            }
            set
            {
                // Lifted int? comparison.
                if ((this._convCode != value))
                {
                    this.OnConvCodeChanging(value);
                    this.RaiseDataMemberChanging("ConvCode");
                    // No attribute limits the range of the code, so any int or null passes the
                    // attribute checks.
                    this.ValidateProperty("ConvCode", value);
                    this._convCode = value;
                    this.RaiseDataMemberChanged("ConvCode");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'Country' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("Country_ArpAccount", "CountryId", "CountryId", IsForeignKey=true)]
        public Country Country
        {
            get
            {
                if ((this._country == null))
                {
                    // Resolved by FilterCountry on CountryId.
                    this._country = new global::System.ServiceModel.DomainServices.Client.EntityRef<Country>(this, "Country", this.FilterCountry);
                }
                return this._country.Entity;
            }
            set
            {
                // Reading through the getter makes sure _country exists before the writes.
                Country previous = this.Country;
                if ((previous != value))
                {
                    this.ValidateProperty("Country", value);
                    if ((previous != null))
                    {
                        this._country.Entity = null;
                        // The Country side exposes ArpAccounts as a single reference, so this
                        // account is detached by setting that reference to null rather than by
                        // removing it from a collection.
                        previous.ArpAccounts = null;
                    }
                    if ((value != null))
                    {
                        // Copies the Country's key into CountryId through the property setter,
                        // raising CountryId's own notices.
                        this.CountryId = value.CountryId;
                    }
                    else
                    {
                        // Clearing the Country nulls CountryId.
                        this.CountryId = default(int?);
                    }
                    this._country.Entity = value;
                    if ((value != null))
                    {
                        // Points the new Country's ArpAccounts reference at this account.
                        value.ArpAccounts = this;
                    }
                    this.RaisePropertyChanged("Country");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'CountryCounty' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("ArpAccount_CountryCounty", "CountryCountyId", "CountryCountyId")]
        public CountryCounty CountryCounty
        {
            get
            {
                if ((this._countryCounty == null))
                {
                    // Resolved by FilterCountryCounty, which compares CountryCountyId on both
                    // sides.
                    this._countryCounty = new global::System.ServiceModel.DomainServices.Client.EntityRef<CountryCounty>(this, "CountryCounty", this.FilterCountryCounty);
                }
                return this._countryCounty.Entity;
            }
            set
            {
                // Reading through the getter makes sure _countryCounty exists.
                CountryCounty previous = this.CountryCounty;
                if ((previous != value))
                {
                    this.ValidateProperty("CountryCounty", value);
                    if ((previous != null))
                    {
                        this._countryCounty.Entity = null;
                        // This association is not marked IsForeignKey, so CountryCountyId is not
                        // written. Only the other side's ArpAccount reference is cleared.
                        previous.ArpAccount = null;
                    }
                    // Assigning a CountryCounty leaves CountryCountyId unchanged, so
                    // FilterCountryCounty keeps matching against whatever id is stored until
                    // CountryCountyId is set separately.
                    this._countryCounty.Entity = value;
                    if ((value != null))
                    {
                        // Points the new county's ArpAccount at this account.
                        value.ArpAccount = this;
                    }
                    this.RaisePropertyChanged("CountryCounty");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CountryCountyId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int? CountryCountyId
        {
            get
            {
                return this._countryCountyId;
            }
            set
            {
                // Lifted int? comparison; only an actual change runs the pipeline.
                if ((this._countryCountyId != value))
                {
                    this.OnCountryCountyIdChanging(value);
                    this.RaiseDataMemberChanging("CountryCountyId");
                    // Nothing in this setter updates the CountryCounty reference. The link to the
                    // county follows from this id through FilterCountryCounty.
                    this.ValidateProperty("CountryCountyId", value);
                    this._countryCountyId = value;
                    this.RaiseDataMemberChanged("CountryCountyId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CountryId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int? CountryId
        {
            get
            {
                return this._countryId;
            }
            set
            {
                // Lifted int? comparison.
                if ((this._countryId != value))
                {
                    this.OnCountryIdChanging(value);
                    this.RaiseDataMemberChanging("CountryId");
                    // Written by the Country setter as well as directly. Direct writes do not
                    // touch _country in this code.
                    this.ValidateProperty("CountryId", value);
                    this._countryId = value;
                    this.RaiseDataMemberChanged("CountryId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'CountryState' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("ArpAccount_CountryState", "CountryStateId", "CountryStateId")]
        public CountryState CountryState
        {
            get
            {
                if ((this._countryState == null))
                {
                    // Resolved by FilterCountryState on CountryStateId.
                    this._countryState = new global::System.ServiceModel.DomainServices.Client.EntityRef<CountryState>(this, "CountryState", this.FilterCountryState);
                }
                return this._countryState.Entity;
            }
            set
            {
                // Reading through the getter makes sure _countryState exists.
                CountryState previous = this.CountryState;
                if ((previous != value))
                {
                    this.ValidateProperty("CountryState", value);
                    if ((previous != null))
                    {
                        this._countryState.Entity = null;
                        // Not a foreign-key association, so CountryStateId stays as it is and only
                        // the state's ArpAccount reference is cleared.
                        previous.ArpAccount = null;
                    }
                    // The stored CountryStateId is not changed here, so the reference and the id
                    // can disagree until CountryStateId is set to match.
                    this._countryState.Entity = value;
                    if ((value != null))
                    {
                        // Points the new state's ArpAccount at this account.
                        value.ArpAccount = this;
                    }
                    this.RaisePropertyChanged("CountryState");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CountryStateId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int? CountryStateId
        {
            get
            {
                return this._countryStateId;
            }
            set
            {
                // Lifted int? comparison.
                if ((this._countryStateId != value))
                {
                    this.OnCountryStateIdChanging(value);
                    this.RaiseDataMemberChanging("CountryStateId");
                    this.ValidateProperty("CountryStateId", value);
                    this._countryStateId = value;
                    this.RaiseDataMemberChanged("CountryStateId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CrAId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int? CrAId
        {
            get
            {
                return this._crAId;
            }
            set
            {
                // Lifted int? comparison, so re-assigning the key ActLang already wrote has no
                // effect.
                if ((this._crAId != value))
                {
                    this.OnCrAIdChanging(value);
                    this.RaiseDataMemberChanging("CrAId");
                    // Reached both by direct assignment and from the ActLang setter, so validation
                    // failures here can also surface while assigning ActLang.
                    this.ValidateProperty("CrAId", value);
                    this._crAId = value;
                    this.RaiseDataMemberChanged("CrAId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CreditInsuranceAmount' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public decimal? CreditInsuranceAmount
        {
            get
            {
                return this._creditInsuranceAmount;
            }
            set
            {
                // Decimal comparison is numeric, so 1000 and 1000.00 are the same value here.
                if ((this._creditInsuranceAmount != value))
                {
                    this.OnCreditInsuranceAmountChanging(value);
                    this.RaiseDataMemberChanging("CreditInsuranceAmount");
                    // No Range attribute is declared, so a negative amount passes the attribute
                    // checks.
                    this.ValidateProperty("CreditInsuranceAmount", value);
                    this._creditInsuranceAmount = value;
                    this.RaiseDataMemberChanged("CreditInsuranceAmount");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CreditorAllowedZeroPricefactor' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public bool CreditorAllowedZeroPricefactor
        {
            get
            {
                return this._creditorAllowedZeroPricefactor;
            }
            set
            {
                // Plain bool that starts false.
                if ((this._creditorAllowedZeroPricefactor != value))
                {
                    this.OnCreditorAllowedZeroPricefactorChanging(value);
                    this.RaiseDataMemberChanging("CreditorAllowedZeroPricefactor");
                    this.ValidateProperty("CreditorAllowedZeroPricefactor", value);
                    this._creditorAllowedZeroPricefactor = value;
                    this.RaiseDataMemberChanged("CreditorAllowedZeroPricefactor");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CrIsEmployee' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public bool CrIsEmployee
        {
            get
            {
                return this._crIsEmployee;
            }
            set
            {
                // Plain bool, so only a true/false flip runs the pipeline.
                if ((this._crIsEmployee != value))
                {
                    this.OnCrIsEmployeeChanging(value);
                    this.RaiseDataMemberChanging("CrIsEmployee");
                    this.ValidateProperty("CrIsEmployee", value);
                    this._crIsEmployee = value;
                    this.RaiseDataMemberChanged("CrIsEmployee");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CrOffAccAuto' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public bool CrOffAccAuto
        {
            get
            {
                return this._crOffAccAuto;
            }
            set
            {
                // Plain bool that starts false on a new instance.
                if ((this._crOffAccAuto != value))
                {
                    this.OnCrOffAccAutoChanging(value);
                    this.RaiseDataMemberChanging("CrOffAccAuto");
                    this.ValidateProperty("CrOffAccAuto", value);
                    this._crOffAccAuto = value;
                    this.RaiseDataMemberChanged("CrOffAccAuto");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CrOffAccId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int? CrOffAccId
        {
            get
            {
                return this._crOffAccId;
            }
            set
            {
                // Lifted int? comparison.
                if ((this._crOffAccId != value))
                {
                    this.OnCrOffAccIdChanging(value);
                    this.RaiseDataMemberChanging("CrOffAccId");
                    // Also written by the FinAcc setter from the assigned account's AccId.
                    // FilterFinAcc compares against this value.
                    this.ValidateProperty("CrOffAccId", value);
                    this._crOffAccId = value;
                    this.RaiseDataMemberChanged("CrOffAccId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CrPayCodeDefinition' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(30)]
        public string CrPayCodeDefinition
        {
            get
            {
                return this._crPayCodeDefinition;
            }
            set
            {
                // Same value check as the other strings.
                if ((this._crPayCodeDefinition != value))
                {
                    this.OnCrPayCodeDefinitionChanging(value);
                    this.RaiseDataMemberChanging("CrPayCodeDefinition");
                    // StringLength(30) applies here; a 31-character code fails.
                    this.ValidateProperty("CrPayCodeDefinition", value);
                    this._crPayCodeDefinition = value;
                    this.RaiseDataMemberChanged("CrPayCodeDefinition");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CrPayCreditorNum' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string CrPayCreditorNum
        {
            get
            {
                return this._crPayCreditorNum;
            }
            set
            {
                // Equal strings return early.
                if ((this._crPayCreditorNum != value))
                {
                    this.OnCrPayCreditorNumChanging(value);
                    this.RaiseDataMemberChanging("CrPayCreditorNum");
                    // StringLength(50) is checked here.
                    this.ValidateProperty("CrPayCreditorNum", value);
                    this._crPayCreditorNum = value;
                    this.RaiseDataMemberChanged("CrPayCreditorNum");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CrPayMethodId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int? CrPayMethodId
        {
            get
            {
                return this._crPayMethodId;
            }
            set
            {
                // Lifted int? comparison.
                if ((this._crPayMethodId != value))
                {
                    this.OnCrPayMethodIdChanging(value);
                    this.RaiseDataMemberChanging("CrPayMethodId");
                    this.ValidateProperty("CrPayMethodId", value);
                    this._crPayMethodId = value;
                    // One of the three keys FilterPayModeList compares, so changing it can change
                    // which PayModeList is resolved.
                    this.RaiseDataMemberChanged("CrPayMethodId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CrPayModeId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int? CrPayModeId
        {
            get
            {
                return this._crPayModeId;
            }
            set
            {
                // Lifted int? comparison.
                if ((this._crPayModeId != value))
                {
                    this.OnCrPayModeIdChanging(value);
                    this.RaiseDataMemberChanging("CrPayModeId");
                    this.ValidateProperty("CrPayModeId", value);
                    this._crPayModeId = value;
                    // Shared by two lookups: FilterPayModeCr matches PayModeId against it, and
                    // FilterPayModeList uses it as one of its three keys.
                    this.RaiseDataMemberChanged("CrPayModeId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CrPayTermId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int? CrPayTermId
        {
            get
            {
                return this._crPayTermId;
            }
            set
            {
                // Lifted int? comparison.
                if ((this._crPayTermId != value))
                {
                    this.OnCrPayTermIdChanging(value);
                    this.RaiseDataMemberChanging("CrPayTermId");
                    this.ValidateProperty("CrPayTermId", value);
                    this._crPayTermId = value;
                    // Also written by the PayTerm setter from the term's PayTermId.
                    this.RaiseDataMemberChanged("CrPayTermId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'CrVat' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("ArpVAT2_ArpAccount", "CrVatId", "ArpVatId", IsForeignKey=true)]
        public ArpVAT2 CrVat
        {
            get
            {
                if ((this._crVat == null))
                {
                    // Resolved by FilterCrVat, which compares ArpVatId with CrVatId.
                    this._crVat = new global::System.ServiceModel.DomainServices.Client.EntityRef<ArpVAT2>(this, "CrVat", this.FilterCrVat);
                }
                return this._crVat.Entity;
            }
            set
            {
                // Reading through the getter makes sure _crVat exists.
                ArpVAT2 previous = this.CrVat;
                if ((previous != value))
                {
                    this.ValidateProperty("CrVat", value);
                    if ((previous != null))
                    {
                        this._crVat.Entity = null;
                        // The ArpVAT2 side is cleared through its single ArpAccounts reference.
                        previous.ArpAccounts = null;
                    }
                    if ((value != null))
                    {
                        // Writes CrVatId, the same key ArpVAT1 follows. For example, assigning an
                        // ArpVAT2 with ArpVatId 9 makes FilterArpVAT1 look for ArpVatId 9 as well.
                        this.CrVatId = value.ArpVatId;
                    }
                    else
                    {
                        // Clearing CrVat nulls CrVatId for both VAT associations that read it.
                        this.CrVatId = default(int?);
                    }
                    this._crVat.Entity = value;
                    if ((value != null))
                    {
                        // Points the new ArpVAT2's ArpAccounts at this account.
                        value.ArpAccounts = this;
                    }
                    this.RaisePropertyChanged("CrVat");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CrVatId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int? CrVatId
        {
            get
            {
                return this._crVatId;
            }
            set
            {
                // Lifted int? comparison.
                if ((this._crVatId != value))
                {
                    this.OnCrVatIdChanging(value);
                    this.RaiseDataMemberChanging("CrVatId");
                    // Reached from the CrVat and ArpVAT1 setters as well as directly, so whichever
                    // assignment came last decides the value.
                    this.ValidateProperty("CrVatId", value);
                    this._crVatId = value;
                    this.RaiseDataMemberChanged("CrVatId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'Currency' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("Currency_ArpAccount", "CurrencyID", "CurrencyID", IsForeignKey=true)]
        public Currency Currency
        {
            get
            {
                if ((this._currency == null))
                {
                    // Resolved by FilterCurrency on CurrencyID.
                    this._currency = new global::System.ServiceModel.DomainServices.Client.EntityRef<Currency>(this, "Currency", this.FilterCurrency);
                }
                return this._currency.Entity;
            }
            set
            {
                // Reading through the getter makes sure _currency exists.
                Currency previous = this.Currency;
                if ((previous != value))
                {
                    this.ValidateProperty("Currency", value);
                    if ((previous != null))
                    {
                        this._currency.Entity = null;
                        // Removes this account from the old currency's ArpAccounts collection.
                        previous.ArpAccounts.Remove(this);
                    }
                    if ((value != null))
                    {
                        // Copies the currency's key into CurrencyID through its setter.
                        this.CurrencyID = value.CurrencyID;
                    }
                    else
                    {
                        // Clearing the currency nulls CurrencyID.
                        this.CurrencyID = default(int?);
                    }
                    this._currency.Entity = value;
                    if ((value != null))
                    {
                        // Adds this account to the new currency's ArpAccounts.
                        value.ArpAccounts.Add(this);
                    }
                    this.RaisePropertyChanged("Currency");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CurrencyID' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int? CurrencyID
        {
            get
            {
                return this._currencyID;
            }
            set
            {
                // Lifted int? comparison.
                if ((this._currencyID != value))
                {
                    this.OnCurrencyIDChanging(value);
                    this.RaiseDataMemberChanging("CurrencyID");
                    this.ValidateProperty("CurrencyID", value);
                    this._currencyID = value;
                    this.RaiseDataMemberChanged("CurrencyID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'DbPayModeId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int? DbPayModeId
        {
            get
            {
                return this._dbPayModeId;
            }
            set
            {
                // Lifted int? comparison.
                if ((this._dbPayModeId != value))
                {
                    this.OnDbPayModeIdChanging(value);
                    this.RaiseDataMemberChanging("DbPayModeId");
                    this.ValidateProperty("DbPayModeId", value);
                    this._dbPayModeId = value;
                    // FilterPayModeDb compares against this value, and the PayModeDb setter writes
                    // it.
                    this.RaiseDataMemberChanged("DbPayModeId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'DbPayTermId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int? DbPayTermId
        {
            get
            {
                return this._dbPayTermId;
            }
            set
            {
                // Lifted int? comparison.
                if ((this._dbPayTermId != value))
                {
                    this.OnDbPayTermIdChanging(value);
                    this.RaiseDataMemberChanging("DbPayTermId");
                    this.ValidateProperty("DbPayTermId", value);
                    this._dbPayTermId = value;
                    // The PayTermDebtor association reads this id but never writes it, so this
                    // property is the only way to change the term that association resolves to.
                    this.RaiseDataMemberChanged("DbPayTermId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'DbVat' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("ArpVAT2_ArpAccount1", "DbVatId", "ArpVatId", IsForeignKey=true)]
        public ArpVAT2 DbVat
        {
            get
            {
                if ((this._dbVat == null))
                {
                    // Resolved by FilterDbVat, which compares ArpVatId with DbVatId.
                    this._dbVat = new global::System.ServiceModel.DomainServices.Client.EntityRef<ArpVAT2>(this, "DbVat", this.FilterDbVat);
                }
                return this._dbVat.Entity;
            }
            set
            {
                // Reading through the getter makes sure _dbVat exists.
                ArpVAT2 previous = this.DbVat;
                if ((previous != value))
                {
                    this.ValidateProperty("DbVat", value);
                    if ((previous != null))
                    {
                        this._dbVat.Entity = null;
                        // Removes this account from the old ArpVAT2's ArpAccounts1 collection.
                        previous.ArpAccounts1.Remove(this);
                    }
                    if ((value != null))
                    {
                        // Writes DbVatId, the same key ArpVat follows, so both VAT references then
                        // look for this ArpVatId.
                        this.DbVatId = value.ArpVatId;
                    }
                    else
                    {
                        // Clearing DbVat nulls DbVatId for both associations that read it.
                        this.DbVatId = default(int?);
                    }
                    this._dbVat.Entity = value;
                    if ((value != null))
                    {
                        // Adds this account to the new ArpVAT2's ArpAccounts1 collection.
                        value.ArpAccounts1.Add(this);
                    }
                    this.RaisePropertyChanged("DbVat");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'DbVatId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int? DbVatId
        {
            get
            {
                return this._dbVatId;
            }
            set
            {
                // Lifted int? comparison.
                if ((this._dbVatId != value))
                {
                    this.OnDbVatIdChanging(value);
                    this.RaiseDataMemberChanging("DbVatId");
                    this.ValidateProperty("DbVatId", value);
                    this._dbVatId = value;
                    this.RaiseDataMemberChanged("DbVatId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'DebtorInterestGroupId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int? DebtorInterestGroupId
        {
            get
            {
                return this._debtorInterestGroupId;
            }
            set
            {
                // Lifted int? comparison.
                if ((this._debtorInterestGroupId != value))
                {
                    this.OnDebtorInterestGroupIdChanging(value);
                    this.RaiseDataMemberChanging("DebtorInterestGroupId");
                    this.ValidateProperty("DebtorInterestGroupId", value);
                    this._debtorInterestGroupId = value;
                    this.RaiseDataMemberChanged("DebtorInterestGroupId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'DeliveryDebtorOnly' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public bool? DeliveryDebtorOnly
        {
            get
            {
                return this._deliveryDebtorOnly;
            }
            set
            {
                // bool? comparison: null to false, or false to null, counts as a change, so a
                // cleared flag is not the same as false.
                if ((this._deliveryDebtorOnly != value))
                {
                    this.OnDeliveryDebtorOnlyChanging(value);
                    this.RaiseDataMemberChanging("DeliveryDebtorOnly");
                    this.ValidateProperty("DeliveryDebtorOnly", value);
                    this._deliveryDebtorOnly = value;
                    this.RaiseDataMemberChanged("DeliveryDebtorOnly");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'EAN' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(13)]
        public string EAN
        {
            get
            {
                return this._ean;
            }
            set
            {
                // Same value check as the other strings.
                if ((this._ean != value))
                {
                    this.OnEANChanging(value);
                    this.RaiseDataMemberChanging("EAN");
                    // StringLength(13) is a maximum only, so a shorter value such as 8 characters
                    // passes, while 14 characters fails.
                    this.ValidateProperty("EAN", value);
                    this._ean = value;
                    this.RaiseDataMemberChanged("EAN");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'EInvoiceCustomDefined' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        public string EInvoiceCustomDefined
        {
            get
            {
                return this._eInvoiceCustomDefined;
            }
            set
            {
                // Equal strings return early.
                if ((this._eInvoiceCustomDefined != value))
                {
                    this.OnEInvoiceCustomDefinedChanging(value);
                    this.RaiseDataMemberChanging("EInvoiceCustomDefined");
                    // StringLength(255) is checked here.
                    this.ValidateProperty("EInvoiceCustomDefined", value);
                    this._eInvoiceCustomDefined = value;
                    this.RaiseDataMemberChanged("EInvoiceCustomDefined");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Email' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(250)]
        public string Email
        {
            get
            {
                return this._email;
            }
            set
            {
                // Equal strings return early.
                if ((this._email != value))
                {
                    this.OnEmailChanging(value);
                    this.RaiseDataMemberChanging("Email");
                    // StringLength(250) is the only rule declared; no email-format attribute is
                    // present.
                    this.ValidateProperty("Email", value);
                    this._email = value;
                    this.RaiseDataMemberChanged("Email");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'EntryApproverInitial' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("ArpAccount_EntryApproverInitial", "ArpAccId", "EntryId")]
        public EntryApproverInitial EntryApproverInitial
        {
            get
            {
                if ((this._entryApproverInitial == null))
                {
                    // Resolved by FilterEntryApproverInitial, which compares the candidate's
                    // EntryId with this entity's ArpAccId.
                    this._entryApproverInitial = new global::System.ServiceModel.DomainServices.Client.EntityRef<EntryApproverInitial>(this, "EntryApproverInitial", this.FilterEntryApproverInitial);
                }
                return this._entryApproverInitial.Entity;
            }
            set
            {
                // Reading through the getter makes sure _entryApproverInitial exists.
                EntryApproverInitial previous = this.EntryApproverInitial;
                if ((previous != value))
                {
                    this.ValidateProperty("EntryApproverInitial", value);
                    if ((previous != null))
                    {
                        this._entryApproverInitial.Entity = null;
                        // Not a foreign-key association, so no key here is written. Only the
                        // approver's ArpAccount reference is cleared.
                        previous.ArpAccount = null;
                    }
                    // The match depends on ArpAccId and EntryId, neither of which this setter
                    // changes.
                    this._entryApproverInitial.Entity = value;
                    if ((value != null))
                    {
                        // Points the new approver entry's ArpAccount at this account.
                        value.ArpAccount = this;
                    }
                    this.RaisePropertyChanged("EntryApproverInitial");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ExpenseEntryVoucherCurrencyMethod' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int? ExpenseEntryVoucherCurrencyMethod
        {
            get
            {
                return this._expenseEntryVoucherCurrencyMethod;
            }
            set
            {
                // Lifted int? comparison.
                if ((this._expenseEntryVoucherCurrencyMethod != value))
                {
                    this.OnExpenseEntryVoucherCurrencyMethodChanging(value);
                    this.RaiseDataMemberChanging("ExpenseEntryVoucherCurrencyMethod");
                    this.ValidateProperty("ExpenseEntryVoucherCurrencyMethod", value);
                    this._expenseEntryVoucherCurrencyMethod = value;
                    this.RaiseDataMemberChanged("ExpenseEntryVoucherCurrencyMethod");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'FinAcc' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("FinAcc_ArpAccount", "CrOffAccId", "AccId", IsForeignKey=true)]
        public FinAcc FinAcc
        {
            get
            {
                if ((this._finAcc == null))
                {
                    // Resolved by FilterFinAcc, which compares AccId with CrOffAccId.
                    this._finAcc = new global::System.ServiceModel.DomainServices.Client.EntityRef<FinAcc>(this, "FinAcc", this.FilterFinAcc);
                }
                return this._finAcc.Entity;
            }
            set
            {
                // Reading through the getter makes sure _finAcc exists.
                FinAcc previous = this.FinAcc;
                if ((previous != value))
                {
                    this.ValidateProperty("FinAcc", value);
                    if ((previous != null))
                    {
                        this._finAcc.Entity = null;
                        // Removes this account from the old FinAcc's ArpAccounts collection.
                        previous.ArpAccounts.Remove(this);
                    }
                    if ((value != null))
                    {
                        // Copies the FinAcc's AccId into CrOffAccId. For example, an account with
                        // AccId 4010 sets CrOffAccId to 4010.
                        this.CrOffAccId = value.AccId;
                    }
                    else
                    {
                        // Clearing FinAcc nulls CrOffAccId. CrOffAccAuto is a separate flag and is
                        // not touched.
                        this.CrOffAccId = default(int?);
                    }
                    this._finAcc.Entity = value;
                    if ((value != null))
                    {
                        // Adds this account to the new FinAcc's ArpAccounts.
                        value.ArpAccounts.Add(this);
                    }
                    this.RaisePropertyChanged("FinAcc");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'HrsCostPrice' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public decimal? HrsCostPrice
        {
            get
            {
                return this._hrsCostPrice;
            }
            set
            {
                // Numeric decimal comparison, so only a different amount counts as a change.
                if ((this._hrsCostPrice != value))
                {
                    this.OnHrsCostPriceChanging(value);
                    this.RaiseDataMemberChanging("HrsCostPrice");
                    this.ValidateProperty("HrsCostPrice", value);
                    this._hrsCostPrice = value;
                    this.RaiseDataMemberChanged("HrsCostPrice");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'IbanNo' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string IbanNo
        {
            get
            {
                return this._ibanNo;
            }
            set
            {
                // Equal strings return early.
                if ((this._ibanNo != value))
                {
                    this.OnIbanNoChanging(value);
                    this.RaiseDataMemberChanging("IbanNo");
                    // Only StringLength(50) is declared, so no IBAN format check comes from
                    // attributes.
                    this.ValidateProperty("IbanNo", value);
                    this._ibanNo = value;
                    this.RaiseDataMemberChanged("IbanNo");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'InvoiceDeliveryType' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int? InvoiceDeliveryType
        {
            get
            {
                return this._invoiceDeliveryType;
            }
            set
            {
                // Lifted int? comparison.
                if ((this._invoiceDeliveryType != value))
                {
                    this.OnInvoiceDeliveryTypeChanging(value);
                    this.RaiseDataMemberChanging("InvoiceDeliveryType");
                    this.ValidateProperty("InvoiceDeliveryType", value);
                    this._invoiceDeliveryType = value;
                    this.RaiseDataMemberChanged("InvoiceDeliveryType");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'InvoicingEmail' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(250)]
        public string InvoicingEmail
        {
            get
            {
                return this._invoicingEmail;
            }
            set
            {
                // Equal strings return early.
                if ((this._invoicingEmail != value))
                {
                    this.OnInvoicingEmailChanging(value);
                    this.RaiseDataMemberChanging("InvoicingEmail");
                    // StringLength(250) matches the Email limit.
                    this.ValidateProperty("InvoicingEmail", value);
                    this._invoicingEmail = value;
                    this.RaiseDataMemberChanged("InvoicingEmail");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'IsBlocked' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public bool IsBlocked
        {
            get
            {
                return this._isBlocked;
            }
            set
            {
                // Plain bool that starts false.
                if ((this._isBlocked != value))
                {
                    this.OnIsBlockedChanging(value);
                    this.RaiseDataMemberChanging("IsBlocked");
                    this.ValidateProperty("IsBlocked", value);
                    this._isBlocked = value;
                    this.RaiseDataMemberChanged("IsBlocked");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'IsInternal' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public bool IsInternal
        {
            get
            {
                return this._isInternal;
            }
            set
            {
                // Plain bool that starts false.
                if ((this._isInternal != value))
                {
                    this.OnIsInternalChanging(value);
                    this.RaiseDataMemberChanging("IsInternal");
                    this.ValidateProperty("IsInternal", value);
                    this._isInternal = value;
                    this.RaiseDataMemberChanged("IsInternal");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'IsMiscAcc' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public bool IsMiscAcc
        {
            get
            {
                return this._isMiscAcc;
            }
            set
            {
                // Plain bool that starts false.
                if ((this._isMiscAcc != value))
                {
                    this.OnIsMiscAccChanging(value);
                    this.RaiseDataMemberChanging("IsMiscAcc");
                    this.ValidateProperty("IsMiscAcc", value);
                    this._isMiscAcc = value;
                    this.RaiseDataMemberChanged("IsMiscAcc");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'Lang' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("Lang_ArpAccount", "LCID", "LCID", IsForeignKey=true)]
        public Lang Lang
        {
            get
            {
                if ((this._lang == null))
                {
                    // Resolved by FilterLang, which compares LCID on both sides.
                    this._lang = new global::System.ServiceModel.DomainServices.Client.EntityRef<Lang>(this, "Lang", this.FilterLang);
                }
                return this._lang.Entity;
            }
            set
            {
                // Reading through the getter makes sure _lang exists.
                Lang previous = this.Lang;
                if ((previous != value))
                {
                    this.ValidateProperty("Lang", value);
                    if ((previous != null))
                    {
                        this._lang.Entity = null;
                        // Removes this account from the old Lang's ArpAccounts collection.
                        previous.ArpAccounts.Remove(this);
                    }
                    if ((value != null))
                    {
                        // Copies the Lang's LCID into this entity's LCID through its setter.
                        this.LCID = value.LCID;
                    }
                    else
                    {
                        // Clearing Lang nulls LCID.
                        this.LCID = default(int?);
                    }
                    this._lang.Entity = value;
                    if ((value != null))
                    {
                        // Adds this account to the new Lang's ArpAccounts.
                        value.ArpAccounts.Add(this);
                    }
                    this.RaisePropertyChanged("Lang");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'LastExportDate' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.DateTime? LastExportDate
        {
            get
            {
                return this._lastExportDate;
            }
            set
            {
                // DateTime? comparison: null to a date is a change, and two dates with equal ticks
                // are equal whatever their Kind.
                if ((this._lastExportDate != value))
                {
                    this.OnLastExportDateChanging(value);
                    this.RaiseDataMemberChanging("LastExportDate");
                    this.ValidateProperty("LastExportDate", value);
                    this._lastExportDate = value;
                    this.RaiseDataMemberChanged("LastExportDate");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'LCID' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int? LCID
        {
            get
            {
                return this._lcid;
            }
            set
            {
                // Lifted int? comparison.
                if ((this._lcid != value))
                {
                    this.OnLCIDChanging(value);
                    this.RaiseDataMemberChanging("LCID");
                    this.ValidateProperty("LCID", value);
                    this._lcid = value;
                    this.RaiseDataMemberChanged("LCID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'MainTel' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(100)]
        public string MainTel
        {
            get
            {
                return this._mainTel;
            }
            set
            {
                // Equal strings return early.
                if ((this._mainTel != value))
                {
                    this.OnMainTelChanging(value);
                    this.RaiseDataMemberChanging("MainTel");
                    // StringLength(100) is checked here.
                    this.ValidateProperty("MainTel", value);
                    this._mainTel = value;
                    this.RaiseDataMemberChanged("MainTel");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'OurAccountNo' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string OurAccountNo
        {
            get
            {
                return this._ourAccountNo;
            }
            set
            {
                // Equal strings return early.
                if ((this._ourAccountNo != value))
                {
                    this.OnOurAccountNoChanging(value);
                    this.RaiseDataMemberChanging("OurAccountNo");
                    // StringLength(50) is checked here.
                    this.ValidateProperty("OurAccountNo", value);
                    this._ourAccountNo = value;
                    this.RaiseDataMemberChanged("OurAccountNo");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'OurNumAtAcc' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string OurNumAtAcc
        {
            get
            {
                return this._ourNumAtAcc;
            }
            set
            {
                // Equal strings return early.
                if ((this._ourNumAtAcc != value))
                {
                    this.OnOurNumAtAccChanging(value);
                    this.RaiseDataMemberChanging("OurNumAtAcc");
                    // StringLength(50) is checked here.
                    this.ValidateProperty("OurNumAtAcc", value);
                    this._ourNumAtAcc = value;
                    this.RaiseDataMemberChanged("OurNumAtAcc");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'PayCrNoteMethodId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int? PayCrNoteMethodId
        {
            get
            {
                return this._payCrNoteMethodId;
            }
            set
            {
                // Lifted int? comparison.
                if ((this._payCrNoteMethodId != value))
                {
                    this.OnPayCrNoteMethodIdChanging(value);
                    this.RaiseDataMemberChanging("PayCrNoteMethodId");
                    this.ValidateProperty("PayCrNoteMethodId", value);
                    this._payCrNoteMethodId = value;
                    this.RaiseDataMemberChanged("PayCrNoteMethodId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'PayGroupId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int? PayGroupId
        {
            get
            {
                return this._payGroupId;
            }
            set
            {
                // Lifted int? comparison.
                if ((this._payGroupId != value))
                {
                    this.OnPayGroupIdChanging(value);
                    this.RaiseDataMemberChanging("PayGroupId");
                    this.ValidateProperty("PayGroupId", value);
                    this._payGroupId = value;
                    this.RaiseDataMemberChanged("PayGroupId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'PaymentCardIdentificationNumberSetup' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int? PaymentCardIdentificationNumberSetup
        {
            get
            {
                return this._paymentCardIdentificationNumberSetup;
            }
            set
            {
                // Lifted int? comparison.
                if ((this._paymentCardIdentificationNumberSetup != value))
                {
                    this.OnPaymentCardIdentificationNumberSetupChanging(value);
                    this.RaiseDataMemberChanging("PaymentCardIdentificationNumberSetup");
                    this.ValidateProperty("PaymentCardIdentificationNumberSetup", value);
                    this._paymentCardIdentificationNumberSetup = value;
                    this.RaiseDataMemberChanged("PaymentCardIdentificationNumberSetup");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'PayModeCr' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("PayModeCr_ArpAccount", "CrPayModeId", "PayModeId", IsForeignKey=true)]
        public PayModeCr PayModeCr
        {
            get
            {
                if ((this._payModeCr == null))
                {
                    // Resolved by FilterPayModeCr, which compares PayModeId with CrPayModeId.
                    this._payModeCr = new global::System.ServiceModel.DomainServices.Client.EntityRef<PayModeCr>(this, "PayModeCr", this.FilterPayModeCr);
                }
                return this._payModeCr.Entity;
            }
            set
            {
                // Reading through the getter makes sure _payModeCr exists.
                PayModeCr previous = this.PayModeCr;
                if ((previous != value))
                {
                    this.ValidateProperty("PayModeCr", value);
                    if ((previous != null))
                    {
                        this._payModeCr.Entity = null;
                        // Removes this account from the old PayModeCr's ArpAccounts collection.
                        previous.ArpAccounts.Remove(this);
                    }
                    if ((value != null))
                    {
                        // Writes CrPayModeId, which FilterPayModeList also uses, so a new
                        // PayModeCr can change which PayModeList resolves, even though PayModeList
                        // itself is not assigned.
                        this.CrPayModeId = value.PayModeId;
                    }
                    else
                    {
                        // Clearing PayModeCr nulls CrPayModeId, which makes FilterPayModeList fail
                        // for any candidate with a non-null PayModeId.
                        this.CrPayModeId = default(int?);
                    }
                    this._payModeCr.Entity = value;
                    if ((value != null))
                    {
                        // Adds this account to the new PayModeCr's ArpAccounts.
                        value.ArpAccounts.Add(this);
                    }
                    this.RaisePropertyChanged("PayModeCr");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'PayModeDb' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("PayModeDb_ArpAccount", "DbPayModeId", "DbPayModeId", IsForeignKey=true)]
        public PayModeDb PayModeDb
        {
            get
            {
                if ((this._payModeDb == null))
                {
                    // Resolved by FilterPayModeDb on DbPayModeId.
                    this._payModeDb = new global::System.ServiceModel.DomainServices.Client.EntityRef<PayModeDb>(this, "PayModeDb", this.FilterPayModeDb);
                }
                return this._payModeDb.Entity;
            }
            set
            {
                // Reading through the getter makes sure _payModeDb exists.
                PayModeDb previous = this.PayModeDb;
                if ((previous != value))
                {
                    this.ValidateProperty("PayModeDb", value);
                    if ((previous != null))
                    {
                        this._payModeDb.Entity = null;
                        // Removes this account from the old PayModeDb's ArpAccounts collection.
                        previous.ArpAccounts.Remove(this);
                    }
                    if ((value != null))
                    {
                        // Copies the debtor pay mode's DbPayModeId into this entity's DbPayModeId.
                        this.DbPayModeId = value.DbPayModeId;
                    }
                    else
                    {
                        // Clearing PayModeDb nulls DbPayModeId.
                        this.DbPayModeId = default(int?);
                    }
                    this._payModeDb.Entity = value;
                    if ((value != null))
                    {
                        // Adds this account to the new PayModeDb's ArpAccounts.
                        value.ArpAccounts.Add(this);
                    }
                    this.RaisePropertyChanged("PayModeDb");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'PayModeList' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("ArpAccount_PayModeList", "CrPayMethodId,CrPayModeId,CompId", "PayMethodId,PayModeId,CompId")]
        public PayModeList PayModeList
        {
            get
            {
                if ((this._payModeList == null))
                {
                    // Resolved by FilterPayModeList, whose match needs all three keys to agree.
                    this._payModeList = new global::System.ServiceModel.DomainServices.Client.EntityRef<PayModeList>(this, "PayModeList", this.FilterPayModeList);
                }
                return this._payModeList.Entity;
            }
            set
            {
                // Reading through the getter makes sure _payModeList exists.
                PayModeList previous = this.PayModeList;
                if ((previous != value))
                {
                    this.ValidateProperty("PayModeList", value);
                    if ((previous != null))
                    {
                        this._payModeList.Entity = null;
                        // Not a foreign-key association, so none of CrPayMethodId, CrPayModeId or
                        // CompId is written. Only the list entry's ArpAccount reference is
                        // cleared.
                        previous.ArpAccount = null;
                    }
                    // The three keys stay as they were, so the held entry and the filter's
                    // composite key can disagree until those keys are set.
                    this._payModeList.Entity = value;
                    if ((value != null))
                    {
                        // Points the new PayModeList's ArpAccount at this account.
                        value.ArpAccount = this;
                    }
                    this.RaisePropertyChanged("PayModeList");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'PayPropDisabled' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public bool PayPropDisabled
        {
            get
            {
                return this._payPropDisabled;
            }
            set
            {
                // Plain bool that starts false.
                if ((this._payPropDisabled != value))
                {
                    this.OnPayPropDisabledChanging(value);
                    this.RaiseDataMemberChanging("PayPropDisabled");
                    this.ValidateProperty("PayPropDisabled", value);
                    this._payPropDisabled = value;
                    this.RaiseDataMemberChanged("PayPropDisabled");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'PayPropOmitCreditNote' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public bool PayPropOmitCreditNote
        {
            get
            {
                return this._payPropOmitCreditNote;
            }
            set
            {
                // Plain bool that starts false.
                if ((this._payPropOmitCreditNote != value))
                {
                    this.OnPayPropOmitCreditNoteChanging(value);
                    this.RaiseDataMemberChanging("PayPropOmitCreditNote");
                    this.ValidateProperty("PayPropOmitCreditNote", value);
                    this._payPropOmitCreditNote = value;
                    this.RaiseDataMemberChanged("PayPropOmitCreditNote");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'PayPropSkipAllIfCreditNote' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public bool PayPropSkipAllIfCreditNote
        {
            get
            {
                return this._payPropSkipAllIfCreditNote;
            }
            set
            {
                // Plain bool that starts false.
                if ((this._payPropSkipAllIfCreditNote != value))
                {
                    this.OnPayPropSkipAllIfCreditNoteChanging(value);
                    this.RaiseDataMemberChanging("PayPropSkipAllIfCreditNote");
                    this.ValidateProperty("PayPropSkipAllIfCreditNote", value);
                    this._payPropSkipAllIfCreditNote = value;
                    this.RaiseDataMemberChanged("PayPropSkipAllIfCreditNote");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'PayPropSkipAllIfDebitAmount' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public bool PayPropSkipAllIfDebitAmount
        {
            get
            {
                return this._payPropSkipAllIfDebitAmount;
            }
            set
            {
                // Plain bool that starts false.
                if ((this._payPropSkipAllIfDebitAmount != value))
                {
                    this.OnPayPropSkipAllIfDebitAmountChanging(value);
                    this.RaiseDataMemberChanging("PayPropSkipAllIfDebitAmount");
                    this.ValidateProperty("PayPropSkipAllIfDebitAmount", value);
                    this._payPropSkipAllIfDebitAmount = value;
                    this.RaiseDataMemberChanged("PayPropSkipAllIfDebitAmount");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'PayTerm' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("PayTerm_ArpAccount", "CrPayTermId", "PayTermId", IsForeignKey=true)]
        public PayTerm PayTerm
        {
            get
            {
                if ((this._payTerm == null))
                {
                    // Resolved by FilterPayTerm, which compares PayTermId with CrPayTermId.
                    this._payTerm = new global::System.ServiceModel.DomainServices.Client.EntityRef<PayTerm>(this, "PayTerm", this.FilterPayTerm);
                }
                return this._payTerm.Entity;
            }
            set
            {
                // Reading through the getter makes sure _payTerm exists.
                PayTerm previous = this.PayTerm;
                if ((previous != value))
                {
                    this.ValidateProperty("PayTerm", value);
                    if ((previous != null))
                    {
                        this._payTerm.Entity = null;
                        // Removes this account from the old term's ArpAccounts collection.
                        previous.ArpAccounts.Remove(this);
                    }
                    if ((value != null))
                    {
                        // Copies the term's PayTermId into CrPayTermId through its setter.
                        this.CrPayTermId = value.PayTermId;
                    }
                    else
                    {
                        // Clearing PayTerm nulls CrPayTermId.
                        this.CrPayTermId = default(int?);
                    }
                    this._payTerm.Entity = value;
                    if ((value != null))
                    {
                        // Adds this account to the new term's ArpAccounts.
                        value.ArpAccounts.Add(this);
                    }
                    this.RaisePropertyChanged("PayTerm");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'PayTermDebtor' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("ArpAccount_PayTermDebtor", "DbPayTermId", "PayTermId")]
        public PayTermDebtor PayTermDebtor
        {
            get
            {
                if ((this._payTermDebtor == null))
                {
                    // Resolved by FilterPayTermDebtor, which compares PayTermId with DbPayTermId.
                    this._payTermDebtor = new global::System.ServiceModel.DomainServices.Client.EntityRef<PayTermDebtor>(this, "PayTermDebtor", this.FilterPayTermDebtor);
                }
                return this._payTermDebtor.Entity;
            }
            set
            {
                // Reading through the getter makes sure _payTermDebtor exists.
                PayTermDebtor previous = this.PayTermDebtor;
                if ((previous != value))
                {
                    this.ValidateProperty("PayTermDebtor", value);
                    if ((previous != null))
                    {
                        this._payTermDebtor.Entity = null;
                        // Not a foreign-key association, so DbPayTermId stays as it is. Only the
                        // debtor term's ArpAccount reference is cleared.
                        previous.ArpAccount = null;
                    }
                    // DbPayTermId is not updated here, so the held term and FilterPayTermDebtor
                    // can disagree until DbPayTermId is set.
                    this._payTermDebtor.Entity = value;
                    if ((value != null))
                    {
                        // Points the new debtor term's ArpAccount at this account.
                        value.ArpAccount = this;
                    }
                    this.RaisePropertyChanged("PayTermDebtor");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'PrimerySupplyType' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int? PrimerySupplyType
        {
            get
            {
                return this._primerySupplyType;
            }
            set
            {
                // Lifted int? comparison.
                if ((this._primerySupplyType != value))
                {
                    this.OnPrimerySupplyTypeChanging(value);
                    this.RaiseDataMemberChanging("PrimerySupplyType");
                    this.ValidateProperty("PrimerySupplyType", value);
                    this._primerySupplyType = value;
                    this.RaiseDataMemberChanged("PrimerySupplyType");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'PrintStatement' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public bool PrintStatement
        {
            get
            {
                return this._printStatement;
            }
            set
            {
                // Plain bool that starts false.
                if ((this._printStatement != value))
                {
                    this.OnPrintStatementChanging(value);
                    this.RaiseDataMemberChanging("PrintStatement");
                    this.ValidateProperty("PrintStatement", value);
                    this._printStatement = value;
                    this.RaiseDataMemberChanged("PrintStatement");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'PublicRegNo' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string PublicRegNo
        {
            get
            {
                return this._publicRegNo;
            }
            set
            {
                // Equal strings return early.
                if ((this._publicRegNo != value))
                {
                    this.OnPublicRegNoChanging(value);
                    this.RaiseDataMemberChanging("PublicRegNo");
                    // StringLength(50) is checked here.
                    this.ValidateProperty("PublicRegNo", value);
                    this._publicRegNo = value;
                    this.RaiseDataMemberChanged("PublicRegNo");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'PublicRegNoCheck' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int? PublicRegNoCheck
        {
            get
            {
                return this._publicRegNoCheck;
            }
            set
            {
                // Lifted int? comparison.
                if ((this._publicRegNoCheck != value))
                {
                    this.OnPublicRegNoCheckChanging(value);
                    this.RaiseDataMemberChanging("PublicRegNoCheck");
                    this.ValidateProperty("PublicRegNoCheck", value);
                    this._publicRegNoCheck = value;
                    // The changed notice names only PublicRegNoCheck, not PublicRegNoCheckHack,
                    // which is rebuilt from this value the next time it is read.
                    this.RaiseDataMemberChanged("PublicRegNoCheck");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'PublicRegNoCheckType' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int? PublicRegNoCheckType
        {
            get
            {
                return this._publicRegNoCheckType;
            }
            set
            {
                // Lifted int? comparison.
                if ((this._publicRegNoCheckType != value))
                {
                    this.OnPublicRegNoCheckTypeChanging(value);
                    this.RaiseDataMemberChanging("PublicRegNoCheckType");
                    this.ValidateProperty("PublicRegNoCheckType", value);
                    this._publicRegNoCheckType = value;
                    // The second element of PublicRegNoCheckHack reads this value on its next
                    // read.
                    this.RaiseDataMemberChanged("PublicRegNoCheckType");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RemId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int? RemId
        {
            get
            {
                return this._remId;
            }
            set
            {
                // Lifted int? comparison.
                if ((this._remId != value))
                {
                    this.OnRemIdChanging(value);
                    this.RaiseDataMemberChanging("RemId");
                    this.ValidateProperty("RemId", value);
                    this._remId = value;
                    // The ArpReminderType setter also writes this key, and FilterArpReminderType
                    // compares against it.
                    this.RaiseDataMemberChanged("RemId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ReminderChargeAmount' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public decimal? ReminderChargeAmount
        {
            get
            {
                return this._reminderChargeAmount;
            }
            set
            {
                // Numeric decimal comparison, so a scale-only difference is not a change.
                if ((this._reminderChargeAmount != value))
                {
                    this.OnReminderChargeAmountChanging(value);
                    this.RaiseDataMemberChanging("ReminderChargeAmount");
                    this.ValidateProperty("ReminderChargeAmount", value);
                    this._reminderChargeAmount = value;
                    this.RaiseDataMemberChanged("ReminderChargeAmount");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'SalesTaxCode' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("ArpAccount_SalesTaxCode", "SalesTaxCodeId", "TaxCodeId")]
        public SalesTaxCode SalesTaxCode
        {
            get
            {
                if ((this._salesTaxCode == null))
                {
                    // Resolved by FilterSalesTaxCode, which compares TaxCodeId with
                    // SalesTaxCodeId.
                    this._salesTaxCode = new global::System.ServiceModel.DomainServices.Client.EntityRef<SalesTaxCode>(this, "SalesTaxCode", this.FilterSalesTaxCode);
                }
                return this._salesTaxCode.Entity;
            }
            set
            {
                // Reading through the getter makes sure _salesTaxCode exists.
                SalesTaxCode previous = this.SalesTaxCode;
                if ((previous != value))
                {
                    this.ValidateProperty("SalesTaxCode", value);
                    if ((previous != null))
                    {
                        this._salesTaxCode.Entity = null;
                        // Not a foreign-key association, so SalesTaxCodeId is untouched. Only the
                        // tax code's ArpAccount reference is cleared.
                        previous.ArpAccount = null;
                    }
                    // SalesTaxCodeId keeps its value, so it must be set separately for
                    // FilterSalesTaxCode to match the held code.
                    this._salesTaxCode.Entity = value;
                    if ((value != null))
                    {
                        // Points the new tax code's ArpAccount at this account.
                        value.ArpAccount = this;
                    }
                    this.RaisePropertyChanged("SalesTaxCode");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'SalesTaxCodeId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int? SalesTaxCodeId
        {
            get
            {
                return this._salesTaxCodeId;
            }
            set
            {
                // Lifted int? comparison.
                if ((this._salesTaxCodeId != value))
                {
                    this.OnSalesTaxCodeIdChanging(value);
                    this.RaiseDataMemberChanging("SalesTaxCodeId");
                    this.ValidateProperty("SalesTaxCodeId", value);
                    this._salesTaxCodeId = value;
                    this.RaiseDataMemberChanged("SalesTaxCodeId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'SupplierResourceID' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int? SupplierResourceID
        {
            get
            {
                return this._supplierResourceID;
            }
            set
            {
                // Lifted int? comparison.
                if ((this._supplierResourceID != value))
                {
                    this.OnSupplierResourceIDChanging(value);
                    this.RaiseDataMemberChanging("SupplierResourceID");
                    this.ValidateProperty("SupplierResourceID", value);
                    this._supplierResourceID = value;
                    this.RaiseDataMemberChanged("SupplierResourceID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'SwiftNo' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string SwiftNo
        {
            get
            {
                return this._swiftNo;
            }
            set
            {
                // Equal strings return early.
                if ((this._swiftNo != value))
                {
                    this.OnSwiftNoChanging(value);
                    this.RaiseDataMemberChanging("SwiftNo");
                    // StringLength(50) is checked here.
                    this.ValidateProperty("SwiftNo", value);
                    this._swiftNo = value;
                    this.RaiseDataMemberChanged("SwiftNo");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Telefax' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string Telefax
        {
            get
            {
                return this._telefax;
            }
            set
            {
                // Equal strings return early.
                if ((this._telefax != value))
                {
                    this.OnTelefaxChanging(value);
                    this.RaiseDataMemberChanging("Telefax");
                    // StringLength(50) is checked here.
                    this.ValidateProperty("Telefax", value);
                    this._telefax = value;
                    this.RaiseDataMemberChanged("Telefax");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'TmpArpPayId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int? TmpArpPayId
        {
            get
            {
                return this._tmpArpPayId;
            }
            set
            {
                // Lifted int? comparison.
                if ((this._tmpArpPayId != value))
                {
                    this.OnTmpArpPayIdChanging(value);
                    this.RaiseDataMemberChanging("TmpArpPayId");
                    this.ValidateProperty("TmpArpPayId", value);
                    this._tmpArpPayId = value;
                    this.RaiseDataMemberChanged("TmpArpPayId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'UpdateDate' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.DateTime? UpdateDate
        {
            get
            {
                return this._updateDate;
            }
            set
            {
                // DateTime? comparison on ticks; null to a date is a change.
                if ((this._updateDate != value))
                {
                    this.OnUpdateDateChanging(value);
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
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int? UpdateResId
        {
            get
            {
                return this._updateResId;
            }
            set
            {
                // Lifted int? comparison.
                if ((this._updateResId != value))
                {
                    this.OnUpdateResIdChanging(value);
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
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int? UpdateType
        {
            get
            {
                return this._updateType;
            }
            set
            {
                // Lifted int? comparison.
                if ((this._updateType != value))
                {
                    this.OnUpdateTypeChanging(value);
                    this.RaiseDataMemberChanging("UpdateType");
                    this.ValidateProperty("UpdateType", value);
                    this._updateType = value;
                    this.RaiseDataMemberChanged("UpdateType");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'UseReminderHandling' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public bool UseReminderHandling
        {
            get
            {
                return this._useReminderHandling;
            }
            set
            {
                // Plain bool that starts false.
                if ((this._useReminderHandling != value))
                {
                    this.OnUseReminderHandlingChanging(value);
                    this.RaiseDataMemberChanging("UseReminderHandling");
                    this.ValidateProperty("UseReminderHandling", value);
                    this._useReminderHandling = value;
                    this.RaiseDataMemberChanged("UseReminderHandling");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'wbeInfo' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        public string wbeInfo
        {
            get
            {
                return this._wbeInfo;
            }
            set
            {
                // Equal strings return early.
                if ((this._wbeInfo != value))
                {
                    this.OnwbeInfoChanging(value);
                    this.RaiseDataMemberChanging("wbeInfo");
                    // StringLength(255) is checked here.
                    this.ValidateProperty("wbeInfo", value);
                    this._wbeInfo = value;
                    this.RaiseDataMemberChanged("wbeInfo");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ZipCode' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string ZipCode
        {
            get
            {
                return this._zipCode;
            }
            set
            {
                // Equal strings return early.
                if ((this._zipCode != value))
                {
                    this.OnZipCodeChanging(value);
                    this.RaiseDataMemberChanging("ZipCode");
                    // StringLength(50) is checked here.
                    this.ValidateProperty("ZipCode", value);
                    this._zipCode = value;
                    this.RaiseDataMemberChanged("ZipCode");
                }
            }
        }
        #endregion

        /// <summary>
        /// Match rule for ActLang: the candidate's Aid must equal CrAId. With CrAId null, no
        /// candidate with a non-null Aid matches.
        /// </summary>
        private bool FilterActLang(ActLang entity)
        {
            return (entity.Aid == this.CrAId);
        }
        
        /// <summary>
        /// Match rule for ArpAccGrp: equal ArpAccGrpId on both sides. For example, a stored id of
        /// 12 matches only the group whose ArpAccGrpId is 12.
        /// </summary>
        private bool FilterArpAccGrp(ArpAccGrp entity)
        {
            return (entity.ArpAccGrpId == this.ArpAccGrpId);
        }
        
        /// <summary>
        /// Match rule for ArpGrp on ArpGrpId.
        /// </summary>
        private bool FilterArpGrp(ArpGrp entity)
        {
            return (entity.ArpGrpId == this.ArpGrpId);
        }
        
        /// <summary>
        /// Runs in the other direction to the foreign-key filters: the candidate carries the key,
        /// and it must equal this entity's own ArpAccId.
        /// </summary>
        private bool FilterArpListBalances(ArpListBalance entity)
        {
            return (entity.ArpAccId == this.ArpAccId);
        }
        
        /// <summary>
        /// Match rule for ArpReminderType on RemId.
        /// </summary>
        private bool FilterArpReminderType(ArpReminderType entity)
        {
            return (entity.RemId == this.RemId);
        }
        
        /// <summary>
        /// ArpVAT candidates match when their ArpVatId equals DbVatId, the same id FilterDbVat uses
        /// for ArpVAT2.
        /// </summary>
        private bool FilterArpVat(ArpVAT entity)
        {
            return (entity.ArpVatId == this.DbVatId);
        }
        
        /// <summary>
        /// ArpVAT candidates match against CrVatId, the same id FilterCrVat uses.
        /// </summary>
        private bool FilterArpVAT1(ArpVAT entity)
        {
            return (entity.ArpVatId == this.CrVatId);
        }
        
        /// <summary>
        /// Match rule for Country on CountryId.
        /// </summary>
        private bool FilterCountry(Country entity)
        {
            return (entity.CountryId == this.CountryId);
        }
        
        /// <summary>
        /// Match rule for CountryCounty on CountryCountyId. Its setter never writes that id, so
        /// only the CountryCountyId property changes the outcome here.
        /// </summary>
        private bool FilterCountryCounty(CountryCounty entity)
        {
            return (entity.CountryCountyId == this.CountryCountyId);
        }
        
        /// <summary>
        /// Match rule for CountryState on CountryStateId, which its setter likewise never writes.
        /// </summary>
        private bool FilterCountryState(CountryState entity)
        {
            return (entity.CountryStateId == this.CountryStateId);
        }
        
        /// <summary>
        /// ArpVAT2 candidates match against CrVatId.
        /// </summary>
        private bool FilterCrVat(ArpVAT2 entity)
        {
            return (entity.ArpVatId == this.CrVatId);
        }
        
        /// <summary>
        /// Match rule for Currency on CurrencyID.
        /// </summary>
        private bool FilterCurrency(Currency entity)
        {
            return (entity.CurrencyID == this.CurrencyID);
        }
        
        /// <summary>
        /// ArpVAT2 candidates match against DbVatId.
        /// </summary>
        private bool FilterDbVat(ArpVAT2 entity)
        {
            return (entity.ArpVatId == this.DbVatId);
        }
        
        /// <summary>
        /// Compares the approver entry's EntryId with this account's primary key, so this link
        /// follows ArpAccId, not a stored foreign key.
        /// </summary>
        private bool FilterEntryApproverInitial(EntryApproverInitial entity)
        {
            return (entity.EntryId == this.ArpAccId);
        }
        
        /// <summary>
        /// Match rule for FinAcc: the candidate's AccId must equal CrOffAccId.
        /// </summary>
        private bool FilterFinAcc(FinAcc entity)
        {
            return (entity.AccId == this.CrOffAccId);
        }
        
        /// <summary>
        /// Match rule for Lang on LCID.
        /// </summary>
        private bool FilterLang(Lang entity)
        {
            return (entity.LCID == this.LCID);
        }
        
        /// <summary>
        /// Match rule for PayModeCr: PayModeId must equal CrPayModeId.
        /// </summary>
        private bool FilterPayModeCr(PayModeCr entity)
        {
            return (entity.PayModeId == this.CrPayModeId);
        }
        
        /// <summary>
        /// Match rule for PayModeDb on DbPayModeId.
        /// </summary>
        private bool FilterPayModeDb(PayModeDb entity)
        {
            return (entity.DbPayModeId == this.DbPayModeId);
        }
        
        private bool FilterPayModeList(PayModeList entity)
        {
            // All three comparisons must hold. For example, with CrPayMethodId 2, CrPayModeId 5
            // and CompId 1, an entry with PayMethodId 2, PayModeId 5 and CompId 3 fails only on
            // CompId and is not matched.
            return (((entity.PayMethodId == this.CrPayMethodId) 
                        && (entity.PayModeId == this.CrPayModeId)) 
                        && (entity.CompId == this.CompId));
        }
        
        private bool FilterPayTerm(PayTerm entity)
        {
            // Match rule for PayTerm: PayTermId must equal CrPayTermId.
            return (entity.PayTermId == this.CrPayTermId);
        }
        
        private bool FilterPayTermDebtor(PayTermDebtor entity)
        {
            // Match rule for PayTermDebtor: PayTermId must equal DbPayTermId.
            return (entity.PayTermId == this.DbPayTermId);
        }
        
        private bool FilterSalesTaxCode(SalesTaxCode entity)
        {
            // Match rule for SalesTaxCode: the candidate's TaxCodeId must equal SalesTaxCodeId.
            return (entity.TaxCodeId == this.SalesTaxCodeId);
        }
        
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity()
        {
            // Returns the key boxed as an int, so two instances with the same ArpAccId give equal
            // identities, and new instances still holding the default 0 all report 0.
            return _arpAccId;
        }
    }
    #endregion
}
