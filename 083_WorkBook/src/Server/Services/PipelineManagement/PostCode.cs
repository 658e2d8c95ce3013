/*
 * Defines a client-side entity that maps a postal code to a city and is keyed by the code string
 * itself. Setters skip unchanged values; City goes through changing, validation, assignment and
 * changed, while the key setter only validates and raises PropertyChanged. ToString joins code and
 * city for display.
 */
#region Usings

using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;

#endregion

namespace WorkBook.Server.Services.PipelineManagement
{
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.PipelineManagement")]
    public sealed class PostCode : Entity
    {
        private string _city;
        private string _postCd;

        [ConcurrencyCheck]
        [DataMember]
        [RoundtripOriginal]
        [StringLength(250)]
        public string City
        {
            get
            {
                return _city;
            }
            set
            {
                if ((_city != value))
                {
                    RaiseDataMemberChanging("City");
                    ValidateProperty("City", value);
                    _city = value;
                    RaiseDataMemberChanged("City");
                }
            }
        }

        /// <summary>
        /// The key is the code text: it is required, at most 50 characters, and has no
        /// DatabaseGenerated attribute, so it must be supplied; Editable permits only the initial
        /// value.
        /// </summary>
        [ConcurrencyCheck]
        [DataMember]
        [Editable(false, AllowInitialValue = true)]
        [Key]
        [Required]
        [RoundtripOriginal]
        [StringLength(50)]
        public string PostCd
        {
            get
            {
                return _postCd;
            }
            set
            {
                if ((_postCd != value))
                {
                    ValidateProperty("PostCd", value);
                    _postCd = value;
                    RaisePropertyChanged("PostCd");
                }
            }
        }

        public override object GetIdentity()
        {
            // Returns the string key, which is null until PostCd is set.
            return _postCd;
        }

        public override string ToString()
        {
            // Concatenation treats null as empty: PostCd "1000" with City "Oslo" gives "1000 -
            // Oslo", and with City null gives "1000 - ".
            return this.PostCd + " - " + this.City;
        }
    }
}
