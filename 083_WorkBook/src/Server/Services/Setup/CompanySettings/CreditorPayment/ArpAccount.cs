/*
 * Defines a client-side entity for a company's account record: an identity-generated key, a
 * required name and number limited to 255 and 50 characters, a display name and a company id. Each
 * setter checks for a real change, reports it, validates against the attributes and then writes
 * the field. GetIdentity returns the key, and ToString returns the display name.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;
using System.Xml.Serialization;

namespace WorkBook.Server.Services.Setup.CompanySettings.CreditorPayment
{
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.CompanySettings.CreditorPayment")]
    public sealed class ArpAccount : Entity
    {
        private int _arpAccId;
        private string _arpAccName;
        private string _arpAccNo;
        private string _arpAccountName;
        private int _compId;

        public ArpAccount()
        {
        }

        /// <summary>
        /// The key is generated by the database (Identity). Editable(false, AllowInitialValue =
        /// true) allows it to be assigned only once, from the stored value.
        /// </summary>
        [DataMember]
        [Key]
        [Editable(false, AllowInitialValue = true)]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int ArpAccId
        {
            get
            {
                return _arpAccId;
            }
            set
            {
                if (_arpAccId != value)
                {
                    // Unlike the data setters, the key setter raises only PropertyChanged, with no
                    // Changing/Changed pair.
                    ValidateProperty("ArpAccId", value);
                    _arpAccId = value;
                    RaisePropertyChanged("ArpAccId");
                }
            }
        }

        /// <summary>
        /// Required and StringLength(255) are checked by ValidateProperty before the field is
        /// written. A 256-character name fails validation.
        /// </summary>
        [DataMember]
        [StringLength(255)]
        [Required]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public string ArpAccName
        {
            get
            {
                return _arpAccName;
            }
            set
            {
                if (_arpAccName != value)
                {
                    RaiseDataMemberChanging("ArpAccName");
                    ValidateProperty("ArpAccName", value);
                    _arpAccName = value;
                    RaiseDataMemberChanged("ArpAccName");
                }
            }
        }

        /// <summary>
        /// The number is required and limited to 50 characters by the same validation step.
        /// </summary>
        [DataMember]
        [StringLength(50)]
        [Required]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public string ArpAccNo
        {
            get
            {
                return _arpAccNo;
            }
            set
            {
                if (_arpAccNo != value)
                {
                    RaiseDataMemberChanging("ArpAccNo");
                    ValidateProperty("ArpAccNo", value);
                    _arpAccNo = value;
                    RaiseDataMemberChanged("ArpAccNo");
                }
            }
        }

        /// <summary>
        /// This display name has no ConcurrencyCheck and no Required attribute, so null is
        /// accepted. It is still round-tripped.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        public string ArpAccountName
        {
            get
            {
                return _arpAccountName;
            }
            set
            {
                if (_arpAccountName != value)
                {
                    RaiseDataMemberChanging("ArpAccountName");
                    ValidateProperty("ArpAccountName", value);
                    _arpAccountName = value;
                    RaiseDataMemberChanged("ArpAccountName");
                }
            }
        }

        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int CompId
        {
            get
            {
                return _compId;
            }
            set
            {
                if (_compId != value)
                {
                    RaiseDataMemberChanging("CompId");
                    ValidateProperty("CompId", value);
                    _compId = value;
                    RaiseDataMemberChanged("CompId");
                }
            }
        }

        /// <summary>
        /// Gets the identity of this Entity instance. </summary>
        /// <returns>The identity, in the form of an object.</returns>
        public override object GetIdentity()
        {
            // Returns the boxed ArpAccId as the entity's identity.
            return _arpAccId;
        }

        public override string ToString()
        {
            // Returns ArpAccountName unchanged, so the result is null when that property was never
            // set.
            return this.ArpAccountName;
        }
    }
}
