/*
 * Key-only client entity carrying a single string dimension number; it has no other data members,
 * so an instance is nothing but its key.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;

namespace WorkBook.Server.Services.FinanceAdministrator {
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator")]
    public sealed class DimensionID : Entity {
        private string _dimNum;

        /// <summary>
        /// DimensionID class constructor.
        /// </summary>
        public DimensionID() : 
                base() {
        }
        
        /// <summary>
        /// Gets or sets the String value.
        /// </summary>
        [Editable(false, AllowInitialValue = true)]
        [ConcurrencyCheck()]
        [Key()]
        [Required()]
        [RoundtripOriginal()]
        [DataMemberAttribute()]
        public string dimNum {
            get {
                return this._dimNum;
            }
            // Strings compare by value here, so an equal string raises nothing; Required makes
            // null or empty fail validation.
            set {
                if ((this._dimNum != value)) {
                    this.ValidateProperty("dimNum", value);
                    this._dimNum = value;
                    this.RaisePropertyChanged("dimNum");
                }
            }
        }
        
        /// <summary>
        /// The string itself is the identity and stays null until dimNum is set.
        /// </summary>
        public override object GetIdentity() {
            return this._dimNum;
        }
    }
}
