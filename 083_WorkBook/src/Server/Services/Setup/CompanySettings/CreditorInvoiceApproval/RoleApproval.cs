/*
 * Defines a client-side entity that carries one role's creditor-invoice approval setting: the
 * role, an optional resource and trigger level, a nullable trigger amount and priority, six
 * voucher-type flags, and the AllowMove and IsActive switches. Every property setter follows the
 * same path. It compares the incoming value with the stored one, reports the change, validates the
 * value against the property's attributes, writes the private field and reports the change again.
 * RecordId is the key and is returned from GetIdentity. Nearly every member is marked for
 * round-tripping and concurrency checking, so its loaded value is sent back when the entity is
 * submitted.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;
using System.Xml.Serialization;

namespace WorkBook.Server.Services.Setup.CompanySettings.CreditorInvoiceApproval
{
    /// <summary>
    /// Current implementation of the "TriggerLevel" is that each RoleApproval is directly associated with one TriggerLevel (one level check).
    /// It is however possible for one Role to have more than one RoleApproval (4 Eyes check etc), but scenario not currently supported.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.CompanySettings.CreditorInvoiceApproval")]
    public sealed class RoleApproval : Entity
    {
        /// <summary>
        /// Private backing fields, one per property. In this class they are written only by the
        /// matching setters, so the change and validation steps always run.
        /// </summary>
        private bool _allowMove;
        private bool _isActive;
        private int? _priority;
        private int _recordId;
        private int? _resourceId;
        private string _roleDescr;
        private int _roleId;
        private decimal? _triggerAmount;
        private string _triggerLevelDescr;
        private int? _triggerLevelId;
        /// <summary>
        /// Six independent flags, numbered 0 to 5. Each one defaults to false and is stored,
        /// validated and round-tripped on its own.
        /// </summary>
        private bool _validForVouchType0;
        private bool _validForVouchType1;
        private bool _validForVouchType2;
        private bool _validForVouchType3;
        private bool _validForVouchType4;
        private bool _validForVouchType5;

        /// <summary>
        /// Leaves every field at its default: ints are 0, nullables are null, bools are false and
        /// strings are null. RecordId therefore stays 0 until a value is assigned.
        /// </summary>
        public RoleApproval()
        {
        }

        /// <summary>
        /// RecordId is the entity key. Editable(false, AllowInitialValue = true) permits only its
        /// first assignment. RoundtripOriginal and ConcurrencyCheck send its loaded value back and
        /// include it in the update's concurrency comparison.
        /// </summary>
        [DataMember]
        [Editable(false, AllowInitialValue = true)]
        [Key]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int RecordId
        {
            get
            {
                return _recordId;
            }
            set
            {
                // The equality guard skips validation and notifications when the same value is
                // assigned again. Setting 5 over 5 does nothing.
                if (_recordId != value)
                {
                    // The key setter validates and raises only PropertyChanged. It skips the
                    // RaiseDataMemberChanging/RaiseDataMemberChanged pair that the other setters
                    // use.
                    ValidateProperty("RecordId", value);
                    _recordId = value;
                    RaisePropertyChanged("RecordId");
                }
            }
        }

        /// <summary>
        /// RoleId is a non-nullable int, so an unassigned role reads as 0 rather than null.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int RoleId
        {
            get
            {
                return _roleId;
            }
            set
            {
                if (_roleId != value)
                {
                    // The order is Changing, then validate, then write, then Changed. Raising
                    // Changing before the field is touched lets the entity see its state before
                    // the modification.
                    RaiseDataMemberChanging("RoleId");
                    ValidateProperty("RoleId", value);
                    _roleId = value;
                    RaiseDataMemberChanged("RoleId");
                }
            }
        }

        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? ResourceId
        {
            get
            {
                return _resourceId;
            }
            set
            {
                // Nullable comparison is lifted. Null to 3 counts as a change, while null to null
                // does not and returns early.
                if (_resourceId != value)
                {
                    RaiseDataMemberChanging("ResourceId");
                    ValidateProperty("ResourceId", value);
                    _resourceId = value;
                    RaiseDataMemberChanged("ResourceId");
                }
            }
        }

        /// <summary>
        /// The trigger level is optional. Null is a valid stored value and passes through the same
        /// change path as any number.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? TriggerLevelId
        {
            get
            {
                return _triggerLevelId;
            }
            set
            {
                if (_triggerLevelId != value)
                {
                    RaiseDataMemberChanging("TriggerLevelId");
                    ValidateProperty("TriggerLevelId", value);
                    _triggerLevelId = value;
                    RaiseDataMemberChanged("TriggerLevelId");
                }
            }
        }

        /// <summary>
        /// The first of the six voucher-type flags. Each carries the same round-trip and
        /// concurrency attributes as the rest of the entity.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public bool ValidForVouchType0
        {
            get
            {
                return _validForVouchType0;
            }
            set
            {
                if (_validForVouchType0 != value)
                {
                    RaiseDataMemberChanging("ValidForVouchType0");
                    ValidateProperty("ValidForVouchType0", value);
                    _validForVouchType0 = value;
                    RaiseDataMemberChanged("ValidForVouchType0");
                }
            }
        }

        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public bool ValidForVouchType1
        {
            get
            {
                return _validForVouchType1;
            }
            set
            {
                if (_validForVouchType1 != value)
                {
                    RaiseDataMemberChanging("ValidForVouchType1");
                    ValidateProperty("ValidForVouchType1", value);
                    _validForVouchType1 = value;
                    RaiseDataMemberChanged("ValidForVouchType1");
                }
            }
        }

        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public bool ValidForVouchType2
        {
            get
            {
                return _validForVouchType2;
            }
            set
            {
                if (_validForVouchType2 != value)
                {
                    RaiseDataMemberChanging("ValidForVouchType2");
                    ValidateProperty("ValidForVouchType2", value);
                    _validForVouchType2 = value;
                    RaiseDataMemberChanged("ValidForVouchType2");
                }
            }
        }

        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public bool ValidForVouchType3
        {
            get
            {
                return _validForVouchType3;
            }
            set
            {
                if (_validForVouchType3 != value)
                {
                    RaiseDataMemberChanging("ValidForVouchType3");
                    ValidateProperty("ValidForVouchType3", value);
                    _validForVouchType3 = value;
                    RaiseDataMemberChanged("ValidForVouchType3");
                }
            }
        }

        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public bool ValidForVouchType4
        {
            get
            {
                return _validForVouchType4;
            }
            set
            {
                if (_validForVouchType4 != value)
                {
                    RaiseDataMemberChanging("ValidForVouchType4");
                    ValidateProperty("ValidForVouchType4", value);
                    _validForVouchType4 = value;
                    RaiseDataMemberChanged("ValidForVouchType4");
                }
            }
        }

        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public bool ValidForVouchType5
        {
            get
            {
                return _validForVouchType5;
            }
            set
            {
                if (_validForVouchType5 != value)
                {
                    RaiseDataMemberChanging("ValidForVouchType5");
                    ValidateProperty("ValidForVouchType5", value);
                    _validForVouchType5 = value;
                    RaiseDataMemberChanged("ValidForVouchType5");
                }
            }
        }

        /// <summary>
        /// AllowMove is a plain bool flag with the standard setter path and no validation
        /// attributes of its own.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public bool AllowMove
        {
            get
            {
                return _allowMove;
            }
            set
            {
                if (_allowMove != value)
                {
                    RaiseDataMemberChanging("AllowMove");
                    ValidateProperty("AllowMove", value);
                    _allowMove = value;
                    RaiseDataMemberChanged("AllowMove");
                }
            }
        }

        /// <summary>
        /// IsActive is a plain bool flag. Like the others, it is included in the concurrency
        /// comparison on update.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public bool IsActive
        {
            get
            {
                return _isActive;
            }
            set
            {
                if (_isActive != value)
                {
                    RaiseDataMemberChanging("IsActive");
                    ValidateProperty("IsActive", value);
                    _isActive = value;
                    RaiseDataMemberChanged("IsActive");
                }
            }
        }

        /// <summary>
        /// Priority is nullable and carries no range attribute. This class accepts any int or null
        /// here.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? Priority
        {
            get
            {
                return _priority;
            }
            set
            {
                if (_priority != value)
                {
                    RaiseDataMemberChanging("Priority");
                    ValidateProperty("Priority", value);
                    _priority = value;
                    RaiseDataMemberChanged("Priority");
                }
            }
        }

        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public string RoleDescr
        {
            get
            {
                return _roleDescr;
            }
            set
            {
                // String != compares contents, not references. Assigning an equal string held in a
                // different instance raises no events.
                if (_roleDescr != value)
                {
                    RaiseDataMemberChanging("RoleDescr");
                    ValidateProperty("RoleDescr", value);
                    _roleDescr = value;
                    RaiseDataMemberChanged("RoleDescr");
                }
            }
        }

        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public decimal? TriggerAmount
        {
            get
            {
                return _triggerAmount;
            }
            set
            {
                // Decimal equality ignores trailing zeros. Replacing 100m with 100.00m counts as
                // equal, so no change is raised.
                if (_triggerAmount != value)
                {
                    RaiseDataMemberChanging("TriggerAmount");
                    ValidateProperty("TriggerAmount", value);
                    _triggerAmount = value;
                    RaiseDataMemberChanged("TriggerAmount");
                }
            }
        }

        /// <summary>
        /// TriggerLevelDescr is the only Required member in this class. With Required's default
        /// settings, validation rejects null, empty and whitespace-only text.
        /// </summary>
        [DataMember]
        [Required]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public string TriggerLevelDescr
        {
            get
            {
                return _triggerLevelDescr;
            }
            set
            {
                if (_triggerLevelDescr != value)
                {
                    RaiseDataMemberChanging("TriggerLevelDescr");
                    ValidateProperty("TriggerLevelDescr", value);
                    _triggerLevelDescr = value;
                    RaiseDataMemberChanged("TriggerLevelDescr");
                }
            }
        }

        /// <summary>
        /// Gets the identity of this Entity instance. </summary>
        /// <returns>The identity, in the form of an object.</returns>
        public override object GetIdentity()
        {
            // Returns the boxed RecordId as the entity's identity. Two instances with the same
            // RecordId therefore share one identity.
            return _recordId;
        }

    }
}
