/*
 * Defines three client-side RIA Services entities, Ress, SysJobtype and SysJobTypeDetailValue,
 * that carry rows between the domain service and the client with change tracking. Every settable
 * property follows one path: when the new value differs from the stored one, the setter raises the
 * changing notification, runs the property's validation attributes through ValidateProperty,
 * stores the value, then raises the changed notification. Key properties skip the data-member
 * changing/changed pair and raise only PropertyChanged. GetIdentity hands the key to the framework
 * so an entity set can match instances, and ToString supplies display text.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;

namespace WorkBook.Server.Services.JobBook.JobDetailedDescription
    {
    /// <summary>
    /// The DataContract namespace fixes the serialized names, so it has to match the one the
    /// service uses or the members will not map on deserialization. Ress marks every member
    /// RoundtripOriginal but none ConcurrencyCheck, so original values go back to the service on
    /// update without being concurrency tokens.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobDetailedDescription")]
    public sealed class Ress : Entity
        {
        /// <summary>
        /// Backing fields start at false, null, 0, null and 0 on a new instance until they are set
        /// through the properties or by deserialization.
        /// </summary>
        private bool _levVis;
        private int? _ressAnsvar;
        private int _ressID;
        private string _ressNavn;
        private short _ressTypeID;

        /// <summary>
        /// Parameterless constructor leaves every field at its default; nothing is initialised
        /// here.
        /// </summary>
        public Ress()
            {
            }

        /// <summary>
        /// RoundtripOriginal keeps the value loaded from the service and sends it back alongside
        /// the current value when the entity is submitted.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public bool LevVis
            {
            get { return _levVis; }
            set
                {
                // Writing the value already stored is a no-op: no validation runs, no events fire
                // and no change is recorded.
                if (_levVis != value)
                    {
                    // The changing notice is raised before the field is written, so the framework
                    // still sees the old value when it is told an edit is starting.
                    RaiseDataMemberChanging("LevVis");
                    // Validation runs before assignment, so the value is checked against the
                    // property's attributes and editability rules before it is stored.
                    ValidateProperty("LevVis", value);
                    _levVis = value;
                    RaiseDataMemberChanged("LevVis");
                    }
                }
            }

        [DataMember()]
        [RoundtripOriginal()]
        public int? RessAnsvar
            {
            get { return _ressAnsvar; }
            set
                {
                // Nullable comparison is lifted: null to 5 counts as a change, null to null does
                // not.
                if (_ressAnsvar != value)
                    {
                    RaiseDataMemberChanging("RessAnsvar");
                    ValidateProperty("RessAnsvar", value);
                    _ressAnsvar = value;
                    RaiseDataMemberChanged("RessAnsvar");
                    }
                }
            }

        /// <summary>
        /// The key may be given a value once, while it is still at its default, because of
        /// AllowInitialValue; later edits are refused by ValidateProperty. DatabaseGenerated
        /// Identity marks it as assigned by the database, so a new instance holds 0 until then.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int RessID
            {
            get { return _ressID; }
            set
                {
                if (_ressID != value)
                    {
                    // Key setters raise only PropertyChanged, not the data-member changing/changed
                    // pair, so assigning the id updates bindings without passing through the
                    // data-member change path.
                    ValidateProperty("RessID", value);
                    _ressID = value;
                    RaisePropertyChanged("RessID");
                    }
                }
            }

        /// <summary>
        /// Required rejects null and, by default, empty or whitespace-only text; StringLength caps
        /// it at 255 characters. Both are enforced by the ValidateProperty call below.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(255)]
        [RoundtripOriginal()]
        public string RessNavn
            {
            get { return _ressNavn; }
            set
                {
                // String inequality compares by value, so assigning an equal string held in a
                // different instance is a no-op.
                if (_ressNavn != value)
                    {
                    RaiseDataMemberChanging("RessNavn");
                    ValidateProperty("RessNavn", value);
                    _ressNavn = value;
                    RaiseDataMemberChanged("RessNavn");
                    }
                }
            }

        [DataMember()]
        [RoundtripOriginal()]
        public short RessTypeID
            {
            get { return _ressTypeID; }
            set
                {
                if (_ressTypeID != value)
                    {
                    RaiseDataMemberChanging("RessTypeID");
                    ValidateProperty("RessTypeID", value);
                    _ressTypeID = value;
                    RaiseDataMemberChanged("RessTypeID");
                    }
                }
            }

        /// <summary>
        /// Returns the boxed RessID as the identity the entity set uses to treat two instances as
        /// the same row; a new, unsaved instance reports 0.
        /// </summary>
        public override object GetIdentity()
            {
            return _ressID;
            }

        /// <summary>
        /// Display text for lists. This is empty while RessNavn is still null, for example on a
        /// freshly constructed instance.
        /// </summary>
        public override string ToString()
            {
            return RessNavn ?? string.Empty;
            }
        }

    /// <summary>
    /// Every member here carries ConcurrencyCheck and RoundtripOriginal, so each original value is
    /// sent back on update and takes part in the optimistic concurrency comparison.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobDetailedDescription")]
    public sealed class SysJobtype : Entity
        {
        /// <summary>
        /// Nullable fields start as null and the bool flags as false until loaded or set.
        /// </summary>
        private int? _chkListId;
        private string _externalCd;
        private int? _externalNum;
        private bool _jobtypeAktiv;
        private int _jobTypeID;
        private string _jobtypeNavn;
        private bool _retainerJob;
        private int? _stdPrisID;
        private int? _tFldID;
        private DateTime? _updateDate;
        private int? _updateResId;
        private int? _updateType;

        public SysJobtype()
            {
            }

        /// <summary>
        /// The key is also a concurrency token, besides being settable only once from its default
        /// and assigned by the database.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int JobTypeID
            {
            get { return _jobTypeID; }
            set
                {
                if (_jobTypeID != value)
                    {
                    ValidateProperty("JobTypeID", value);
                    _jobTypeID = value;
                    RaisePropertyChanged("JobTypeID");
                    }
                }
            }

        /// <summary>
        /// Required and StringLength(255) make the name mandatory and bounded; unlike ExternalCd it
        /// cannot be left null.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(255)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string JobtypeNavn
            {
            get { return _jobtypeNavn; }
            set
                {
                if (_jobtypeNavn != value)
                    {
                    RaiseDataMemberChanging("JobtypeNavn");
                    ValidateProperty("JobtypeNavn", value);
                    _jobtypeNavn = value;
                    RaiseDataMemberChanged("JobtypeNavn");
                    }
                }
            }

        /// <summary>
        /// ExternalCd has no Required, so null passes validation; a non-null value is limited to
        /// 200 characters.
        /// </summary>
        [DataMember()]
        [StringLength(200)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string ExternalCd
            {
            get { return _externalCd; }
            set
                {
                if (_externalCd != value)
                    {
                    RaiseDataMemberChanging("ExternalCd");
                    ValidateProperty("ExternalCd", value);
                    _externalCd = value;
                    RaiseDataMemberChanged("ExternalCd");
                    }
                }
            }

        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int? ExternalNum
            {
            get { return _externalNum; }
            set
                {
                if (_externalNum != value)
                    {
                    RaiseDataMemberChanging("ExternalNum");
                    ValidateProperty("ExternalNum", value);
                    _externalNum = value;
                    RaiseDataMemberChanged("ExternalNum");
                    }
                }
            }

        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool JobtypeAktiv
            {
            get { return _jobtypeAktiv; }
            set
                {
                if (_jobtypeAktiv != value)
                    {
                    RaiseDataMemberChanging("JobtypeAktiv");
                    ValidateProperty("JobtypeAktiv", value);
                    _jobtypeAktiv = value;
                    RaiseDataMemberChanged("JobtypeAktiv");
                    }
                }
            }

        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool RetainerJob
            {
            get { return _retainerJob; }
            set
                {
                if (_retainerJob != value)
                    {
                    RaiseDataMemberChanging("RetainerJob");
                    ValidateProperty("RetainerJob", value);
                    _retainerJob = value;
                    RaiseDataMemberChanged("RetainerJob");
                    }
                }
            }

        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int? tFldID
            {
            get { return _tFldID; }
            set
                {
                if (_tFldID != value)
                    {
                    RaiseDataMemberChanging("tFldID");
                    ValidateProperty("tFldID", value);
                    _tFldID = value;
                    RaiseDataMemberChanged("tFldID");
                    }
                }
            }

        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int? UpdateResId
            {
            get { return _updateResId; }
            set
                {
                if (_updateResId != value)
                    {
                    RaiseDataMemberChanging("UpdateResId");
                    ValidateProperty("UpdateResId", value);
                    _updateResId = value;
                    RaiseDataMemberChanged("UpdateResId");
                    }
                }
            }

        /// <summary>
        /// DateTime equality compares tick counts only, so assigning the same tick count with a
        /// different Kind counts as unchanged.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.DateTime? UpdateDate
            {
            get { return _updateDate; }
            set
                {
                if (_updateDate != value)
                    {
                    RaiseDataMemberChanging("UpdateDate");
                    ValidateProperty("UpdateDate", value);
                    _updateDate = value;
                    RaiseDataMemberChanged("UpdateDate");
                    }
                }
            }

        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int? UpdateType
            {
            get { return _updateType; }
            set
                {
                if (_updateType != value)
                    {
                    RaiseDataMemberChanging("UpdateType");
                    ValidateProperty("UpdateType", value);
                    _updateType = value;
                    RaiseDataMemberChanged("UpdateType");
                    }
                }
            }

        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int? StdPrisID
            {
            get { return _stdPrisID; }
            set
                {
                if (_stdPrisID != value)
                    {
                    RaiseDataMemberChanging("StdPrisID");
                    ValidateProperty("StdPrisID", value);
                    _stdPrisID = value;
                    RaiseDataMemberChanged("StdPrisID");
                    }
                }
            }

        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int? ChkListId
            {
            get { return _chkListId; }
            set
                {
                if (_chkListId != value)
                    {
                    RaiseDataMemberChanging("ChkListId");
                    ValidateProperty("ChkListId", value);
                    _chkListId = value;
                    RaiseDataMemberChanged("ChkListId");
                    }
                }
            }

        /// <summary>
        /// Returns the boxed JobTypeID as the entity's identity for matching instances in an entity
        /// set.
        /// </summary>
        public override object GetIdentity()
            {
            return _jobTypeID;
            }

        /// <summary>
        /// This returns an empty string while JobtypeNavn is null.
        /// </summary>
        public override string ToString()
            {
            return JobtypeNavn ?? string.Empty;
            }
        }

    /// <summary>
    /// A value row that points at a job type detail through SysJobTypeDetailId; ValueId is its
    /// database-generated key and every member is a concurrency token.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobDetailedDescription")]
    public sealed class SysJobTypeDetailValue : Entity
        {
        /// <summary>
        /// IsActive is nullable, so it has three states; ToString treats null the same as false.
        /// </summary>
        private bool? _isActive;
        private int _sysJobTypeDetailId;
        private string _valueContent;
        private int _valueId;

        public SysJobTypeDetailValue()
            {
            }

        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int ValueId
            {
            get { return _valueId; }
            set
                {
                if (_valueId != value)
                    {
                    ValidateProperty("ValueId", value);
                    _valueId = value;
                    RaisePropertyChanged("ValueId");
                    }
                }
            }

        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int SysJobTypeDetailId
            {
            get { return _sysJobTypeDetailId; }
            set
                {
                if (_sysJobTypeDetailId != value)
                    {
                    RaiseDataMemberChanging("SysJobTypeDetailId");
                    ValidateProperty("SysJobTypeDetailId", value);
                    _sysJobTypeDetailId = value;
                    RaiseDataMemberChanged("SysJobTypeDetailId");
                    }
                }
            }

        /// <summary>
        /// No Required or StringLength attribute, so null, empty and text of any length all pass
        /// validation here.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string ValueContent
            {
            get { return _valueContent; }
            set
                {
                if (_valueContent != value)
                    {
                    RaiseDataMemberChanging("ValueContent");
                    ValidateProperty("ValueContent", value);
                    _valueContent = value;
                    RaiseDataMemberChanged("ValueContent");
                    }
                }
            }

        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool? IsActive
            {
            get { return _isActive; }
            set
                {
                // Lifted bool? comparison means null to false, and false to null, both count as
                // changes and raise notifications.
                if (_isActive != value)
                    {
                    RaiseDataMemberChanging("IsActive");
                    ValidateProperty("IsActive", value);
                    _isActive = value;
                    RaiseDataMemberChanged("IsActive");
                    }
                }
            }

        public override object GetIdentity()
            {
            return _valueId;
            }

        /// <summary>
        /// Inactive values are wrapped in parentheses: ValueContent "Draft" with IsActive null or
        /// false gives "(Draft)", with true gives "Draft"; a null ValueContent on an inactive row
        /// gives "()".
        /// </summary>
        public override string ToString()
            {
            string content = ValueContent ?? string.Empty;
            // GetValueOrDefault(false) turns a null IsActive into false, so only an explicit true
            // counts as active.
            if (IsActive.GetValueOrDefault(false))
                {
                return content;
                }
            return "(" + content + ")";
            }
        }
    }
