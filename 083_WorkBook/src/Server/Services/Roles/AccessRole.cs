/*
 * Holds one access role as a client-side RIA Services entity: a database-generated AccessRoleId
 * key, a Comment, a Title of at most 200 characters and an integer UserType. Every setter does
 * nothing when the value is unchanged. Otherwise it runs the partial hooks, validates the value
 * against the property's attributes, writes the backing field and raises change notification.
 * GetIdentity gives the framework the key that tells instances apart, and ToString shows the
 * title.
 */
namespace WorkBook.Server.Services.Roles {
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    
    
    /// <summary>
    /// The 'AccessRole' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Roles")]
    public sealed partial class AccessRole : Entity {
        
        /// <summary>
        /// Key backing field; it holds 0 on a new instance until a value is assigned or loaded.
        /// </summary>
        private int _accessRoleId;
        
        private string _comment;
        
        private string _title;
        
        private int _userType;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="AccessRole"/> class.
        /// </summary>
        public AccessRole() {
            // OnCreated runs with every field still at its default: 0 for both integers and null
            // for both strings.
            this.OnCreated();
        }

        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete.
        /// </summary>
        partial void OnCreated();
        partial void OnAccessRoleIdChanging(int value);
        partial void OnAccessRoleIdChanged();
        partial void OnCommentChanging(string value);
        partial void OnCommentChanged();
        partial void OnTitleChanging(string value);
        partial void OnTitleChanged();
        partial void OnUserTypeChanging(int value);
        partial void OnUserTypeChanged();

        #endregion
        
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [DataMember()]
        public int AccessRoleId {
            get {
                return this._accessRoleId;
            }
            set {
                if ((this._accessRoleId != value)) {
                    // The key setter validates before it calls the Changing hook, which is the
                    // reverse of the other setters. It announces the write with
                    // RaisePropertyChanged alone, not with the data-member change tracking pair.
                    this.ValidateProperty("AccessRoleId", value);
                    this.OnAccessRoleIdChanging(value);
                    this._accessRoleId = value;
                    this.RaisePropertyChanged("AccessRoleId");
                    this.OnAccessRoleIdChanged();
                }
            }
        }

        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public string Comment {
            get {
                return this._comment;
            }
            set {
                if ((this._comment != value)) {
                    this.OnCommentChanging(value);
                    // Change tracking opens before validation and the write, so the framework can
                    // capture the state from before this change. RaiseDataMemberChanged then
                    // completes tracking and raises PropertyChanged.
                    this.RaiseDataMemberChanging("Comment");
                    this.ValidateProperty("Comment", value);
                    this._comment = value;
                    this.RaiseDataMemberChanged("Comment");
                    this.OnCommentChanged();
                }
            }
        }

        /// <summary>
        /// ValidateProperty applies StringLength(200): a 201-character title fails, while null
        /// passes because nothing marks Title as Required.
        /// </summary>
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(200)]
        [DataMember()]
        public string Title {
            get {
                return this._title;
            }
            set {
                if ((this._title != value)) {
                    this.OnTitleChanging(value);
                    this.RaiseDataMemberChanging("Title");
                    this.ValidateProperty("Title", value);
                    this._title = value;
                    this.RaiseDataMemberChanged("Title");
                    this.OnTitleChanged();
                }
            }
        }
        
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public int UserType {
            get {
                return this._userType;
            }
            set {
                // Setting UserType to the number it already holds, such as 0 on a new instance,
                // returns at once without hooks, validation or events.
                if ((this._userType != value)) {
                    this.OnUserTypeChanging(value);
                    this.RaiseDataMemberChanging("UserType");
                    this.ValidateProperty("UserType", value);
                    this._userType = value;
                    this.RaiseDataMemberChanged("UserType");
                    this.OnUserTypeChanged();
                }
            }
        }
        
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity() {
            // Returns the boxed key, so two instances with the same AccessRoleId report equal
            // identities.
            return _accessRoleId;
        }
        
        /// <summary>
        /// Returns a string representation for this entity.
        /// </summary>
        /// <returns>A string that represents this entity.</returns>
        public override string ToString() {
            // An instance whose Title was never set returns null here.
            return this.Title;
        }
    }
}
