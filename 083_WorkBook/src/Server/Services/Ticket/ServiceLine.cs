/*
 * Client-side RIA Services entity for a service line, keyed by ServiceLineId, with a required name
 * and an optional recognition email text. It has no associations. Each non-key setter runs only on
 * a real change: it raises the changing notice, validates, stores the value and raises the changed
 * notice. The key setter raises PropertyChanged alone. ToString returns the name, so bound lists
 * show ServiceLineName.
 */
namespace WorkBook.Server.Services.Ticket {
    /// <summary>
    /// Serialized as a data contract under the namespace given; each DataMember property is sent
    /// under its own property name.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Ticket")]
    public sealed class ServiceLine : global::System.ServiceModel.DomainServices.Client.Entity {
        private string _emailToRecognition;
        private int _serviceLineId;
        private string _serviceLineName;
        public ServiceLine() {
        }
        /// <summary>
        /// Has neither a length limit nor a Required rule, so any string, including null, passes
        /// validation.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string EmailToRecognition {
            get {
                return this._emailToRecognition;
            }
            set {
                // String != compares contents, so reassigning an equal string raises no notices.
                if ((this._emailToRecognition != value)) {
                    this.RaiseDataMemberChanging("EmailToRecognition");
                    this.ValidateProperty("EmailToRecognition", value);
                    this._emailToRecognition = value;
                    this.RaiseDataMemberChanged("EmailToRecognition");
                }
            }
        }
        /// <summary>
        /// This is the entity key, generated by the database as an identity and settable only as an
        /// initial value. Its setter raises only PropertyChanged.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        public int ServiceLineId {
            get {
                return this._serviceLineId;
            }
            set {
                if ((this._serviceLineId != value)) {
                    this.ValidateProperty("ServiceLineId", value);
                    this._serviceLineId = value;
                    this.RaisePropertyChanged("ServiceLineId");
                }
            }
        }
        /// <summary>
        /// Required, with at most 128 characters, both checked by ValidateProperty before the field
        /// changes.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(128)]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ServiceLineName {
            get {
                return this._serviceLineName;
            }
            set {
                if ((this._serviceLineName != value)) {
                    this.RaiseDataMemberChanging("ServiceLineName");
                    this.ValidateProperty("ServiceLineName", value);
                    this._serviceLineName = value;
                    this.RaiseDataMemberChanged("ServiceLineName");
                }
            }
        }
        /// <summary>
        /// Returns the identity for this entity instance, to be used to cache the
        /// entity in a Dictionary or HashTable.
        /// </summary>
        public override object GetIdentity() {
            // The identity is the key field, 0 until ServiceLineId is assigned.
            return this._serviceLineId;
        }

        public override string ToString() {
            // Returns the name as stored, which is null if no name has been set.
            return ServiceLineName;
        }
    }
}
