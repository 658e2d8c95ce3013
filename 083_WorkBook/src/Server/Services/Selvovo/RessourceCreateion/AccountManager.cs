using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.ServiceModel.DomainServices.Client.ApplicationServices;

namespace WorkBook.Server.Services.Selvovo.RessourceCreateion
{
    /// <summary>
    /// Represents the <see cref="AccountManager" /> entity.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Selvovo.Ress" +
        "ourceCreateion")]
    public sealed partial class AccountManager : Entity
    {

        #region Extensibility Method Definitions

        /// <summary>This method is invoked from the constructor once initialization is complete and can be used for further object setup.</summary>
        partial void OnCreated();

        #endregion
    
        /// <summary>
        /// Initializes a new instance of the <see cref="AccountManager"/> class.
        /// </summary>
        public AccountManager()
        {
            this.OnCreated();
        }
        /// <summary>
        /// Unlike Resource.RessID, this key is not database generated. The value has to come from
        /// the data that is loaded or be set at creation.
        /// </summary>
        private int _ressID;
    
        /// <summary>
        /// Gets or sets the 'RessID' value.
        /// </summary>
        [DataMemberAttribute()]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [Editable(false, AllowInitialValue=true)]
        public int RessID
        {
            get
            {
                return this._ressID;
            }
            set
            {
                if ((this._ressID != value))
                {
                    this.ValidateProperty("RessID", value);
                    this._ressID = value;
                    this.RaisePropertyChanged("RessID");
                }
            }
        }
        /// <summary>
        /// RessNavn is Required but has no length limit here, unlike Resource.RessNavn, which is
        /// limited to 255 characters.
        /// </summary>
        private string _ressNavn;
        
        /// <summary>
        /// Gets or sets the 'RessNavn' value.
        /// </summary>
        [DataMemberAttribute()]
        [Required()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string RessNavn
        {
            get
            {
                return this._ressNavn;
            }
            set
            {
                if ((this._ressNavn != value))
                {
                    this.RaiseDataMemberChanging("RessNavn");
                    this.ValidateProperty("RessNavn", value);
                    this._ressNavn = value;
                    this.RaiseDataMemberChanged("RessNavn");
                }
            }
        }
        
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity()
        {
            // The identity is RessID only. An AccountManager and a Resource with the same RessID
            // are still separate entities, because they belong to different types.
            return this._ressID;
        }
        
        /// <summary>
        /// Returns a String that represents the current RessNavn.
        /// </summary>
        /// <returns>A String that represents the current RessNavn.</returns>
        public override string ToString()
        {
            return this.RessNavn;
        }
    }
}
