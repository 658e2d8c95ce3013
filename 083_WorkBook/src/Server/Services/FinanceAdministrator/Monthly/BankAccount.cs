/*
 * Client-side bank account record that is serialized by data contract and has its changes tracked
 * by the Entity base class. Each setter skips values equal to the current one, validates the
 * incoming value, and then writes the field. Most setters wrap that write in changing and changed
 * notifications. BankId is the key, and GetIdentity returns it. ToString builds a display label
 * from the name and account number.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.Monthly {
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;
    using System;
    
    
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.Monthly")]
    public sealed class BankAccount : Entity {
        private System.Nullable<int> _accId;
        private string _accountNo;
        private int _bankId;
        private string _bankName;
        
        public BankAccount() {
        }
        
        [DataMemberAttribute()]
        public System.Nullable<int> AccId {
            get {
                return this._accId;
            }
            set {
                // Lifted nullable comparison: null against null counts as equal, so nothing is
                // raised, while null to 5 or 5 to null goes through.
                if ((this._accId != value)) {
                    this.RaiseDataMemberChanging("AccId");
                    this.ValidateProperty("AccId", value);
                    this._accId = value;
                    this.RaiseDataMemberChanged("AccId");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string AccountNo {
            get {
                return this._accountNo;
            }
            set {
                if ((this._accountNo != value)) {
                    this.RaiseDataMemberChanging("AccountNo");
                    this.ValidateProperty("AccountNo", value);
                    this._accountNo = value;
                    this.RaiseDataMemberChanged("AccountNo");
                }
            }
        }
        
        /// <summary>
        /// The only key, and the only member with RoundtripOriginal; it may be given an initial
        /// value but is otherwise marked non-editable.
        /// </summary>
        [DataMemberAttribute()]
        [EditableAttribute(false, AllowInitialValue=true)]
        [KeyAttribute()]
        [RoundtripOriginalAttribute()]
        public int BankId {
            get {
                return this._bankId;
            }
            set {
                // The key setter raises only PropertyChanged, with no DataMemberChanging before
                // the write as the other setters have.
                if ((this._bankId != value)) {
                    this.ValidateProperty("BankId", value);
                    this._bankId = value;
                    this.RaisePropertyChanged("BankId");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string BankName {
            get {
                return this._bankName;
            }
            set {
                if ((this._bankName != value)) {
                    this.RaiseDataMemberChanging("BankName");
                    this.ValidateProperty("BankName", value);
                    this._bankName = value;
                    this.RaiseDataMemberChanged("BankName");
                }
            }
        }

        /// <summary>
        /// Returns the key value that identifies this entity instance.
        /// </summary>
        public override object GetIdentity() {
            // Returns BankId boxed, so two instances holding 7 share the same identity.
            return this._bankId;
        }

        public override string ToString() {
            // C# concatenation treats null as empty: name "Main" with AccountNo null gives "Main -
            // ".
            return this.BankName + " - " + this.AccountNo;
        }
    }
}
