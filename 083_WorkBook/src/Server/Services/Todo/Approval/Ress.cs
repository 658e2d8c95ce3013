/*
 * Defines a RIA Services client entity holding an integer key and a required name of at most 255
 * characters. The key is generated by the database, may only receive an initial value and raises a
 * plain property-change event, while the name wraps validation and its write in the changing and
 * changed notifications used for change tracking.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;

namespace WorkBook.Server.Services.Todo.Approval
{
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Todo.Approval")]
    public sealed class Ress : Entity
    {
        private int _ressID;
        private string _ressNavn;

        public Ress()
        {
        }

        /// <summary>
        /// Because the key is database-generated, a new instance keeps the default 0 until a value
        /// is assigned, and Editable with AllowInitialValue permits only that initial assignment.
        /// </summary>
        [Key()]
        [Editable(false, AllowInitialValue = true)]
        [DataMember()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [RoundtripOriginal()]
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

        [DataMember()]
        [Required()]
        [StringLength(255)]
        [RoundtripOriginal()]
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
        /// The identity is the key value alone, so two instances with the same RessID have equal
        /// identities.
        /// </summary>
        public override object GetIdentity()
        {
            return this._ressID;
        }
    }
}
