/*
 * Client-side entity for a bank name with a store-generated key and an optional CountryId. Every
 * member carries ConcurrencyCheck and RoundtripOriginal, so an update sends back the values as
 * first loaded and can detect a row that changed in between. Setters follow the Entity pattern of
 * an equality check, validation, the write and notifications, and ToString shows only the name.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.Monthly {
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;
    using System;
    
    
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.Monthly")]
    public sealed class BankName : Entity {
        private string _bankName1;
        private int _bankNameId;
        private System.Nullable<int> _countryId;

        public BankName() {
        }
        
        /// <summary>
        /// Required fails validation for null; ValidateProperty runs it on the incoming value
        /// before the field is written.
        /// </summary>
        [DataMemberAttribute()]
        [RequiredAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public string BankName1 {
            get {
                return this._bankName1;
            }
            set {
                if ((this._bankName1 != value)) {
                    this.RaiseDataMemberChanging("BankName1");
                    this.ValidateProperty("BankName1", value);
                    this._bankName1 = value;
                    this.RaiseDataMemberChanged("BankName1");
                }
            }
        }
        
        /// <summary>
        /// The database assigns this Identity value, so a new instance keeps the int default 0
        /// until the store supplies one, and GetIdentity returns it.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [EditableAttribute(false, AllowInitialValue=true)]
        [KeyAttribute()]
        [DatabaseGeneratedAttribute(DatabaseGeneratedOption.Identity)]
        [RoundtripOriginalAttribute()]
        public int BankNameId {
            get {
                return this._bankNameId;
            }
            set {
                // Like BankAccount.BankId, the key setter raises only PropertyChanged and skips
                // the DataMemberChanging call.
                if ((this._bankNameId != value)) {
                    this.ValidateProperty("BankNameId", value);
                    this._bankNameId = value;
                    this.RaisePropertyChanged("BankNameId");
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public System.Nullable<int> CountryId {
            get {
                return this._countryId;
            }
            set {
                // Nullable comparison, so clearing an existing value to null still counts as a
                // change and raises both notifications.
                if ((this._countryId != value)) {
                    this.RaiseDataMemberChanging("CountryId");
                    this.ValidateProperty("CountryId", value);
                    this._countryId = value;
                    this.RaiseDataMemberChanged("CountryId");
                }
            }
        }

        /// <summary>
        /// Returns the key value that identifies this entity instance.
        /// </summary>
        public override object GetIdentity() {
            return this._bankNameId;
        }

        public override string ToString() {
            // The null-coalescing fallback keeps a missing name from returning null, so a display
            // binding shows an empty label instead.
            return this.BankName1 ?? string.Empty;
        }
    }
}
