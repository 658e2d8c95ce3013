namespace WorkBook.Server.Services.FinanceAdministrator {
    
    
    /// <summary>
    /// The 'ArpAccountSimple' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministr" +
        "ator")]
    public sealed class ArpAccountSimple : global::System.ServiceModel.DomainServices.Client.Entity {
        /// <summary>
        /// Default constructor.
        /// </summary>
        public ArpAccountSimple() {
        }

        /// <summary>
        /// Holds the value of the 'ArpAccId' member.
        /// </summary>
        private int _arpAccId;

        /// <summary>
        /// Gets or sets the value of the 'ArpAccId' member.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.Editable(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        public int ArpAccId {
            get {
                return this._arpAccId;
            }
            set {
                // Assigning the current value does nothing, so no validation runs and no change is
                // reported.
                if ((this._arpAccId != value)) {
                    // The key raises only a plain property change, not the data member changing
                    // and changed pair used by the other members, so setting it is not handled as
                    // an edit of a data member.
                    this.ValidateProperty("ArpAccId", value);
                    this._arpAccId = value;
                    this.RaisePropertyChanged("ArpAccId");
                }
            }
        }

        /// <summary>
        /// Holds the value of the 'ArpAccType' member.
        /// </summary>
        private int _arpAccType;

        /// <summary>
        /// Gets or sets the value of the 'ArpAccType' member.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int ArpAccType {
            get {
                return this._arpAccType;
            }
            set {
                if ((this._arpAccType != value)) {
                    // Changing is raised before validation, so the entity can note the edit even
                    // when the new value is then rejected and never stored.
                    this.RaiseDataMemberChanging("ArpAccType");
                    // If validation throws, the field keeps its old value and no changed notice
                    // follows.
                    this.ValidateProperty("ArpAccType", value);
                    this._arpAccType = value;
                    this.RaiseDataMemberChanged("ArpAccType");
                }
            }
        }

        /// <summary>
        /// Holds the value of the 'Email' member.
        /// </summary>
        private string _email;

        /// <summary>
        /// Gets or sets the value of the 'Email' member.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLength(250)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string Email {
            get {
                return this._email;
            }
            set {
                if ((this._email != value)) {
                    this.RaiseDataMemberChanging("Email");
                    // Validation applies the 250 character limit here, before the field is set;
                    // null passes the length check.
                    this.ValidateProperty("Email", value);
                    this._email = value;
                    this.RaiseDataMemberChanged("Email");
                }
            }
        }
        
        /// <summary>
        /// Computes a value from the key properties.
        /// </summary>
        /// <returns>An object whose value is always the same for any two entities that represent the same row in the database table.</returns>
        public override object GetIdentity() {
            // The key value alone is the identity, so two instances with the same ArpAccId are
            // treated as the same record, e.g. two loads of id 42 resolve to one tracked entity.
            return this._arpAccId;
        }
    }
}
