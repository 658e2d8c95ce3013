namespace WorkBook.Server.Services.Translation
{
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// Represents the Language entity.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Translation")]
    public sealed class Language : Entity
    {
        
        private string _iso;
        
        private int _lcid;
        
        private string _name;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="Language"/> class.
        /// </summary>
        public Language()
        {
        }
        
        /// <summary>
        /// Gets or sets the 'Iso' value.
        /// </summary>
        [DataMember()]
        public string Iso
        {
            get
            {
                return this._iso;
            }
            set
            {
                // Iso and Name have no length or concurrency attributes, so only the value check
                // and validation apply.
                if ((this._iso != value))
                {
                    this.RaiseDataMemberChanging("Iso");
                    this.ValidateProperty("Iso", value);
                    this._iso = value;
                    this.RaiseDataMemberChanged("Iso");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Lcid' value.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int Lcid
        {
            get
            {
                return this._lcid;
            }
            // Lcid is the key, settable only as the initial value.
            set
            {
                if ((this._lcid != value))
                {
                    // The key skips DataMemberChanging, so changes to it are not tracked as edits.
                    this.ValidateProperty("Lcid", value);
                    this._lcid = value;
                    this.RaisePropertyChanged("Lcid");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Name' value.
        /// </summary>
        [DataMember()]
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
                    this.ValidateProperty("Name", value);
                    this._name = value;
                    this.RaiseDataMemberChanged("Name");
                }
            }
        }
        
        /// <summary>
        /// Computes the value of the entity's unique identifier.
        /// </summary>
        /// <returns>The id that identifies the current entity.</returns>
        public override object GetIdentity()
        {
            // Identity is the Lcid alone. Languages that share an Lcid cannot both be attached to
            // one entity set.
            return this._lcid;
        }
    }
}
