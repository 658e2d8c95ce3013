/*
 * Client entity carrying one account's balance row, keyed by AccId. It holds a display
 * description, an account number, a summary text, an account type code and nullable credit and
 * debit balances. Every data property is round-tripped with its original value and marked for
 * concurrency checks, so an update carries both old and new values. String lengths and required
 * fields are checked by ValidateProperty inside each setter before the new value is stored. The
 * key may only be given an initial value.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;

namespace WorkBook.Server.Services.FinanceAdministrator {
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator")]
    public sealed class FinanceAccountBalance : Entity {
        /// <summary>
        /// These backing fields are written only by the setters below, each after its validation
        /// has run.
        /// </summary>
        private string _accDescDisplay;
        private int _accId;
        private string _accNo;
        private string _accSumTxt;
        private int _accType;
        private decimal? _balCr;
        private decimal? _balDb;

        /// <summary>
        /// FinanceAccountBalance class constructor.
        /// </summary>
        public FinanceAccountBalance() : 
                base() {
        }
        
        /// <summary>
        /// Gets or sets the String value.
        /// </summary>
        [RoundtripOriginal()]
        [DataMemberAttribute()]
        [StringLengthAttribute(200)]
        [Required()]
        [ConcurrencyCheck()]
        public string AccDescDisplay {
            get {
                return this._accDescDisplay;
            }
            // To pass validation the value must be non-empty and at most 200 characters.
            set {
                if ((this._accDescDisplay != value)) {
                    this.RaiseDataMemberChanging("AccDescDisplay");
                    this.ValidateProperty("AccDescDisplay", value);
                    this._accDescDisplay = value;
                    this.RaiseDataMemberChanged("AccDescDisplay");
                }
            }
        }
        
        /// <summary>
        /// The key can be set when the entity is created but not edited later; its setter raises
        /// only RaisePropertyChanged, not the changing/changed pair.
        /// </summary>
        [RoundtripOriginal()]
        [DataMemberAttribute()]
        [Editable(false, AllowInitialValue = true)]
        [Key()]
        [ConcurrencyCheck()]
        public int AccId {
            get {
                return this._accId;
            }
            set {
                if ((this._accId != value)) {
                    this.ValidateProperty("AccId", value);
                    this._accId = value;
                    this.RaisePropertyChanged("AccId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the String value.
        /// </summary>
        [RoundtripOriginal()]
        [DataMemberAttribute()]
        [StringLengthAttribute(50)]
        [Required()]
        [ConcurrencyCheck()]
        public string AccNo {
            get {
                return this._accNo;
            }
            // To pass validation the account number must be non-empty and at most 50 characters.
            set {
                if ((this._accNo != value)) {
                    this.RaiseDataMemberChanging("AccNo");
                    this.ValidateProperty("AccNo", value);
                    this._accNo = value;
                    this.RaiseDataMemberChanged("AccNo");
                }
            }
        }
        
        [RoundtripOriginal()]
        [DataMemberAttribute()]
        [Required()]
        [StringLengthAttribute(200)]
        [ConcurrencyCheck()]
        public string AccSumTxt {
            get {
                return this._accSumTxt;
            }
            set {
                if ((this._accSumTxt != value)) {
                    this.RaiseDataMemberChanging("AccSumTxt");
                    this.ValidateProperty("AccSumTxt", value);
                    this._accSumTxt = value;
                    this.RaiseDataMemberChanged("AccSumTxt");
                }
            }
        }
        
        /// <summary>
        /// No range attribute is present, so any int passes validation here.
        /// </summary>
        [RoundtripOriginal()]
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        public int AccType {
            get {
                return this._accType;
            }
            set {
                if ((this._accType != value)) {
                    this.RaiseDataMemberChanging("AccType");
                    this.ValidateProperty("AccType", value);
                    this._accType = value;
                    this.RaiseDataMemberChanged("AccType");
                }
            }
        }
        
        /// <summary>
        /// Null and zero are distinct: the lifted != on decimal? treats null versus 0 as unequal,
        /// so setting 0 over null records a change.
        /// </summary>
        [RoundtripOriginal()]
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        public decimal? BalCr {
            get {
                return this._balCr;
            }
            set {
                if ((this._balCr != value)) {
                    this.RaiseDataMemberChanging("BalCr");
                    this.ValidateProperty("BalCr", value);
                    this._balCr = value;
                    this.RaiseDataMemberChanged("BalCr");
                }
            }
        }
        
        /// <summary>
        /// Debit counterpart of BalCr with the same null handling; neither balance is computed from
        /// the other within this entity.
        /// </summary>
        [RoundtripOriginal()]
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        public decimal? BalDb {
            get {
                return this._balDb;
            }
            set {
                if ((this._balDb != value)) {
                    this.RaiseDataMemberChanging("BalDb");
                    this.ValidateProperty("BalDb", value);
                    this._balDb = value;
                    this.RaiseDataMemberChanged("BalDb");
                }
            }
        }
        /// <summary>
        /// AccId alone is the identity within the entity set.
        /// </summary>
        public override object GetIdentity() {
            return this._accId;
        }
    }
}
