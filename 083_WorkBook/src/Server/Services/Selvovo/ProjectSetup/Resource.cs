using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.ServiceModel.DomainServices.Client.ApplicationServices;

namespace WorkBook.Server.Services.Selvovo.ProjectSetup
{
    /// <summary>
    /// Represents the <see cref="Resource" /> entity.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Selvovo.Proj" +
        "ectSetup")]
    public sealed partial class Resource : Entity
    {

        #region Extensibility Method Definitions

        /// <summary>This method is invoked from the constructor once initialization is complete and can be used for further object setup.</summary>
        partial void OnCreated();

        #endregion
    
        /// <summary>
        /// Initializes a new instance of the <see cref="Resource"/> class.
        /// </summary>
        public Resource()
        {
            // OnCreated runs after every field holds its default, so a partial OnCreated can set
            // starting values that later setters then compare against.
            this.OnCreated();
        }
        private System.Nullable<int> _parentResId;
    
        /// <summary>
        /// Gets or sets the 'ParentResId' value.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        public System.Nullable<int> ParentResId
        {
            get
            {
                return this._parentResId;
            }
            set
            {
                // Assigning the current value returns early, so no change events fire, no
                // validation runs and the entity is not marked modified.
                if ((this._parentResId != value))
                {
                    // The changing notice goes before validation and assignment, so the entity can
                    // record the original value before the field is overwritten.
                    this.RaiseDataMemberChanging("ParentResId");
                    // Validation runs before the field is written, so a value that breaks a rule
                    // on this property never reaches the stored field.
                    this.ValidateProperty("ParentResId", value);
                    this._parentResId = value;
                    this.RaiseDataMemberChanged("ParentResId");
                }
            }
        }
        private short _resourceType;
    
        /// <summary>
        /// Gets or sets the 'ResourceType' value.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        public short ResourceType
        {
            get
            {
                return this._resourceType;
            }
            set
            {
                if ((this._resourceType != value))
                {
                    this.RaiseDataMemberChanging("ResourceType");
                    this.ValidateProperty("ResourceType", value);
                    this._resourceType = value;
                    this.RaiseDataMemberChanged("ResourceType");
                }
            }
        }
        /// <summary>
        /// Key of the record. With the Identity option the database assigns this key, so a newly
        /// added Resource keeps its default of 0 until the server returns the real key.
        /// </summary>
        private int _ressID;
    
        /// <summary>
        /// Gets or sets the 'RessID' value.
        /// </summary>
        [DataMemberAttribute()]
        [Key()]
        [RoundtripOriginal()]
        [Editable(false, AllowInitialValue=true)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int RessID
        {
            get
            {
                return this._ressID;
            }
            set
            {
                // Key setters validate and raise a plain property change, not the data member
                // changing/changed pair, so setting the key is not tracked as an edit.
                // Editable(false, AllowInitialValue=true) allows only the initial assignment.
                if ((this._ressID != value))
                {
                    this.ValidateProperty("RessID", value);
                    this._ressID = value;
                    this.RaisePropertyChanged("RessID");
                }
            }
        }
        /// <summary>
        /// Required and StringLength(255): null or empty and names over 255 characters fail
        /// validation in the setter.
        /// </summary>
        private string _ressNavn;
    
        /// <summary>
        /// Gets or sets the 'RessNavn' value.
        /// </summary>
        [DataMemberAttribute()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(255)]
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
            // The identity is the key alone. Two Resource instances with the same RessID count as
            // the same entity in one entity set, and every new one shares the identity 0 until
            // saved.
            return this._ressID;
        }
    }
}
