/*
 * Defines the Comp entity: an int key CompID and a required CompName of at most 250 characters,
 * with GetIdentity returning CompID. Name changes go through the tracked data-member change pair;
 * the key setter raises only PropertyChanged and accepts a value only while the entity is new.
 */
namespace WorkBook.Server.Services.JobBook.Scheduling
{
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'Comp' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.Scheduling")]
    public sealed partial class Comp : Entity
    {
        private int _compID;
        
        private string _compName;
        
        /// <summary>
        /// Default constructor.
        /// </summary>
        public Comp()
        {
        }
        
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int CompID
        {
            get
            {
                return this._compID;
            }
            set
            {
                if ((this._compID != value))
                {
                    this.ValidateProperty("CompID", value);
                    this._compID = value;
                    this.RaisePropertyChanged("CompID");
                }
            }
        }
        
        /// <summary>
        /// Required rejects null and, by default, empty or whitespace-only strings. StringLength
        /// caps the name at 250 characters, so 251 fails validation.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(250)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string CompName
        {
            get
            {
                return this._compName;
            }
            set
            {
                // String inequality compares values ordinally. Null and an empty string count as
                // different, so switching between them raises the change events.
                if ((this._compName != value))
                {
                    this.RaiseDataMemberChanging("CompName");
                    this.ValidateProperty("CompName", value);
                    this._compName = value;
                    this.RaiseDataMemberChanged("CompName");
                }
            }
        }

        /// <summary>
        /// Computes the identifier of this instance.
        /// </summary>
        /// <returns>The identifier of this instance.</returns>
        public override object GetIdentity()
        {
            // The key has one part, so the boxed CompID is the identity as it stands.
            return _compID;
        }
    }
}
