/*
 * Client-side RIA Services entity for one project posting row, holding nineteen data members under
 * the same contract namespace as the open-entry entity. Non-key setters run the same sequence:
 * skip unchanged values, raise the changing notification, validate, store, then raise the changed
 * notification, so the base entity tracks each edit against the loaded values. JournEntryId is the
 * key and is what GetIdentity hands to entity sets. Only the three account strings carry length
 * limits. The other members are nullable decimals or nullable ints with no length or required
 * rules.
 */
namespace WorkBook.Server.Services.FinanceAdministrator
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Uses the same split-literal namespace as the open-entry entity. The joined string must match
    /// the service's contract for this type to deserialize.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrato" +
        "r")]
    public sealed class FinProjectPosting1 : Entity
    {
        
        /// <summary>
        /// Every backing field except the three account strings is a nullable value type, so an
        /// unassigned instance holds null throughout.
        /// </summary>
        private string _accDesc;
        
        private string _accNo;
        
        private string _accountType;
        
        private decimal? _amount;
        
        private decimal? _amountCredit;
        
        private decimal? _amountDebit;
        
        private int? _currencyCode;
        
        private int? _currencyID;
        
        /// <summary>
        /// The error, job-name, date, text and voucher fields are all held as nullable ints, so any
        /// value assigned to them is an integer or null.
        /// </summary>
        private int? _errorMsg;
        
        private int? _errorNo;
        
        private int? _jobEndDate;
        
        private int? _jobId;
        
        private int? _jobName;
        
        private int? _journEntryId;
        
        private int? _postDate;
        
        private int? _postText;
        
        private int? _regDate;
        
        private int? _vouchDate;
        
        private int? _vouchNo;
        
        /// <summary>
        /// Does no setup, so every field stays null until assigned.
        /// </summary>
        public FinProjectPosting1()
        {
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [StringLength(200)]
        [RoundtripOriginal()]
        public string AccDesc
        {
            get
            {
                return this._accDesc;
            }
            set
            {
                if ((this._accDesc != value))
                {
                    this.RaiseDataMemberChanging("AccDesc");
                    this.ValidateProperty("AccDesc", value);
                    this._accDesc = value;
                    this.RaiseDataMemberChanged("AccDesc");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [StringLength(50)]
        [RoundtripOriginal()]
        public string AccNo
        {
            get
            {
                return this._accNo;
            }
            set
            {
                if ((this._accNo != value))
                {
                    this.RaiseDataMemberChanging("AccNo");
                    this.ValidateProperty("AccNo", value);
                    this._accNo = value;
                    this.RaiseDataMemberChanged("AccNo");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [StringLength(1000)]
        [RoundtripOriginal()]
        public string AccountType
        {
            get
            {
                return this._accountType;
            }
            set
            {
                if ((this._accountType != value))
                {
                    this.RaiseDataMemberChanging("AccountType");
                    this.ValidateProperty("AccountType", value);
                    this._accountType = value;
                    this.RaiseDataMemberChanged("AccountType");
                }
            }
        }
        
        /// <summary>
        /// Amount, AmountCredit and AmountDebit are stored independently. Nothing in this type
        /// keeps Amount in step with the credit and debit values.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<decimal> Amount
        {
            get
            {
                return this._amount;
            }
            set
            {
                // This is a lifted decimal comparison. Null against 0 is a change, while 10
                // against 10.00 is not, so an equal amount with a different scale raises no
                // notifications.
                if ((this._amount != value))
                {
                    this.RaiseDataMemberChanging("Amount");
                    this.ValidateProperty("Amount", value);
                    this._amount = value;
                    this.RaiseDataMemberChanged("Amount");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<decimal> AmountCredit
        {
            get
            {
                return this._amountCredit;
            }
            set
            {
                if ((this._amountCredit != value))
                {
                    this.RaiseDataMemberChanging("AmountCredit");
                    this.ValidateProperty("AmountCredit", value);
                    this._amountCredit = value;
                    this.RaiseDataMemberChanged("AmountCredit");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<decimal> AmountDebit
        {
            get
            {
                return this._amountDebit;
            }
            set
            {
                if ((this._amountDebit != value))
                {
                    this.RaiseDataMemberChanging("AmountDebit");
                    this.ValidateProperty("AmountDebit", value);
                    this._amountDebit = value;
                    this.RaiseDataMemberChanged("AmountDebit");
                }
            }
        }
        
        /// <summary>
        /// CurrencyCode and CurrencyID are separate members with separate notifications, and
        /// setting one leaves the other untouched.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> CurrencyCode
        {
            get
            {
                return this._currencyCode;
            }
            set
            {
                if ((this._currencyCode != value))
                {
                    this.RaiseDataMemberChanging("CurrencyCode");
                    this.ValidateProperty("CurrencyCode", value);
                    this._currencyCode = value;
                    this.RaiseDataMemberChanged("CurrencyCode");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> CurrencyID
        {
            get
            {
                return this._currencyID;
            }
            set
            {
                if ((this._currencyID != value))
                {
                    this.RaiseDataMemberChanging("CurrencyID");
                    this.ValidateProperty("CurrencyID", value);
                    this._currencyID = value;
                    this.RaiseDataMemberChanged("CurrencyID");
                }
            }
        }
        
        /// <summary>
        /// ErrorMsg and ErrorNo are both nullable ints, so the message member carries a number
        /// rather than text.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> ErrorMsg
        {
            get
            {
                return this._errorMsg;
            }
            set
            {
                if ((this._errorMsg != value))
                {
                    this.RaiseDataMemberChanging("ErrorMsg");
                    this.ValidateProperty("ErrorMsg", value);
                    this._errorMsg = value;
                    this.RaiseDataMemberChanged("ErrorMsg");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> ErrorNo
        {
            get
            {
                return this._errorNo;
            }
            set
            {
                if ((this._errorNo != value))
                {
                    this.RaiseDataMemberChanging("ErrorNo");
                    this.ValidateProperty("ErrorNo", value);
                    this._errorNo = value;
                    this.RaiseDataMemberChanged("ErrorNo");
                }
            }
        }
        
        /// <summary>
        /// JobEndDate, like the other date-named members in this type, is a nullable int, so
        /// comparison and storage treat it as a plain integer.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> JobEndDate
        {
            get
            {
                return this._jobEndDate;
            }
            set
            {
                if ((this._jobEndDate != value))
                {
                    this.RaiseDataMemberChanging("JobEndDate");
                    this.ValidateProperty("JobEndDate", value);
                    this._jobEndDate = value;
                    this.RaiseDataMemberChanged("JobEndDate");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> JobId
        {
            get
            {
                return this._jobId;
            }
            set
            {
                if ((this._jobId != value))
                {
                    this.RaiseDataMemberChanging("JobId");
                    this.ValidateProperty("JobId", value);
                    this._jobId = value;
                    this.RaiseDataMemberChanged("JobId");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> JobName
        {
            get
            {
                return this._jobName;
            }
            set
            {
                if ((this._jobName != value))
                {
                    this.RaiseDataMemberChanging("JobName");
                    this.ValidateProperty("JobName", value);
                    this._jobName = value;
                    this.RaiseDataMemberChanged("JobName");
                }
            }
        }
        
        /// <summary>
        /// Key identity member. Unlike the open-entry key it is nullable, and Editable(false,
        /// AllowInitialValue=true) allows the first assignment but marks later edits as not
        /// editable.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [Key()]
        public System.Nullable<int> JournEntryId
        {
            get
            {
                return this._journEntryId;
            }
            set
            {
                // This is a lifted comparison. Assigning null to an unset key raises nothing,
                // while assigning 7 runs validation, stores the value and raises property-changed.
                if ((this._journEntryId != value))
                {
                    // Only validation and a plain property-changed notification run here. The
                    // data-member changing and changed notifications are left out, so key
                    // assignment stays off the base entity's data-member change path.
                    this.ValidateProperty("JournEntryId", value);
                    this._journEntryId = value;
                    this.RaisePropertyChanged("JournEntryId");
                }
            }
        }
        
        /// <summary>
        /// PostDate here is a nullable int, while the open-entry entity's PostDate is a nullable
        /// DateTime. The two members share a name but not a type.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> PostDate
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
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> PostText
        {
            get
            {
                return this._postText;
            }
            set
            {
                if ((this._postText != value))
                {
                    this.RaiseDataMemberChanging("PostText");
                    this.ValidateProperty("PostText", value);
                    this._postText = value;
                    this.RaiseDataMemberChanged("PostText");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> RegDate
        {
            get
            {
                return this._regDate;
            }
            set
            {
                if ((this._regDate != value))
                {
                    this.RaiseDataMemberChanging("RegDate");
                    this.ValidateProperty("RegDate", value);
                    this._regDate = value;
                    this.RaiseDataMemberChanged("RegDate");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> VouchDate
        {
            get
            {
                return this._vouchDate;
            }
            set
            {
                if ((this._vouchDate != value))
                {
                    this.RaiseDataMemberChanging("VouchDate");
                    this.ValidateProperty("VouchDate", value);
                    this._vouchDate = value;
                    this.RaiseDataMemberChanged("VouchDate");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> VouchNo
        {
            get
            {
                return this._vouchNo;
            }
            set
            {
                // With 5 stored, assigning 5 again returns without raising anything. Assigning
                // null counts as a change and clears the voucher number.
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
        /// Boxes the nullable key. A key with a value yields that boxed int, while an unset key
        /// yields a null reference, so every posting without a key reports the same null identity.
        /// </summary>
        public override object GetIdentity()
        {
            return this._journEntryId;
        }
    }
}
