/*
 * Defines a client-side data entity for one invoice and its email recipient, built on the
 * domain-services Entity base class so that change tracking, validation and identity come from
 * that base. Each property setter follows the same path: skip if the value is unchanged, announce
 * the change, validate, store, then announce completion. InvId is the key and the value
 * GetIdentity returns. The ConcurrencyCheck and RoundtripOriginal markings on every property mean
 * original values travel back with updates, so the server can compare them against its current
 * data.
 */
namespace WorkBook.Server.Services.FinanceAdministrator {
    
    
    /// <summary>
    /// InvoiceItemsForEmail data structure.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator")]
    public sealed class InvoiceItemsForEmail : global::System.ServiceModel.DomainServices.Client.Entity {
        
        /// <summary>
        /// Nullable, unlike the other int fields, so an invoice can carry no account id at all;
        /// null and a number compare as different in the setter.
        /// </summary>
        private System.Nullable<int> _arpAccId;
        
        private string _arpAccName;
        
        private int _compId;
        
        private string _email;
        
        private int _invId;
        
        private string _invNum;
        
        private int _lcid;
        /// <summary>
        /// Initializes a new instance of the <see cref="InvoiceItemsForEmail"/> class.
        /// </summary>
        public InvoiceItemsForEmail() {
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<int> ArpAccId {
            get {
                return this._arpAccId;
            }
            set {
                // Equal values return early without raising events, so assigning the current value
                // neither fires notifications nor marks the entity as modified; for example, null
                // to null is skipped, while null to 5 proceeds.
                if ((this._arpAccId != value)) {
                    // Raised before validation and assignment so the base class can record the
                    // original value while it still holds the old one.
                    this.RaiseDataMemberChanging("ArpAccId");
                    // Validation sees the incoming value before it is written to the field, so
                    // rules apply to what is about to be stored.
                    this.ValidateProperty("ArpAccId", value);
                    this._arpAccId = value;
                    this.RaiseDataMemberChanged("ArpAccId");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string ArpAccName {
            get {
                return this._arpAccName;
            }
            set {
                // String inequality compares text, not references, so a new string instance with
                // the same characters counts as no change.
                if ((this._arpAccName != value)) {
                    this.RaiseDataMemberChanging("ArpAccName");
                    this.ValidateProperty("ArpAccName", value);
                    this._arpAccName = value;
                    this.RaiseDataMemberChanged("ArpAccName");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int CompId {
            get {
                return this._compId;
            }
            set {
                if ((this._compId != value)) {
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string Email {
            get {
                return this._email;
            }
            set {
                if ((this._email != value)) {
                    this.RaiseDataMemberChanging("Email");
                    this.ValidateProperty("Email", value);
                    this._email = value;
                    this.RaiseDataMemberChanged("Email");
                }
            }
        }
        
        /// <summary>
        /// Key property: it can be given a value while the entity is new, but the Editable marking
        /// forbids editing it afterwards.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int InvId {
            get {
                return this._invId;
            }
            set {
                // Unlike the other setters, this one skips the data-member changing and changed
                // pair and raises only a plain property-changed notification, so the base class
                // does not record a key change as a data-member edit.
                if ((this._invId != value)) {
                    this.ValidateProperty("InvId", value);
                    this._invId = value;
                    this.RaisePropertyChanged("InvId");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string InvNum {
            get {
                return this._invNum;
            }
            set {
                if ((this._invNum != value)) {
                    this.RaiseDataMemberChanging("InvNum");
                    this.ValidateProperty("InvNum", value);
                    this._invNum = value;
                    this.RaiseDataMemberChanged("InvNum");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int LCID {
            get {
                return this._lcid;
            }
            set {
                if ((this._lcid != value)) {
                    this.RaiseDataMemberChanging("LCID");
                    this.ValidateProperty("LCID", value);
                    this._lcid = value;
                    this.RaiseDataMemberChanged("LCID");
                }
            }
        }
        
        /// <summary>
        /// Gets the identity of this entity.
        /// </summary>
        /// <returns>Identity of this entity.</returns>
        public override object GetIdentity() {
            // Returns the key field boxed as an object, so two instances with the same InvId, for
            // example 42, share one identity and are matched as the same entity.
            return this._invId;
        }
    }
}
