/*
 * Client-side entity for a named list entry with a display flag, keyed by RecId. Each setter
 * ignores unchanged values, validates the new value against its attributes, stores it and raises
 * change notifications so the owning EntitySet can track edits. GetIdentity exposes RecId for
 * identity matching.
 */
namespace WorkBook.Server.Services.SetupPersonal
{
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// Represents the ClientList entity.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.SetupPersonal")]
    public sealed class ClientList : Entity
    {
        
        private bool _display;
        
        private string _name;
        
        private int _recId;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ClientList"/> class.
        /// </summary>
        public ClientList()
        {
        }
        
        /// <summary>
        /// Gets or sets the 'Display' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool Display
        {
            get
            {
                return this._display;
            }
            set
            {
                if ((this._display != value))
                {
                    // Changing is raised before the field is written so the base can capture the
                    // original value, which RoundtripOriginal and ConcurrencyCheck send back to
                    // the server on submit.
                    this.RaiseDataMemberChanging("Display");
                    this.ValidateProperty("Display", value);
                    this._display = value;
                    this.RaiseDataMemberChanged("Display");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Name' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(250)]
        public string Name
        {
            get
            {
                return this._name;
            }
            set
            {
                if ((this._name != value))
                {
                    this.RaiseDataMemberChanging("Name");
                    // ValidateProperty checks the new value against Required and StringLength(250)
                    // before it is stored; for example, a 251-character name fails the length
                    // rule.
                    this.ValidateProperty("Name", value);
                    this._name = value;
                    this.RaiseDataMemberChanged("Name");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RecId' value.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int RecId
        {
            get
            {
                return this._recId;
            }
            set
            {
                if ((this._recId != value))
                {
                    // Unlike Display and Name, RecId raises only PropertyChanged without the
                    // data-member changing/changed pair. Editable(false, AllowInitialValue=true)
                    // limits the key to its initial assignment.
                    this.ValidateProperty("RecId", value);
                    this._recId = value;
                    this.RaisePropertyChanged("RecId");
                }
            }
        }

        /// <summary>
        /// Computes the primary key value.
        /// </summary>
        /// <returns>The Entity primary key value</returns>
        public override object GetIdentity()
        {
            // The EntitySet matches entities by this value, so two instances with the same RecId
            // count as the same entity.
            return this._recId;
        }
    }
}
