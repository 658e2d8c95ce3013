/*
 * Defines LinqLog, a sealed client entity holding three required text values, a user id and a
 * timestamp, with the timestamp as its key and identity. Its setters skip equal values and
 * otherwise raise a changing notice, validate, store and raise a changed notice. The key setter is
 * the exception: it only validates, stores and raises a property change.
 */
namespace WorkBook.Server.Services.LinqLogging {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'LinqLog' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.LinqLogging")]
    public sealed class LinqLog : Entity {
        /// <summary>
        /// Backing fields; _timeStamp doubles as the identity returned by GetIdentity.
        /// </summary>
        private string _orgText;
        private string _property1;
        private string _text;
        private System.DateTime _timeStamp;
        private int _userId;

        // To support serialization, explicitly declare the parameterless constructor.
        public LinqLog() {
        }
        
        /// <summary>
        /// OrgText, Property1 and Text are each Required with no length limit, so validation
        /// rejects null or an empty string but accepts any length.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [Required()]
        [RoundtripOriginal()]
        public string OrgText {
            get {
                return this._orgText;
            }
            set {
                if ((this._orgText != value)) {
                    this.RaiseDataMemberChanging("OrgText");
                    this.ValidateProperty("OrgText", value);
                    this._orgText = value;
                    this.RaiseDataMemberChanged("OrgText");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [Required()]
        [RoundtripOriginal()]
        public string Property1 {
            get {
                return this._property1;
            }
            set {
                if ((this._property1 != value)) {
                    this.RaiseDataMemberChanging("Property1");
                    this.ValidateProperty("Property1", value);
                    this._property1 = value;
                    this.RaiseDataMemberChanged("Property1");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [Required()]
        [RoundtripOriginal()]
        public string Text {
            get {
                return this._text;
            }
            set {
                if ((this._text != value)) {
                    this.RaiseDataMemberChanging("Text");
                    this.ValidateProperty("Text", value);
                    this._text = value;
                    this.RaiseDataMemberChanged("Text");
                }
            }
        }
        
        /// <summary>
        /// TimeStamp is the key: it can be set initially but not edited afterwards, and as a
        /// non-nullable DateTime it holds DateTime.MinValue until assigned.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public System.DateTime TimeStamp {
            get {
                return this._timeStamp;
            }
            // DateTime != compares ticks only, so a value with the same ticks but a different Kind
            // counts as equal and the assignment is skipped.
            set {
                if ((this._timeStamp != value)) {
                    this.ValidateProperty("TimeStamp", value);
                    this._timeStamp = value;
                    this.RaisePropertyChanged("TimeStamp");
                }
            }
        }
        
        /// <summary>
        /// UserId carries no range rule, so 0 or a negative id passes validation.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int UserId {
            get {
                return this._userId;
            }
            set {
                if ((this._userId != value)) {
                    this.RaiseDataMemberChanging("UserId");
                    this.ValidateProperty("UserId", value);
                    this._userId = value;
                    this.RaiseDataMemberChanged("UserId");
                }
            }
        }
        
        /// <summary>
        /// Identity is the boxed TimeStamp, so two log entries with the same TimeStamp share one
        /// identity.
        /// </summary>
        public override object GetIdentity() {
            return this._timeStamp;
        }
    }
}
