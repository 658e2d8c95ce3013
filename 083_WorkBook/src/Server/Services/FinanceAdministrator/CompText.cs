/*
 * Client-side text record keyed by the combination of CompId, LCID and TextId, whose changes the
 * domain-services runtime validates, tracks and can send back with their original values. Each
 * setter skips an unchanged value. Otherwise it validates, calls its partial Changing hook,
 * stores, notifies and calls its partial Changed hook. Key setters raise only PropertyChanged,
 * while RecId, TextHeading and TextVal go through the data-member change events. GetIdentity reads
 * the same three key fields the key setters write.
 */
namespace WorkBook.Server.Services.FinanceAdministrator {
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'CompText' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator")]
    public sealed partial class CompText : Entity {
        
        /// <summary>
        /// First part of the three-part key. GetIdentity reads it directly along with _lcid and
        /// _textId, so changing any of the three changes this entity's identity.
        /// </summary>
        private int _compId;
        
        private int _lcid;
        
        private int _recId;
        
        private string _textHeading;
        
        private int _textId;
        
        private string _textVal;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="CompText"/> class.
        /// </summary>
        public CompText() {
        }
        
        // Property extensibility methods
        partial void OnCompIdChanging(int value);
        /// <summary>
        /// Together with OnCompIdChanging above, these partial hooks are called by each setter. The
        /// Changing hook runs before the field is written, while the old value is still readable,
        /// and the Changed hook runs after the notification. A call to a hook that no other part of
        /// this partial class implements does nothing.
        /// </summary>
        partial void OnCompIdChanged();
        partial void OnLCIDChanging(int value);
        partial void OnLCIDChanged();
        partial void OnRecIdChanging(int value);
        partial void OnRecIdChanged();
        partial void OnTextHeadingChanging(string value);
        partial void OnTextHeadingChanged();
        partial void OnTextIdChanging(int value);
        partial void OnTextIdChanged();
        partial void OnTextValChanging(string value);
        partial void OnTextValChanged();
        
        /// <summary>
        /// Gets or sets the 'CompId' value.
        /// </summary>
        [Key()]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int CompId {
            get {
                return this._compId;
            }
            // Key setter: an equal value returns at once with no validation or events. A changed
            // value raises only PropertyChanged, not the data-member events that RecId,
            // TextHeading and TextVal use. Editable(false, AllowInitialValue=true) states that the
            // key may be given an initial value but not edited afterwards.
            set {
                if ((this._compId != value)) {
                    this.ValidateProperty("CompId", value);
                    this.OnCompIdChanging(value);
                    this._compId = value;
                    this.RaisePropertyChanged("CompId");
                    this.OnCompIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'LCID' value.
        /// </summary>
        [Key()]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int LCID {
            get {
                return this._lcid;
            }
            set {
                if ((this._lcid != value)) {
                    this.ValidateProperty("LCID", value);
                    this.OnLCIDChanging(value);
                    this._lcid = value;
                    this.RaisePropertyChanged("LCID");
                    this.OnLCIDChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RecId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DatabaseGenerated(DatabaseGeneratedOption.Computed)]
        public int RecId {
            get {
                return this._recId;
            }
            // RaiseDataMemberChanging runs first so the entity can capture its original state
            // before anything else happens, and RaiseDataMemberChanged afterwards records the
            // edit. RecId is marked as computed by the database and is not a key part, so two
            // instances that differ only in RecId share one identity.
            set {
                if ((this._recId != value)) {
                    this.RaiseDataMemberChanging("RecId");
                    this.ValidateProperty("RecId", value);
                    this.OnRecIdChanging(value);
                    this._recId = value;
                    this.RaiseDataMemberChanged("RecId");
                    this.OnRecIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'TextHeading' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(500)]
        [ConcurrencyCheck()]
        public string TextHeading {
            get {
                return this._textHeading;
            }
            set {
                // Strings compare by value here, so an equal string from another source raises no
                // events, while replacing a heading with null counts as a change.
                // StringLength(500) is checked by ValidateProperty, and null passes because the
                // property is not Required.
                if ((this._textHeading != value)) {
                    this.RaiseDataMemberChanging("TextHeading");
                    this.ValidateProperty("TextHeading", value);
                    this.OnTextHeadingChanging(value);
                    this._textHeading = value;
                    this.RaiseDataMemberChanged("TextHeading");
                    this.OnTextHeadingChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'TextId' value.
        /// </summary>
        [Key()]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int TextId {
            get {
                return this._textId;
            }
            set {
                if ((this._textId != value)) {
                    this.ValidateProperty("TextId", value);
                    this.OnTextIdChanging(value);
                    this._textId = value;
                    this.RaisePropertyChanged("TextId");
                    this.OnTextIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'TextVal' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(2000)]
        [ConcurrencyCheck()]
        public string TextVal {
            get {
                return this._textVal;
            }
            set {
                if ((this._textVal != value)) {
                    this.RaiseDataMemberChanging("TextVal");
                    this.ValidateProperty("TextVal", value);
                    this.OnTextValChanging(value);
                    this._textVal = value;
                    this.RaiseDataMemberChanged("TextVal");
                    this.OnTextValChanged();
                }
            }
        }
        
        /// <summary>
        /// Computes the primary key for this instance.
        /// </summary>
        /// <returns>The key.</returns>
        public override object GetIdentity() {
            // Builds the composite key in the order CompId, LCID, TextId, reading the fields
            // rather than the properties. Example: values 1, 2 and 7 give (1, 2, 7). Setting LCID
            // to 3 on that entity moves its identity to (1, 3, 7).
            return EntityKey.Create(this._compId, this._lcid, this._textId);
        }
    }
}
