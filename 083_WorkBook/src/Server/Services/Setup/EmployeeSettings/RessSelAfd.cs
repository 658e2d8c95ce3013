/*
 * Defines a client-side RIA Services entity with a generated key AfdID, a required name AfdNavn
 * and an int SelID, each behind a setter that skips unchanged values. All three are roundtripped
 * with their originals and marked for concurrency checks.
 */
namespace WorkBook.Server.Services.Setup.EmployeeSettings
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;


    /// <summary>
    /// The 'RessSelAfd' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.EmployeeSettings")]
    public sealed class RessSelAfd : Entity
    {

        public RessSelAfd()
        {
        }

        /// <summary>
        /// Generated identity key that may receive an initial value. Its setter raises only
        /// PropertyChanged, not the data-member notices used by the other two setters.
        /// </summary>
        [Key()]
        [DataMember()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [ConcurrencyCheck()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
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
        private int _afdID;

        /// <summary>
        /// Required makes ValidateProperty reject null, empty and whitespace-only names, and
        /// StringLength caps them at 255 characters.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(255)]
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
        private string _afdNavn;

        /// <summary>
        /// Plain int compared with !=; no association ties it to another entity in this class.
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
        private int _selID;

        /// <summary>
        /// Computes the primary key value.
        /// </summary>
        /// <returns>The primary key value.</returns>
        public override object GetIdentity()
        {
            // AfdID alone identifies the instance, so two instances with the same AfdID but
            // different SelID share one identity.
            return this._afdID;
        }

        /// <summary>
        /// Returns a string representation for this instance.
        /// </summary>
        /// <returns>
        /// A string representation for this instance.
        /// </returns>
        public override string ToString()
        {
            // Falls back to an empty string, so a new instance with no AfdNavn still gives a
            // non-null result.
            return this.AfdNavn ?? string.Empty;
        }
    }
}
