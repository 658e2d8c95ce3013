/*
 * Client-side RIA Services entity for one VAT code record of a company, holding its code, name,
 * external mapping values and usage flags, plus a child collection of VatCombination rows joined
 * on ArpVatId. Each scalar setter ignores an equal value. Otherwise it raises the changing
 * notification, validates the value against the member's attributes, stores the field and raises
 * the changed notification, so change tracking and validation see every real edit in that order.
 * The key setter skips the changing and changed pair, and GetIdentity returns that key as the
 * entity's identity.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;

namespace WorkBook.Server.Services.Setup.Finance
{
    /// <summary>
    /// The contract namespace must match the one used on the wire, otherwise the data contract
    /// serializer will not map incoming members onto this type.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Finance")]
    public sealed class ArpVat : Entity
    {
        /// <summary>
        /// Backing fields; assigning them directly instead of through the setters would bypass
        /// validation and the change notifications.
        /// </summary>
        private string _arpVatCd;
        private int _arpVatId;
        private string _arpVatName;
        private int _compId;
        private string _extCode;
        private int? _extType;
        private int? _tmpId;
        private bool _useOnCreditor;
        private bool _useOnDebtor;
        private bool _useOnManualllyCorrection;
        private bool _useOnVendInvVatLine;
        /// <summary>
        /// Stays null until VatCombinations is first read, when the getter builds it.
        /// </summary>
        private EntityCollection<VatCombination> _vatCombinations;

        public ArpVat()
        {
        }

        /// <summary>
        /// Every scalar member carries ConcurrencyCheck and RoundtripOriginal, so its original
        /// value is kept and sent back with updates for optimistic concurrency comparison.
        /// </summary>
        [ConcurrencyCheck]
        [StringLength(10)]
        [DataMember]
        [Required]
        [RoundtripOriginal]
        public string ArpVatCd
        {
            get { return _arpVatCd; }
            set
            {
                // Strings compare by value, so assigning an equal string raises no notification,
                // runs no validation and marks nothing changed.
                if (_arpVatCd != value)
                {
                    // Changing is raised before validation and the store so the framework sees the
                    // old value first; Changed follows only after the field holds the new one.
                    RaiseDataMemberChanging("ArpVatCd");
                    // Checks against Required and StringLength(10) before storing, so a null or an
                    // 11-character code fails these rules.
                    ValidateProperty("ArpVatCd", value);
                    _arpVatCd = value;
                    RaiseDataMemberChanged("ArpVatCd");
                }
            }
        }

        /// <summary>
        /// Database-generated identity key; Editable(false, AllowInitialValue = true) allows an
        /// initial value but marks it non-editable afterwards.
        /// </summary>
        [Key]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [DataMember]
        [Editable(false, AllowInitialValue = true)]
        public int ArpVatId
        {
            get { return _arpVatId; }
            set
            {
                if (_arpVatId != value)
                {
                    // Only PropertyChanged is raised here, not the data member changing and
                    // changed pair used by the other members.
                    ValidateProperty("ArpVatId", value);
                    _arpVatId = value;
                    RaisePropertyChanged("ArpVatId");
                }
            }
        }

        /// <summary>
        /// Required and at most 255 characters, both enforced by the validation in the setter.
        /// </summary>
        [ConcurrencyCheck]
        [RoundtripOriginal]
        [StringLength(255)]
        [Required]
        [DataMember]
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
        /// A non-nullable int needs no Required attribute; a new instance holds 0 until a value is
        /// set.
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
        /// Optional text of up to 50 characters; null passes because there is no Required
        /// attribute.
        /// </summary>
        [StringLength(50)]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        [DataMember]
        public string ExtCode
        {
            get { return _extCode; }
            set
            {
                if (_extCode != value)
                {
                    RaiseDataMemberChanging("ExtCode");
                    ValidateProperty("ExtCode", value);
                    _extCode = value;
                    RaiseDataMemberChanged("ExtCode");
                }
            }
        }

        [ConcurrencyCheck]
        [RoundtripOriginal]
        [DataMember]
        public int? ExtType
        {
            get { return _extType; }
            set
            {
                // Comparing int? values treats null and null as equal, so clearing an already-null
                // value does nothing.
                if (_extType != value)
                {
                    RaiseDataMemberChanging("ExtType");
                    ValidateProperty("ExtType", value);
                    _extType = value;
                    RaiseDataMemberChanged("ExtType");
                }
            }
        }

        [ConcurrencyCheck]
        [DataMember]
        [RoundtripOriginal]
        public int? TmpId
        {
            get { return _tmpId; }
            set
            {
                if (_tmpId != value)
                {
                    RaiseDataMemberChanging("TmpId");
                    ValidateProperty("TmpId", value);
                    _tmpId = value;
                    RaiseDataMemberChanged("TmpId");
                }
            }
        }

        /// <summary>
        /// Flags start false on a new instance; only a real change of value runs the notify,
        /// validate and store sequence.
        /// </summary>
        [ConcurrencyCheck]
        [RoundtripOriginal]
        [DataMember]
        public bool UseOnCreditor
        {
            get { return _useOnCreditor; }
            set
            {
                if (_useOnCreditor != value)
                {
                    RaiseDataMemberChanging("UseOnCreditor");
                    ValidateProperty("UseOnCreditor", value);
                    _useOnCreditor = value;
                    RaiseDataMemberChanged("UseOnCreditor");
                }
            }
        }

        [ConcurrencyCheck]
        [DataMember]
        [RoundtripOriginal]
        public bool UseOnDebtor
        {
            get { return _useOnDebtor; }
            set
            {
                if (_useOnDebtor != value)
                {
                    RaiseDataMemberChanging("UseOnDebtor");
                    ValidateProperty("UseOnDebtor", value);
                    _useOnDebtor = value;
                    RaiseDataMemberChanged("UseOnDebtor");
                }
            }
        }

        [ConcurrencyCheck]
        [DataMember]
        [RoundtripOriginal]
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
        [DataMember]
        [RoundtripOriginal]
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

        /// <summary>
        /// Links this entity's ArpVatId to VatCombination.ArpVatId; the collection carries no data
        /// member or concurrency attributes.
        /// </summary>
        [Association("ArpVat_VatCombination", "ArpVatId", "ArpVatId")]
        public EntityCollection<VatCombination> VatCombinations
        {
            get
            {
                if (_vatCombinations == null)
                {
                    // Created once and bound to this entity. The filter picks which loaded
                    // VatCombination entities appear, and the attach and detach callbacks keep
                    // each child's ArpVat back-reference in step as items are added or removed.
                    _vatCombinations = new EntityCollection<VatCombination>(this, "VatCombinations", FilterVatCombinations, AttachVatCombinations, DetachVatCombinations);
                }
                return _vatCombinations;
            }
        }

        /// <summary>
        /// Called by the collection when a VatCombination is added, pointing the child back at this
        /// parent.
        /// </summary>
        private void AttachVatCombinations(VatCombination entity)
        {
            entity.ArpVat = this;
        }

        /// <summary>
        /// Called when a child is removed, clearing its parent reference.
        /// </summary>
        private void DetachVatCombinations(VatCombination entity)
        {
            entity.ArpVat = null;
        }

        private bool FilterVatCombinations(VatCombination entity)
        {
            // With ArpVatId 7, a combination whose ArpVatId is 7 is included and one with 8 is
            // not; while this entity's id is still 0, only children holding 0 match.
            return entity.ArpVatId == ArpVatId;
        }

        public override object GetIdentity()
        {
            // The key alone is the identity, so two instances with ArpVatId 5 resolve to the same
            // identity.
            return _arpVatId;
        }
    }
}
