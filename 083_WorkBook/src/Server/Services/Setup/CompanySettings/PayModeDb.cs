/*
 * Holds one record of payment-mode settings as a change-tracked client entity: identification, a
 * payment method number, active and default flags, a bank link, e-payment codes, KID settings, an
 * account number, and invoice and credit-note texts. Each public property wraps a private field.
 * Its setter acts only when the value really differs, and then runs a fixed sequence: a partial
 * changing hook, the entity's data-member-changing notice, attribute validation, the store, the
 * changed notice and a partial changed hook. Almost every property carries ConcurrencyCheck and
 * RoundtripOriginal, so its original value travels back with an update for conflict detection.
 * DbPayModeId is the key and also the identity returned by GetIdentity.
 */
namespace WorkBook.Server.Services.Setup.CompanySettings
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    
    
    /// <summary>
    /// The 'PayModeDb' domain class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.CompanySettings" +
        "")]
    public sealed partial class PayModeDb : Entity
    {
        /// <summary>
        /// Backing fields hold only the current values; the setters assign them after validation,
        /// so notifications and hooks fire around each change. A fresh instance starts with false,
        /// 0 or null in every field.
        /// </summary>
        private bool _alwaysOnCreditNotes;

        /// <summary>
        /// Nullable, so a record can exist with no bank link. The setter's lifted comparison treats
        /// null and 0 as different values.
        /// </summary>
        private System.Nullable<int> _bankId;

        private int _compId;

        private int _dbPayMethod;

        /// <summary>
        /// Key value; GetIdentity returns it, so it decides how this entity is matched inside an
        /// entity set.
        /// </summary>
        private int _dbPayModeId;

        private string _dbPayModeName;

        private string _dbPayModeNo;

        private string _epayMerchantcode;

        /// <summary>
        /// Plain string field like the others; validation limits it to 50 characters, and it is
        /// serialized as a data member.
        /// </summary>
        private string _ePaySecretCode;

        private bool _isActive;

        private bool _isDefault;

        private string _kid_Enterpriceno;

        private string _kid_Format;

        private string _payAccNo;

        private string _payDbAnnotationLayout;

        private string _payLabel;

        /// <summary>
        /// Three nullable integer parameters. Their meaning is not fixed by anything in this class,
        /// and null is kept distinct from 0.
        /// </summary>
        private System.Nullable<int> _payParmInt1;

        private System.Nullable<int> _payParmInt2;

        private System.Nullable<int> _payParmInt3;

        private string _payTextCreditnote;

        private string _payTextInvoice;

        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();

        /// <summary>
        /// Partial hooks. Each Changing method receives the proposed value before any notification
        /// or validation, and each Changed method runs after the new value is stored and announced.
        /// If no part of the partial class implements a hook, the C# compiler removes the call.
        /// </summary>
        partial void OnAlwaysOnCreditNotesChanging(bool value);

        partial void OnAlwaysOnCreditNotesChanged();

        partial void OnBankIdChanging(System.Nullable<int> value);

        partial void OnBankIdChanged();

        partial void OnCompIdChanging(int value);

        partial void OnCompIdChanged();

        partial void OnDbPayMethodChanging(int value);

        partial void OnDbPayMethodChanged();

        partial void OnDbPayModeIdChanging(int value);

        partial void OnDbPayModeIdChanged();

        partial void OnDbPayModeNameChanging(string value);

        partial void OnDbPayModeNameChanged();

        partial void OnDbPayModeNoChanging(string value);

        partial void OnDbPayModeNoChanged();

        partial void OnEpayMerchantcodeChanging(string value);

        partial void OnEpayMerchantcodeChanged();

        partial void OnEPaySecretCodeChanging(string value);

        partial void OnEPaySecretCodeChanged();

        partial void OnIsActiveChanging(bool value);

        partial void OnIsActiveChanged();

        partial void OnIsDefaultChanging(bool value);

        partial void OnIsDefaultChanged();

        partial void OnKID_EnterpricenoChanging(string value);

        partial void OnKID_EnterpricenoChanged();

        partial void OnKID_FormatChanging(string value);

        partial void OnKID_FormatChanged();

        partial void OnPayAccNoChanging(string value);

        partial void OnPayAccNoChanged();

        partial void OnPayDbAnnotationLayoutChanging(string value);

        partial void OnPayDbAnnotationLayoutChanged();

        partial void OnPayLabelChanging(string value);

        partial void OnPayLabelChanged();

        partial void OnPayParmInt1Changing(System.Nullable<int> value);

        partial void OnPayParmInt1Changed();

        partial void OnPayParmInt2Changing(System.Nullable<int> value);

        partial void OnPayParmInt2Changed();

        partial void OnPayParmInt3Changing(System.Nullable<int> value);

        partial void OnPayParmInt3Changed();

        partial void OnPayTextCreditnoteChanging(string value);

        partial void OnPayTextCreditnoteChanged();

        partial void OnPayTextInvoiceChanging(string value);

        partial void OnPayTextInvoiceChanged();
        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="PayModeDb"/> class.
        /// </summary>
        public PayModeDb()
        {
            // Last step of construction. It is dropped at compile time when OnCreated has no
            // implementation, so nothing else runs on creation.
            this.OnCreated();
        }

        /// <summary>
        /// Gets or sets the 'AlwaysOnCreditNotes' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public bool AlwaysOnCreditNotes
        {
            get
            {
                return this._alwaysOnCreditNotes;
            }
            set
            {
                // Equality guard: assigning the value the property already holds returns at once,
                // with no hooks, notifications or validation.
                if ((this._alwaysOnCreditNotes != value))
                {
                    // The hook sees the proposed value while the field still holds the old one, so
                    // a partial implementation can compare the two.
                    this.OnAlwaysOnCreditNotesChanging(value);
                    // The changing notice comes before the store so the entity can capture the
                    // original value while it is still in the field. With RoundtripOriginal, that
                    // original is what gets sent back for the concurrency check.
                    this.RaiseDataMemberChanging("AlwaysOnCreditNotes");
                    // Validation runs on the incoming value before it is stored, so attribute
                    // rules are checked against the new value, not the old.
                    this.ValidateProperty("AlwaysOnCreditNotes", value);
                    this._alwaysOnCreditNotes = value;
                    // The changed notice follows the store, so listeners that read the property
                    // see the new value.
                    this.RaiseDataMemberChanged("AlwaysOnCreditNotes");
                    // The changed hook runs last, after listeners have been told, so a partial
                    // implementation sees the completed change.
                    this.OnAlwaysOnCreditNotesChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'BankId' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public System.Nullable<int> BankId
        {
            get
            {
                return this._bankId;
            }
            set
            {
                // Lifted comparison on int?: null against null counts as equal and skips the
                // update, while null against 0 counts as different. Example: a BankId of 5 set to
                // null raises the full sequence; setting null again does nothing.
                if ((this._bankId != value))
                {
                    this.OnBankIdChanging(value);
                    this.RaiseDataMemberChanging("BankId");
                    this.ValidateProperty("BankId", value);
                    this._bankId = value;
                    this.RaiseDataMemberChanged("BankId");
                    this.OnBankIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CompId' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public int CompId
        {
            get
            {
                return this._compId;
            }
            set
            {
                // Plain int with no range attribute, so any value, including 0 and negatives,
                // passes attribute validation.
                if ((this._compId != value))
                {
                    this.OnCompIdChanging(value);
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                    this.OnCompIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'DbPayMethod' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public int DbPayMethod
        {
            get
            {
                return this._dbPayMethod;
            }
            set
            {
                // Stored as a plain int. No range attribute limits which numbers are accepted.
                if ((this._dbPayMethod != value))
                {
                    this.OnDbPayMethodChanging(value);
                    this.RaiseDataMemberChanging("DbPayMethod");
                    this.ValidateProperty("DbPayMethod", value);
                    this._dbPayMethod = value;
                    this.RaiseDataMemberChanged("DbPayMethod");
                    this.OnDbPayMethodChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'DbPayModeId' value.
        /// </summary>
        [Key()]
        [ConcurrencyCheckAttribute()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginalAttribute()]
        public int DbPayModeId
        {
            get
            {
                return this._dbPayModeId;
            }
            set
            {
                // The key is marked server-generated (Identity) and Editable(false,
                // AllowInitialValue=true). Its setter raises only a plain property-changed notice,
                // without the data-member changing and changed pair the other setters use.
                if ((this._dbPayModeId != value))
                {
                    this.OnDbPayModeIdChanging(value);
                    // Validation here covers the key's attributes, including the Editable rule
                    // that allows only an initial value.
                    this.ValidateProperty("DbPayModeId", value);
                    this._dbPayModeId = value;
                    this.RaisePropertyChanged("DbPayModeId");
                    this.OnDbPayModeIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'DbPayModeName' value.
        /// </summary>
        [DataMember()]
        [Required(ErrorMessage="Name is required")]
        [StringLength(255)]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public string DbPayModeName
        {
            get
            {
                return this._dbPayModeName;
            }
            set
            {
                // The string != operator compares content, not reference, so an equal string from
                // another source does not trigger an update. Null and the empty string count as
                // different values and do trigger one.
                if ((this._dbPayModeName != value))
                {
                    this.OnDbPayModeNameChanging(value);
                    this.RaiseDataMemberChanging("DbPayModeName");
                    // Required rejects null, empty and whitespace-only strings and reports "Name
                    // is required". StringLength(255) accepts 255 characters but rejects 256.
                    this.ValidateProperty("DbPayModeName", value);
                    this._dbPayModeName = value;
                    this.RaiseDataMemberChanged("DbPayModeName");
                    this.OnDbPayModeNameChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'DbPayModeNo' value.
        /// </summary>
        [DataMember()]
        [Required(ErrorMessage="ID is required")]
        [StringLength(20)]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public string DbPayModeNo
        {
            get
            {
                return this._dbPayModeNo;
            }
            set
            {
                // Both Required and StringLength(20) apply. A 20-character value passes and 21
                // characters fail. Null passes the length rule but fails Required with "ID is
                // required".
                if ((this._dbPayModeNo != value))
                {
                    this.OnDbPayModeNoChanging(value);
                    this.RaiseDataMemberChanging("DbPayModeNo");
                    this.ValidateProperty("DbPayModeNo", value);
                    this._dbPayModeNo = value;
                    this.RaiseDataMemberChanged("DbPayModeNo");
                    this.OnDbPayModeNoChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'EpayMerchantcode' value.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public string EpayMerchantcode
        {
            get
            {
                return this._epayMerchantcode;
            }
            set
            {
                // Optional: only StringLength(50) applies, so null and empty strings pass and a
                // 51-character value fails.
                if ((this._epayMerchantcode != value))
                {
                    this.OnEpayMerchantcodeChanging(value);
                    this.RaiseDataMemberChanging("EpayMerchantcode");
                    this.ValidateProperty("EpayMerchantcode", value);
                    this._epayMerchantcode = value;
                    this.RaiseDataMemberChanged("EpayMerchantcode");
                    this.OnEpayMerchantcodeChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'EPaySecretCode' value.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public string EPaySecretCode
        {
            get
            {
                return this._ePaySecretCode;
            }
            set
            {
                // Optional, limited to 50 characters. Like the other round-tripped members, its
                // original value goes back with an update as well as the new one.
                if ((this._ePaySecretCode != value))
                {
                    this.OnEPaySecretCodeChanging(value);
                    this.RaiseDataMemberChanging("EPaySecretCode");
                    this.ValidateProperty("EPaySecretCode", value);
                    this._ePaySecretCode = value;
                    this.RaiseDataMemberChanged("EPaySecretCode");
                    this.OnEPaySecretCodeChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'IsActive' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public bool IsActive
        {
            get
            {
                return this._isActive;
            }
            set
            {
                // The flag changes only this instance; the setter does not look at other records.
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
        
        /// <summary>
        /// Gets or sets the 'IsDefault' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public bool IsDefault
        {
            get
            {
                return this._isDefault;
            }
            set
            {
                // Setting this flag touches only this instance. The setter does not read or change
                // IsDefault on any other PayModeDb.
                if ((this._isDefault != value))
                {
                    this.OnIsDefaultChanging(value);
                    this.RaiseDataMemberChanging("IsDefault");
                    this.ValidateProperty("IsDefault", value);
                    this._isDefault = value;
                    this.RaiseDataMemberChanged("IsDefault");
                    this.OnIsDefaultChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'KID_Enterpriceno' value.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public string KID_Enterpriceno
        {
            get
            {
                return this._kid_Enterpriceno;
            }
            set
            {
                // Optional, limited to 50 characters by StringLength, and null is accepted.
                if ((this._kid_Enterpriceno != value))
                {
                    this.OnKID_EnterpricenoChanging(value);
                    this.RaiseDataMemberChanging("KID_Enterpriceno");
                    this.ValidateProperty("KID_Enterpriceno", value);
                    this._kid_Enterpriceno = value;
                    this.RaiseDataMemberChanged("KID_Enterpriceno");
                    this.OnKID_EnterpricenoChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'KID_Format' value.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public string KID_Format
        {
            get
            {
                return this._kid_Format;
            }
            set
            {
                // Optional, limited to 50 characters. The setter stores the text as given and does
                // not check what it contains.
                if ((this._kid_Format != value))
                {
                    this.OnKID_FormatChanging(value);
                    this.RaiseDataMemberChanging("KID_Format");
                    this.ValidateProperty("KID_Format", value);
                    this._kid_Format = value;
                    this.RaiseDataMemberChanged("KID_Format");
                    this.OnKID_FormatChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'PayAccNo' value.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public string PayAccNo
        {
            get
            {
                return this._payAccNo;
            }
            set
            {
                // Stored as a string, so leading zeros and separators are kept exactly as entered.
                // The limit is 50 characters.
                if ((this._payAccNo != value))
                {
                    this.OnPayAccNoChanging(value);
                    this.RaiseDataMemberChanging("PayAccNo");
                    this.ValidateProperty("PayAccNo", value);
                    this._payAccNo = value;
                    this.RaiseDataMemberChanged("PayAccNo");
                    this.OnPayAccNoChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'PayDbAnnotationLayout' value.
        /// </summary>
        [DataMember()]
        [StringLength(255)]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public string PayDbAnnotationLayout
        {
            get
            {
                return this._payDbAnnotationLayout;
            }
            set
            {
                // Allows up to 255 characters, like DbPayModeName. PayModeDbLang has a property of
                // the same name for per-language text.
                if ((this._payDbAnnotationLayout != value))
                {
                    this.OnPayDbAnnotationLayoutChanging(value);
                    this.RaiseDataMemberChanging("PayDbAnnotationLayout");
                    this.ValidateProperty("PayDbAnnotationLayout", value);
                    this._payDbAnnotationLayout = value;
                    this.RaiseDataMemberChanged("PayDbAnnotationLayout");
                    this.OnPayDbAnnotationLayoutChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'PayLabel' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public string PayLabel
        {
            get
            {
                return this._payLabel;
            }
            set
            {
                // No Required or StringLength attribute, so attribute validation accepts null and
                // text of any length.
                if ((this._payLabel != value))
                {
                    this.OnPayLabelChanging(value);
                    this.RaiseDataMemberChanging("PayLabel");
                    this.ValidateProperty("PayLabel", value);
                    this._payLabel = value;
                    this.RaiseDataMemberChanged("PayLabel");
                    this.OnPayLabelChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'PayParmInt1' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public System.Nullable<int> PayParmInt1
        {
            get
            {
                return this._payParmInt1;
            }
            set
            {
                // Nullable: clearing the value to null counts as a change from 0, and from any
                // other number.
                if ((this._payParmInt1 != value))
                {
                    this.OnPayParmInt1Changing(value);
                    this.RaiseDataMemberChanging("PayParmInt1");
                    this.ValidateProperty("PayParmInt1", value);
                    this._payParmInt1 = value;
                    this.RaiseDataMemberChanged("PayParmInt1");
                    this.OnPayParmInt1Changed();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'PayParmInt2' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public System.Nullable<int> PayParmInt2
        {
            get
            {
                return this._payParmInt2;
            }
            set
            {
                // Same lifted comparison as PayParmInt1; only a real change of value or of null
                // state fires the sequence.
                if ((this._payParmInt2 != value))
                {
                    this.OnPayParmInt2Changing(value);
                    this.RaiseDataMemberChanging("PayParmInt2");
                    this.ValidateProperty("PayParmInt2", value);
                    this._payParmInt2 = value;
                    this.RaiseDataMemberChanged("PayParmInt2");
                    this.OnPayParmInt2Changed();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'PayParmInt3' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public System.Nullable<int> PayParmInt3
        {
            get
            {
                return this._payParmInt3;
            }
            set
            {
                // Same nullable rule as the other two parameters.
                if ((this._payParmInt3 != value))
                {
                    this.OnPayParmInt3Changing(value);
                    this.RaiseDataMemberChanging("PayParmInt3");
                    this.ValidateProperty("PayParmInt3", value);
                    this._payParmInt3 = value;
                    this.RaiseDataMemberChanged("PayParmInt3");
                    this.OnPayParmInt3Changed();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'PayTextCreditnote' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public string PayTextCreditnote
        {
            get
            {
                return this._payTextCreditnote;
            }
            set
            {
                // No length or Required attribute, so any text or null passes attribute
                // validation.
                if ((this._payTextCreditnote != value))
                {
                    this.OnPayTextCreditnoteChanging(value);
                    this.RaiseDataMemberChanging("PayTextCreditnote");
                    this.ValidateProperty("PayTextCreditnote", value);
                    this._payTextCreditnote = value;
                    this.RaiseDataMemberChanged("PayTextCreditnote");
                    this.OnPayTextCreditnoteChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'PayTextInvoice' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public string PayTextInvoice
        {
            get
            {
                return this._payTextInvoice;
            }
            set
            {
                // Unlimited, optional text, like PayTextCreditnote; PayModeDbLang carries a
                // per-language counterpart.
                if ((this._payTextInvoice != value))
                {
                    this.OnPayTextInvoiceChanging(value);
                    this.RaiseDataMemberChanging("PayTextInvoice");
                    this.ValidateProperty("PayTextInvoice", value);
                    this._payTextInvoice = value;
                    this.RaiseDataMemberChanged("PayTextInvoice");
                    this.OnPayTextInvoiceChanged();
                }
            }
        }
        
        /// <summary>
        /// Returns a value that should be used to uniquely identify an entity within a collection.
        /// </summary>
        public override object GetIdentity()
        {
            // Returns the boxed key alone. For an instance whose key has not been assigned yet,
            // this is 0.
            return this._dbPayModeId;
        }
    }
}
