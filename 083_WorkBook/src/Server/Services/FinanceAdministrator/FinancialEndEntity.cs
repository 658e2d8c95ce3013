/*
 * Holds one client-side record of a RIA Services entity keyed by FinancialID. Its fields are an
 * amount, a company, dates, a description, equity and operating account ids and numbers, a
 * financial year and period, a journal type and number, initials, UID and a voucher number. Each
 * non-key setter runs a fixed sequence: skip if unchanged, call the Changing hook, raise the
 * data-member-changing notification, validate, store, raise the data-member-changed notification,
 * then call the Changed hook. The key setter skips the data-member notifications. Every property
 * is marked RoundtripOriginal and ConcurrencyCheck, so the first-loaded values travel back with an
 * update for the server's concurrency comparison, and GetIdentity gives the key to the entity set.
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
    public sealed partial class FinancialEndEntity : Entity
    {
        /// <summary>
        /// Nullable backing field: null means no amount and is distinct from 0m, so moving between
        /// null and 0m counts as a change in the setter below.
        /// </summary>
        private decimal? _amount;
        private int? _compId;
        private DateTime? _createdDate;
        /// <summary>
        /// The string fields _description, _equityAccNo, _finYearNo, _operatingAccNo, _resInitials
        /// and _vouchno start as null; their properties are Required, which rejects null, empty and
        /// whitespace-only text whenever they are validated.
        /// </summary>
        private string _description;
        private int? _equityAccId;
        private string _equityAccNo;
        /// <summary>
        /// Entity key: a non-nullable int that is 0 until assigned, returned boxed by GetIdentity.
        /// </summary>
        private int _financialID;
        /// <summary>
        /// Besides the key, the only non-nullable number here: FinPeriodNo cannot be cleared to
        /// null and reads 0 before any assignment.
        /// </summary>
        private int _finPeriodNo;
        private int? _finYearId;
        private string _finYearNo;
        private int? _journalType;
        private int? _journNo;
        private int? _operatingAccId;
        private string _operatingAccNo;
        private DateTime? _postDate;
        private string _resInitials;
        private int? _uid;
        private string _vouchno;

        /// <summary>
        /// DataMember puts Amount in the serialized contract; RoundtripOriginal keeps the
        /// first-loaded value so it is sent back with an update, and ConcurrencyCheck makes that
        /// original value part of the concurrency comparison.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public decimal? Amount
        {
            get
            {
                return this._amount;
            }
            set
            {
                // The lifted != on decimal? compares value and null-ness: replacing 5.00m with 5m
                // counts as equal because decimal equality ignores scale, so nothing runs, while
                // replacing null with 0m is a change.
                if ((this._amount != value))
                {
                    // The Changing hook runs first, while _amount still holds the old value and
                    // the proposed value exists only as its argument.
                    this.OnAmountChanging(value);
                    // This notification must come before the store so the Entity base can begin
                    // change tracking for the property while the old value is still in place.
                    this.RaiseDataMemberChanging("Amount");
                    // Validation checks the incoming value against the property's annotations
                    // before it is written, so the field is not assigned ahead of the check.
                    this.ValidateProperty("Amount", value);
                    this._amount = value;
                    // The changed notification and the OnAmountChanged hook follow the store, so
                    // listeners and the hook both read the new value.
                    this.RaiseDataMemberChanged("Amount");
                    this.OnAmountChanged();
                }
            }
        }
    
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? CompId
        {
            get
            {
                return this._compId;
            }
            set
            {
                // With int? the lifted != also treats clearing to null as a change: 12 to null
                // runs the whole sequence, and null to null runs nothing.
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
    
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public System.DateTime? CreatedDate
        {
            get
            {
                return this._createdDate;
            }
            set
            {
                // DateTime comparison looks only at ticks, so assigning the same moment with a
                // different DateTimeKind is seen as no change and raises nothing.
                if ((this._createdDate != value))
                {
                    this.OnCreatedDateChanging(value);
                    this.RaiseDataMemberChanging("CreatedDate");
                    this.ValidateProperty("CreatedDate", value);
                    this._createdDate = value;
                    this.RaiseDataMemberChanged("CreatedDate");
                    this.OnCreatedDateChanged();
                }
            }
        }
    
        /// <summary>
        /// Required on a string rejects null, empty and whitespace-only text, so ValidateProperty
        /// treats Description = "   " as invalid.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [Required()]
        [ConcurrencyCheck]
        public string Description
        {
            get
            {
                return this._description;
            }
            set
            {
                // String != compares contents ordinally and case-sensitively: "Rent" to "rent" is
                // a change, while "Rent" to another "Rent" instance is not.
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
    
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? EquityAccId
        {
            get
            {
                return this._equityAccId;
            }
            set
            {
                if ((this._equityAccId != value))
                {
                    this.OnEquityAccIdChanging(value);
                    this.RaiseDataMemberChanging("EquityAccId");
                    this.ValidateProperty("EquityAccId", value);
                    this._equityAccId = value;
                    this.RaiseDataMemberChanged("EquityAccId");
                    this.OnEquityAccIdChanged();
                }
            }
        }
    
        /// <summary>
        /// EquityAccNo is Required while the EquityAccId next to it is a nullable int, so
        /// validation can demand the account number text even when the id is null.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [Required()]
        [ConcurrencyCheck]
        public string EquityAccNo
        {
            get
            {
                return this._equityAccNo;
            }
            set
            {
                if ((this._equityAccNo != value))
                {
                    this.OnEquityAccNoChanging(value);
                    this.RaiseDataMemberChanging("EquityAccNo");
                    this.ValidateProperty("EquityAccNo", value);
                    this._equityAccNo = value;
                    this.RaiseDataMemberChanged("EquityAccNo");
                    this.OnEquityAccNoChanged();
                }
            }
        }
    
        /// <summary>
        /// Key property: Editable(false, AllowInitialValue = true) lets the value be set while the
        /// entity is new and treats it as read-only afterwards.
        /// </summary>
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int FinancialID
        {
            get
            {
                return this._financialID;
            }
            set
            {
                if ((this._financialID != value))
                {
                    // Unlike every other setter here, the key setter raises no
                    // data-member-changing or data-member-changed notification, only
                    // RaisePropertyChanged after the store, so bindings update but the data-member
                    // change path is not taken.
                    this.OnFinancialIDChanging(value);
                    this.ValidateProperty("FinancialID", value);
                    this._financialID = value;
                    this.RaisePropertyChanged("FinancialID");
                    this.OnFinancialIDChanged();
                }
            }
        }
    
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int FinPeriodNo
        {
            get
            {
                return this._finPeriodNo;
            }
            set
            {
                // Plain int comparison: the setter cannot tell an assigned 0 from the default 0,
                // so setting FinPeriodNo to 0 on a fresh entity does nothing.
                if ((this._finPeriodNo != value))
                {
                    this.OnFinPeriodNoChanging(value);
                    this.RaiseDataMemberChanging("FinPeriodNo");
                    this.ValidateProperty("FinPeriodNo", value);
                    this._finPeriodNo = value;
                    this.RaiseDataMemberChanged("FinPeriodNo");
                    this.OnFinPeriodNoChanged();
                }
            }
        }
    
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? FinYearId
        {
            get
            {
                return this._finYearId;
            }
            set
            {
                if ((this._finYearId != value))
                {
                    this.OnFinYearIdChanging(value);
                    this.RaiseDataMemberChanging("FinYearId");
                    this.ValidateProperty("FinYearId", value);
                    this._finYearId = value;
                    this.RaiseDataMemberChanged("FinYearId");
                    this.OnFinYearIdChanged();
                }
            }
        }
    
        /// <summary>
        /// FinYearNo is Required text alongside the nullable FinYearId, the same pairing as the
        /// equity and operating account id and number.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [Required()]
        [ConcurrencyCheck]
        public string FinYearNo
        {
            get
            {
                return this._finYearNo;
            }
            set
            {
                if ((this._finYearNo != value))
                {
                    this.OnFinYearNoChanging(value);
                    this.RaiseDataMemberChanging("FinYearNo");
                    this.ValidateProperty("FinYearNo", value);
                    this._finYearNo = value;
                    this.RaiseDataMemberChanged("FinYearNo");
                    this.OnFinYearNoChanged();
                }
            }
        }
    
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? JournalType
        {
            get
            {
                return this._journalType;
            }
            set
            {
                if ((this._journalType != value))
                {
                    this.OnJournalTypeChanging(value);
                    this.RaiseDataMemberChanging("JournalType");
                    this.ValidateProperty("JournalType", value);
                    this._journalType = value;
                    this.RaiseDataMemberChanged("JournalType");
                    this.OnJournalTypeChanged();
                }
            }
        }
    
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? JournNo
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
    
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? OperatingAccId
        {
            get
            {
                return this._operatingAccId;
            }
            set
            {
                if ((this._operatingAccId != value))
                {
                    this.OnOperatingAccIdChanging(value);
                    this.RaiseDataMemberChanging("OperatingAccId");
                    this.ValidateProperty("OperatingAccId", value);
                    this._operatingAccId = value;
                    this.RaiseDataMemberChanged("OperatingAccId");
                    this.OnOperatingAccIdChanged();
                }
            }
        }
    
        /// <summary>
        /// Required like EquityAccNo; a null or blank operating account number is reported by
        /// ValidateProperty even when OperatingAccId holds a value.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [Required()]
        [ConcurrencyCheck]
        public string OperatingAccNo
        {
            get
            {
                return this._operatingAccNo;
            }
            set
            {
                if ((this._operatingAccNo != value))
                {
                    this.OnOperatingAccNoChanging(value);
                    this.RaiseDataMemberChanging("OperatingAccNo");
                    this.ValidateProperty("OperatingAccNo", value);
                    this._operatingAccNo = value;
                    this.RaiseDataMemberChanged("OperatingAccNo");
                    this.OnOperatingAccNoChanged();
                }
            }
        }
    
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public System.DateTime? PostDate
        {
            get
            {
                return this._postDate;
            }
            set
            {
                if ((this._postDate != value))
                {
                    this.OnPostDateChanging(value);
                    this.RaiseDataMemberChanging("PostDate");
                    this.ValidateProperty("PostDate", value);
                    this._postDate = value;
                    this.RaiseDataMemberChanged("PostDate");
                    this.OnPostDateChanged();
                }
            }
        }
    
        /// <summary>
        /// Required: initials of empty or whitespace-only text fail validation.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [Required()]
        [ConcurrencyCheck]
        public string ResInitials
        {
            get
            {
                return this._resInitials;
            }
            set
            {
                if ((this._resInitials != value))
                {
                    this.OnResInitialsChanging(value);
                    this.RaiseDataMemberChanging("ResInitials");
                    this.ValidateProperty("ResInitials", value);
                    this._resInitials = value;
                    this.RaiseDataMemberChanged("ResInitials");
                    this.OnResInitialsChanged();
                }
            }
        }
    
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? UID
        {
            get
            {
                return this._uid;
            }
            set
            {
                if ((this._uid != value))
                {
                    this.OnUIDChanging(value);
                    this.RaiseDataMemberChanging("UID");
                    this.ValidateProperty("UID", value);
                    this._uid = value;
                    this.RaiseDataMemberChanged("UID");
                    this.OnUIDChanged();
                }
            }
        }
    
        /// <summary>
        /// Required like every string property in this class, and with no StringLength, so only
        /// blankness is checked, not length.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [Required()]
        [ConcurrencyCheck]
        public string Vouchno
        {
            get
            {
                return this._vouchno;
            }
            set
            {
                if ((this._vouchno != value))
                {
                    this.OnVouchnoChanging(value);
                    this.RaiseDataMemberChanging("Vouchno");
                    this.ValidateProperty("Vouchno", value);
                    this._vouchno = value;
                    this.RaiseDataMemberChanged("Vouchno");
                    this.OnVouchnoChanged();
                }
            }
        }
    
        /// <summary>
        /// Changing hooks receive the proposed value and Changed hooks take none; a call to a
        /// partial method that has no body does nothing, so each hook costs nothing until a body is
        /// written.
        /// </summary>
        partial void OnAmountChanged();
        partial void OnAmountChanging(decimal? value);
        partial void OnCompIdChanged();
        partial void OnCompIdChanging(int? value);
        partial void OnCreatedDateChanged();
        partial void OnCreatedDateChanging(System.DateTime? value);
        partial void OnDescriptionChanged();
        partial void OnDescriptionChanging(string value);
        partial void OnEquityAccIdChanged();
        partial void OnEquityAccIdChanging(int? value);
        partial void OnEquityAccNoChanged();
        partial void OnEquityAccNoChanging(string value);
        /// <summary>
        /// The key's hooks are still called from its setter even though that setter skips the
        /// data-member notifications.
        /// </summary>
        partial void OnFinancialIDChanged();
        partial void OnFinancialIDChanging(int value);
        partial void OnFinPeriodNoChanged();
        partial void OnFinPeriodNoChanging(int value);
        partial void OnFinYearIdChanged();
        partial void OnFinYearIdChanging(int? value);
        partial void OnFinYearNoChanged();
        partial void OnFinYearNoChanging(string value);
        partial void OnJournalTypeChanged();
        partial void OnJournalTypeChanging(int? value);
        partial void OnJournNoChanged();
        partial void OnJournNoChanging(int? value);
        partial void OnOperatingAccIdChanged();
        partial void OnOperatingAccIdChanging(int? value);
        partial void OnOperatingAccNoChanged();
        partial void OnOperatingAccNoChanging(string value);
        partial void OnPostDateChanged();
        partial void OnPostDateChanging(System.DateTime? value);
        partial void OnResInitialsChanged();
        partial void OnResInitialsChanging(string value);
        partial void OnUIDChanged();
        partial void OnUIDChanging(int? value);
        partial void OnVouchnoChanged();
        partial void OnVouchnoChanging(string value);

        /// <summary>
        /// Returns the identity for this entity.
        /// </summary>
        public override object GetIdentity()
        {
            // Boxes the int key; identities compare by value, so two instances with FinancialID 7
            // yield equal identities and are treated as the same entity.
            return _financialID;
        }
    }
}
