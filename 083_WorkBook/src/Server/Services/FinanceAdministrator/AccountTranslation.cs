/*
 * Client-side RIA Services entity holding one translated account description, keyed by a record id
 * and carrying the account id, a language name and the translated text. Each non-key setter
 * ignores an unchanged value; otherwise it signals the pending change, validates the new value,
 * stores it and signals completion, so change tracking records the edit.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;

namespace WorkBook.Server.Services.FinanceAdministrator {
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator")]
    public sealed class AccountTranslation : Entity {
        
        private string _accDescTranslation;
        private int _accId;
        private string _langName;
        private int _recordId;
        
        /// <summary>
        /// RoundtripOriginal sends the loaded value back with updates, and ConcurrencyCheck has it
        /// compared on the server; the 500-character limit is checked before the field is written.
        /// </summary>
        [RoundtripOriginal()]
        [DataMemberAttribute()]
        [StringLengthAttribute(500)]
        [ConcurrencyCheck()]
        public string AccDescTranslation {
            get {
                return this._accDescTranslation;
            }
            set {
                // Equal strings, two nulls included, are skipped so a no-op assignment records no
                // change.
                if ((this._accDescTranslation != value)) {
                    this.RaiseDataMemberChanging("AccDescTranslation");
                    this.ValidateProperty("AccDescTranslation", value);
                    this._accDescTranslation = value;
                    this.RaiseDataMemberChanged("AccDescTranslation");
                }
            }
        }
        
        [RoundtripOriginal()]
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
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
        
        /// <summary>
        /// Required makes a null or empty name fail validation.
        /// </summary>
        [RoundtripOriginal()]
        [DataMemberAttribute()]
        [Required()]
        [ConcurrencyCheck()]
        public string LangName {
            get {
                return this._langName;
            }
            set {
                if ((this._langName != value)) {
                    this.RaiseDataMemberChanging("LangName");
                    this.ValidateProperty("LangName", value);
                    this._langName = value;
                    this.RaiseDataMemberChanged("LangName");
                }
            }
        }
        
        /// <summary>
        /// The key may be set when the record is created but not edited afterwards; its setter
        /// raises only a property-changed notice, without the changing/changed pair.
        /// </summary>
        [Key()]
        [RoundtripOriginal()]
        [DataMemberAttribute()]
        [Editable(false, AllowInitialValue = true)]
        [ConcurrencyCheck()]
        public int RecordId {
            get {
                return this._recordId;
            }
            set {
                if ((this._recordId != value)) {
                    this.ValidateProperty("RecordId", value);
                    this._recordId = value;
                    this.RaisePropertyChanged("RecordId");
                }
            }
        }
        /// <summary>
        /// RecordId alone is the identity inside the entity set.
        /// </summary>
        public override object GetIdentity() {
            return this._recordId;
        }
    }
}
