/*
 * A client-side RIA Services entity keyed by a one-byte ActPriceID, with two flags and a required
 * name. Each setter does nothing when the value is unchanged. Otherwise it validates the incoming
 * value against the member's annotations, stores it, and raises notifications so change tracking
 * and bound views see the edit. GetIdentity hands the key to the entity set.
 */
namespace WorkBook.Server.Services.JobBook.FetchData {
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'ActPrice' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.FetchData")]
    public sealed class ActPrice : Entity {
        
        private bool _actPriceActiv;
        
        private bool _actPriceDefault;
        
        private byte _actPriceID;
        
        private string _actPriceName;
        
        public ActPrice() {
        }
        
        /// <summary>
        /// Every data member here carries RoundtripOriginal and ConcurrencyCheck, so its original
        /// value is sent back with an update and compared to detect a conflicting edit.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public bool ActPriceActiv {
            get {
                return this._actPriceActiv;
            }
            set {
                // Equal values return early, so assigning false to a flag that is already false
                // raises no changing or changed event.
                if ((this._actPriceActiv != value)) {
                    this.RaiseDataMemberChanging("ActPriceActiv");
                    this.ValidateProperty("ActPriceActiv", value);
                    this._actPriceActiv = value;
                    this.RaiseDataMemberChanged("ActPriceActiv");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public bool ActPriceDefault {
            get {
                return this._actPriceDefault;
            }
            set {
                if ((this._actPriceDefault != value)) {
                    this.RaiseDataMemberChanging("ActPriceDefault");
                    this.ValidateProperty("ActPriceDefault", value);
                    this._actPriceDefault = value;
                    this.RaiseDataMemberChanged("ActPriceDefault");
                }
            }
        }
        
        /// <summary>
        /// The key is a byte, so IDs range from 0 to 255. Editable(false, AllowInitialValue=true)
        /// lets the key be given on a new entity but not edited afterwards.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public byte ActPriceID {
            get {
                return this._actPriceID;
            }
            set {
                // Unlike the other setters, the key skips
                // RaiseDataMemberChanging/RaiseDataMemberChanged and raises only a
                // property-changed notification.
                if ((this._actPriceID != value)) {
                    this.ValidateProperty("ActPriceID", value);
                    this._actPriceID = value;
                    this.RaisePropertyChanged("ActPriceID");
                }
            }
        }
        
        /// <summary>
        /// Required rejects a null or empty name, and StringLength(100) rejects a 101-character
        /// name. Both are checked through ValidateProperty in the setter.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(100)]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string ActPriceName {
            get {
                return this._actPriceName;
            }
            set {
                // String != compares contents, so assigning an equal copy of the current name does
                // nothing.
                if ((this._actPriceName != value)) {
                    this.RaiseDataMemberChanging("ActPriceName");
                    this.ValidateProperty("ActPriceName", value);
                    this._actPriceName = value;
                    this.RaiseDataMemberChanged("ActPriceName");
                }
            }
        }
        
        /// <summary>
        /// Returns the boxed byte key, so two instances with ActPriceID 5 both report the identity
        /// 5.
        /// </summary>
        public override object GetIdentity() {
            return this._actPriceID;
        }
    }
}
