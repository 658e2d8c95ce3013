/*
 * Holds one country on the client, with a code, a name and a short ISO code, keyed by CountryId.
 * CountryId is not marked as database-generated, unlike the RecordId and AccId keys of the
 * consolidation entities. All members carry ConcurrencyCheck and RoundtripOriginal. CountryCd and
 * CountryName are Required and length-limited, while Iso2Cd is optional with a 5-character limit.
 * ToString joins the short code and the name for display.
 */
namespace WorkBook.Server.Services.Setup.CompanySettings {
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;

    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.CompanySettings")]
    public sealed class Country : Entity {

        private string _countryCd;
        private int _countryId;
        private string _countryName;
        private string _iso2Cd;

        /// <summary>
        /// Required with a limit of 10 characters, so null, empty or an 11-character code fail
        /// validation.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(10)]
        public string CountryCd {
            get {
                return _countryCd;
            }
            set {
                if ((_countryCd != value)) {
                    this.RaiseDataMemberChanging("CountryCd");
                    this.ValidateProperty("CountryCd", value);
                    _countryCd = value;
                    this.RaiseDataMemberChanged("CountryCd");
                }
            }
        }

        /// <summary>
        /// Key without DatabaseGenerated, so the value comes from whatever assigns it initially.
        /// The setter raises only a plain property change.
        /// </summary>
        [Key()]
        [DataMember()]
        [ConcurrencyCheck()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        public int CountryId {
            get {
                return _countryId;
            }
            set {
                if ((_countryId != value)) {
                    this.ValidateProperty("CountryId", value);
                    _countryId = value;
                    this.RaisePropertyChanged("CountryId");
                }
            }
        }

        /// <summary>
        /// Required with a 255-character limit.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(255)]
        public string CountryName {
            get {
                return _countryName;
            }
            set {
                if ((_countryName != value)) {
                    this.RaiseDataMemberChanging("CountryName");
                    this.ValidateProperty("CountryName", value);
                    _countryName = value;
                    this.RaiseDataMemberChanged("CountryName");
                }
            }
        }

        /// <summary>
        /// Optional, with at most 5 characters.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(5)]
        public string Iso2Cd {
            get {
                return _iso2Cd;
            }
            set {
                if ((_iso2Cd != value)) {
                    this.RaiseDataMemberChanging("Iso2Cd");
                    this.ValidateProperty("Iso2Cd", value);
                    _iso2Cd = value;
                    this.RaiseDataMemberChanged("Iso2Cd");
                }
            }
        }

        public override object GetIdentity() {
            return _countryId;
        }

        /// <summary>
        /// Concatenates with " - ": "DK" and "Denmark" give "DK - Denmark". A null Iso2Cd is
        /// treated as empty by string concatenation, giving " - Denmark".
        /// </summary>
        public override string ToString() {
            return Iso2Cd + " - " + CountryName;
        }
    }
}
