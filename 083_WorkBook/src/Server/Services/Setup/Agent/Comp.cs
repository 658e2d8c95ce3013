/*
 * Describes a company as a change-tracked entity keyed by CompID, with a required name and an
 * active flag. Setters skip equal values, validate, then store. CompName and IsActive raise data
 * member events, so editing either marks the entity modified, while the key raises only a property
 * change. All three keep their originals for round trips and concurrency checks, and ToString
 * shows CompName.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;


namespace WorkBook.Server.Services.Setup.Agent
{
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Agent")]
    public sealed class Comp : Entity
    {
        private int _compID;
        private string _compName;
        private bool _isActive;

        [Editable(false, AllowInitialValue = true)]
        [Key]
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int CompID {
            get { return _compID; }
            set {
                if (_compID != value) {
                    ValidateProperty("CompID", value);
                    _compID = value;
                    RaisePropertyChanged("CompID");
                }
            }
        }

        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        [StringLength(250)]
        [Required]
        public string CompName {
            get { return _compName; }
            set {
                if (_compName != value) {
                    RaiseDataMemberChanging("CompName");
                    // ValidateProperty checks Required, which fails for null or empty strings, and
                    // the 250-character limit before the name is stored.
                    ValidateProperty("CompName", value);
                    _compName = value;
                    RaiseDataMemberChanged("CompName");
                }
            }
        }

        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public bool IsActive {
            get { return _isActive; }
            set {
                if (_isActive != value) {
                    RaiseDataMemberChanging("IsActive");
                    ValidateProperty("IsActive", value);
                    _isActive = value;
                    RaiseDataMemberChanged("IsActive");
                }
            }
        }

        public override object GetIdentity() {
            // Identity rests on CompID alone, so two instances with the same CompID count as one
            // entity.
            return _compID;
        }

        public override string ToString() {
            // Returns null while no name is set.
            return CompName;
        }

    }
}
