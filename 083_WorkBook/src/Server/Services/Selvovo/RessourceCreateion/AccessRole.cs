using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.ServiceModel.DomainServices.Client.ApplicationServices;

namespace WorkBook.Server.Services.Selvovo.RessourceCreateion
{
    /// <summary>
    /// Represents the <see cref="AccessRole" /> entity.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Selvovo.Ress" +
        "ourceCreateion")]
    public sealed partial class AccessRole : Entity
    {

        #region Extensibility Method Definitions

        /// <summary>This method is invoked from the constructor once initialization is complete and can be used for further object setup.</summary>
        partial void OnCreated();

        #endregion
    
        /// <summary>
        /// Initializes a new instance of the <see cref="AccessRole"/> class.
        /// </summary>
        public AccessRole()
        {
            this.OnCreated();
        }
        /// <summary>
        /// The key is database generated, so new roles keep 0 until the server assigns the real id.
        /// ConcurrencyCheck also sends the original key back with updates.
        /// </summary>
        private int _accessRoleId;
    
        /// <summary>
        /// Gets or sets the 'AccessRoleId' value.
        /// </summary>
        [DataMemberAttribute()]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [Editable(false, AllowInitialValue=true)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int AccessRoleId
        {
            get
            {
                return this._accessRoleId;
            }
            set
            {
                if ((this._accessRoleId != value))
                {
                    // As a key property it is not raised as a data member change, so setting it is
                    // not tracked as an edit.
                    this.ValidateProperty("AccessRoleId", value);
                    this._accessRoleId = value;
                    this.RaisePropertyChanged("AccessRoleId");
                }
            }
        }
        /// <summary>
        /// Comment has no StringLength or Required attribute, so any string, including null, passes
        /// client-side validation.
        /// </summary>
        private string _comment;
        
        /// <summary>
        /// Gets or sets the 'Comment' value.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string Comment
        {
            get
            {
                return this._comment;
            }
            set
            {
                if ((this._comment != value))
                {
                    this.RaiseDataMemberChanging("Comment");
                    this.ValidateProperty("Comment", value);
                    this._comment = value;
                    this.RaiseDataMemberChanged("Comment");
                }
            }
        }
        /// <summary>
        /// Title is optional and limited to 200 characters. Because it is not Required, ToString
        /// may return null.
        /// </summary>
        private string _title;
        
        /// <summary>
        /// Gets or sets the 'Title' value.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(200)]
        public string Title
        {
            get
            {
                return this._title;
            }
            set
            {
                if ((this._title != value))
                {
                    this.RaiseDataMemberChanging("Title");
                    this.ValidateProperty("Title", value);
                    this._title = value;
                    this.RaiseDataMemberChanged("Title");
                }
            }
        }
        /// <summary>
        /// UserType is a plain int with no range attribute, so any int value passes validation on
        /// the client.
        /// </summary>
        private int _userType;
        
        /// <summary>
        /// Gets or sets the 'UserType' value.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int UserType
        {
            get
            {
                return this._userType;
            }
            set
            {
                if ((this._userType != value))
                {
                    this.RaiseDataMemberChanging("UserType");
                    this.ValidateProperty("UserType", value);
                    this._userType = value;
                    this.RaiseDataMemberChanged("UserType");
                }
            }
        }
        
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity()
        {
            // The entity is identified by AccessRoleId alone, so a role with the same id that is
            // loaded again maps to this same instance.
            return this._accessRoleId;
        }
        
        /// <summary>
        /// Returns a String that represents the current Title.
        /// </summary>
        /// <returns>A String that represents the current Title.</returns>
        public override string ToString()
        {
            return this.Title;
        }
    }
}
