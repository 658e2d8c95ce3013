/*
 * Client-side RIA Services entity carrying a reduced set of VAT code fields: code, name, company
 * id and two usage flags, with no child collection. Scalar setters ignore an equal value, then
 * raise changing, validate against the attributes, store the field and raise changed; the key
 * setter raises only PropertyChanged. GetIdentity returns the key, and ToString returns the name
 * as display text.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;

namespace WorkBook.Server.Services.Setup.Finance
{
    /// <summary>
    /// The serializer matches this type by its contract namespace and type name, so the namespace
    /// must match the one used on the wire.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Finance")]
    public sealed class ArpVatDebtor : Entity
    {
        /// <summary>
        /// Backing fields; setting them directly would skip validation and the change
        /// notifications.
        /// </summary>
        private string _arpVatCd;
        private int _arpVatId;
        private string _arpVatName;
        private int _compId;
        private bool _useOnManualllyCorrection;
        private bool _useOnVendInvVatLine;

        public ArpVatDebtor()
        {
        }

        /// <summary>
        /// Validation in the setter requires a non-null code of at most 10 characters.
        /// </summary>
        [DataMember]
        [StringLength(10)]
        [ConcurrencyCheck]
        [Required]
        [RoundtripOriginal]
        public string ArpVatCd
        {
            get { return _arpVatCd; }
            set
            {
                // An equal string is a no-op, so reassigning the same code marks nothing changed.
                if (_arpVatCd != value)
                {
                    RaiseDataMemberChanging("ArpVatCd");
                    ValidateProperty("ArpVatCd", value);
                    _arpVatCd = value;
                    RaiseDataMemberChanged("ArpVatCd");
                }
            }
        }

        /// <summary>
        /// Generated identity key; a new, unsaved instance holds 0 here, and the attributes allow
        /// an initial value but no later edits.
        /// </summary>
        [ConcurrencyCheck]
        [RoundtripOriginal]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [DataMember]
        [Editable(false, AllowInitialValue = true)]
        [Key]
        public int ArpVatId
        {
            get { return _arpVatId; }
            set
            {
                if (_arpVatId != value)
                {
                    // Unlike the other setters, no changing or changed pair is raised, only
                    // PropertyChanged.
                    ValidateProperty("ArpVatId", value);
                    _arpVatId = value;
                    RaisePropertyChanged("ArpVatId");
                }
            }
        }

        /// <summary>
        /// Required and at most 255 characters; a null or a 256-character name fails validation on
        /// set.
        /// </summary>
        [Required]
        [ConcurrencyCheck]
        [DataMember]
        [RoundtripOriginal]
        [StringLength(255)]
        public string ArpVatName
        {
            get { return _arpVatName; }
            set
            {
                if (_arpVatName != value)
                {
                    RaiseDataMemberChanging("ArpVatName");
                    ValidateProperty("ArpVatName", value);
                    _arpVatName = value;
                    RaiseDataMemberChanged("ArpVatName");
                }
            }
        }

        /// <summary>
        /// Non-nullable, so it defaults to 0 and needs no Required attribute.
        /// </summary>
        [RoundtripOriginal]
        [ConcurrencyCheck]
        [DataMember]
        public int CompId
        {
            get { return _compId; }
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
        /// Flags start false; each is kept with its original value for the concurrency comparison
        /// on update.
        /// </summary>
        [RoundtripOriginal]
        [ConcurrencyCheck]
        [DataMember]
        public bool UseOnManualllyCorrection
        {
            get { return _useOnManualllyCorrection; }
            set
            {
                if (_useOnManualllyCorrection != value)
                {
                    RaiseDataMemberChanging("UseOnManualllyCorrection");
                    ValidateProperty("UseOnManualllyCorrection", value);
                    _useOnManualllyCorrection = value;
                    RaiseDataMemberChanged("UseOnManualllyCorrection");
                }
            }
        }

        [ConcurrencyCheck]
        [RoundtripOriginal]
        [DataMember]
        public bool UseOnVendInvVatLine
        {
            get { return _useOnVendInvVatLine; }
            set
            {
                if (_useOnVendInvVatLine != value)
                {
                    RaiseDataMemberChanging("UseOnVendInvVatLine");
                    ValidateProperty("UseOnVendInvVatLine", value);
                    _useOnVendInvVatLine = value;
                    RaiseDataMemberChanged("UseOnVendInvVatLine");
                }
            }
        }

        public override object GetIdentity()
        {
            // The key alone is the identity, as in ArpVat.
            return _arpVatId;
        }

        public override string ToString()
        {
            // Used as display text; it stays null until ArpVatName has been set.
            return ArpVatName;
        }
    }
}
