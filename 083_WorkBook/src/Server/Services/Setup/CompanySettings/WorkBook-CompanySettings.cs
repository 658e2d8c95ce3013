/*
 * Defines two client-side entity types for company settings: a small company record with an active
 * flag, and a fuller company record holding invoice, job-number, currency and voucher mail and
 * folder settings. Both inherit from the RIA Services client Entity, so instances are tracked and
 * validated by that framework. Every data setter except the key follows the same order: it
 * compares the new value with the stored one, raises the changing notification, validates, assigns
 * the field and then raises the changed notification. The CompID key skips the changing and
 * changed calls and raises only a property-changed notification. GetIdentity returns that same
 * key, so identity and key stay tied together.
 */
namespace WorkBook.Server.Services.Setup.CompanySettings {
    using System;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// The data-contract namespace must match the one the service uses for this type, or serialized
    /// instances will not map onto this class when data is exchanged.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.CompanySettings" +
        "")]
    public sealed class CompActive : global::System.ServiceModel.DomainServices.Client.Entity {
        
        /// <summary>
        /// Backing field for the key; a new instance holds 0 here until CompID is assigned, and
        /// GetIdentity reads this field directly.
        /// </summary>
        private int _compID;
        
        /// <summary>
        /// Holds null until assigned; CompInitial has no Required rule, so null is an accepted
        /// value.
        /// </summary>
        private string _compInitial;
        
        private string _compName;
        
        /// <summary>
        /// Defaults to false on a new instance, so assigning false first raises no notification.
        /// </summary>
        private bool _isActive;
        
        public CompActive() {
        }
        
        /// <summary>
        /// Key marks CompID as the entity key. Editable(false, AllowInitialValue=true) allows an
        /// initial assignment but not later edits. ConcurrencyCheck and RoundtripOriginal keep the
        /// original value available to send back with updates.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int CompID {
            get {
                return this._compID;
            }
            set {
                // The inequality guard means assigning the current value again does nothing: it
                // raises no validation and no notification.
                if ((this._compID != value)) {
                    // Validation runs before the field changes, so a rejected key never reaches
                    // _compID.
                    this.ValidateProperty("CompID", value);
                    this._compID = value;
                    // The key raises only a property-changed notification, unlike the data members
                    // below, which are wrapped in RaiseDataMemberChanging and
                    // RaiseDataMemberChanged.
                    this.RaisePropertyChanged("CompID");
                }
            }
        }
        
        /// <summary>
        /// StringLength(50) caps the length without requiring a value. A 51-character initial fails
        /// validation, while null or an empty string passes this rule.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CompInitial {
            get {
                return this._compInitial;
            }
            set {
                if ((this._compInitial != value)) {
                    // Changing is raised before validation and assignment, and Changed after the
                    // store, so change tracking brackets the actual write.
                    this.RaiseDataMemberChanging("CompInitial");
                    // The incoming value is checked rather than the stored one, which is why this
                    // call comes before the assignment.
                    this.ValidateProperty("CompInitial", value);
                    this._compInitial = value;
                    this.RaiseDataMemberChanged("CompInitial");
                }
            }
        }
        
        /// <summary>
        /// Required together with StringLength(250) means null is rejected and anything past 250
        /// characters fails. ToString below depends on this property and copes with null.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(250)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CompName {
            get {
                return this._compName;
            }
            set {
                // String comparison here is by value, so assigning an equal string held in a
                // different instance is not treated as a change.
                if ((this._compName != value)) {
                    this.RaiseDataMemberChanging("CompName");
                    this.ValidateProperty("CompName", value);
                    this._compName = value;
                    this.RaiseDataMemberChanged("CompName");
                }
            }
        }
        
        /// <summary>
        /// No length or required rule applies to a bool. Starting from the default false, setting
        /// true raises the changing and changed pair, and setting false again raises it once more.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        /// <summary>
        /// Returns the boxed key as the entity's identity, so any two CompActive instances with the
        /// same CompID share an identity. The returned value must follow whatever CompID holds.
        /// </summary>
        public override object GetIdentity() {
            return this._compID;
        }
        
        /// <summary>
        /// ToString gives an empty string while CompName is null, which is possible on a fresh
        /// instance before the Required rule has been checked.
        /// </summary>
        public override string ToString() {
            return this.CompName ?? string.Empty;
        }
    }
    
    /// <summary>
    /// Uses the same contract namespace as CompActive. Only the type name tells the two contracts
    /// apart on the wire.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.CompanySettings" +
        "")]
    public sealed class Company : global::System.ServiceModel.DomainServices.Client.Entity {
        
        /// <summary>
        /// Like the other bool fields, this defaults to false and is only changed through its
        /// property.
        /// </summary>
        private bool _allowInterCompanyTimeEntryDefault;
        
        /// <summary>
        /// Key backing field, read directly by GetIdentity; it is 0 on a new instance.
        /// </summary>
        private int _compID;
        
        private string _compName;
        
        /// <summary>
        /// Nullable, so a missing currency (null) is kept distinct from a currency ID of 0.
        /// </summary>
        private global::System.Nullable<int> _currencyID;
        
        private bool _interCompanySettlementEnableDefault;
        
        private string _invoiceNumberPrefix;
        
        private string _invoiceNumberSuffix;
        
        /// <summary>
        /// Both job-number bounds default to 0. No rule here relates JobNumberBegin to
        /// JobNumberEnd, so a begin value larger than the end is accepted by this class.
        /// </summary>
        private int _jobNumberBegin;
        
        private int _jobNumberEnd;
        
        private string _voucherFileArchivePath;

        private string _voucherFileArchiveUNC;
        
        private string _vouchErrorMail;
        
        private string _vouchMailAccount;

        private string _vouchMailAccount2;

        private string _vouchMailPassword;

        private string _vouchMailPassword2;

        private string _vouchMailServerName;

        private string _vouchMailServerName2;
        
        /// <summary>
        /// Nullable, like CurrencyID, so a missing value stays distinct from 0. The same holds for
        /// the second server-type field.
        /// </summary>
        private global::System.Nullable<int> _vouchMailServerType;

        private global::System.Nullable<int> _vouchMailServerType2;

        /// <summary>
        /// The only data field whose property has neither a ConcurrencyCheck nor a StringLength
        /// rule.
        /// </summary>
        private string _vouchRegFolderPath;
        
        private bool _vouchToolEnabled;

        private string _vouchToolFolderPath;

        private string _vouchToolFolderPath2;
        
        /// <summary>
        /// Leaves every field at its default: bools false, ints 0, nullable ints null and strings
        /// null.
        /// </summary>
        public Company() {
        }

        /// <summary>
        /// A plain bool setting that takes part in concurrency checks and keeps its original value
        /// for round-tripping.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool AllowInterCompanyTimeEntryDefault {
            get {
                return this._allowInterCompanyTimeEntryDefault;
            }
            set {
                if ((this._allowInterCompanyTimeEntryDefault != value)) {
                    this.RaiseDataMemberChanging("AllowInterCompanyTimeEntryDefault");
                    this.ValidateProperty("AllowInterCompanyTimeEntryDefault", value);
                    this._allowInterCompanyTimeEntryDefault = value;
                    this.RaiseDataMemberChanged("AllowInterCompanyTimeEntryDefault");
                }
            }
        }
        
        /// <summary>
        /// Same key rules as CompActive.CompID: it can be set initially, is not editable afterward,
        /// and is round-tripped for concurrency.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int CompID {
            get {
                return this._compID;
            }
            set {
                if ((this._compID != value)) {
                    // A rejected key value throws or is recorded by the base class before the
                    // field changes, so _compID keeps its prior value.
                    this.ValidateProperty("CompID", value);
                    this._compID = value;
                    // As in CompActive, the key raises only a property-changed notification and
                    // not the data-member changing and changed pair.
                    this.RaisePropertyChanged("CompID");
                }
            }
        }
        
        /// <summary>
        /// Required with a 250-character cap, the same rules as CompActive.CompName.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(250)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CompName {
            get {
                return this._compName;
            }
            set {
                if ((this._compName != value)) {
                    this.RaiseDataMemberChanging("CompName");
                    this.ValidateProperty("CompName", value);
                    this._compName = value;
                    this.RaiseDataMemberChanged("CompName");
                }
            }
        }
        
        /// <summary>
        /// A nullable foreign-style ID with no range rule, so any int or null passes validation
        /// here.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CurrencyID {
            get {
                return this._currencyID;
            }
            set {
                // Comparing only the values would miss null versus 0, because GetValueOrDefault
                // gives 0 for both. Take null to 0: the values are equal at 0, but HasValue is
                // false against true, so the change goes through. Set 5 to 5, or null to null, and
                // both tests match, so nothing is raised.
                if (((this._currencyID.GetValueOrDefault() != value.GetValueOrDefault()) 
                            || (this._currencyID.HasValue != value.HasValue))) {
                    this.RaiseDataMemberChanging("CurrencyID");
                    // Validation receives the nullable value itself, so a null reaches the
                    // validator rather than being turned into 0 first.
                    this.ValidateProperty("CurrencyID", value);
                    this._currencyID = value;
                    this.RaiseDataMemberChanged("CurrencyID");
                }
            }
        }
        
        /// <summary>
        /// Another bool default that defaults to false. Setting it to its current value raises
        /// nothing.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool InterCompanySettlementEnableDefault {
            get {
                return this._interCompanySettlementEnableDefault;
            }
            set {
                if ((this._interCompanySettlementEnableDefault != value)) {
                    this.RaiseDataMemberChanging("InterCompanySettlementEnableDefault");
                    this.ValidateProperty("InterCompanySettlementEnableDefault", value);
                    this._interCompanySettlementEnableDefault = value;
                    this.RaiseDataMemberChanged("InterCompanySettlementEnableDefault");
                }
            }
        }
        
        /// <summary>
        /// Capped at 50 characters and optional. Prefix and suffix are validated independently of
        /// each other.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string InvoiceNumberPrefix {
            get {
                return this._invoiceNumberPrefix;
            }
            set {
                // Reference or value-equal strings skip the notification pair, so re-saving an
                // unchanged prefix does not mark the entity as modified.
                if ((this._invoiceNumberPrefix != value)) {
                    this.RaiseDataMemberChanging("InvoiceNumberPrefix");
                    this.ValidateProperty("InvoiceNumberPrefix", value);
                    this._invoiceNumberPrefix = value;
                    this.RaiseDataMemberChanged("InvoiceNumberPrefix");
                }
            }
        }
        
        /// <summary>
        /// Same 50-character optional rule as InvoiceNumberPrefix.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string InvoiceNumberSuffix {
            get {
                return this._invoiceNumberSuffix;
            }
            set {
                if ((this._invoiceNumberSuffix != value)) {
                    this.RaiseDataMemberChanging("InvoiceNumberSuffix");
                    this.ValidateProperty("InvoiceNumberSuffix", value);
                    this._invoiceNumberSuffix = value;
                    this.RaiseDataMemberChanged("InvoiceNumberSuffix");
                }
            }
        }
        
        /// <summary>
        /// An int with no range attribute, so negative values pass validation in this class.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int JobNumberBegin {
            get {
                return this._jobNumberBegin;
            }
            set {
                // Since the field starts at 0, assigning 0 to a new Company raises no notification
                // and runs no validation.
                if ((this._jobNumberBegin != value)) {
                    this.RaiseDataMemberChanging("JobNumberBegin");
                    this.ValidateProperty("JobNumberBegin", value);
                    this._jobNumberBegin = value;
                    this.RaiseDataMemberChanged("JobNumberBegin");
                }
            }
        }
        
        /// <summary>
        /// Has no attribute tying it to JobNumberBegin. Any ordering check has to happen outside
        /// this setter.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int JobNumberEnd {
            get {
                return this._jobNumberEnd;
            }
            set {
                if ((this._jobNumberEnd != value)) {
                    this.RaiseDataMemberChanging("JobNumberEnd");
                    this.ValidateProperty("JobNumberEnd", value);
                    this._jobNumberEnd = value;
                    this.RaiseDataMemberChanged("JobNumberEnd");
                }
            }
        }
        
        /// <summary>
        /// Optional and capped at 250 characters, like the other path and mail strings below.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(250)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string VoucherFileArchivePath {
            get {
                return this._voucherFileArchivePath;
            }
            set {
                if ((this._voucherFileArchivePath != value)) {
                    this.RaiseDataMemberChanging("VoucherFileArchivePath");
                    this.ValidateProperty("VoucherFileArchivePath", value);
                    this._voucherFileArchivePath = value;
                    this.RaiseDataMemberChanged("VoucherFileArchivePath");
                }
            }
        }

        /// <summary>
        /// Has the same 250-character cap as VoucherFileArchivePath. Each of the two is validated
        /// on its own.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(250)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string VoucherFileArchiveUNC {
            get {
                return this._voucherFileArchiveUNC;
            }
            set {
                if ((this._voucherFileArchiveUNC != value)) {
                    this.RaiseDataMemberChanging("VoucherFileArchiveUNC");
                    this.ValidateProperty("VoucherFileArchiveUNC", value);
                    this._voucherFileArchiveUNC = value;
                    this.RaiseDataMemberChanged("VoucherFileArchiveUNC");
                }
            }
        }
        
        /// <summary>
        /// Only the 250-character length is checked. Nothing in this class checks the format of the
        /// value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(250)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string VouchErrorMail {
            get {
                return this._vouchErrorMail;
            }
            set {
                if ((this._vouchErrorMail != value)) {
                    this.RaiseDataMemberChanging("VouchErrorMail");
                    this.ValidateProperty("VouchErrorMail", value);
                    this._vouchErrorMail = value;
                    this.RaiseDataMemberChanged("VouchErrorMail");
                }
            }
        }
        
        /// <summary>
        /// First of two parallel account settings. Each of the pair has its own field, validation
        /// and notifications.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(250)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string VouchMailAccount {
            get {
                return this._vouchMailAccount;
            }
            set {
                if ((this._vouchMailAccount != value)) {
                    this.RaiseDataMemberChanging("VouchMailAccount");
                    this.ValidateProperty("VouchMailAccount", value);
                    this._vouchMailAccount = value;
                    this.RaiseDataMemberChanged("VouchMailAccount");
                }
            }
        }

        /// <summary>
        /// Second account setting, with the same rules as VouchMailAccount. Changing one does not
        /// affect the other.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(250)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string VouchMailAccount2 {
            get {
                return this._vouchMailAccount2;
            }
            set {
                if ((this._vouchMailAccount2 != value)) {
                    this.RaiseDataMemberChanging("VouchMailAccount2");
                    this.ValidateProperty("VouchMailAccount2", value);
                    this._vouchMailAccount2 = value;
                    this.RaiseDataMemberChanged("VouchMailAccount2");
                }
            }
        }
        
        /// <summary>
        /// Stored and round-tripped as a plain string capped at 250 characters, and included in
        /// concurrency checks like the other members.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(250)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string VouchMailPassword {
            get {
                return this._vouchMailPassword;
            }
            set {
                if ((this._vouchMailPassword != value)) {
                    this.RaiseDataMemberChanging("VouchMailPassword");
                    this.ValidateProperty("VouchMailPassword", value);
                    this._vouchMailPassword = value;
                    this.RaiseDataMemberChanged("VouchMailPassword");
                }
            }
        }

        /// <summary>
        /// Second password setting with the same attributes as VouchMailPassword.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(250)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string VouchMailPassword2 {
            get {
                return this._vouchMailPassword2;
            }
            set {
                if ((this._vouchMailPassword2 != value)) {
                    this.RaiseDataMemberChanging("VouchMailPassword2");
                    this.ValidateProperty("VouchMailPassword2", value);
                    this._vouchMailPassword2 = value;
                    this.RaiseDataMemberChanged("VouchMailPassword2");
                }
            }
        }

        /// <summary>
        /// Optional server name capped at 250 characters.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(250)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string VouchMailServerName {
            get {
                return this._vouchMailServerName;
            }
            set {
                if ((this._vouchMailServerName != value)) {
                    this.RaiseDataMemberChanging("VouchMailServerName");
                    this.ValidateProperty("VouchMailServerName", value);
                    this._vouchMailServerName = value;
                    this.RaiseDataMemberChanged("VouchMailServerName");
                }
            }
        }
        
        /// <summary>
        /// Second server name, independent of VouchMailServerName.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(250)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string VouchMailServerName2 {
            get {
                return this._vouchMailServerName2;
            }
            set {
                if ((this._vouchMailServerName2 != value)) {
                    this.RaiseDataMemberChanging("VouchMailServerName2");
                    this.ValidateProperty("VouchMailServerName2", value);
                    this._vouchMailServerName2 = value;
                    this.RaiseDataMemberChanged("VouchMailServerName2");
                }
            }
        }
        
        /// <summary>
        /// Nullable with no range rule, so null and any int are accepted.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> VouchMailServerType {
            get {
                return this._vouchMailServerType;
            }
            set {
                // As in CurrencyID, HasValue is compared as well, so clearing a stored 0 to null
                // still counts as a change.
                if (((this._vouchMailServerType.GetValueOrDefault() != value.GetValueOrDefault()) 
                            || (this._vouchMailServerType.HasValue != value.HasValue))) {
                    this.RaiseDataMemberChanging("VouchMailServerType");
                    this.ValidateProperty("VouchMailServerType", value);
                    this._vouchMailServerType = value;
                    this.RaiseDataMemberChanged("VouchMailServerType");
                }
            }
        }

        /// <summary>
        /// Second server type, with the same nullable comparison as the first.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> VouchMailServerType2 {
            get {
                return this._vouchMailServerType2;
            }
            set {
                // Both checks are needed here too. For example, 0 to null differs only in
                // HasValue, and this is still raised as a change.
                if (((this._vouchMailServerType2.GetValueOrDefault() != value.GetValueOrDefault()) 
                            || (this._vouchMailServerType2.HasValue != value.HasValue))) {
                    this.RaiseDataMemberChanging("VouchMailServerType2");
                    this.ValidateProperty("VouchMailServerType2", value);
                    this._vouchMailServerType2 = value;
                    this.RaiseDataMemberChanged("VouchMailServerType2");
                }
            }
        }

        /// <summary>
        /// Only RoundtripOriginal applies. Its original value is sent back with updates, but it is
        /// left out of the concurrency-checked members and has no client-side length limit.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string VouchRegFolderPath {
            get {
                return this._vouchRegFolderPath;
            }
            set {
                if ((this._vouchRegFolderPath != value)) {
                    this.RaiseDataMemberChanging("VouchRegFolderPath");
                    // Validation still runs, though with no length or required attribute on this
                    // property there is little for it to reject.
                    this.ValidateProperty("VouchRegFolderPath", value);
                    this._vouchRegFolderPath = value;
                    this.RaiseDataMemberChanged("VouchRegFolderPath");
                }
            }
        }

        /// <summary>
        /// A bool that defaults to false. It is concurrency-checked and round-tripped like the
        /// other settings.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool VouchToolEnabled {
            get {
                return this._vouchToolEnabled;
            }
            set {
                if ((this._vouchToolEnabled != value)) {
                    this.RaiseDataMemberChanging("VouchToolEnabled");
                    this.ValidateProperty("VouchToolEnabled", value);
                    this._vouchToolEnabled = value;
                    this.RaiseDataMemberChanged("VouchToolEnabled");
                }
            }
        }
        
        /// <summary>
        /// Optional and capped at 250 characters. The second tool folder path follows the same
        /// rules.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(250)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string VouchToolFolderPath {
            get {
                return this._vouchToolFolderPath;
            }
            set {
                if ((this._vouchToolFolderPath != value)) {
                    this.RaiseDataMemberChanging("VouchToolFolderPath");
                    this.ValidateProperty("VouchToolFolderPath", value);
                    this._vouchToolFolderPath = value;
                    this.RaiseDataMemberChanged("VouchToolFolderPath");
                }
            }
        }
        
        /// <summary>
        /// Parallel to VouchToolFolderPath, with its own field, validation and notifications.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(250)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string VouchToolFolderPath2 {
            get {
                return this._vouchToolFolderPath2;
            }
            set {
                if ((this._vouchToolFolderPath2 != value)) {
                    this.RaiseDataMemberChanging("VouchToolFolderPath2");
                    this.ValidateProperty("VouchToolFolderPath2", value);
                    this._vouchToolFolderPath2 = value;
                    this.RaiseDataMemberChanged("VouchToolFolderPath2");
                }
            }
        }

        /// <summary>
        /// Identity is the boxed CompID, so two Company instances with the same CompID are treated
        /// as the same entity.
        /// </summary>
        public override object GetIdentity() {
            return this._compID;
        }
    }
}
