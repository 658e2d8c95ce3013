/*
 * Holds a client-side record identified by three integers, ArpAccId, CompId and CustId, which
 * together form its key, plus three flags and a server-computed RecId. Every setter ignores an
 * unchanged value, validates the new one, stores it and notifies. The three key setters raise only
 * a plain property change, while the other setters wrap the write in the data-member changing and
 * changed calls. GetIdentity joins the three key fields into one composite key, so two records
 * count as the same entity only when all three values match.
 */
namespace WorkBook.Server.Services.JobBook {
    using System.ServiceModel.DomainServices.Client;
    
    
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook")]
    public sealed class CustDebtor : global::System.ServiceModel.DomainServices.Client.Entity
    {
        /// <summary>
        /// First of the three key parts; the Editable attribute allows an initial value but no
        /// later edits, and the setter's ValidateProperty call checks values against these
        /// attributes.
        /// </summary>
        private int _arpAccId;
        
        private int _compId;
        
        private int _custId;
        
        /// <summary>
        /// The three flags start as false in a new instance, since bool fields default to false.
        /// </summary>
        private bool _deliveryDebtorOnly;
        
        private bool _isBlocked;
        
        private bool _isPrimary;
        
        /// <summary>
        /// Marked as computed by the database, so the server fills it; it is not part of the key.
        /// </summary>
        private int _recId;
        
        /// <summary>
        /// Leere Konstruktoren sind für Serialisierungsframeworks erforderlich.
        /// </summary>
        public CustDebtor() {
        }
        
        /// <summary>
        /// Der Wert der Eigenschaft "ArpAccId".
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ArpAccId {
            get {
                return this._arpAccId;
            }
            set {
                if ((this._arpAccId != value)) {
                    // Validation runs before the field is written, so the Editable rule is checked
                    // against the incoming value while the old one is still in place.
                    this.ValidateProperty("ArpAccId", value);
                    this._arpAccId = value;
                    // Key setters raise only PropertyChanged, without the data-member changing and
                    // changed calls the non-key setters use.
                    this.RaisePropertyChanged("ArpAccId");
                }
            }
        }
        
        /// <summary>
        /// Der Wert der Eigenschaft "CompId".
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int CompId {
            get {
                return this._compId;
            }
            set {
                if ((this._compId != value)) {
                    // Same pattern as ArpAccId; CompId is the second part of the composite key.
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaisePropertyChanged("CompId");
                }
            }
        }
        
        /// <summary>
        /// Der Wert der Eigenschaft "CustId".
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int CustId {
            get {
                return this._custId;
            }
            set {
                if ((this._custId != value)) {
                    // CustId completes the key and is the third value passed to EntityKey.Create,
                    // after ArpAccId and CompId.
                    this.ValidateProperty("CustId", value);
                    this._custId = value;
                    this.RaisePropertyChanged("CustId");
                }
            }
        }
        
        /// <summary>
        /// Der Wert der Eigenschaft "DeliveryDebtorOnly".
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool DeliveryDebtorOnly {
            get {
                return this._deliveryDebtorOnly;
            }
            set {
                if ((this._deliveryDebtorOnly != value)) {
                    // Non-key flags go through RaiseDataMemberChanging before the write and
                    // RaiseDataMemberChanged after it, bracketing the change for tracking.
                    this.RaiseDataMemberChanging("DeliveryDebtorOnly");
                    this.ValidateProperty("DeliveryDebtorOnly", value);
                    this._deliveryDebtorOnly = value;
                    this.RaiseDataMemberChanged("DeliveryDebtorOnly");
                }
            }
        }
        
        /// <summary>
        /// Der Wert der Eigenschaft "IsBlocked".
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsBlocked {
            get {
                return this._isBlocked;
            }
            set {
                // Equal values return early, so setting IsBlocked to its current value raises no
                // notifications and runs no validation.
                if ((this._isBlocked != value)) {
                    this.RaiseDataMemberChanging("IsBlocked");
                    this.ValidateProperty("IsBlocked", value);
                    this._isBlocked = value;
                    this.RaiseDataMemberChanged("IsBlocked");
                }
            }
        }
        
        /// <summary>
        /// Der Wert der Eigenschaft "IsPrimary".
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsPrimary {
            get {
                return this._isPrimary;
            }
            set {
                if ((this._isPrimary != value)) {
                    this.RaiseDataMemberChanging("IsPrimary");
                    // Validation comes after the changing notification and before the store, the
                    // same order every non-key setter here follows.
                    this.ValidateProperty("IsPrimary", value);
                    this._isPrimary = value;
                    this.RaiseDataMemberChanged("IsPrimary");
                }
            }
        }
        
        /// <summary>
        /// Der Wert der Eigenschaft "RecId".
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Computed)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int RecId {
            get {
                return this._recId;
            }
            set {
                if ((this._recId != value)) {
                    // RecId still goes through the tracked path like the other data members, even
                    // though the database computes it.
                    this.RaiseDataMemberChanging("RecId");
                    this.ValidateProperty("RecId", value);
                    this._recId = value;
                    this.RaiseDataMemberChanged("RecId");
                }
            }
        }
        
        /// <summary>
        /// Diese von Framework zur Verfügung gestellte Hilfsmethode zur Identitätsauflösung wird als Teil der DomainService-Infrastruktur verwendet.
        /// Sie wird dann benötigt, wenn Client-Code die Identität einer Entität festlegt und die DomainService-Operation InvokeOp verwendet oder
        /// auf eine Änderung einer Ressource oder auf eine Entität per POST- oder PUT-Aufruf durchgeführt wird.
        /// </summary>
        public override object GetIdentity() {
            // Reads the fields directly, in the order ArpAccId, CompId, CustId; for example 5, 1
            // and 42 give the key (5, 1, 42), and a record with (5, 1, 43) is a different entity.
            return global::System.ServiceModel.DomainServices.Client.EntityKey.Create(this._arpAccId, this._compId, this._custId);
        }
    }
}
