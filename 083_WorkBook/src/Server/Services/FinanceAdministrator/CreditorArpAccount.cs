/*
 * Client-side account record keyed by the database-generated ArpAccId, holding a required name and
 * number, an int type and a CompId carried as plain data. Each setter skips an unchanged value.
 * Otherwise it validates, calls its partial Changing hook, stores, notifies and calls its partial
 * Changed hook. ArpAccId alone raises only PropertyChanged, while the other four setters use the
 * data-member change events. Every property round-trips its original value and joins the
 * concurrency check.
 */
namespace WorkBook.Server.Services.FinanceAdministrator {
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'CreditorArpAccount' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator")]
    public sealed partial class CreditorArpAccount : Entity {
        
        /// <summary>
        /// Key field. DatabaseGenerated(Identity) marks it as generated by the database, and a new
        /// instance starts with 0.
        /// </summary>
        private int _arpAccId;
        
        private string _arpAccName;
        
        private string _arpAccNo;
        
        private int _arpAccType;
        
        private int _compId;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="CreditorArpAccount"/> class.
        /// </summary>
        public CreditorArpAccount() {
        }
        
        // Property extensibility methods
        partial void OnArpAccIdChanging(int value);
        /// <summary>
        /// Changing and Changed hook pairs, after OnArpAccIdChanging above. Calls to unimplemented
        /// ones do nothing.
        /// </summary>
        partial void OnArpAccIdChanged();
        partial void OnArpAccNameChanging(string value);
        partial void OnArpAccNameChanged();
        partial void OnArpAccNoChanging(string value);
        partial void OnArpAccNoChanged();
        partial void OnArpAccTypeChanging(int value);
        partial void OnArpAccTypeChanged();
        partial void OnCompIdChanging(int value);
        partial void OnCompIdChanged();
        
        /// <summary>
        /// Gets or sets the 'ArpAccId' value.
        /// </summary>
        [Key()]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int ArpAccId {
            get {
                return this._arpAccId;
            }
            // Key setter: equal values return at once, and changes raise only PropertyChanged.
            // Editable(false, AllowInitialValue=true) states the id may be given an initial value
            // but not edited afterwards.
            set {
                if ((this._arpAccId != value)) {
                    this.ValidateProperty("ArpAccId", value);
                    this.OnArpAccIdChanging(value);
                    this._arpAccId = value;
                    this.RaisePropertyChanged("ArpAccId");
                    this.OnArpAccIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ArpAccName' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [Required()]
        [StringLength(255)]
        [ConcurrencyCheck()]
        public string ArpAccName {
            get {
                return this._arpAccName;
            }
            set {
                // Required and StringLength(255): null, empty and 256-character names fail
                // ValidateProperty.
                if ((this._arpAccName != value)) {
                    this.RaiseDataMemberChanging("ArpAccName");
                    this.ValidateProperty("ArpAccName", value);
                    this.OnArpAccNameChanging(value);
                    this._arpAccName = value;
                    this.RaiseDataMemberChanged("ArpAccName");
                    this.OnArpAccNameChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ArpAccNo' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [Required()]
        [StringLength(50)]
        [ConcurrencyCheck()]
        public string ArpAccNo {
            get {
                return this._arpAccNo;
            }
            set {
                // The number is a Required string of at most 50 characters, compared by value, so
                // '007' and '7' are distinct and leading zeros are kept as typed.
                if ((this._arpAccNo != value)) {
                    this.RaiseDataMemberChanging("ArpAccNo");
                    this.ValidateProperty("ArpAccNo", value);
                    this.OnArpAccNoChanging(value);
                    this._arpAccNo = value;
                    this.RaiseDataMemberChanged("ArpAccNo");
                    this.OnArpAccNoChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ArpAccType' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int ArpAccType {
            get {
                return this._arpAccType;
            }
            set {
                // Plain int with no range attribute, so any int passes the attribute checks in
                // ValidateProperty.
                if ((this._arpAccType != value)) {
                    this.RaiseDataMemberChanging("ArpAccType");
                    this.ValidateProperty("ArpAccType", value);
                    this.OnArpAccTypeChanging(value);
                    this._arpAccType = value;
                    this.RaiseDataMemberChanged("ArpAccType");
                    this.OnArpAccTypeChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CompId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int CompId {
            get {
                return this._compId;
            }
            set {
                // Here CompId is ordinary data rather than a key part as in CompText, so its
                // changes go through RaiseDataMemberChanging and RaiseDataMemberChanged. Moving an
                // account from company 1 to 2 leaves its identity untouched.
                if ((this._compId != value)) {
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    this.OnCompIdChanging(value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                    this.OnCompIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Computes the primary key for this instance.
        /// </summary>
        /// <returns>The key.</returns>
        public override object GetIdentity() {
            // Identity is ArpAccId alone, so two instances with equal ArpAccId share one identity
            // whatever their CompId.
            return this._arpAccId;
        }
    }
}
