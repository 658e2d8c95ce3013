/*
 * A client-side RIA Services entity that holds a database-generated key and a required name. Each
 * setter returns early on an equal value, then checks the new value against the property's
 * validation attributes before storing it and raising change notices. Both members carry
 * ConcurrencyCheck and RoundtripOriginal, so their original values go back with submitted changes.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;

#pragma warning disable 1591

namespace WorkBook.Server.Services.Setup.CompanySettings {
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.CompanySettings")]
    public sealed class ArpAccountTemp : Entity {

        private int _arpAccId;
        private string _arpAccName;

        public ArpAccountTemp() {
        }

        /// <summary>
        /// The key can only be set at creation (Editable false with AllowInitialValue). Its setter
        /// raises only PropertyChanged, not the data-member changing/changed pair that ArpAccName
        /// uses.
        /// </summary>
        [DataMember]
        [Key]
        [Editable(false, AllowInitialValue = true)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public int ArpAccId {
            get { return _arpAccId; }
            set {
                if (_arpAccId != value) {
                    ValidateProperty("ArpAccId", value);
                    _arpAccId = value;
                    RaisePropertyChanged("ArpAccId");
                }
            }
        }

        [DataMember]
        [Required]
        [StringLength(255)]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public string ArpAccName {
            get { return _arpAccName; }
            set {
                // String != compares by value, so assigning an equal name fires no validation and
                // no notices.
                if (_arpAccName != value) {
                    RaiseDataMemberChanging("ArpAccName");
                    ValidateProperty("ArpAccName", value);
                    _arpAccName = value;
                    RaiseDataMemberChanged("ArpAccName");
                }
            }
        }

        /// <summary>
        /// Reports the boxed key as the entity's identity.
        /// </summary>
        public override object GetIdentity() {
            return _arpAccId;
        }

        /// <summary>
        /// Shows the name. This returns null while ArpAccName is unset.
        /// </summary>
        public override string ToString() {
            return ArpAccName;
        }
    }
}
