/*
 * Client-side entity for the items returned by the GetItemsForModule query, each carrying an
 * integer key, descriptive strings, integer ModuleId and ParentId links, and an IsChecked flag.
 * Every setter first compares the new value with the stored one and does nothing when they match.
 * Otherwise it brackets validation and assignment with change notifications so the base Entity can
 * track the edit. Id is the key, and GetIdentity returns it, so instances with the same Id share
 * one identity.
 */
namespace WorkBook.Server.Services.Setup.License {
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Windows.Controls;
    using System.Windows.Ink;
    using System.Windows.Input;
    using System.Windows.Media.Animation;
    using WorkBook.Server.Services.Setup.License;
    
    
    /// <summary>
    /// The 'ModuleItem' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.License")]
    public sealed class ModuleItem : Entity
    {
        /// <summary>
        /// These backing fields change only through the property setters, except that GetIdentity
        /// reads _id directly.
        /// </summary>
        private string _iconName;
        
        private int _id;
        
        private bool _isChecked;
        
        private string _itemName;
        
        private int _moduleId;
        
        private int _parentId;
        
        private string _path;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ModuleItem"/> class.
        /// </summary>
        public ModuleItem()
        {
        }
        
        /// <summary>
        /// Gets or sets the 'IconName' value.
        /// </summary>
        [DataMember()]
        public string IconName
        {
            get
            {
                return this._iconName;
            }
            set
            {
                // String inequality compares contents, so assigning an equal string, or null over
                // null, raises no events and records no change.
                if ((this._iconName != value))
                {
                    // RaiseDataMemberChanging comes before validation and assignment so the base
                    // Entity can note the edit before the field is overwritten. The matching
                    // RaiseDataMemberChanged follows the write.
                    this.RaiseDataMemberChanging("IconName");
                    // Validation sees the incoming value while _iconName still holds the old one.
                    this.ValidateProperty("IconName", value);
                    this._iconName = value;
                    this.RaiseDataMemberChanged("IconName");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Id' value.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int Id
        {
            get
            {
                return this._id;
            }
            set
            {
                // Id is the key. It is editable only for its initial value and is sent back with
                // its original value.
                if ((this._id != value))
                {
                    // Unlike the other setters, Id raises only RaisePropertyChanged and skips the
                    // DataMemberChanging and DataMemberChanged pair. A key change is announced to
                    // bindings but is not bracketed as a data-member edit.
                    this.ValidateProperty("Id", value);
                    this._id = value;
                    this.RaisePropertyChanged("Id");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'IsChecked' value.
        /// </summary>
        [DataMember()]
        public bool IsChecked
        {
            get
            {
                return this._isChecked;
            }
            set
            {
                // Toggling false to true raises changing, validates, stores true, then raises
                // changed. Setting true again afterwards does nothing.
                if ((this._isChecked != value))
                {
                    this.RaiseDataMemberChanging("IsChecked");
                    this.ValidateProperty("IsChecked", value);
                    this._isChecked = value;
                    this.RaiseDataMemberChanged("IsChecked");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ItemName' value.
        /// </summary>
        [DataMember()]
        public string ItemName
        {
            get
            {
                return this._itemName;
            }
            set
            {
                if ((this._itemName != value))
                {
                    this.RaiseDataMemberChanging("ItemName");
                    this.ValidateProperty("ItemName", value);
                    this._itemName = value;
                    this.RaiseDataMemberChanged("ItemName");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ModuleId' value.
        /// </summary>
        [DataMember()]
        public int ModuleId
        {
            get
            {
                return this._moduleId;
            }
            set
            {
                if ((this._moduleId != value))
                {
                    this.RaiseDataMemberChanging("ModuleId");
                    this.ValidateProperty("ModuleId", value);
                    this._moduleId = value;
                    this.RaiseDataMemberChanged("ModuleId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ParentId' value.
        /// </summary>
        [DataMember()]
        public int ParentId
        {
            get
            {
                return this._parentId;
            }
            set
            {
                // ParentId carries no validation attributes, so 0 and negative values reach
                // ValidateProperty and are stored unchanged.
                if ((this._parentId != value))
                {
                    this.RaiseDataMemberChanging("ParentId");
                    this.ValidateProperty("ParentId", value);
                    this._parentId = value;
                    this.RaiseDataMemberChanged("ParentId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Path' value.
        /// </summary>
        [DataMember()]
        public string Path
        {
            get
            {
                return this._path;
            }
            set
            {
                // Path follows the same guarded order as IconName: compare, raise changing,
                // validate, store, then raise changed.
                if ((this._path != value))
                {
                    this.RaiseDataMemberChanging("Path");
                    this.ValidateProperty("Path", value);
                    this._path = value;
                    this.RaiseDataMemberChanged("Path");
                }
            }
        }
        
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity()
        {
            // The identity is the boxed Id, so two instances with Id 7 return equal identities
            // even when their other fields differ.
            return this._id;
        }
    }
}
