/*
 * Carries one menu entry with icons, a place string and a tooltip on the client side of a WCF RIA
 * Services domain context. It uses the same compare, validate, store and notify setter pattern as
 * the menu item entity. Unlike that entity, it is keyed by three parts: ItemId, ParentId and
 * ResourceId. All three key setters skip the data-member changing and changed calls and raise only
 * a plain property change. GetIdentity combines the three parts into one composite key but returns
 * null whenever ParentId is null.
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
    /// The 'ParentMenuHomePageList' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Menu")]
    public sealed class ParentMenuHomePageList : Entity {
        
        private string _appUrl;
        
        private string _iconFile;
        
        /// <summary>
        /// Unlike IconFile, IconFile32 has no Required, so it may be null or empty as long as it
        /// stays within 128 characters.
        /// </summary>
        private string _iconFile32;
        
        private int _itemId;
        
        private string _itemName;
        
        private string _itemPlace;
        
        /// <summary>
        /// Nullable yet part of the key; a null here makes GetIdentity return null instead of a
        /// key.
        /// </summary>
        private Nullable<int> _parentId;
        
        private int _resourceId;
        
        private string _toolTipDescription;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ParentMenuHomePageList"/> class.
        /// </summary>
        public ParentMenuHomePageList() {
        }
        
        [StringLength(250)]
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string AppUrl {
            get {
                return this._appUrl;
            }
            set {
                if ((this._appUrl != value)) {
                    this.RaiseDataMemberChanging("AppUrl");
                    this.ValidateProperty("AppUrl", value);
                    this._appUrl = value;
                    this.RaiseDataMemberChanged("AppUrl");
                }
            }
        }
        
        /// <summary>
        /// Required rejects null and, by its default, empty or whitespace-only text, so IconFile
        /// and ItemPlace must be filled before the entity validates.
        /// </summary>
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
        
        [StringLength(128)]
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string IconFile32 {
            get {
                return this._iconFile32;
            }
            set {
                if ((this._iconFile32 != value)) {
                    this.RaiseDataMemberChanging("IconFile32");
                    this.ValidateProperty("IconFile32", value);
                    this._iconFile32 = value;
                    this.RaiseDataMemberChanged("IconFile32");
                }
            }
        }
        
        /// <summary>
        /// First of three key parts. Editable(false, AllowInitialValue=true) permits only an
        /// initial value, and the setter raises a plain property change instead of the data-member
        /// pair.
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
        /// ItemName here is capped at 255 characters and may be null.
        /// </summary>
        [StringLength(255)]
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
        
        /// <summary>
        /// ItemPlace is both required and capped at 50 characters.
        /// </summary>
        [Required()]
        [StringLength(50)]
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string ItemPlace {
            get {
                return this._itemPlace;
            }
            set {
                if ((this._itemPlace != value)) {
                    this.RaiseDataMemberChanging("ItemPlace");
                    this.ValidateProperty("ItemPlace", value);
                    this._itemPlace = value;
                    this.RaiseDataMemberChanged("ItemPlace");
                }
            }
        }
        
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> ParentId {
            get {
                return this._parentId;
            }
            set {
                // Lifted != on Nullable<int> treats two nulls as equal and null versus any number
                // as different, so switching between null and 0 still validates and notifies.
                if ((this._parentId != value)) {
                    this.ValidateProperty("ParentId", value);
                    this._parentId = value;
                    this.RaisePropertyChanged("ParentId");
                }
            }
        }
        
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int ResourceId {
            get {
                return this._resourceId;
            }
            set {
                if ((this._resourceId != value)) {
                    this.ValidateProperty("ResourceId", value);
                    this._resourceId = value;
                    this.RaisePropertyChanged("ResourceId");
                }
            }
        }
        
        /// <summary>
        /// The tooltip text is optional and capped at 500 characters.
        /// </summary>
        [StringLength(500)]
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string ToolTipDescription {
            get {
                return this._toolTipDescription;
            }
            set {
                if ((this._toolTipDescription != value)) {
                    this.RaiseDataMemberChanging("ToolTipDescription");
                    this.ValidateProperty("ToolTipDescription", value);
                    this._toolTipDescription = value;
                    this.RaiseDataMemberChanged("ToolTipDescription");
                }
            }
        }
        
        /// <summary>
        /// Computes a value from the key properties of the 'ParentMenuHomePageList' object.
        /// </summary>
        /// <returns>An object instance that uniquely identifies the 'ParentMenuHomePageList' object.</returns>
        public override object GetIdentity() {
            // A missing ParentId short-circuits to null instead of building a key with a null
            // part; for example, ItemId 4, ParentId null and ResourceId 9 returns null.
            if ((ParentId.HasValue == false)) {
                return null;
            }
            // The key parts are passed in the order ItemId, ParentId, ResourceId. For example,
            // ItemId 4, ParentId 2 and ResourceId 9 give the composite key (4, 2, 9), so two rows
            // equal in all three parts share that identity.
            return EntityKey.Create(_itemId, ParentId, _resourceId);
        }
    }
}
