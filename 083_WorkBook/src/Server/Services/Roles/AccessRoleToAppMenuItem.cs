/*
 * Links an AccessRoleId to an ItemId with an integer AccessRight, as a client-side RIA Services
 * entity with its own database-generated key Id. The two link ids are plain integer properties in
 * this class. Each non-key setter skips an unchanged value. Otherwise it calls the Changing hook,
 * opens change tracking, validates, writes the field, closes tracking and calls the Changed hook.
 */
namespace WorkBook.Server.Services.Roles {
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    
    
    /// <summary>
    /// The 'AccessRoleToAppMenuItem' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Roles")]
    public sealed partial class AccessRoleToAppMenuItem : Entity {
        
        private int _accessRight;
        
        private int _accessRoleId;
        
        private int _id;
        
        private int _itemId;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="AccessRoleToAppMenuItem"/> class.
        /// </summary>
        public AccessRoleToAppMenuItem() {
            // OnCreated is the only hook called during construction. The property hooks fire only
            // through the setters, so fields left at their default of 0 never trigger them.
            this.OnCreated();
        }

        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete.
        /// </summary>
        partial void OnCreated();
        /// <summary>
        /// Hooks come in pairs per property: Changing receives the incoming value first, and
        /// Changed runs after the field and its notification are updated. A partial hook with no
        /// implementation is dropped together with its call.
        /// </summary>
        partial void OnAccessRightChanging(int value);
        partial void OnAccessRightChanged();
        partial void OnAccessRoleIdChanging(int value);
        partial void OnAccessRoleIdChanged();
        partial void OnIdChanging(int value);
        partial void OnIdChanged();
        partial void OnItemIdChanging(int value);
        partial void OnItemIdChanged();

        #endregion
        
        /// <summary>
        /// ConcurrencyCheck with RoundtripOriginal keeps the value as loaded and sends it back with
        /// an update, where it takes part in the conflict check; every property here carries both.
        /// </summary>
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public int AccessRight {
            get {
                return this._accessRight;
            }
            set {
                // Assigning the value already held, for example 0 on a new instance, returns at
                // once with no validation or events.
                if ((this._accessRight != value)) {
                    this.OnAccessRightChanging(value);
                    this.RaiseDataMemberChanging("AccessRight");
                    this.ValidateProperty("AccessRight", value);
                    this._accessRight = value;
                    this.RaiseDataMemberChanged("AccessRight");
                    this.OnAccessRightChanged();
                }
            }
        }

        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public int AccessRoleId {
            get {
                return this._accessRoleId;
            }
            set {
                if ((this._accessRoleId != value)) {
                    this.OnAccessRoleIdChanging(value);
                    this.RaiseDataMemberChanging("AccessRoleId");
                    this.ValidateProperty("AccessRoleId", value);
                    this._accessRoleId = value;
                    this.RaiseDataMemberChanged("AccessRoleId");
                    this.OnAccessRoleIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Id is the key that GetIdentity reads. It is produced by the database, may take one
        /// initial value and is not editable after that.
        /// </summary>
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [DataMember()]
        public int Id {
            get {
                return this._id;
            }
            set {
                if ((this._id != value)) {
                    // Validation comes before the Changing hook here, and the write is announced
                    // with RaisePropertyChanged alone, so a key change skips the data-member
                    // tracking the other setters use.
                    this.ValidateProperty("Id", value);
                    this.OnIdChanging(value);
                    this._id = value;
                    this.RaisePropertyChanged("Id");
                    this.OnIdChanged();
                }
            }
        }

        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public int ItemId {
            get {
                return this._itemId;
            }
            set {
                if ((this._itemId != value)) {
                    this.OnItemIdChanging(value);
                    this.RaiseDataMemberChanging("ItemId");
                    this.ValidateProperty("ItemId", value);
                    this._itemId = value;
                    this.RaiseDataMemberChanged("ItemId");
                    this.OnItemIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        /// <remarks>
        /// Generated based on the [Key] properties of this Entity.
        /// </remarks>
        public override object GetIdentity() {
            // Returns the boxed Id; GetIdentity depends on this field alone.
            return _id;
        }
    }
}
