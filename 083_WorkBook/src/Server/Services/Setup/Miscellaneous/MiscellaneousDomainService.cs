/*
 * Defines three client-side RIA Services entities: absence codes (AbsenceCode), attributes
 * (Attribute) and attribute details (AttributeDetail). Every data setter follows the same order:
 * it skips unchanged values, raises the changing notification, validates the new value against the
 * property's attributes, stores it and raises the changed notification. Each key is
 * database-generated, settable only as an initial value and raises just a property-changed event.
 * GetIdentity returns that key so the entity set can track the instance. Every property of all
 * three entities is marked ConcurrencyCheck and RoundtripOriginal, so all original values travel
 * back with an update and take part in the concurrency comparison.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;

namespace WorkBook.Server.Services.Setup.Miscellaneous
{
    /// <summary>
    /// The DataContract namespace fixes the serialized contract name, so it has to match the
    /// service's contract for data to round-trip.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Miscellaneous")]
    public sealed class AbsenceCode : Entity
    {
        /// <summary>
        /// These backing fields hold the current values. No original values are kept here, because
        /// the Entity base class handles them through the changing and changed notifications.
        /// </summary>
        private bool _blocked;
        private int _compId;
        private int _dayTypeId;
        private string _descr;
        private bool _enableApproval;
        private string _extCode;
        private int _id;
        private Nullable<int> _jobId;
        private Nullable<int> _vacationTypeId;
        private Nullable<DateTime> _validFrom;
        private Nullable<DateTime> _validThru;

        public AbsenceCode()
        {
        }

        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember]
        public bool Blocked
        {
            get { return _blocked; }
            set
            {
                if (_blocked != value)
                {
                    RaiseDataMemberChanging("Blocked");
                    ValidateProperty("Blocked", value);
                    _blocked = value;
                    RaiseDataMemberChanged("Blocked");
                }
            }
        }

        /// <summary>
        /// CompId is a plain int with no Association declared, so no navigation property is built
        /// from it in this class.
        /// </summary>
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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

        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember]
        public int DayTypeId
        {
            get { return _dayTypeId; }
            set
            {
                if (_dayTypeId != value)
                {
                    RaiseDataMemberChanging("DayTypeId");
                    ValidateProperty("DayTypeId", value);
                    _dayTypeId = value;
                    RaiseDataMemberChanged("DayTypeId");
                }
            }
        }

        /// <summary>
        /// Required and StringLength(250) are checked by ValidateProperty inside the setter, before
        /// the value is stored.
        /// </summary>
        [Required()]
        [StringLength(250)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember]
        public string Descr
        {
            get { return _descr; }
            set
            {
                if (_descr != value)
                {
                    RaiseDataMemberChanging("Descr");
                    ValidateProperty("Descr", value);
                    _descr = value;
                    RaiseDataMemberChanged("Descr");
                }
            }
        }

        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember]
        public bool EnableApproval
        {
            get { return _enableApproval; }
            set
            {
                if (_enableApproval != value)
                {
                    RaiseDataMemberChanging("EnableApproval");
                    ValidateProperty("EnableApproval", value);
                    _enableApproval = value;
                    RaiseDataMemberChanged("EnableApproval");
                }
            }
        }

        /// <summary>
        /// ExtCode has no Required attribute, so null passes validation. Only the 50-character
        /// limit applies.
        /// </summary>
        [RoundtripOriginal()]
        [StringLength(50)]
        [ConcurrencyCheck()]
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

        /// <summary>
        /// This key is assigned by the database and settable only as an initial value. Its setter
        /// raises PropertyChanged instead of the data-member changing/changed pair.
        /// </summary>
        [ConcurrencyCheck()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Editable(false, AllowInitialValue = true)]
        [Key()]
        [RoundtripOriginal()]
        [DataMember]
        public int Id
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    ValidateProperty("Id", value);
                    _id = value;
                    RaisePropertyChanged("Id");
                }
            }
        }

        /// <summary>
        /// Nullable != is lifted: null to null raises nothing, while null to 5, or 5 to null,
        /// counts as a change.
        /// </summary>
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember]
        public Nullable<int> JobId
        {
            get { return _jobId; }
            set
            {
                if (_jobId != value)
                {
                    RaiseDataMemberChanging("JobId");
                    ValidateProperty("JobId", value);
                    _jobId = value;
                    RaiseDataMemberChanged("JobId");
                }
            }
        }

        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember]
        public Nullable<int> VacationTypeId
        {
            get { return _vacationTypeId; }
            set
            {
                if (_vacationTypeId != value)
                {
                    RaiseDataMemberChanging("VacationTypeId");
                    ValidateProperty("VacationTypeId", value);
                    _vacationTypeId = value;
                    RaiseDataMemberChanged("VacationTypeId");
                }
            }
        }

        /// <summary>
        /// DateTime equality compares Ticks only and ignores Kind, so reassigning a value with
        /// equal Ticks but a different Kind is skipped and no change is recorded.
        /// </summary>
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember]
        public Nullable<System.DateTime> ValidFrom
        {
            get { return _validFrom; }
            set
            {
                if (_validFrom != value)
                {
                    RaiseDataMemberChanging("ValidFrom");
                    ValidateProperty("ValidFrom", value);
                    _validFrom = value;
                    RaiseDataMemberChanged("ValidFrom");
                }
            }
        }

        /// <summary>
        /// ValidThru is validated on its own. The setter does not compare it with ValidFrom.
        /// </summary>
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember]
        public Nullable<System.DateTime> ValidThru
        {
            get { return _validThru; }
            set
            {
                if (_validThru != value)
                {
                    RaiseDataMemberChanging("ValidThru");
                    ValidateProperty("ValidThru", value);
                    _validThru = value;
                    RaiseDataMemberChanged("ValidThru");
                }
            }
        }

        /// <summary>
        /// Returns the boxed Id. An instance that has no key assigned yet reports 0.
        /// </summary>
        public override object GetIdentity()
        {
            return _id;
        }
    }

    /// <summary>
    /// Inside this namespace the simple name Attribute refers to this entity, so any code here that
    /// needs System.Attribute must write the full name.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Miscellaneous")]
    public sealed class Attribute : Entity
    {
        private int _attributeId;
        private string _attributeName;
        private int _dataType;
        private string _defaultValue;
        private bool _isActive;
        private string _tag;

        public Attribute()
        {
        }

        /// <summary>
        /// This key is database-generated and allowed only as an initial value. Its setter raises
        /// PropertyChanged and skips the data-member changing/changed pair.
        /// </summary>
        [ConcurrencyCheck()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Editable(false, AllowInitialValue = true)]
        [Key()]
        [RoundtripOriginal()]
        [DataMember]
        public int AttributeId
        {
            get { return _attributeId; }
            set
            {
                if (_attributeId != value)
                {
                    ValidateProperty("AttributeId", value);
                    _attributeId = value;
                    RaisePropertyChanged("AttributeId");
                }
            }
        }

        /// <summary>
        /// Required rejects a null name during validation in the setter, and StringLength caps it
        /// at 128 characters.
        /// </summary>
        [ConcurrencyCheck()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(128)]
        [DataMember]
        public string AttributeName
        {
            get { return _attributeName; }
            set
            {
                if (_attributeName != value)
                {
                    RaiseDataMemberChanging("AttributeName");
                    ValidateProperty("AttributeName", value);
                    _attributeName = value;
                    RaiseDataMemberChanged("AttributeName");
                }
            }
        }

        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember]
        public int DataType
        {
            get { return _dataType; }
            set
            {
                if (_dataType != value)
                {
                    RaiseDataMemberChanging("DataType");
                    ValidateProperty("DataType", value);
                    _dataType = value;
                    RaiseDataMemberChanged("DataType");
                }
            }
        }

        /// <summary>
        /// DefaultValue is optional (null passes validation) and is limited to 255 characters. It
        /// is stored as text whatever DataType holds.
        /// </summary>
        [RoundtripOriginal()]
        [StringLength(255)]
        [ConcurrencyCheck()]
        [DataMember]
        public string DefaultValue
        {
            get { return _defaultValue; }
            set
            {
                if (_defaultValue != value)
                {
                    RaiseDataMemberChanging("DefaultValue");
                    ValidateProperty("DefaultValue", value);
                    _defaultValue = value;
                    RaiseDataMemberChanged("DefaultValue");
                }
            }
        }

        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember]
        public bool IsActive
        {
            get { return _isActive; }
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
        /// Tag is optional, up to 128 characters. Like every member here, its original value is
        /// round-tripped and concurrency-checked.
        /// </summary>
        [RoundtripOriginal()]
        [StringLength(128)]
        [ConcurrencyCheck()]
        [DataMember]
        public string Tag
        {
            get { return _tag; }
            set
            {
                if (_tag != value)
                {
                    RaiseDataMemberChanging("Tag");
                    ValidateProperty("Tag", value);
                    _tag = value;
                    RaiseDataMemberChanged("Tag");
                }
            }
        }

        /// <summary>
        /// Identity is the boxed AttributeId, and it reads 0 before a key is assigned.
        /// </summary>
        public override object GetIdentity()
        {
            return _attributeId;
        }
    }

    /// <summary>
    /// AttributeDetail uses the same setter sequence as the classes above, with AttributeDetailId
    /// as its database-generated key.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Miscellaneous")]
    public sealed class AttributeDetail : Entity
    {
        private int _attributeDetailId;
        private int _attributeId;
        private string _detailName;
        private int _detailNum;
        private bool _isActive;

        public AttributeDetail()
        {
        }

        /// <summary>
        /// The key is settable only as an initial value. Its setter raises only PropertyChanged, so
        /// it takes a different notification path from the data members below.
        /// </summary>
        [ConcurrencyCheck()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Editable(false, AllowInitialValue = true)]
        [Key()]
        [RoundtripOriginal()]
        [DataMember]
        public int AttributeDetailId
        {
            get { return _attributeDetailId; }
            set
            {
                if (_attributeDetailId != value)
                {
                    ValidateProperty("AttributeDetailId", value);
                    _attributeDetailId = value;
                    RaisePropertyChanged("AttributeDetailId");
                }
            }
        }

        /// <summary>
        /// This property shares its name with Attribute's key, but no Association is declared, so
        /// this class provides no navigation to an Attribute.
        /// </summary>
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember]
        public int AttributeId
        {
            get { return _attributeId; }
            set
            {
                if (_attributeId != value)
                {
                    RaiseDataMemberChanging("AttributeId");
                    ValidateProperty("AttributeId", value);
                    _attributeId = value;
                    RaiseDataMemberChanged("AttributeId");
                }
            }
        }

        /// <summary>
        /// DetailName is required and capped at 255 characters, and ValidateProperty checks both
        /// before the value is stored.
        /// </summary>
        [ConcurrencyCheck()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(255)]
        [DataMember]
        public string DetailName
        {
            get { return _detailName; }
            set
            {
                if (_detailName != value)
                {
                    RaiseDataMemberChanging("DetailName");
                    ValidateProperty("DetailName", value);
                    _detailName = value;
                    RaiseDataMemberChanged("DetailName");
                }
            }
        }

        /// <summary>
        /// Int != compares by value, so reassigning the same number raises no notifications.
        /// </summary>
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember]
        public int DetailNum
        {
            get { return _detailNum; }
            set
            {
                if (_detailNum != value)
                {
                    RaiseDataMemberChanging("DetailNum");
                    ValidateProperty("DetailNum", value);
                    _detailNum = value;
                    RaiseDataMemberChanged("DetailNum");
                }
            }
        }

        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember]
        public bool IsActive
        {
            get { return _isActive; }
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
        /// Returns the boxed AttributeDetailId, which the entity set uses as the instance's
        /// identity.
        /// </summary>
        public override object GetIdentity()
        {
            return _attributeDetailId;
        }
    }
}
