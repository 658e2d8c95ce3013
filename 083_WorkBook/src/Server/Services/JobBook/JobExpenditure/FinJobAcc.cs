/*
 * Carries one posting line for a job on the client: account, amounts, company, journal, voucher
 * and posting details, keyed by an integer. Every setter follows one pattern: an equality guard, a
 * changing notice, validation against the property's attributes, the field write and a changed
 * notice, so the tracking layer records the value from before the edit. All members carry
 * ConcurrencyCheck and RoundtripOriginal, so their original values travel back on submit and are
 * compared to detect a conflicting edit. The key setter skips the changing and changed notices,
 * and GetIdentity returns that key.
 */
namespace WorkBook.Server.Services.JobBook.JobExpenditure {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'FinJobAcc' entity.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobExpendi" +
        "ture")]
    public sealed class FinJobAcc : Entity {
        
        private string _accDesc;
        
        private int _accId;
        
        private string _accNo;
        
        private decimal _amount;
        
        /// <summary>
        /// Credit and debit are nullable while Amount is not. Nothing in this class ties the three
        /// together, so whoever fills the entity must keep any relation between them.
        /// </summary>
        private Nullable<decimal> _amountCredit;
        
        private Nullable<decimal> _amountDebit;
        
        private int _compId;
        
        private string _compIni;
        
        /// <summary>
        /// Nullable, so a posting need not carry a job. Null and a value compare unequal in the
        /// setter, so moving between them always raises the change notices.
        /// </summary>
        private Nullable<int> _jobId;
        
        private int _journNo;
        
        private System.DateTime _postDate;
        
        private string _postDescr;
        
        private int _postId;
        
        private System.DateTime _vouchDate;
        
        private string _vouchNo;
        
        public FinJobAcc() {
        }
        
        /// <summary>
        /// Required rejects null and, by default, an empty string. StringLength(200) then caps the
        /// length, so a 201-character value fails validation.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [Required()]
        [StringLength(200)]
        public string AccDesc {
            get {
                return this._accDesc;
            }
            set {
                if ((this._accDesc != value)) {
                    // Raised before the field changes so the framework can capture the current
                    // value as the original before the entity becomes modified.
                    this.RaiseDataMemberChanging("AccDesc");
                    this.ValidateProperty("AccDesc", value);
                    this._accDesc = value;
                    this.RaiseDataMemberChanged("AccDesc");
                }
            }
        }
        
        /// <summary>
        /// AccId and AccNo are stored independently; the setters do not check that they refer to
        /// the same account.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int AccId {
            get {
                return this._accId;
            }
            set {
                if ((this._accId != value)) {
                    this.RaiseDataMemberChanging("AccId");
                    this.ValidateProperty("AccId", value);
                    this._accId = value;
                    this.RaiseDataMemberChanged("AccId");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [Required()]
        [StringLength(50)]
        public string AccNo {
            get {
                return this._accNo;
            }
            set {
                if ((this._accNo != value)) {
                    this.RaiseDataMemberChanging("AccNo");
                    this.ValidateProperty("AccNo", value);
                    this._accNo = value;
                    this.RaiseDataMemberChanged("AccNo");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public decimal Amount {
            get {
                return this._amount;
            }
            set {
                // Decimal equality ignores scale, so changing 10.0m to 10.00m is treated as no
                // change and the new scale is not stored.
                if ((this._amount != value)) {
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
        public Nullable<decimal> AmountCredit {
            get {
                return this._amountCredit;
            }
            set {
                // This is a lifted nullable comparison: setting null over null is no change, while
                // setting 0 over null is a change.
                if ((this._amountCredit != value)) {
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
        public Nullable<decimal> AmountDebit {
            get {
                return this._amountDebit;
            }
            set {
                if ((this._amountDebit != value)) {
                    this.RaiseDataMemberChanging("AmountDebit");
                    this.ValidateProperty("AmountDebit", value);
                    this._amountDebit = value;
                    this.RaiseDataMemberChanged("AmountDebit");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int CompId {
            get {
                return this._compId;
            }
            set {
                if ((this._compId != value)) {
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }
        
        /// <summary>
        /// Without Required, CompIni may be null, but a non-null value longer than 6 characters,
        /// for example one of 7 characters, fails validation.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(6)]
        public string CompIni {
            get {
                return this._compIni;
            }
            set {
                if ((this._compIni != value)) {
                    this.RaiseDataMemberChanging("CompIni");
                    this.ValidateProperty("CompIni", value);
                    this._compIni = value;
                    this.RaiseDataMemberChanged("CompIni");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> JobId {
            get {
                return this._jobId;
            }
            set {
                if ((this._jobId != value)) {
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
        public int JournNo {
            get {
                return this._journNo;
            }
            set {
                if ((this._journNo != value)) {
                    this.RaiseDataMemberChanging("JournNo");
                    this.ValidateProperty("JournNo", value);
                    this._journNo = value;
                    this.RaiseDataMemberChanged("JournNo");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.DateTime PostDate {
            get {
                return this._postDate;
            }
            set {
                // DateTime equality compares ticks only, so a value that differs solely in Kind
                // (Local or Utc) counts as equal and is not stored.
                if ((this._postDate != value)) {
                    this.RaiseDataMemberChanging("PostDate");
                    this.ValidateProperty("PostDate", value);
                    this._postDate = value;
                    this.RaiseDataMemberChanged("PostDate");
                }
            }
        }
        
        /// <summary>
        /// Not Required, so null or empty passes; only the 255-character limit is checked.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(255)]
        public string PostDescr {
            get {
                return this._postDescr;
            }
            set {
                if ((this._postDescr != value)) {
                    this.RaiseDataMemberChanging("PostDescr");
                    this.ValidateProperty("PostDescr", value);
                    this._postDescr = value;
                    this.RaiseDataMemberChanged("PostDescr");
                }
            }
        }
        
        /// <summary>
        /// PostId is the key: it can be set as an initial value and is not editable after that, and
        /// it also takes part in the concurrency comparison.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int PostId {
            get {
                return this._postId;
            }
            set {
                if ((this._postId != value)) {
                    // Only validation and a plain PropertyChanged run here. A key assignment does
                    // not go through the data-member changing and changed notices that the other
                    // setters use.
                    this.ValidateProperty("PostId", value);
                    this._postId = value;
                    this.RaisePropertyChanged("PostId");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.DateTime VouchDate {
            get {
                return this._vouchDate;
            }
            set {
                if ((this._vouchDate != value)) {
                    this.RaiseDataMemberChanging("VouchDate");
                    this.ValidateProperty("VouchDate", value);
                    this._vouchDate = value;
                    this.RaiseDataMemberChanged("VouchDate");
                }
            }
        }
        
        /// <summary>
        /// Like AccNo, VouchNo is required and capped at 50 characters.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [Required()]
        [StringLength(50)]
        public string VouchNo {
            get {
                return this._vouchNo;
            }
            set {
                if ((this._vouchNo != value)) {
                    this.RaiseDataMemberChanging("VouchNo");
                    this.ValidateProperty("VouchNo", value);
                    this._vouchNo = value;
                    this.RaiseDataMemberChanged("VouchNo");
                }
            }
        }
        
        /// <summary>
        /// Computes the value that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>The identity value.</returns>
        public override object GetIdentity() {
            // Boxes the int key, so the container treats instances with equal PostId as the same
            // entity, whatever their other values.
            return this._postId;
        }
    }
}
