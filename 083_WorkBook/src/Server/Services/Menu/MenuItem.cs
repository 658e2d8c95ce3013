/*
 * Carries one menu entry on the client side of a WCF RIA Services domain context. It exposes ten
 * serialized values as change-tracked properties with length and required-value rules. Each
 * non-key setter does nothing when the new value equals the current one. Otherwise it announces
 * the change, validates the value against the property's attributes, stores it and announces
 * completion, so change tracking and bound views see each edit. ItemId is the single key, and
 * GetIdentity hands its value to the context.
 */
using System;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using WorkBook.Server.Services.Menu;
namespace WorkBook.Server.Services.Menu {
    
    /// <summary>
    /// The 'MenuItem' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Menu")]
    public sealed class MenuItem : Entity {
        
        private string _appUrl;
        
        private string _codeReference;
        
        private string _dummyImage;
        
        private string _iconFile;
        
        private string _iconFileSelected;
        
        /// <summary>
        /// Backing value of the key; as a plain int it starts at 0, and GetIdentity returns it
        /// unchanged.
        /// </summary>
        private int _itemId;
        
        private string _itemName;
        
        /// <summary>
        /// The setter's lifted != treats two nulls as equal and null versus any number as
        /// different, so setting null over null raises nothing.
        /// </summary>
        private Nullable<int> _parentId;
        
        private Nullable<int> _refNum1;
        
        private int _releaseState;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="MenuItem"/> class.
        /// </summary>
        public MenuItem() {
        }
        
        /// <summary>
        /// Every property carries RoundtripOriginal and ConcurrencyCheck, so its loaded value is
        /// kept and sent back with updates for the concurrency comparison. StringLength(250)
        /// rejects longer text through ValidateProperty, while null passes because there is no
        /// Required here.
        /// </summary>
        [StringLength(250)]
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string AppUrl {
            get {
                return this._appUrl;
            }
            set {
                // String != compares by value, so assigning an equal string is a no-op with no
                // events; null and an empty string still count as different.
                if ((this._appUrl != value)) {
                    this.RaiseDataMemberChanging("AppUrl");
                    // Validation runs after the changing notice but before the field is written,
                    // so a value that breaks an attribute rule makes ValidateProperty throw and
                    // leaves the stored value as it was.
                    this.ValidateProperty("AppUrl", value);
                    this._appUrl = value;
                    this.RaiseDataMemberChanged("AppUrl");
                }
            }
        }
        
        [StringLength(128)]
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string CodeReference {
            get {
                return this._codeReference;
            }
            set {
                if ((this._codeReference != value)) {
                    this.RaiseDataMemberChanging("CodeReference");
                    this.ValidateProperty("CodeReference", value);
                    this._codeReference = value;
                    this.RaiseDataMemberChanged("CodeReference");
                }
            }
        }
        
        /// <summary>
        /// Required rejects null and, with its default settings, empty or whitespace-only text, so
        /// DummyImage, IconFile and IconFileSelected must all be filled before the entity passes
        /// validation.
        /// </summary>
        [Required()]
        [StringLength(128)]
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string DummyImage {
            get {
                return this._dummyImage;
            }
            set {
                if ((this._dummyImage != value)) {
                    this.RaiseDataMemberChanging("DummyImage");
                    this.ValidateProperty("DummyImage", value);
                    this._dummyImage = value;
                    this.RaiseDataMemberChanged("DummyImage");
                }
            }
        }
        
        [Required()]
        [StringLength(128)]
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string IconFile {
            get {
                return this._iconFile;
            }
            set {
                if ((this._iconFile != value)) {
                    this.RaiseDataMemberChanging("IconFile");
                    this.ValidateProperty("IconFile", value);
                    this._iconFile = value;
                    this.RaiseDataMemberChanged("IconFile");
                }
            }
        }
        
        [Required()]
        [StringLength(128)]
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string IconFileSelected {
            get {
                return this._iconFileSelected;
            }
            set {
                if ((this._iconFileSelected != value)) {
                    this.RaiseDataMemberChanging("IconFileSelected");
                    this.ValidateProperty("IconFileSelected", value);
                    this._iconFileSelected = value;
                    this.RaiseDataMemberChanged("IconFileSelected");
                }
            }
        }
        
        /// <summary>
        /// Editable(false, AllowInitialValue=true) lets the key take only an initial value; unlike
        /// the other setters, its setter skips the data-member changing and changed calls and
        /// raises only a plain property change.
        /// </summary>
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int ItemId {
            get {
                return this._itemId;
            }
            set {
                if ((this._itemId != value)) {
                    this.ValidateProperty("ItemId", value);
                    this._itemId = value;
                    this.RaisePropertyChanged("ItemId");
                }
            }
        }
        
        /// <summary>
        /// ItemName allows up to 500 characters and may be null.
        /// </summary>
        [StringLength(500)]
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string ItemName {
            get {
                return this._itemName;
            }
            set {
                if ((this._itemName != value)) {
                    this.RaiseDataMemberChanging("ItemName");
                    this.ValidateProperty("ItemName", value);
                    this._itemName = value;
                    this.RaiseDataMemberChanged("ItemName");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> ParentId {
            get {
                return this._parentId;
            }
            set {
                if ((this._parentId != value)) {
                    this.RaiseDataMemberChanging("ParentId");
                    this.ValidateProperty("ParentId", value);
                    this._parentId = value;
                    this.RaiseDataMemberChanged("ParentId");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> RefNum1 {
            get {
                return this._refNum1;
            }
            set {
                if ((this._refNum1 != value)) {
                    this.RaiseDataMemberChanging("RefNum1");
                    this.ValidateProperty("RefNum1", value);
                    this._refNum1 = value;
                    this.RaiseDataMemberChanged("RefNum1");
                }
            }
        }
        
        /// <summary>
        /// A plain int, so it defaults to 0 and cannot be null, unlike ParentId and RefNum1.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int ReleaseState {
            get {
                return this._releaseState;
            }
            set {
                if ((this._releaseState != value)) {
                    this.RaiseDataMemberChanging("ReleaseState");
                    this.ValidateProperty("ReleaseState", value);
                    this._releaseState = value;
                    this.RaiseDataMemberChanged("ReleaseState");
                }
            }
        }
        
        /// <summary>
        /// Computes a value from the key properties of the 'MenuItem' object.
        /// </summary>
        /// <returns>An object instance that uniquely identifies the 'MenuItem' object.</returns>
        public override object GetIdentity() {
            // The boxed ItemId alone is the identity, so an item with ItemId 12 matches any other
            // loaded MenuItem whose ItemId is 12.
            return _itemId;
        }
    }
}
