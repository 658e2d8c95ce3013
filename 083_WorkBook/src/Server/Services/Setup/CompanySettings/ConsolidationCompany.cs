/*
 * Holds, on the client, a minimal pairing of a company with an operating company, together with a
 * company name, keyed by a database-generated RecordId. All four members carry ConcurrencyCheck
 * and RoundtripOriginal. No member is Required or length-limited, so validation has nothing beyond
 * the types to enforce.
 */
namespace WorkBook.Server.Services.Setup.CompanySettings {
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;

    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.CompanySettings")]
    public sealed class ConsolidationCompany : Entity {

        private string _companyName;
        private int _compId;
        private int _operatingCompId;
        private int _recordId;

        /// <summary>
        /// Unlike CompanyName on ConsolidationAccountCompany, this property has no Required
        /// attribute, so null or empty names pass.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string CompanyName {
            get {
                return _companyName;
            }
            set {
                if ((_companyName != value)) {
                    this.RaiseDataMemberChanging("CompanyName");
                    this.ValidateProperty("CompanyName", value);
                    _companyName = value;
                    this.RaiseDataMemberChanged("CompanyName");
                }
            }
        }

        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int CompId {
            get {
                return _compId;
            }
            set {
                // Ints compare by value, so assigning the current id again raises no
                // notifications.
                if ((_compId != value)) {
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    _compId = value;
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }

        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int OperatingCompId {
            get {
                return _operatingCompId;
            }
            set {
                if ((_operatingCompId != value)) {
                    this.RaiseDataMemberChanging("OperatingCompId");
                    this.ValidateProperty("OperatingCompId", value);
                    _operatingCompId = value;
                    this.RaiseDataMemberChanged("OperatingCompId");
                }
            }
        }

        /// <summary>
        /// Key generated by the database. A new entity holds 0 until a stored value is loaded, and
        /// only a plain property change is raised when it is set.
        /// </summary>
        [Key()]
        [DataMember()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Editable(false, AllowInitialValue=true)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int RecordId {
            get {
                return _recordId;
            }
            set {
                if ((_recordId != value)) {
                    this.ValidateProperty("RecordId", value);
                    _recordId = value;
                    this.RaisePropertyChanged("RecordId");
                }
            }
        }

        /// <summary>
        /// Returns RecordId alone as the entity's identity.
        /// </summary>
        public override object GetIdentity() {
            return _recordId;
        }
    }
}
