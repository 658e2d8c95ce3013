/*
 * Holds one client-side RIA Services row describing a journal, keyed by JournalId. Its fields are
 * an approval status code and text, a company, a description, a favourite flag, a generation date,
 * name and user, automatic, booked and cancelled flags, a header id, name and number, source text
 * and type, a status icon, a transfer date and a transfer name. Non-key setters follow the same
 * sequence as the other entities: skip if unchanged, Changing hook, data-member-changing
 * notification, validation, store, data-member-changed notification, Changed hook. JournHdrId is
 * an ordinary tracked member here, not a key. Every property is RoundtripOriginal and
 * ConcurrencyCheck, and GetIdentity returns JournalId.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;
using System.ServiceModel.DomainServices.Client.ApplicationServices;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;


namespace WorkBook.Server.Services.FinanceAdministrator
{
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator")]
    public sealed partial class FinancialJournalList : Entity
    {
        /// <summary>
        /// Nullable status code, kept apart from the _approvalStatusDescr text; neither setter
        /// touches the other field, so the two can disagree.
        /// </summary>
        private int? _approvalStatus;
        private string _approvalStatusDescr;
        private int _compId;
        private string _description;
        /// <summary>
        /// The boolean flags _favorite, _isAutomatic, _isBooked and _isCancelled default to false,
        /// and their setters fire only on a flip.
        /// </summary>
        private bool _favorite;
        /// <summary>
        /// Non-nullable, so GenDate reads DateTime.MinValue until assigned, whereas _transferDate
        /// can stay null.
        /// </summary>
        private DateTime _genDate;
        private string _genRessNavn;
        private int _genUser;
        private bool _isAutomatic;
        private bool _isBooked;
        private bool _isCancelled;
        /// <summary>
        /// _journalId is the key; _journHdrId and _journNo are ordinary ints tracked like any other
        /// data member.
        /// </summary>
        private int _journalId;
        private int _journHdrId;
        private string _journName;
        private int _journNo;
        private string _sourceDescr;
        private int _sourceType;
        /// <summary>
        /// Limited to 36 characters by StringLength on StatusIcon.
        /// </summary>
        private string _statusIcon;
        private DateTime? _transferDate;
        /// <summary>
        /// _transRessNavn and _genRessNavn are both optional strings, null until assigned.
        /// </summary>
        private string _transRessNavn;

        /// <summary>
        /// DataMember puts ApprovalStatus in the serialized contract; RoundtripOriginal and
        /// ConcurrencyCheck send its first-loaded value back with an update for the concurrency
        /// comparison, as on every property in this class.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? ApprovalStatus
        {
            get
            {
                return this._approvalStatus;
            }
            set
            {
                // Lifted != on int?: 2 to null is a change and runs the whole sequence, while null
                // to null runs nothing.
                if ((this._approvalStatus != value))
                {
                    this.OnApprovalStatusChanging(value);
                    // The changing notification precedes validation and the store so the Entity
                    // base sees the property before its old value is replaced; the changed
                    // notification and hook come after, when the new value is readable.
                    this.RaiseDataMemberChanging("ApprovalStatus");
                    this.ValidateProperty("ApprovalStatus", value);
                    this._approvalStatus = value;
                    this.RaiseDataMemberChanged("ApprovalStatus");
                    this.OnApprovalStatusChanged();
                }
            }
        }
    
        /// <summary>
        /// StringLength(1000) without Required: null and empty text pass, and only text longer than
        /// 1000 characters, say 1001, fails validation.
        /// </summary>
        [DataMember]
        [StringLength(1000)]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public string ApprovalStatusDescr
        {
            get
            {
                return this._approvalStatusDescr;
            }
            set
            {
                // Null and empty are different values here: null to "" is a change, since string
                // != distinguishes a null reference from an empty string.
                if ((this._approvalStatusDescr != value))
                {
                    this.OnApprovalStatusDescrChanging(value);
                    this.RaiseDataMemberChanging("ApprovalStatusDescr");
                    this.ValidateProperty("ApprovalStatusDescr", value);
                    this._approvalStatusDescr = value;
                    this.RaiseDataMemberChanged("ApprovalStatusDescr");
                    this.OnApprovalStatusDescrChanged();
                }
            }
        }
    
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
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
        /// Optional and capped at 50 characters, much tighter than the 1000 allowed for
        /// ApprovalStatusDescr and SourceDescr; 51 characters fails.
        /// </summary>
        [DataMember]
        [StringLength(50)]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public string Description
        {
            get
            {
                return this._description;
            }
            set
            {
                if ((this._description != value))
                {
                    this.OnDescriptionChanging(value);
                    this.RaiseDataMemberChanging("Description");
                    this.ValidateProperty("Description", value);
                    this._description = value;
                    this.RaiseDataMemberChanged("Description");
                    this.OnDescriptionChanged();
                }
            }
        }
    
        /// <summary>
        /// Favorite is a tracked, concurrency-checked member like the rest, so toggling it on a
        /// loaded row changes the entity's tracked state and sends the original value back with an
        /// update.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public bool Favorite
        {
            get
            {
                return this._favorite;
            }
            set
            {
                if ((this._favorite != value))
                {
                    this.OnFavoriteChanging(value);
                    this.RaiseDataMemberChanging("Favorite");
                    this.ValidateProperty("Favorite", value);
                    this._favorite = value;
                    this.RaiseDataMemberChanged("Favorite");
                    this.OnFavoriteChanged();
                }
            }
        }
    
        /// <summary>
        /// GenDate has no validation annotation at all; only the serialization and concurrency
        /// markers apply to it.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public System.DateTime GenDate
        {
            get
            {
                return this._genDate;
            }
            set
            {
                // DateTime != compares ticks only, so reassigning the same moment with another
                // DateTimeKind raises nothing.
                if ((this._genDate != value))
                {
                    this.OnGenDateChanging(value);
                    this.RaiseDataMemberChanging("GenDate");
                    this.ValidateProperty("GenDate", value);
                    this._genDate = value;
                    this.RaiseDataMemberChanged("GenDate");
                    this.OnGenDateChanged();
                }
            }
        }
    
        /// <summary>
        /// Optional name text of up to 255 characters, the same limit as JournName and
        /// TransRessNavn.
        /// </summary>
        [DataMember]
        [StringLength(255)]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public string GenRessNavn
        {
            get
            {
                return this._genRessNavn;
            }
            set
            {
                if ((this._genRessNavn != value))
                {
                    this.OnGenRessNavnChanging(value);
                    this.RaiseDataMemberChanging("GenRessNavn");
                    this.ValidateProperty("GenRessNavn", value);
                    this._genRessNavn = value;
                    this.RaiseDataMemberChanged("GenRessNavn");
                    this.OnGenRessNavnChanged();
                }
            }
        }
    
        /// <summary>
        /// Non-nullable int, so an assigned 0 cannot be told apart from the default, and setting 0
        /// on a fresh row does nothing.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int GenUser
        {
            get
            {
                return this._genUser;
            }
            set
            {
                if ((this._genUser != value))
                {
                    this.OnGenUserChanging(value);
                    this.RaiseDataMemberChanging("GenUser");
                    this.ValidateProperty("GenUser", value);
                    this._genUser = value;
                    this.RaiseDataMemberChanged("GenUser");
                    this.OnGenUserChanged();
                }
            }
        }
    
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public bool IsAutomatic
        {
            get
            {
                return this._isAutomatic;
            }
            set
            {
                if ((this._isAutomatic != value))
                {
                    this.OnIsAutomaticChanging(value);
                    this.RaiseDataMemberChanging("IsAutomatic");
                    this.ValidateProperty("IsAutomatic", value);
                    this._isAutomatic = value;
                    this.RaiseDataMemberChanged("IsAutomatic");
                    this.OnIsAutomaticChanged();
                }
            }
        }
    
        /// <summary>
        /// IsBooked and IsCancelled are independent flags; no setter here enforces any relation
        /// between them or with IsAutomatic.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public bool IsBooked
        {
            get
            {
                return this._isBooked;
            }
            set
            {
                if ((this._isBooked != value))
                {
                    this.OnIsBookedChanging(value);
                    this.RaiseDataMemberChanging("IsBooked");
                    this.ValidateProperty("IsBooked", value);
                    this._isBooked = value;
                    this.RaiseDataMemberChanged("IsBooked");
                    this.OnIsBookedChanged();
                }
            }
        }
    
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public bool IsCancelled
        {
            get
            {
                return this._isCancelled;
            }
            set
            {
                if ((this._isCancelled != value))
                {
                    this.OnIsCancelledChanging(value);
                    this.RaiseDataMemberChanging("IsCancelled");
                    this.ValidateProperty("IsCancelled", value);
                    this._isCancelled = value;
                    this.RaiseDataMemberChanged("IsCancelled");
                    this.OnIsCancelledChanged();
                }
            }
        }
    
        /// <summary>
        /// Key property: Editable(false, AllowInitialValue = true) allows setting JournalId while
        /// the entity is new and treats it as read-only afterwards.
        /// </summary>
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int JournalId
        {
            get
            {
                return this._journalId;
            }
            set
            {
                if ((this._journalId != value))
                {
                    // The key setter skips RaiseDataMemberChanging and RaiseDataMemberChanged and
                    // raises only RaisePropertyChanged after the store.
                    this.OnJournalIdChanging(value);
                    this.ValidateProperty("JournalId", value);
                    this._journalId = value;
                    this.RaisePropertyChanged("JournalId");
                    this.OnJournalIdChanged();
                }
            }
        }
    
        /// <summary>
        /// Same name and type as FinancialJournalHdr's key, but here JournHdrId is an ordinary data
        /// member, so changing it goes through the full tracked sequence and plays no part in
        /// identity.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int JournHdrId
        {
            get
            {
                return this._journHdrId;
            }
            set
            {
                if ((this._journHdrId != value))
                {
                    this.OnJournHdrIdChanging(value);
                    this.RaiseDataMemberChanging("JournHdrId");
                    this.ValidateProperty("JournHdrId", value);
                    this._journHdrId = value;
                    this.RaiseDataMemberChanged("JournHdrId");
                    this.OnJournHdrIdChanged();
                }
            }
        }
    
        /// <summary>
        /// The only Required property in this class: a null, empty or whitespace name, or one over
        /// 255 characters, fails when ValidateProperty runs.
        /// </summary>
        [DataMember]
        [StringLength(255)]
        [RoundtripOriginal]
        [Required()]
        [ConcurrencyCheck]
        public string JournName
        {
            get
            {
                return this._journName;
            }
            set
            {
                if ((this._journName != value))
                {
                    // OnJournNameChanging sees the proposed name before validation, so a hook body
                    // may receive a value that StringLength or Required then rejects.
                    this.OnJournNameChanging(value);
                    this.RaiseDataMemberChanging("JournName");
                    this.ValidateProperty("JournName", value);
                    this._journName = value;
                    this.RaiseDataMemberChanged("JournName");
                    this.OnJournNameChanged();
                }
            }
        }
    
        /// <summary>
        /// Plain int, separate from the key; duplicate JournNo values across rows do not affect
        /// identity, which uses JournalId only.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int JournNo
        {
            get
            {
                return this._journNo;
            }
            set
            {
                if ((this._journNo != value))
                {
                    this.OnJournNoChanging(value);
                    this.RaiseDataMemberChanging("JournNo");
                    this.ValidateProperty("JournNo", value);
                    this._journNo = value;
                    this.RaiseDataMemberChanged("JournNo");
                    this.OnJournNoChanged();
                }
            }
        }
    
        /// <summary>
        /// Optional source text up to 1000 characters; it sits beside the int SourceType, and the
        /// setters never keep the two in step.
        /// </summary>
        [DataMember]
        [StringLength(1000)]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public string SourceDescr
        {
            get
            {
                return this._sourceDescr;
            }
            set
            {
                if ((this._sourceDescr != value))
                {
                    this.OnSourceDescrChanging(value);
                    this.RaiseDataMemberChanging("SourceDescr");
                    this.ValidateProperty("SourceDescr", value);
                    this._sourceDescr = value;
                    this.RaiseDataMemberChanged("SourceDescr");
                    this.OnSourceDescrChanged();
                }
            }
        }
    
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int SourceType
        {
            get
            {
                return this._sourceType;
            }
            set
            {
                if ((this._sourceType != value))
                {
                    // SourceType carries no range annotation, so ValidateProperty has no declared
                    // bound to check for it.
                    this.OnSourceTypeChanging(value);
                    this.RaiseDataMemberChanging("SourceType");
                    this.ValidateProperty("SourceType", value);
                    this._sourceType = value;
                    this.RaiseDataMemberChanged("SourceType");
                    this.OnSourceTypeChanged();
                }
            }
        }
    
        /// <summary>
        /// StatusIcon is optional but may not exceed 36 characters: a 37-character value fails
        /// StringLength.
        /// </summary>
        [DataMember]
        [StringLength(36)]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public string StatusIcon
        {
            get
            {
                return this._statusIcon;
            }
            set
            {
                if ((this._statusIcon != value))
                {
                    this.OnStatusIconChanging(value);
                    this.RaiseDataMemberChanging("StatusIcon");
                    this.ValidateProperty("StatusIcon", value);
                    this._statusIcon = value;
                    this.RaiseDataMemberChanged("StatusIcon");
                    this.OnStatusIconChanged();
                }
            }
        }
    
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public System.DateTime? TransferDate
        {
            get
            {
                return this._transferDate;
            }
            set
            {
                // Nullable DateTime: assigning a date over null or clearing back to null both
                // count as changes, while two dates compare by ticks.
                if ((this._transferDate != value))
                {
                    this.OnTransferDateChanging(value);
                    this.RaiseDataMemberChanging("TransferDate");
                    this.ValidateProperty("TransferDate", value);
                    this._transferDate = value;
                    this.RaiseDataMemberChanged("TransferDate");
                    this.OnTransferDateChanged();
                }
            }
        }
    
        /// <summary>
        /// Optional transfer name text up to 255 characters.
        /// </summary>
        [DataMember]
        [StringLength(255)]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public string TransRessNavn
        {
            get
            {
                return this._transRessNavn;
            }
            set
            {
                // Ordinal, case-sensitive string comparison decides whether the transfer name
                // changed: "abc" to "ABC" runs the full sequence.
                if ((this._transRessNavn != value))
                {
                    this.OnTransRessNavnChanging(value);
                    this.RaiseDataMemberChanging("TransRessNavn");
                    this.ValidateProperty("TransRessNavn", value);
                    this._transRessNavn = value;
                    this.RaiseDataMemberChanged("TransRessNavn");
                    this.OnTransRessNavnChanged();
                }
            }
        }
    
        /// <summary>
        /// Each property has a Changing hook given the proposed value and a Changed hook with none;
        /// a partial method with no body makes its call do nothing.
        /// </summary>
        partial void OnApprovalStatusChanged();
        partial void OnApprovalStatusChanging(int? value);
        partial void OnApprovalStatusDescrChanged();
        partial void OnApprovalStatusDescrChanging(string value);
        partial void OnCompIdChanged();
        partial void OnCompIdChanging(int value);
        partial void OnDescriptionChanged();
        partial void OnDescriptionChanging(string value);
        partial void OnFavoriteChanged();
        partial void OnFavoriteChanging(bool value);
        partial void OnGenDateChanged();
        partial void OnGenDateChanging(System.DateTime value);
        partial void OnGenRessNavnChanged();
        partial void OnGenRessNavnChanging(string value);
        partial void OnGenUserChanged();
        partial void OnGenUserChanging(int value);
        partial void OnIsAutomaticChanged();
        partial void OnIsAutomaticChanging(bool value);
        partial void OnIsBookedChanged();
        partial void OnIsBookedChanging(bool value);
        partial void OnIsCancelledChanged();
        partial void OnIsCancelledChanging(bool value);
        /// <summary>
        /// JournalId's hooks still run from the key setter, which skips only the data-member
        /// notifications.
        /// </summary>
        partial void OnJournalIdChanged();
        partial void OnJournalIdChanging(int value);
        partial void OnJournHdrIdChanged();
        partial void OnJournHdrIdChanging(int value);
        partial void OnJournNameChanged();
        partial void OnJournNameChanging(string value);
        partial void OnJournNoChanged();
        partial void OnJournNoChanging(int value);
        partial void OnSourceDescrChanged();
        partial void OnSourceDescrChanging(string value);
        partial void OnSourceTypeChanged();
        partial void OnSourceTypeChanging(int value);
        partial void OnStatusIconChanged();
        partial void OnStatusIconChanging(string value);
        partial void OnTransferDateChanged();
        partial void OnTransferDateChanging(System.DateTime? value);
        partial void OnTransRessNavnChanged();
        partial void OnTransRessNavnChanging(string value);

        /// <summary>
        /// Returns the identity for this entity.
        /// </summary>
        public override object GetIdentity()
        {
            // Boxes JournalId; identities compare by value, so two loaded rows with JournalId 15
            // are the same entity even if their JournHdrId differs.
            return _journalId;
        }
    }
}
