/*
 * Defines five client-side WCF RIA Services entities (PicListTemplate, SetupChkList, SysJobtype,
 * SysJobTypeDetail and SysJobTypeDetailValue) that carry setup data between client and server. The
 * five classes share one property pattern: a setter returns at once when the new value equals the
 * stored one, and otherwise validates the value against its data annotations and then stores it.
 * Non-key setters raise RaiseDataMemberChanging before that work and RaiseDataMemberChanged after
 * it. Key setters raise only RaisePropertyChanged. Each class overrides GetIdentity so the client
 * can tell instances apart by their key values, and three classes override ToString to give a
 * display text.
 */
namespace WorkBook.Server.Services.Setup.JobTypes
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;


    /// <summary>
    /// The DataContract namespace is identical on all five classes, so the serialized type names
    /// match on both ends of the service; changing it on one class alone would stop that type from
    /// matching the contract it is exchanged under.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.JobTypes")]
    public sealed class PicListTemplate : Entity
    {
        
        private bool _isActive;
        
        /// <summary>
        /// Holds the first half of the composite key; together with _picType it forms the identity
        /// returned by GetIdentity.
        /// </summary>
        private int _picID;
        
        /// <summary>
        /// Holds the second half of the composite key, paired with _picID.
        /// </summary>
        private int _picType;
        
        /// <summary>
        /// Backing store for RecId, a value the database computes; it is not part of the key.
        /// </summary>
        private int _recId;
        
        private string _templateName;
        
        private System.Nullable<System.DateTime> _updateDate;
        
        private System.Nullable<int> _updateResId;
        
        private System.Nullable<int> _updateType;
        
        /// <summary>
        /// Unlike most members in this namespace, IsActive carries no ConcurrencyCheck, so it is
        /// not among the values marked for optimistic concurrency checks; it still round-trips its
        /// original value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public bool IsActive
        {
            get
            {
                return this._isActive;
            }
            set
            {
                // The equality guard means assigning the current value again raises no change
                // events and runs no validation, so an unchanged set does not mark the entity as
                // modified.
                if ((this._isActive != value))
                {
                    // Changing is raised before validation and assignment so the entity sees the
                    // old value before it is replaced; Changed is raised only after the field
                    // holds the new value, and the two calls must keep that order.
                    this.RaiseDataMemberChanging("IsActive");

                    // Validation runs before the field is written, so if ValidateProperty throws
                    // for a value the attributes reject, the field keeps its previous value and no
                    // Changed event is raised.
                    this.ValidateProperty("IsActive", value);
                    this._isActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                }
            }
        }
        
        /// <summary>
        /// PicID is one of two Key members, and EditableAttribute(false, AllowInitialValue=true)
        /// lets it be set while the entity is first populated but not edited afterwards.
        /// </summary>
        [Key()]
        [EditableAttribute(false, AllowInitialValue=true)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public int PicID
        {
            get
            {
                return this._picID;
            }
            set
            {
                if ((this._picID != value))
                {
                    // Key setters raise only RaisePropertyChanged, with no Changing or Changed
                    // pair, so assigning a key does not go through the data-member change path
                    // that the other properties use.
                    this.ValidateProperty("PicID", value);
                    this._picID = value;
                    this.RaisePropertyChanged("PicID");
                }
            }
        }
        
        /// <summary>
        /// Second Key member; the pair (PicID, PicType) identifies a template, so two templates may
        /// share a PicID as long as their PicType differs.
        /// </summary>
        [Key()]
        [EditableAttribute(false, AllowInitialValue=true)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public int PicType
        {
            get
            {
                return this._picType;
            }
            set
            {
                if ((this._picType != value))
                {
                    this.ValidateProperty("PicType", value);
                    this._picType = value;
                    this.RaisePropertyChanged("PicType");
                }
            }
        }
        
        /// <summary>
        /// RecId is marked as computed by the database and is not a key, so it uses the ordinary
        /// data-member change path even though its value comes from the store.
        /// </summary>
        [DatabaseGeneratedAttribute(DatabaseGeneratedOption.Computed)]
        [RoundtripOriginal()]
        [DataMember()]
        [ConcurrencyCheck()]
        public int RecId
        {
            get
            {
                return this._recId;
            }
            set
            {
                if ((this._recId != value))
                {
                    this.RaiseDataMemberChanging("RecId");

                    this.ValidateProperty("RecId", value);
                    this._recId = value;
                    this.RaiseDataMemberChanged("RecId");
                }
            }
        }
        
        /// <summary>
        /// Required together with StringLength(250) means validation rejects a null TemplateName
        /// and any name longer than 250 characters.
        /// </summary>
        [Required()]
        [StringLength(250)]
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string TemplateName
        {
            get
            {
                return this._templateName;
            }
            set
            {
                if ((this._templateName != value))
                {
                    this.RaiseDataMemberChanging("TemplateName");

                    // For example, a 251-character name fails at ValidateProperty, so
                    // _templateName keeps its earlier value.
                    this.ValidateProperty("TemplateName", value);
                    this._templateName = value;
                    this.RaiseDataMemberChanged("TemplateName");
                }
            }
        }
        
        /// <summary>
        /// Nullable so a template can exist without an update date, resId or type; the three Update
        /// properties all accept null.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<System.DateTime> UpdateDate
        {
            get
            {
                return this._updateDate;
            }
            set
            {
                // The comparison uses lifted Nullable equality: null set over null counts as equal
                // and raises nothing, while null set over a date counts as a change.
                if ((this._updateDate != value))
                {
                    this.RaiseDataMemberChanging("UpdateDate");

                    this.ValidateProperty("UpdateDate", value);
                    this._updateDate = value;
                    this.RaiseDataMemberChanged("UpdateDate");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> UpdateResId
        {
            get
            {
                return this._updateResId;
            }
            set
            {
                if ((this._updateResId != value))
                {
                    this.RaiseDataMemberChanging("UpdateResId");

                    this.ValidateProperty("UpdateResId", value);
                    this._updateResId = value;
                    this.RaiseDataMemberChanged("UpdateResId");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> UpdateType
        {
            get
            {
                return this._updateType;
            }
            set
            {
                if ((this._updateType != value))
                {
                    this.RaiseDataMemberChanging("UpdateType");

                    this.ValidateProperty("UpdateType", value);
                    this._updateType = value;
                    this.RaiseDataMemberChanged("UpdateType");
                }
            }
        }
        
        /// <summary>
        /// Builds a composite identity from the same two members marked Key, in the order PicID
        /// then PicType; both values must be set before the entity is compared by identity.
        /// </summary>
        public override object GetIdentity()
        {
            return EntityKey.Create(_picID, _picType);
        }

        /// <summary>
        /// Gives a display text that marks inactive templates with parentheses, for example "12 -
        /// Main" when active and "(12 - Main)" when not.
        /// </summary>
        public override string ToString()
        {
            if (this.IsActive)
            {
                // String concatenation treats a null TemplateName as empty, so an unnamed template
                // with PicID 12 shows as "12 - ".
                return this.PicID + " - " + this.TemplateName;
            }
            else
            {
                return "(" + this.PicID + " - " + this.TemplateName + ")";
            }
        }
    }

    /// <summary>
    /// Represents a checklist setup record keyed by a single database identity column, with a
    /// required name and an active flag.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.JobTypes")]
    public sealed class SetupChkList : Entity
    {
        
        private int _chkListId;
        
        private string _chkListname;
        
        private bool _isActive;
        
        /// <summary>
        /// Unlike the other entities' UpdateDate, this one is a non-nullable DateTime, so it holds
        /// DateTime.MinValue until a value is assigned.
        /// </summary>
        private System.DateTime _updateDate;
        
        private int _updateId;
        
        /// <summary>
        /// ChkListId is the single Key, generated by the database as an identity, and may be set
        /// only as an initial value.
        /// </summary>
        [Key()]
        [EditableAttribute(false, AllowInitialValue=true)]
        [DataMember()]
        [RoundtripOriginal()]
        [DatabaseGeneratedAttribute(DatabaseGeneratedOption.Identity)]
        [ConcurrencyCheck()]
        public int ChkListId
        {
            get
            {
                return this._chkListId;
            }
            set
            {
                if ((this._chkListId != value))
                {
                    // As with every Key in these classes, the setter skips the Changing and
                    // Changed pair and raises plain RaisePropertyChanged.
                    this.ValidateProperty("ChkListId", value);
                    this._chkListId = value;
                    this.RaisePropertyChanged("ChkListId");
                }
            }
        }
        
        /// <summary>
        /// Required with StringLength(200) rejects a null name and names over 200 characters at
        /// ValidateProperty.
        /// </summary>
        [Required()]
        [StringLength(200)]
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string ChkListname
        {
            get
            {
                return this._chkListname;
            }
            set
            {
                if ((this._chkListname != value))
                {
                    this.RaiseDataMemberChanging("ChkListname");

                    this.ValidateProperty("ChkListname", value);
                    this._chkListname = value;
                    this.RaiseDataMemberChanged("ChkListname");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool IsActive
        {
            get
            {
                return this._isActive;
            }
            set
            {
                if ((this._isActive != value))
                {
                    this.RaiseDataMemberChanging("IsActive");

                    this.ValidateProperty("IsActive", value);
                    this._isActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.DateTime UpdateDate
        {
            get
            {
                return this._updateDate;
            }
            set
            {
                // DateTime equality compares the stored instant, so assigning the same date and
                // time again raises no events.
                if ((this._updateDate != value))
                {
                    this.RaiseDataMemberChanging("UpdateDate");

                    this.ValidateProperty("UpdateDate", value);
                    this._updateDate = value;
                    this.RaiseDataMemberChanged("UpdateDate");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int UpdateId
        {
            get
            {
                return this._updateId;
            }
            set
            {
                if ((this._updateId != value))
                {
                    this.RaiseDataMemberChanging("UpdateId");

                    this.ValidateProperty("UpdateId", value);
                    this._updateId = value;
                    this.RaiseDataMemberChanged("UpdateId");
                }
            }
        }
        
        /// <summary>
        /// Identity is the single key value boxed as an object, so two SetupChkList instances with
        /// the same ChkListId are treated as the same entity.
        /// </summary>
        public override object GetIdentity()
        {
            return _chkListId;
        }

        /// <summary>
        /// Returns the checklist name as the display text.
        /// </summary>
        public override string ToString()
        {
            return this.ChkListname.ToString();
        }
    }

    /// <summary>
    /// Represents a job type: a required name, an active flag, and a set of optional integer
    /// settings and references, keyed by a database identity column.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.JobTypes")]
    public sealed class SysJobtype : Entity
    {
        
        /// <summary>
        /// Nullable, so a job type can carry no checklist id; null and a number are told apart by
        /// the setter's equality check.
        /// </summary>
        private System.Nullable<int> _chkListId;
        
        /// <summary>
        /// ExternalCd has a StringLength limit of 200 but no Required attribute, so null passes
        /// validation while a longer string is rejected.
        /// </summary>
        private string _externalCd;
        
        private System.Nullable<int> _externalNum;
        
        private bool _jobtypeAktiv;
        
        private int _jobTypeID;
        
        private string _jobtypeNavn;
        
        private System.Nullable<int> _planTemplateId;
        
        private System.Nullable<int> _priceTemplateId;
        
        /// <summary>
        /// RetainerJob is a plain bool, so it defaults to false on a new instance rather than being
        /// unset.
        /// </summary>
        private bool _retainerJob;
        
        private System.Nullable<int> _stdPrisID;
        
        private System.Nullable<int> _taskDuplicateMethod;
        
        private System.Nullable<int> _tFldID;
        
        private System.Nullable<System.DateTime> _updateDate;
        
        private System.Nullable<int> _updateResId;
        
        private System.Nullable<int> _updateType;
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> ChkListId
        {
            get
            {
                return this._chkListId;
            }
            set
            {
                if ((this._chkListId != value))
                {
                    this.RaiseDataMemberChanging("ChkListId");

                    this.ValidateProperty("ChkListId", value);
                    this._chkListId = value;
                    this.RaiseDataMemberChanged("ChkListId");
                }
            }
        }
        
        [StringLength(200)]
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string ExternalCd
        {
            get
            {
                return this._externalCd;
            }
            set
            {
                if ((this._externalCd != value))
                {
                    this.RaiseDataMemberChanging("ExternalCd");

                    this.ValidateProperty("ExternalCd", value);
                    this._externalCd = value;
                    this.RaiseDataMemberChanged("ExternalCd");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> ExternalNum
        {
            get
            {
                return this._externalNum;
            }
            set
            {
                if ((this._externalNum != value))
                {
                    this.RaiseDataMemberChanging("ExternalNum");

                    this.ValidateProperty("ExternalNum", value);
                    this._externalNum = value;
                    this.RaiseDataMemberChanged("ExternalNum");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool JobtypeAktiv
        {
            get
            {
                return this._jobtypeAktiv;
            }
            set
            {
                if ((this._jobtypeAktiv != value))
                {
                    this.RaiseDataMemberChanging("JobtypeAktiv");

                    this.ValidateProperty("JobtypeAktiv", value);
                    this._jobtypeAktiv = value;
                    this.RaiseDataMemberChanged("JobtypeAktiv");
                }
            }
        }
        
        /// <summary>
        /// JobTypeID is the single Key, generated by the database as an identity and settable only
        /// as an initial value.
        /// </summary>
        [Key()]
        [EditableAttribute(false, AllowInitialValue=true)]
        [DataMember()]
        [RoundtripOriginal()]
        [DatabaseGeneratedAttribute(DatabaseGeneratedOption.Identity)]
        [ConcurrencyCheck()]
        public int JobTypeID
        {
            get
            {
                return this._jobTypeID;
            }
            set
            {
                if ((this._jobTypeID != value))
                {
                    this.ValidateProperty("JobTypeID", value);
                    this._jobTypeID = value;
                    this.RaisePropertyChanged("JobTypeID");
                }
            }
        }
        
        /// <summary>
        /// Required with StringLength(255) rejects a null name during validation, although a
        /// freshly created instance still holds null until a name is assigned.
        /// </summary>
        [Required()]
        [StringLength(255)]
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string JobtypeNavn
        {
            get
            {
                return this._jobtypeNavn;
            }
            set
            {
                if ((this._jobtypeNavn != value))
                {
                    this.RaiseDataMemberChanging("JobtypeNavn");

                    this.ValidateProperty("JobtypeNavn", value);
                    this._jobtypeNavn = value;
                    this.RaiseDataMemberChanged("JobtypeNavn");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> PlanTemplateId
        {
            get
            {
                return this._planTemplateId;
            }
            set
            {
                if ((this._planTemplateId != value))
                {
                    this.RaiseDataMemberChanging("PlanTemplateId");

                    this.ValidateProperty("PlanTemplateId", value);
                    this._planTemplateId = value;
                    this.RaiseDataMemberChanged("PlanTemplateId");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> PriceTemplateId
        {
            get
            {
                return this._priceTemplateId;
            }
            set
            {
                if ((this._priceTemplateId != value))
                {
                    this.RaiseDataMemberChanging("PriceTemplateId");

                    this.ValidateProperty("PriceTemplateId", value);
                    this._priceTemplateId = value;
                    this.RaiseDataMemberChanged("PriceTemplateId");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool RetainerJob
        {
            get
            {
                return this._retainerJob;
            }
            set
            {
                if ((this._retainerJob != value))
                {
                    this.RaiseDataMemberChanging("RetainerJob");

                    this.ValidateProperty("RetainerJob", value);
                    this._retainerJob = value;
                    this.RaiseDataMemberChanged("RetainerJob");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> StdPrisID
        {
            get
            {
                return this._stdPrisID;
            }
            set
            {
                if ((this._stdPrisID != value))
                {
                    this.RaiseDataMemberChanging("StdPrisID");

                    this.ValidateProperty("StdPrisID", value);
                    this._stdPrisID = value;
                    this.RaiseDataMemberChanged("StdPrisID");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> TaskDuplicateMethod
        {
            get
            {
                return this._taskDuplicateMethod;
            }
            set
            {
                if ((this._taskDuplicateMethod != value))
                {
                    this.RaiseDataMemberChanging("TaskDuplicateMethod");

                    this.ValidateProperty("TaskDuplicateMethod", value);
                    this._taskDuplicateMethod = value;
                    this.RaiseDataMemberChanged("TaskDuplicateMethod");
                }
            }
        }
        
        /// <summary>
        /// The property keeps its lower-case tFldID name, and the string literals passed to
        /// RaiseDataMemberChanging, ValidateProperty and RaiseDataMemberChanged must match it
        /// exactly, or the change and validation calls will not refer to this property.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> tFldID
        {
            get
            {
                return this._tFldID;
            }
            set
            {
                if ((this._tFldID != value))
                {
                    this.RaiseDataMemberChanging("tFldID");

                    this.ValidateProperty("tFldID", value);
                    this._tFldID = value;
                    this.RaiseDataMemberChanged("tFldID");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<System.DateTime> UpdateDate
        {
            get
            {
                return this._updateDate;
            }
            set
            {
                if ((this._updateDate != value))
                {
                    this.RaiseDataMemberChanging("UpdateDate");

                    this.ValidateProperty("UpdateDate", value);
                    this._updateDate = value;
                    this.RaiseDataMemberChanged("UpdateDate");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> UpdateResId
        {
            get
            {
                return this._updateResId;
            }
            set
            {
                if ((this._updateResId != value))
                {
                    this.RaiseDataMemberChanging("UpdateResId");

                    this.ValidateProperty("UpdateResId", value);
                    this._updateResId = value;
                    this.RaiseDataMemberChanged("UpdateResId");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> UpdateType
        {
            get
            {
                return this._updateType;
            }
            set
            {
                if ((this._updateType != value))
                {
                    this.RaiseDataMemberChanging("UpdateType");

                    this.ValidateProperty("UpdateType", value);
                    this._updateType = value;
                    this.RaiseDataMemberChanged("UpdateType");
                }
            }
        }
        
        /// <summary>
        /// Identity is the boxed JobTypeID, so equality between job type instances rests on that
        /// one value.
        /// </summary>
        public override object GetIdentity()
        {
            return _jobTypeID;
        }

        /// <summary>
        /// This returns JobtypeNavn, or an empty string while the name is not set.
        /// </summary>
        public override string ToString()
        {
            return this.JobtypeNavn ?? string.Empty;
        }
    }

    /// <summary>
    /// Represents a detail row with subject and task text, display and active flags, an index and a
    /// JobTypeID value; it has no ToString override.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.JobTypes")]
    public sealed class SysJobTypeDetail : Entity
    {
        
        private string _detailEmne;
        
        /// <summary>
        /// DetailIndex is a nullable short, so it accepts null or values from -32768 to 32767.
        /// </summary>
        private System.Nullable<short> _detailIndex;
        
        private string _detailOpgave;
        
        private bool _detailVis;
        
        private bool _isActive;
        
        private int _jobTypeID;
        
        private bool _subjectIsActive;
        
        private int _sysJobTypeDetailId;
        
        /// <summary>
        /// DetailEmne is limited to 150 characters but is not Required, so null passes validation.
        /// </summary>
        [StringLength(150)]
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string DetailEmne
        {
            get
            {
                return this._detailEmne;
            }
            set
            {
                if ((this._detailEmne != value))
                {
                    this.RaiseDataMemberChanging("DetailEmne");

                    this.ValidateProperty("DetailEmne", value);
                    this._detailEmne = value;
                    this.RaiseDataMemberChanged("DetailEmne");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<short> DetailIndex
        {
            get
            {
                return this._detailIndex;
            }
            set
            {
                if ((this._detailIndex != value))
                {
                    this.RaiseDataMemberChanging("DetailIndex");

                    this.ValidateProperty("DetailIndex", value);
                    this._detailIndex = value;
                    this.RaiseDataMemberChanged("DetailIndex");
                }
            }
        }
        
        /// <summary>
        /// DetailOpgave has neither a length limit nor ConcurrencyCheck, so it accepts text of any
        /// length and is not marked for concurrency checks, unlike the other members of this class.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public string DetailOpgave
        {
            get
            {
                return this._detailOpgave;
            }
            set
            {
                if ((this._detailOpgave != value))
                {
                    this.RaiseDataMemberChanging("DetailOpgave");

                    this.ValidateProperty("DetailOpgave", value);
                    this._detailOpgave = value;
                    this.RaiseDataMemberChanged("DetailOpgave");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool DetailVis
        {
            get
            {
                return this._detailVis;
            }
            set
            {
                if ((this._detailVis != value))
                {
                    this.RaiseDataMemberChanging("DetailVis");

                    this.ValidateProperty("DetailVis", value);
                    this._detailVis = value;
                    this.RaiseDataMemberChanged("DetailVis");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool IsActive
        {
            get
            {
                return this._isActive;
            }
            set
            {
                if ((this._isActive != value))
                {
                    this.RaiseDataMemberChanging("IsActive");

                    this.ValidateProperty("IsActive", value);
                    this._isActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                }
            }
        }
        
        /// <summary>
        /// JobTypeID here is an ordinary int member and not a key, so it goes through the full
        /// Changing, validate and Changed sequence and can be edited after creation.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int JobTypeID
        {
            get
            {
                return this._jobTypeID;
            }
            set
            {
                if ((this._jobTypeID != value))
                {
                    this.RaiseDataMemberChanging("JobTypeID");

                    this.ValidateProperty("JobTypeID", value);
                    this._jobTypeID = value;
                    this.RaiseDataMemberChanged("JobTypeID");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool SubjectIsActive
        {
            get
            {
                return this._subjectIsActive;
            }
            set
            {
                if ((this._subjectIsActive != value))
                {
                    this.RaiseDataMemberChanging("SubjectIsActive");

                    this.ValidateProperty("SubjectIsActive", value);
                    this._subjectIsActive = value;
                    this.RaiseDataMemberChanged("SubjectIsActive");
                }
            }
        }
        
        /// <summary>
        /// SysJobTypeDetailId is this class's Key, generated by the database as an identity and
        /// settable only as an initial value.
        /// </summary>
        [Key()]
        [EditableAttribute(false, AllowInitialValue=true)]
        [DataMember()]
        [RoundtripOriginal()]
        [DatabaseGeneratedAttribute(DatabaseGeneratedOption.Identity)]
        [ConcurrencyCheck()]
        public int SysJobTypeDetailId
        {
            get
            {
                return this._sysJobTypeDetailId;
            }
            set
            {
                if ((this._sysJobTypeDetailId != value))
                {
                    this.ValidateProperty("SysJobTypeDetailId", value);
                    this._sysJobTypeDetailId = value;
                    this.RaisePropertyChanged("SysJobTypeDetailId");
                }
            }
        }
        
        /// <summary>
        /// Identity is the boxed SysJobTypeDetailId alone, regardless of the JobTypeID the detail
        /// carries.
        /// </summary>
        public override object GetIdentity()
        {
            return _sysJobTypeDetailId;
        }
    }

    /// <summary>
    /// Represents a value row holding content text, an active flag and a SysJobTypeDetailId value,
    /// keyed by its own identity column.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.JobTypes")]
    public sealed class SysJobTypeDetailValue : Entity
    {
        
        private bool _isActive;
        
        private int _sysJobTypeDetailId;
        
        private string _valueContent;
        
        private int _valueId;
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool IsActive
        {
            get
            {
                return this._isActive;
            }
            set
            {
                if ((this._isActive != value))
                {
                    this.RaiseDataMemberChanging("IsActive");

                    this.ValidateProperty("IsActive", value);
                    this._isActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                }
            }
        }
        
        /// <summary>
        /// Here SysJobTypeDetailId is an ordinary editable int, not a key, so changing it goes
        /// through the data-member change path.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int SysJobTypeDetailId
        {
            get
            {
                return this._sysJobTypeDetailId;
            }
            set
            {
                if ((this._sysJobTypeDetailId != value))
                {
                    this.RaiseDataMemberChanging("SysJobTypeDetailId");

                    this.ValidateProperty("SysJobTypeDetailId", value);
                    this._sysJobTypeDetailId = value;
                    this.RaiseDataMemberChanged("SysJobTypeDetailId");
                }
            }
        }
        
        /// <summary>
        /// ValueContent carries no Required or StringLength attribute, so validation accepts null
        /// and text of any length.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string ValueContent
        {
            get
            {
                return this._valueContent;
            }
            set
            {
                if ((this._valueContent != value))
                {
                    this.RaiseDataMemberChanging("ValueContent");

                    this.ValidateProperty("ValueContent", value);
                    this._valueContent = value;
                    this.RaiseDataMemberChanged("ValueContent");
                }
            }
        }
        
        /// <summary>
        /// ValueId is the single Key, generated by the database as an identity and settable only as
        /// an initial value.
        /// </summary>
        [Key()]
        [EditableAttribute(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [DataMember()]
        [DatabaseGeneratedAttribute(DatabaseGeneratedOption.Identity)]
        [ConcurrencyCheck()]
        public int ValueId
        {
            get
            {
                return this._valueId;
            }
            set
            {
                if ((this._valueId != value))
                {
                    this.ValidateProperty("ValueId", value);
                    this._valueId = value;
                    this.RaisePropertyChanged("ValueId");
                }
            }
        }
        
        /// <summary>
        /// Identity is the boxed ValueId, so two value rows with the same ValueId count as the same
        /// entity even if their SysJobTypeDetailId differs.
        /// </summary>
        public override object GetIdentity()
        {
            return _valueId;
        }
    }
}
