/*
 * Client-side entity for one bank reconciliation line, holding amounts, dates, flags and several
 * nullable integer references, keyed by a store-generated BankReconcileID. All seventeen data
 * members carry ConcurrencyCheck and RoundtripOriginal, so an update sends every original value
 * back and a change to any column in the stored row counts as a conflict. Each setter compares the
 * new value with the field and does nothing when they are equal. Otherwise it validates the value
 * and stores it, with changing and changed notifications around the write, except for the key
 * setter, which raises only PropertyChanged. GetIdentity exposes the key.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.Monthly {
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;
    using System;
    
    
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.Monthly")]
    public sealed class BankReconciliation : Entity {
        /// <summary>
        /// Every field except the key is nullable, so a freshly constructed instance reports null
        /// for all data members and 0 for BankReconcileID.
        /// </summary>
        private System.Nullable<int> _accId;
        private System.Nullable<decimal> _amount;
        private System.Nullable<decimal> _amountCurr;
        private System.Nullable<System.DateTime> _bankDate;
        private System.Nullable<int> _bankId;
        private System.Nullable<int> _bankReconcileHdrId;
        /// <summary>
        /// The only non-nullable field; it stays 0 on a new instance until the store generates a
        /// value.
        /// </summary>
        private int _bankReconcileID;
        private System.Nullable<int> _compId;
        private System.Nullable<int> _currencyId;
        private System.Nullable<int> _finjournalEntryId;
        private System.Nullable<int> _finPostingId;
        private System.Nullable<int> _journNo;
        private System.Nullable<System.DateTime> _postDate;
        private System.Nullable<bool> _reconciled;
        private System.Nullable<bool> _reconcileSubTotal;
        private string _txt;
        private System.Nullable<System.DateTime> _vouchDate;

        public BankReconciliation() {
        }
        
        /// <summary>
        /// ConcurrencyCheck with RoundtripOriginal means the value loaded from the server travels
        /// back unchanged alongside any edit, so it can be compared with what the store holds at
        /// update time.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public System.Nullable<int> AccId {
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
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public System.Nullable<decimal> Amount {
            get {
                return this._amount;
            }
            set {
                // Decimal equality ignores scale: with 1.0 stored, assigning 1.00 compares equal,
                // so no notification fires and the field keeps 1.0 with its one decimal place.
                if ((this._amount != value)) {
                    this.RaiseDataMemberChanging("Amount");
                    this.ValidateProperty("Amount", value);
                    this._amount = value;
                    this.RaiseDataMemberChanged("Amount");
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public System.Nullable<decimal> AmountCurr {
            get {
                return this._amountCurr;
            }
            set {
                // The same scale rule applies here, and null against a value such as 0 compares
                // unequal, so changing null to 0 is a real change.
                if ((this._amountCurr != value)) {
                    this.RaiseDataMemberChanging("AmountCurr");
                    this.ValidateProperty("AmountCurr", value);
                    this._amountCurr = value;
                    this.RaiseDataMemberChanged("AmountCurr");
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public System.Nullable<System.DateTime> BankDate {
            get {
                return this._bankDate;
            }
            set {
                // DateTime equality compares ticks only, so a value that differs only in its Kind
                // compares equal and leaves the stored Kind unchanged.
                if ((this._bankDate != value)) {
                    this.RaiseDataMemberChanging("BankDate");
                    this.ValidateProperty("BankDate", value);
                    this._bankDate = value;
                    this.RaiseDataMemberChanged("BankDate");
                }
            }
        }
        
        /// <summary>
        /// Nullable here, unlike the non-nullable int key of the same name on BankAccount.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public System.Nullable<int> BankId {
            get {
                return this._bankId;
            }
            set {
                if ((this._bankId != value)) {
                    this.RaiseDataMemberChanging("BankId");
                    this.ValidateProperty("BankId", value);
                    this._bankId = value;
                    this.RaiseDataMemberChanged("BankId");
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public System.Nullable<int> BankReconcileHdrId {
            get {
                return this._bankReconcileHdrId;
            }
            set {
                if ((this._bankReconcileHdrId != value)) {
                    this.RaiseDataMemberChanging("BankReconcileHdrId");
                    this.ValidateProperty("BankReconcileHdrId", value);
                    this._bankReconcileHdrId = value;
                    this.RaiseDataMemberChanged("BankReconcileHdrId");
                }
            }
        }
        
        /// <summary>
        /// Non-editable except for its initial value, generated by the database, and also under
        /// concurrency checking, so its original value is sent back with updates like every other
        /// member.
        /// </summary>
        [DataMemberAttribute()]
        [EditableAttribute(false, AllowInitialValue=true)]
        [KeyAttribute()]
        [DatabaseGeneratedAttribute(DatabaseGeneratedOption.Identity)]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public int BankReconcileID {
            get {
                return this._bankReconcileID;
            }
            set {
                // The key setter skips RaiseDataMemberChanging and raises plain PropertyChanged
                // after the write, unlike all sixteen other setters in this class.
                if ((this._bankReconcileID != value)) {
                    this.ValidateProperty("BankReconcileID", value);
                    this._bankReconcileID = value;
                    this.RaisePropertyChanged("BankReconcileID");
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public System.Nullable<int> CompId {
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
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public System.Nullable<int> CurrencyId {
            get {
                return this._currencyId;
            }
            set {
                if ((this._currencyId != value)) {
                    this.RaiseDataMemberChanging("CurrencyId");
                    this.ValidateProperty("CurrencyId", value);
                    this._currencyId = value;
                    this.RaiseDataMemberChanged("CurrencyId");
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public System.Nullable<int> FinjournalEntryId {
            get {
                return this._finjournalEntryId;
            }
            set {
                if ((this._finjournalEntryId != value)) {
                    this.RaiseDataMemberChanging("FinjournalEntryId");
                    this.ValidateProperty("FinjournalEntryId", value);
                    this._finjournalEntryId = value;
                    this.RaiseDataMemberChanged("FinjournalEntryId");
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public System.Nullable<int> FinPostingId {
            get {
                return this._finPostingId;
            }
            set {
                if ((this._finPostingId != value)) {
                    this.RaiseDataMemberChanging("FinPostingId");
                    this.ValidateProperty("FinPostingId", value);
                    this._finPostingId = value;
                    this.RaiseDataMemberChanged("FinPostingId");
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public System.Nullable<int> JournNo {
            // Equality is checked before validation, so assigning the current value again runs no
            // validators and raises no events.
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
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public System.Nullable<System.DateTime> PostDate {
            get {
                return this._postDate;
            }
            set {
                if ((this._postDate != value)) {
                    this.RaiseDataMemberChanging("PostDate");
                    this.ValidateProperty("PostDate", value);
                    this._postDate = value;
                    this.RaiseDataMemberChanged("PostDate");
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public System.Nullable<bool> Reconciled {
            get {
                return this._reconciled;
            }
            set {
                // Three states, null, true and false, each distinct under the lifted comparison,
                // so moving from null to false counts as a change.
                if ((this._reconciled != value)) {
                    this.RaiseDataMemberChanging("Reconciled");
                    this.ValidateProperty("Reconciled", value);
                    this._reconciled = value;
                    this.RaiseDataMemberChanged("Reconciled");
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public System.Nullable<bool> ReconcileSubTotal {
            get {
                return this._reconcileSubTotal;
            }
            set {
                // Same three-state rule as Reconciled: null and false are different values here.
                if ((this._reconcileSubTotal != value)) {
                    this.RaiseDataMemberChanging("ReconcileSubTotal");
                    this.ValidateProperty("ReconcileSubTotal", value);
                    this._reconcileSubTotal = value;
                    this.RaiseDataMemberChanged("ReconcileSubTotal");
                }
            }
        }
        
        /// <summary>
        /// StringLength(255) sets a maximum only, so null and the empty string both pass; a value
        /// of 256 characters fails when ValidateProperty runs before the write.
        /// </summary>
        [DataMemberAttribute()]
        [StringLengthAttribute(255)]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public string Txt {
            get {
                return this._txt;
            }
            set {
                // String inequality is by value and case-sensitive, so "abc" replacing "ABC"
                // counts as a change, while an equal string in a new instance does not.
                if ((this._txt != value)) {
                    this.RaiseDataMemberChanging("Txt");
                    this.ValidateProperty("Txt", value);
                    this._txt = value;
                    this.RaiseDataMemberChanged("Txt");
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public System.Nullable<System.DateTime> VouchDate {
            get {
                return this._vouchDate;
            }
            set {
                // Like the other date members, compared by ticks, so reassigning the same instant
                // raises nothing.
                if ((this._vouchDate != value)) {
                    this.RaiseDataMemberChanging("VouchDate");
                    this.ValidateProperty("VouchDate", value);
                    this._vouchDate = value;
                    this.RaiseDataMemberChanged("VouchDate");
                }
            }
        }

        /// <summary>
        /// Returns the key value that identifies this entity instance.
        /// </summary>
        public override object GetIdentity() {
            // Returns the boxed int key; every unsaved instance returns 0 until the database
            // assigns an identity.
            return this._bankReconcileID;
        }

    }
}
