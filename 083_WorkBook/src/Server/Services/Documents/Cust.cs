/*
 * Defines a client-side customer entity for the RIA Services layer. Each instance holds an id, a
 * name, a type code and an active flag. Every property setter returns early when the value is
 * unchanged. Otherwise it validates the new value against its attributes, stores it and raises
 * change notification, so only real edits reach change tracking and bindings. All four properties
 * carry RoundtripOriginal and ConcurrencyCheck, so their loaded values go back with an update for
 * comparison.
 */
namespace WorkBook.Server.Services.Documents {
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;
    
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Documents")]
    public sealed class Cust : Entity {
        
        private int _custId;
        
        private string _custName;
        
        private short _custTypeId;
        
        private bool _isActive;
        
        public Cust() {
        }
        
        /// <summary>
        /// CustId is the key; Editable(false, AllowInitialValue=true) allows it to be given a value
        /// initially but not edited afterwards.
        /// </summary>
        [Key()]
        [DataMember()]
        [RoundtripOriginal()]
        [Editable(false, AllowInitialValue=true)]
        [ConcurrencyCheck()]
        public int CustId {
            get {
                return this._custId;
            }
            set {
                // Unlike the other setters, the key setter skips RaiseDataMemberChanging and
                // RaiseDataMemberChanged and raises only RaisePropertyChanged.
                if ((this._custId != value)) {
                    this.ValidateProperty("CustId", value);
                    this._custId = value;
                    this.RaisePropertyChanged("CustId");
                }
            }
        }
        
        [Required()]
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(250)]
        [ConcurrencyCheck()]
        public string CustName {
            get {
                return this._custName;
            }
            set {
                // String inequality in C# compares content, so assigning an equal name raises no
                // events and runs no validation.
                if ((this._custName != value)) {
                    this.RaiseDataMemberChanging("CustName");
                    // Validation runs before the field is written, so a value breaking Required or
                    // the 250-character limit is checked before it is stored.
                    this.ValidateProperty("CustName", value);
                    this._custName = value;
                    this.RaiseDataMemberChanged("CustName");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public short CustTypeId {
            get {
                return this._custTypeId;
            }
            set {
                if ((this._custTypeId != value)) {
                    this.RaiseDataMemberChanging("CustTypeId");
                    this.ValidateProperty("CustTypeId", value);
                    this._custTypeId = value;
                    this.RaiseDataMemberChanged("CustTypeId");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool IsActive {
            get {
                return this._isActive;
            }
            set {
                if ((this._isActive != value)) {
                    this.RaiseDataMemberChanging("IsActive");
                    this.ValidateProperty("IsActive", value);
                    this._isActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                }
            }
        }
        
        /// <summary>
        /// The identity is the raw CustId, so the entity set treats two instances with the same id
        /// as the same customer.
        /// </summary>
        public override object GetIdentity() {
            return this._custId;
        }
        
        public override string ToString() {
            // An empty string is returned when CustName is null, for example on a freshly
            // constructed, not yet loaded instance.
            return this.CustName ?? string.Empty;
        }
    }
}
