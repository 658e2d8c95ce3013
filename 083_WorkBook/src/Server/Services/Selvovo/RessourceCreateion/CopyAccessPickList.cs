using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.ServiceModel.DomainServices.Client.ApplicationServices;

namespace WorkBook.Server.Services.Selvovo.RessourceCreateion
{
    /// <summary>
    /// Represents the <see cref="CopyAccessPickList" /> entity.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Selvovo.Ress" +
        "ourceCreateion")]
    public sealed partial class CopyAccessPickList : Entity
    {

        #region Extensibility Method Definitions

        /// <summary>This method is invoked from the constructor once initialization is complete and can be used for further object setup.</summary>
        partial void OnCreated();

        #endregion
    
        /// <summary>
        /// Initializes a new instance of the <see cref="CopyAccessPickList"/> class.
        /// </summary>
        public CopyAccessPickList()
        {
            this.OnCreated();
        }
        /// <summary>
        /// Description has neither RoundtripOriginal nor ConcurrencyCheck, so its original value is
        /// not sent back with updates and it plays no part in conflict detection.
        /// </summary>
        private string _description;
    
        /// <summary>
        /// Gets or sets the 'Description' value.
        /// </summary>
        [DataMemberAttribute()]
        public string Description
        {
            get
            {
                return this._description;
            }
            set
            {
                if ((this._description != value))
                {
                    this.RaiseDataMemberChanging("Description");
                    // Description has no validation attributes, so ValidateProperty only checks
                    // attributes on the entity type that apply to this property.
                    this.ValidateProperty("Description", value);
                    this._description = value;
                    this.RaiseDataMemberChanged("Description");
                }
            }
        }
        /// <summary>
        /// Id is the only round-tripped member of the pick list and is its whole identity.
        /// </summary>
        private int _id;
        
        /// <summary>
        /// Gets or sets the 'Id' value.
        /// </summary>
        [DataMemberAttribute()]
        [Key()]
        [RoundtripOriginal()]
        [Editable(false, AllowInitialValue=true)]
        public int Id
        {
            get
            {
                return this._id;
            }
            set
            {
                if ((this._id != value))
                {
                    this.ValidateProperty("Id", value);
                    this._id = value;
                    this.RaisePropertyChanged("Id");
                }
            }
        }
        
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity()
        {
            // Records are told apart by Id only. Two choices with the same Description but
            // different Ids stay distinct.
            return this._id;
        }
        
        /// <summary>
        /// Returns a String that represents the current Description.
        /// </summary>
        /// <returns>A String that represents the current Description.</returns>
        public override string ToString()
        {
            return this.Description;
        }
    }
}
