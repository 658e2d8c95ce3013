/*
 * Client-side RIA Services entity for an activity record, holding a numeric key, a short text and
 * a mileage flag. Each setter ignores unchanged values, validates the new value, stores it and
 * raises change notifications. GetIdentity exposes the key, and ToString joins key and text for
 * display.
 */
namespace WorkBook.Server.Services.Setup.MileageSettings {
    using System.Diagnostics;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.ComponentModel.DataAnnotations;


    /// <summary>
    /// Represents an object that stores information about activities.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.MileageSettings")]
    public sealed class Act : Entity {
    
        private string _actTxt;
    
        private int _aid;

        private bool _allowMileage;
    
        public Act() {
        }

        /// <summary>
        /// Activity's short description.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string ActTxt {
            get {
                return this._actTxt;
            }
            set {
                if ((this._actTxt != value)) {
                    // The changing/changed pair brackets validation and assignment, so the base
                    // class hears of the edit before the field holds the new value.
                    this.RaiseDataMemberChanging("ActTxt");
                    this.ValidateProperty("ActTxt", value);
                    this._actTxt = value;
                    this.RaiseDataMemberChanged("ActTxt");
                }
            }
        }
    
        /// <summary>
        /// Unique key.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int AID {
            get {
                return this._aid;
            }
            set {
                // Unlike the data-member setters, the key setter raises only PropertyChanged;
                // Editable(false, AllowInitialValue=true) permits setting the key only as an
                // initial value.
                if ((this._aid != value)) {
                    this.ValidateProperty("AID", value);
                    this._aid = value;
                    this.RaisePropertyChanged("AID");
                }
            }
        }

        /// <summary>
        /// Indicates whether the Activity represents a mileage activity or not.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool AllowMileage {
            get {
                return this._allowMileage;
            }
            set {
                if ((this._allowMileage != value)) {
                    this.RaiseDataMemberChanging("AllowMileage");
                    this.ValidateProperty("AllowMileage", value);
                    this._allowMileage = value;
                    this.RaiseDataMemberChanged("AllowMileage");
                }
            }
        }
    
        /// <summary>
        /// Identity is the raw AID, so it does not depend on ActTxt or AllowMileage.
        /// </summary>
        public override object GetIdentity() {
            return _aid;
        }
    
        /// <summary>
        /// Example: AID 12 with ActTxt "Travel" gives "12 - Travel"; a null ActTxt gives "12 - "
        /// because Concat treats null as empty.
        /// </summary>
        public override string ToString() {
            return string.Concat(this.AID, " - ", this.ActTxt);
        }
    }
}
