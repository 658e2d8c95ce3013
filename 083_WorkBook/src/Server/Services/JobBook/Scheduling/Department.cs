/*
 * Defines the Department entity: AfdID as its key, a required AfdNavn of up to 255 characters, and
 * an int SelID. AfdID is marked as a database identity column and holds 0 until it is set. Only
 * the name and SelID go through the tracked data-member change pair; the key raises plain
 * PropertyChanged.
 */
namespace WorkBook.Server.Services.JobBook.Scheduling
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'Department' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.Scheduling")]
    public sealed partial class Department : Entity
    {
        private int _afdID;
        
        private string _afdNavn;
        
        private int _selID;
        
        /// <summary>
        /// Default constructor.
        /// </summary>
        public Department()
        {
        }
        
        /// <summary>
        /// Identity means the database produces the value on insert. Editable(false,
        /// AllowInitialValue=true) lets the client set it only while the entity is new.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int AfdID
        {
            get
            {
                return this._afdID;
            }
            set
            {
                if ((this._afdID != value))
                {
                    this.ValidateProperty("AfdID", value);
                    this._afdID = value;
                    this.RaisePropertyChanged("AfdID");
                }
            }
        }
        
        /// <summary>
        /// Required rejects null and empty strings. StringLength allows at most 255 characters.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(255)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string AfdNavn
        {
            get
            {
                return this._afdNavn;
            }
            set
            {
                if ((this._afdNavn != value))
                {
                    this.RaiseDataMemberChanging("AfdNavn");
                    this.ValidateProperty("AfdNavn", value);
                    this._afdNavn = value;
                    this.RaiseDataMemberChanged("AfdNavn");
                }
            }
        }
        
        /// <summary>
        /// SelID is a plain tracked int with no range attribute, so 0 is both its default and a
        /// valid value as far as validation goes.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int SelID
        {
            get
            {
                return this._selID;
            }
            set
            {
                if ((this._selID != value))
                {
                    this.RaiseDataMemberChanging("SelID");
                    this.ValidateProperty("SelID", value);
                    this._selID = value;
                    this.RaiseDataMemberChanged("SelID");
                }
            }
        }

        /// <summary>
        /// Computes the identifier of this instance.
        /// </summary>
        /// <returns>The identifier of this instance.</returns>
        public override object GetIdentity()
        {
            // Returns AfdID alone, so several new Departments still at 0 share that identity until
            // each gets its own value.
            return _afdID;
        }
    }
}
