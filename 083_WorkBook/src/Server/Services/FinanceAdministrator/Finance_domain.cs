/*
 * Declares four client-side RIA Services entity types. Each is a sealed Entity subclass whose
 * properties wrap private fields and are serialized as data members under one shared contract
 * namespace. Every setter first compares the new value with the stored one and does nothing when
 * they are equal. Otherwise a non-key property raises the data-member changing notification,
 * validates the value, stores it and raises the changed notification, in that order. Key
 * properties instead validate, store and raise a plain property-changed notification. Each entity
 * reports its key field through GetIdentity, and Bank also formats itself for display from its
 * code and title.
 */
namespace WorkBook.Server.Services.FinanceAdministrator
{
    /// <summary>
    /// The 'ArpPayHdr' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministr" +
        "ator")]
    public sealed class ArpPayHdr : global::System.ServiceModel.DomainServices.Client.Entity
    {
        
        /// <summary>
        /// Backs the ArpPayId key and is the value GetIdentity returns; as a non-nullable int it
        /// holds 0 on a new header until a value is assigned.
        /// </summary>
        private int _arpPayId;
        
        /// <summary>
        /// Backing field for CompId; being a plain int it cannot be null, so a fresh header starts
        /// with 0 rather than an empty value.
        /// </summary>
        private int _compId;
        
        /// <summary>
        /// Leaves both fields at their int default of 0; nothing else is initialised here.
        /// </summary>
        public ArpPayHdr()
        {
        }
        
        /// <summary>
        /// These attributes make ArpPayId the key, mark it as a database identity, and allow it
        /// only as an initial value; ConcurrencyCheck with RoundtripOriginal also carries its
        /// original value back with updates.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int ArpPayId
        {
            get
            {
                return this._arpPayId;
            }
            set
            {
                // The equality guard makes a repeated assignment, such as 42 over 42, a no-op that
                // neither validates nor notifies.
                if ((this._arpPayId != value))
                {
                    // Validation sees the incoming value while _arpPayId still holds the old one,
                    // because the field is written only on the next line.
                    this.ValidateProperty("ArpPayId", value);
                    this._arpPayId = value;
                    // A key change raises only a plain property-changed event and skips the
                    // RaiseDataMemberChanging and RaiseDataMemberChanged pair that the non-key
                    // setters use.
                    this.RaisePropertyChanged("ArpPayId");
                }
            }
        }
        
        /// <summary>
        /// CompId takes part in concurrency checking, and its original value is round-tripped with
        /// updates alongside the current one.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int CompId
        {
            get
            {
                return this._compId;
            }
            set
            {
                if ((this._compId != value))
                {
                    // Changing is raised while _compId still holds the old value, so anything
                    // observing the change at this point sees the value before the edit.
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    // Changed fires only after the new value is stored, so handlers that read
                    // CompId get the updated number.
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }
        
        /// <summary>
        /// Computes the primary key value.
        /// </summary>
        /// <returns>The primary key value.</returns>
        public override object GetIdentity()
        {
            // Returns the int key boxed; two headers with ArpPayId 15 both yield a boxed 15, and
            // the two compare equal through Equals.
            return this._arpPayId;
        }
    }
}

namespace WorkBook.Server.Services.FinanceAdministrator
{
    /// <summary>
    /// The 'ArpTransEqListResult' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministr" +
        "ator")]
    public sealed class ArpTransEqListResult : global::System.ServiceModel.DomainServices.Client.Entity
    {
        
        /// <summary>
        /// Every field of this type is either nullable or a string, so each column may be absent; a
        /// new instance starts with all of them null.
        /// </summary>
        private global::System.Nullable<int> _arpAccId;
        
        private global::System.Nullable<int> _arpEQTmpId;
        
        /// <summary>
        /// Backing field of the key, yet nullable: while it is null, GetIdentity returns a null
        /// reference instead of a boxed number.
        /// </summary>
        private global::System.Nullable<int> _arpTransId;
        
        private global::System.Nullable<int> _arpTransType;
        
        /// <summary>
        /// Holds the Cd string exactly as assigned; no trimming or length limit is applied, because
        /// Cd carries no validation attributes.
        /// </summary>
        private string _cd;
        
        private global::System.Nullable<int> _compId;
        
        /// <summary>
        /// Nullable dates such as this one compare in their setters through lifted DateTime
        /// equality, which looks at ticks only.
        /// </summary>
        private global::System.Nullable<System.DateTime> _dueDate;
        
        private string _invNo;
        
        private global::System.Nullable<bool> _isEq;
        
        private global::System.Nullable<int> _journNO;
        
        private global::System.Nullable<int> _masterJournalEntryId;
        
        /// <summary>
        /// OrgAmt, OrgAMtCurr, RemAmt and SettleAmt are stored independently; no code here derives
        /// one amount from another.
        /// </summary>
        private global::System.Nullable<decimal> _orgAmt;
        
        private global::System.Nullable<decimal> _orgAMtCurr;
        
        private global::System.Nullable<System.DateTime> _postDate;
        
        private global::System.Nullable<decimal> _remAmt;
        
        private global::System.Nullable<decimal> _settleAmt;
        
        private global::System.Nullable<System.DateTime> _transDate;
        
        private string _txt;
        
        private string _vouchNo;
        
        /// <summary>
        /// All nineteen backing fields start as null.
        /// </summary>
        public ArpTransEqListResult()
        {
        }
        
        /// <summary>
        /// No non-key property of this type has ConcurrencyCheck or RoundtripOriginal, unlike those
        /// on Bank and Comp, so none of their original values are round-tripped with updates.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> ArpAccId
        {
            get
            {
                return this._arpAccId;
            }
            set
            {
                // Lifted != on int?: null over null and 4 over 4 are no-ops, while null to 4 or 4
                // to null runs the full changing, validate, store and changed sequence.
                if ((this._arpAccId != value))
                {
                    this.RaiseDataMemberChanging("ArpAccId");
                    this.ValidateProperty("ArpAccId", value);
                    this._arpAccId = value;
                    this.RaiseDataMemberChanged("ArpAccId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> ArpEQTmpId
        {
            get
            {
                return this._arpEQTmpId;
            }
            set
            {
                if ((this._arpEQTmpId != value))
                {
                    this.RaiseDataMemberChanging("ArpEQTmpId");
                    this.ValidateProperty("ArpEQTmpId", value);
                    this._arpEQTmpId = value;
                    this.RaiseDataMemberChanged("ArpEQTmpId");
                }
            }
        }
        
        /// <summary>
        /// ArpTransId is the key and may be set only as an initial value; unlike ArpPayId and
        /// BankId it carries neither DatabaseGenerated nor ConcurrencyCheck.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> ArpTransId
        {
            get
            {
                return this._arpTransId;
            }
            set
            {
                // For the nullable key, assigning null over null skips validation and notification
                // just as an equal number does.
                if ((this._arpTransId != value))
                {
                    this.ValidateProperty("ArpTransId", value);
                    this._arpTransId = value;
                    // Like the other key setters, this one raises only a property-changed event
                    // rather than the data-member changing and changed pair.
                    this.RaisePropertyChanged("ArpTransId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> ArpTransType
        {
            get
            {
                return this._arpTransType;
            }
            set
            {
                if ((this._arpTransType != value))
                {
                    this.RaiseDataMemberChanging("ArpTransType");
                    this.ValidateProperty("ArpTransType", value);
                    this._arpTransType = value;
                    this.RaiseDataMemberChanged("ArpTransType");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Cd
        {
            get
            {
                return this._cd;
            }
            set
            {
                // String != compares contents, so "A1" over an equal "A1" is ignored, but null and
                // an empty string count as different and do fire the sequence.
                if ((this._cd != value))
                {
                    this.RaiseDataMemberChanging("Cd");
                    this.ValidateProperty("Cd", value);
                    this._cd = value;
                    this.RaiseDataMemberChanged("Cd");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CompId
        {
            get
            {
                return this._compId;
            }
            set
            {
                // This CompId is nullable, unlike the int CompId on ArpPayHdr and Bank, so a row
                // with no company keeps null rather than 0.
                if ((this._compId != value))
                {
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<System.DateTime> DueDate
        {
            get
            {
                return this._dueDate;
            }
            set
            {
                // DateTime equality compares ticks and ignores Kind, so a value with the same
                // ticks as the stored one but a different Kind counts as unchanged and is not
                // stored.
                if ((this._dueDate != value))
                {
                    this.RaiseDataMemberChanging("DueDate");
                    this.ValidateProperty("DueDate", value);
                    this._dueDate = value;
                    this.RaiseDataMemberChanged("DueDate");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                    this.RaiseDataMemberChanging("InvNo");
                    this.ValidateProperty("InvNo", value);
                    this._invNo = value;
                    this.RaiseDataMemberChanged("InvNo");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<bool> IsEq
        {
            get
            {
                return this._isEq;
            }
            set
            {
                // IsEq has three states; going from null to false counts as a change and raises
                // both notifications, even though neither value is true.
                if ((this._isEq != value))
                {
                    this.RaiseDataMemberChanging("IsEq");
                    this.ValidateProperty("IsEq", value);
                    this._isEq = value;
                    this.RaiseDataMemberChanged("IsEq");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> JournNO
        {
            get
            {
                return this._journNO;
            }
            set
            {
                if ((this._journNO != value))
                {
                    this.RaiseDataMemberChanging("JournNO");
                    this.ValidateProperty("JournNO", value);
                    this._journNO = value;
                    this.RaiseDataMemberChanged("JournNO");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> MasterJournalEntryId
        {
            get
            {
                return this._masterJournalEntryId;
            }
            set
            {
                if ((this._masterJournalEntryId != value))
                {
                    this.RaiseDataMemberChanging("MasterJournalEntryId");
                    this.ValidateProperty("MasterJournalEntryId", value);
                    this._masterJournalEntryId = value;
                    this.RaiseDataMemberChanged("MasterJournalEntryId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> OrgAmt
        {
            get
            {
                return this._orgAmt;
            }
            set
            {
                // Decimal equality compares numeric value and ignores scale: assigning 10.00 over
                // a stored 10.0 is treated as no change, and the stored 10.0 keeps its scale.
                if ((this._orgAmt != value))
                {
                    this.RaiseDataMemberChanging("OrgAmt");
                    this.ValidateProperty("OrgAmt", value);
                    this._orgAmt = value;
                    this.RaiseDataMemberChanged("OrgAmt");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> OrgAMtCurr
        {
            get
            {
                return this._orgAMtCurr;
            }
            set
            {
                // The same value-based decimal comparison applies here, and setting OrgAMtCurr
                // leaves OrgAmt untouched.
                if ((this._orgAMtCurr != value))
                {
                    this.RaiseDataMemberChanging("OrgAMtCurr");
                    this.ValidateProperty("OrgAMtCurr", value);
                    this._orgAMtCurr = value;
                    this.RaiseDataMemberChanged("OrgAMtCurr");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<System.DateTime> PostDate
        {
            get
            {
                return this._postDate;
            }
            set
            {
                if ((this._postDate != value))
                {
                    this.RaiseDataMemberChanging("PostDate");
                    this.ValidateProperty("PostDate", value);
                    this._postDate = value;
                    this.RaiseDataMemberChanged("PostDate");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> RemAmt
        {
            get
            {
                return this._remAmt;
            }
            set
            {
                // Changing RemAmt does not adjust SettleAmt or OrgAmt; each amount setter touches
                // only its own field.
                if ((this._remAmt != value))
                {
                    this.RaiseDataMemberChanging("RemAmt");
                    this.ValidateProperty("RemAmt", value);
                    this._remAmt = value;
                    this.RaiseDataMemberChanged("RemAmt");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> SettleAmt
        {
            get
            {
                return this._settleAmt;
            }
            set
            {
                // A null SettleAmt and a 0 SettleAmt are different values here, so switching
                // between them raises the changed notification.
                if ((this._settleAmt != value))
                {
                    this.RaiseDataMemberChanging("SettleAmt");
                    this.ValidateProperty("SettleAmt", value);
                    this._settleAmt = value;
                    this.RaiseDataMemberChanged("SettleAmt");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<System.DateTime> TransDate
        {
            get
            {
                return this._transDate;
            }
            set
            {
                // TransDate, DueDate and PostDate are independent, and no setter checks how they
                // are ordered against each other.
                if ((this._transDate != value))
                {
                    this.RaiseDataMemberChanging("TransDate");
                    this.ValidateProperty("TransDate", value);
                    this._transDate = value;
                    this.RaiseDataMemberChanged("TransDate");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Txt
        {
            get
            {
                return this._txt;
            }
            set
            {
                // Like the other strings in this type, Txt is checked only for equality before it
                // is stored, with no length or required rule.
                if ((this._txt != value))
                {
                    this.RaiseDataMemberChanging("Txt");
                    this.ValidateProperty("Txt", value);
                    this._txt = value;
                    this.RaiseDataMemberChanged("Txt");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string VouchNo
        {
            get
            {
                return this._vouchNo;
            }
            set
            {
                // VouchNo and InvNo are plain strings with no uniqueness or format check in their
                // setters.
                if ((this._vouchNo != value))
                {
                    this.RaiseDataMemberChanging("VouchNo");
                    this.ValidateProperty("VouchNo", value);
                    this._vouchNo = value;
                    this.RaiseDataMemberChanged("VouchNo");
                }
            }
        }
        
        /// <summary>
        /// Computes the primary key value.
        /// </summary>
        /// <returns>The primary key value.</returns>
        public override object GetIdentity()
        {
            // Boxes the nullable key: a value of 7 gives a boxed int 7, while null gives a null
            // reference rather than a boxed empty nullable.
            return this._arpTransId;
        }
    }
}

namespace WorkBook.Server.Services.FinanceAdministrator
{
    /// <summary>
    /// The 'Bank' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministr" +
        "ator")]
    public sealed class Bank : global::System.ServiceModel.DomainServices.Client.Entity
    {
        
        /// <summary>
        /// AccId and the other nullable ints on Bank hold null until set, whereas _bankId and
        /// _compId start at 0.
        /// </summary>
        private global::System.Nullable<int> _accId;
        
        private string _accountNo;
        
        private global::System.Nullable<int> _arpVatId;
        
        private string _bankCd;
        
        private string _bankCode;
        
        private int _bankId;
        
        private string _bankTitle;
        
        private int _compId;
        
        /// <summary>
        /// Backs the IBAN property; the field name is lower case while the property and its
        /// notifications use "IBAN".
        /// </summary>
        private string _iban;
        
        private global::System.Nullable<bool> _isActive;
        
        private global::System.Nullable<int> _journHdrId;
        
        private string _regNo;
        
        private string _swiftBIC;
        
        /// <summary>
        /// A plain bool, so a new Bank starts with UseAsCreditor false, while IsActive starts null.
        /// </summary>
        private bool _useAsCreditor;
        
        /// <summary>
        /// Leaves every field at its type default: null for the strings and nullable ints, 0 for
        /// the int key and company, and false for UseAsCreditor.
        /// </summary>
        public Bank()
        {
        }
        
        /// <summary>
        /// Every property of Bank carries ConcurrencyCheck and RoundtripOriginal, so every column's
        /// original value travels back with an update.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.Nullable<int> AccId
        {
            get
            {
                return this._accId;
            }
            set
            {
                if ((this._accId != value))
                {
                    this.RaiseDataMemberChanging("AccId");
                    this.ValidateProperty("AccId", value);
                    this._accId = value;
                    this.RaiseDataMemberChanged("AccId");
                }
            }
        }
        
        /// <summary>
        /// AccountNo allows up to 50 characters. StringLength accepts null, so an unset account
        /// number passes because the property is not Required.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string AccountNo
        {
            get
            {
                return this._accountNo;
            }
            set
            {
                // A value longer than 50 characters still reaches ValidateProperty only if it
                // differs from the stored one, since the equality guard runs first.
                if ((this._accountNo != value))
                {
                    this.RaiseDataMemberChanging("AccountNo");
                    this.ValidateProperty("AccountNo", value);
                    this._accountNo = value;
                    this.RaiseDataMemberChanged("AccountNo");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> ArpVatId
        {
            get
            {
                return this._arpVatId;
            }
            set
            {
                if ((this._arpVatId != value))
                {
                    this.RaiseDataMemberChanging("ArpVatId");
                    this.ValidateProperty("ArpVatId", value);
                    this._arpVatId = value;
                    this.RaiseDataMemberChanged("ArpVatId");
                }
            }
        }
        
        /// <summary>
        /// BankCd is Required and limited to 10 characters: null, an empty string or whitespace
        /// fails Required, and an 11-character code fails StringLength.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(10)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        public string BankCd
        {
            get
            {
                return this._bankCd;
            }
            set
            {
                // The guard runs before validation, so reassigning the value already stored, even
                // an invalid one, skips the checks entirely.
                if ((this._bankCd != value))
                {
                    this.RaiseDataMemberChanging("BankCd");
                    this.ValidateProperty("BankCd", value);
                    this._bankCd = value;
                    this.RaiseDataMemberChanged("BankCd");
                }
            }
        }
        
        /// <summary>
        /// BankCode shares BankCd's 10-character limit but is not Required, so null passes its
        /// validation.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(10)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string BankCode
        {
            get
            {
                return this._bankCode;
            }
            set
            {
                if ((this._bankCode != value))
                {
                    this.RaiseDataMemberChanging("BankCode");
                    this.ValidateProperty("BankCode", value);
                    this._bankCode = value;
                    this.RaiseDataMemberChanged("BankCode");
                }
            }
        }
        
        /// <summary>
        /// BankId is the key, generated by the database as an identity and editable only as an
        /// initial value; it is also concurrency-checked.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        public int BankId
        {
            get
            {
                return this._bankId;
            }
            set
            {
                if ((this._bankId != value))
                {
                    // Validation runs before the key field is overwritten, and no data-member
                    // changing notification precedes it.
                    this.ValidateProperty("BankId", value);
                    this._bankId = value;
                    this.RaisePropertyChanged("BankId");
                }
            }
        }
        
        /// <summary>
        /// BankTitle is Required and limited to 255 characters, so a 256-character title or an
        /// empty string fails validation.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string BankTitle
        {
            get
            {
                return this._bankTitle;
            }
            set
            {
                if ((this._bankTitle != value))
                {
                    this.RaiseDataMemberChanging("BankTitle");
                    this.ValidateProperty("BankTitle", value);
                    this._bankTitle = value;
                    this.RaiseDataMemberChanged("BankTitle");
                }
            }
        }
        
        /// <summary>
        /// This CompId is a non-nullable int, so it defaults to 0 rather than null on a new Bank.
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
                if ((this._compId != value))
                {
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }
        
        /// <summary>
        /// IBAN is limited to 50 characters and is optional; no format or checksum rule is applied
        /// here.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string IBAN
        {
            get
            {
                return this._iban;
            }
            set
            {
                if ((this._iban != value))
                {
                    this.RaiseDataMemberChanging("IBAN");
                    this.ValidateProperty("IBAN", value);
                    this._iban = value;
                    this.RaiseDataMemberChanged("IBAN");
                }
            }
        }
        
        /// <summary>
        /// IsActive is nullable here, whereas Comp.IsActive is a plain bool, so a Bank can be
        /// neither active nor inactive.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<bool> IsActive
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
                    this.ValidateProperty("IsActive", value);
                    this._isActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                }
            }
        }
        
        /// <summary>
        /// JournHdrId is a nullable reference stored as assigned, and nothing here checks whether
        /// it points to an existing header.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> JournHdrId
        {
            get
            {
                return this._journHdrId;
            }
            set
            {
                if ((this._journHdrId != value))
                {
                    this.RaiseDataMemberChanging("JournHdrId");
                    this.ValidateProperty("JournHdrId", value);
                    this._journHdrId = value;
                    this.RaiseDataMemberChanged("JournHdrId");
                }
            }
        }
        
        /// <summary>
        /// RegNo accepts up to 50 characters and null.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string RegNo
        {
            get
            {
                return this._regNo;
            }
            set
            {
                if ((this._regNo != value))
                {
                    this.RaiseDataMemberChanging("RegNo");
                    this.ValidateProperty("RegNo", value);
                    this._regNo = value;
                    this.RaiseDataMemberChanged("RegNo");
                }
            }
        }
        
        /// <summary>
        /// SwiftBIC is limited to 11 characters, so a 12-character value fails StringLength while
        /// 8- or 11-character values are within range.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(11)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string SwiftBIC
        {
            get
            {
                return this._swiftBIC;
            }
            set
            {
                if ((this._swiftBIC != value))
                {
                    this.RaiseDataMemberChanging("SwiftBIC");
                    this.ValidateProperty("SwiftBIC", value);
                    this._swiftBIC = value;
                    this.RaiseDataMemberChanged("SwiftBIC");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool UseAsCreditor
        {
            get
            {
                return this._useAsCreditor;
            }
            set
            {
                // For a plain bool the guard fires only on a real flip, false to true or true to
                // false.
                if ((this._useAsCreditor != value))
                {
                    this.RaiseDataMemberChanging("UseAsCreditor");
                    this.ValidateProperty("UseAsCreditor", value);
                    this._useAsCreditor = value;
                    this.RaiseDataMemberChanged("UseAsCreditor");
                }
            }
        }
        
        /// <summary>
        /// Computes the primary key value.
        /// </summary>
        /// <returns>The primary key value.</returns>
        public override object GetIdentity()
        {
            // Returns the int BankId boxed; for a Bank that has not yet been assigned an identity
            // this is a boxed 0.
            return this._bankId;
        }

        /// <summary>
        /// Display text built from BankCd and BankTitle only; the key plays no part, so two banks
        /// with the same code and title print identically.
        /// </summary>
        public override string ToString()
        {
            // With BankCd "DB1" and BankTitle "Main" this gives "DB1 - Main"; null arguments
            // format as empty text, so an unfilled Bank prints " - ".
            return string.Format("{0} - {1}", this.BankCd, this.BankTitle);
        }
        

    }
}

namespace WorkBook.Server.Services.FinanceAdministrator
{
    /// <summary>
    /// The 'Comp' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministr" +
        "ator")]
    public sealed class Comp : global::System.ServiceModel.DomainServices.Client.Entity
    {
        
        /// <summary>
        /// ActivityVATIDFinance and the other nullable ints on Comp remain null until set.
        /// </summary>
        private global::System.Nullable<int> _activityVATIDFinance;
        
        /// <summary>
        /// Key field of Comp, exposed as CompID; ArpPayHdr and Bank each hold their own CompId
        /// column.
        /// </summary>
        private int _compID;
        
        private global::System.Nullable<int> _currencyID;
        
        private global::System.Nullable<int> _currencyTableID;
        
        /// <summary>
        /// A plain bool, so a new Comp starts inactive (false) instead of null.
        /// </summary>
        private bool _isActive;
        
        private global::System.Nullable<int> _salesTaxMethodID;
        
        /// <summary>
        /// Leaves _compID at 0, _isActive false and every nullable field null.
        /// </summary>
        public Comp()
        {
        }
        
        /// <summary>
        /// Like every Comp property, this one is concurrency-checked and round-trips its original
        /// value with updates.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<int> ActivityVATIDFinance
        {
            get
            {
                return this._activityVATIDFinance;
            }
            set
            {
                if ((this._activityVATIDFinance != value))
                {
                    this.RaiseDataMemberChanging("ActivityVATIDFinance");
                    this.ValidateProperty("ActivityVATIDFinance", value);
                    this._activityVATIDFinance = value;
                    this.RaiseDataMemberChanged("ActivityVATIDFinance");
                }
            }
        }
        
        /// <summary>
        /// CompID is the key, settable only as an initial value. Unlike ArpPayId and BankId, it is
        /// not marked as a database identity, so its value is expected to be assigned rather than
        /// generated.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        public int CompID
        {
            get
            {
                return this._compID;
            }
            set
            {
                // The guard means setting CompID to its current value, such as 3 over 3, neither
                // validates nor notifies.
                if ((this._compID != value))
                {
                    this.ValidateProperty("CompID", value);
                    this._compID = value;
                    // As a key, CompID raises only a property-changed event and skips the
                    // data-member changing and changed pair.
                    this.RaisePropertyChanged("CompID");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CurrencyID
        {
            get
            {
                return this._currencyID;
            }
            set
            {
                // CurrencyID and CurrencyTableID are set independently, and neither setter
                // validates one against the other.
                if ((this._currencyID != value))
                {
                    this.RaiseDataMemberChanging("CurrencyID");
                    this.ValidateProperty("CurrencyID", value);
                    this._currencyID = value;
                    this.RaiseDataMemberChanged("CurrencyID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<int> CurrencyTableID
        {
            get
            {
                return this._currencyTableID;
            }
            set
            {
                if ((this._currencyTableID != value))
                {
                    this.RaiseDataMemberChanging("CurrencyTableID");
                    this.ValidateProperty("CurrencyTableID", value);
                    this._currencyTableID = value;
                    this.RaiseDataMemberChanged("CurrencyTableID");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsActive
        {
            get
            {
                return this._isActive;
            }
            set
            {
                // Only a true flip of the bool raises notifications; assigning false to a new Comp
                // does nothing, since false is already the default.
                if ((this._isActive != value))
                {
                    this.RaiseDataMemberChanging("IsActive");
                    this.ValidateProperty("IsActive", value);
                    this._isActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<int> SalesTaxMethodID
        {
            get
            {
                return this._salesTaxMethodID;
            }
            set
            {
                // Lifted != on int?: moving SalesTaxMethodID from null to 0 counts as a change,
                // because null and 0 are different values.
                if ((this._salesTaxMethodID != value))
                {
                    this.RaiseDataMemberChanging("SalesTaxMethodID");
                    this.ValidateProperty("SalesTaxMethodID", value);
                    this._salesTaxMethodID = value;
                    this.RaiseDataMemberChanged("SalesTaxMethodID");
                }
            }
        }
        
        /// <summary>
        /// Computes the primary key value.
        /// </summary>
        /// <returns>The primary key value.</returns>
        public override object GetIdentity()
        {
            // Returns the int CompID boxed as the entity's identity; an unassigned Comp yields a
            // boxed 0.
            return this._compID;
        }
    }
}
