/*
 * Keeps one Ress record on the client of a WCF RIA Services domain context. It is a sealed Entity
 * whose properties the data contract serializer carries and whose setters feed the Entity base
 * class's change tracking and annotation checks. Each tracked setter runs in the same order: it
 * returns early if the value is unchanged, announces the coming change, validates the new value,
 * stores it in the backing field, then announces the completed change. RessID is the key that
 * GetIdentity returns; it and the TStamp concurrency token only raise PropertyChanged and are
 * marked RoundtripOriginal. All state lives in the private backing fields at the end of the class.
 */
using System;
using System.Windows.Controls;
using WorkBook;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;

namespace WorkBook.Server.Services.JobBook.JobPrice.Approval
{
    /// <summary>
    /// The data contract serializer only moves members flagged DataMember, and every public
    /// property in this class carries that flag. Because the class is sealed, no subclass can
    /// override the setter pattern or add members to the contract.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobPrice.Approval")]
    public sealed class Ress : Entity
    {
        /// <summary>
        /// Runs no setters, so creating an instance raises no change notifications and no
        /// validation. Every backing field keeps its type default: bools are false, nullable ints
        /// and dates are null, strings are null, RessID and RessTypeID are 0, and TStamp is null.
        /// RessNavn is Required but starts null, so a new instance breaks that rule until a name is
        /// assigned.
        /// </summary>
        public Ress()
        {
        }
        #region Properties
        
        /// <summary>
        /// This nullable int has no range or length annotation, so any int or null passes the
        /// attribute checks in its setter. The lifted != treats null and a number as different:
        /// going from null to 0 counts as a change, while null to null does nothing.
        /// </summary>
        [DataMember()]
        public System.Nullable<int> AccessRoleId
        {
            get
            {
                // Returns the backing field directly without raising anything, so reads never
                // disturb change tracking.
                return this._accessRoleId;
            }
            set
            {
                // The early exit stops a redundant assignment from raising events or validating
                // again. For example, setting 5 when the field already holds 5 leaves the entity
                // and its listeners untouched.
                if ((this._accessRoleId != value))
                {
                    // This is raised before validation and assignment, so the base Entity learns
                    // of the edit while the field still holds the old value. Swapping it below the
                    // assignment would let the base class see the new value as if it were the
                    // original.
                    this.RaiseDataMemberChanging("AccessRoleId");
                    // The incoming value is checked against this property's annotations before the
                    // field changes. Without this call, the data annotations declared on
                    // properties would not be applied when values are set.
                    this.ValidateProperty("AccessRoleId", value);
                    // The field is written only after the changing notice and the validation call,
                    // which keeps the old value visible for both.
                    this._accessRoleId = value;
                    // Raised after the field holds the new value, so bindings and PropertyChanged
                    // listeners that read the getter in response already see it.
                    this.RaiseDataMemberChanged("AccessRoleId");
                }
            }
        }
        
        /// <summary>
        /// StringLength(255) is applied through ValidateProperty in the setter: a 255-character
        /// line passes and a 256-character one fails the check. StringLengthAttribute accepts null,
        /// so leaving the address unset is not an error.
        /// </summary>
        [DataMember()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        public string AdrL1
        {
            get
            {
                return this._adrL1;
            }
            set
            {
                // String != compares contents, not references. Assigning an equal string that was
                // built elsewhere is therefore treated as no change, and no events fire.
                if ((this._adrL1 != value))
                {
                    this.RaiseDataMemberChanging("AdrL1");
                    // The value reaches the validator before it is stored, so the 255-character
                    // rule is checked against the text being assigned, not the text already held.
                    this.ValidateProperty("AdrL1", value);
                    this._adrL1 = value;
                    this.RaiseDataMemberChanged("AdrL1");
                }
            }
        }
        
        /// <summary>
        /// Has the same 255-character limit as AdrL1 but is validated and reported separately,
        /// under its own property name.
        /// </summary>
        [DataMember()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        public string AdrL2
        {
            get
            {
                return this._adrL2;
            }
            set
            {
                // An empty string and null are different for string !=, so replacing null with ""
                // counts as a change and runs the full notification sequence.
                if ((this._adrL2 != value))
                {
                    this.RaiseDataMemberChanging("AdrL2");
                    this.ValidateProperty("AdrL2", value);
                    this._adrL2 = value;
                    this.RaiseDataMemberChanged("AdrL2");
                }
            }
        }
        
        /// <summary>
        /// This is a plain bool, false on a new instance and never null. Unlike the nullable
        /// members, it has no unset state that differs from false.
        /// </summary>
        [DataMember()]
        public bool AllowBulkEmail
        {
            get
            {
                return this._allowBulkEmail;
            }
            set
            {
                // Toggling true, then false, then true again raises two changing/changed pairs.
                // Setting the same value twice raises none.
                if ((this._allowBulkEmail != value))
                {
                    // The name string given to each Raise and Validate call must match the
                    // property name exactly. A mismatched literal would report the change or
                    // validation under some other member.
                    this.RaiseDataMemberChanging("AllowBulkEmail");
                    this.ValidateProperty("AllowBulkEmail", value);
                    this._allowBulkEmail = value;
                    this.RaiseDataMemberChanged("AllowBulkEmail");
                }
            }
        }
        
        /// <summary>
        /// Boolean member with no annotations; its validation only sees the bool, so true and false
        /// both pass.
        /// </summary>
        [DataMember()]
        public bool AllowEmail
        {
            get
            {
                return this._allowEmail;
            }
            set
            {
                // Comparing bools is cheap and exact, so this guard is what decides whether
                // listeners hear about the assignment at all.
                if ((this._allowEmail != value))
                {
                    this.RaiseDataMemberChanging("AllowEmail");
                    this.ValidateProperty("AllowEmail", value);
                    this._allowEmail = value;
                    this.RaiseDataMemberChanged("AllowEmail");
                }
            }
        }
        
        /// <summary>
        /// Stored as its own bool, independent of the other Allow flags; changing one never touches
        /// another.
        /// </summary>
        [DataMember()]
        public bool AllowMail
        {
            get
            {
                return this._allowMail;
            }
            set
            {
                if ((this._allowMail != value))
                {
                    this.RaiseDataMemberChanging("AllowMail");
                    this.ValidateProperty("AllowMail", value);
                    this._allowMail = value;
                    this.RaiseDataMemberChanged("AllowMail");
                }
            }
        }
        
        /// <summary>
        /// Another independent boolean flag. New instances start with false, since the constructor
        /// sets nothing.
        /// </summary>
        [DataMember()]
        public bool AllowPhone
        {
            get
            {
                return this._allowPhone;
            }
            set
            {
                if ((this._allowPhone != value))
                {
                    this.RaiseDataMemberChanging("AllowPhone");
                    this.ValidateProperty("AllowPhone", value);
                    this._allowPhone = value;
                    this.RaiseDataMemberChanged("AllowPhone");
                }
            }
        }
        
        /// <summary>
        /// Boolean member that follows the same tracked sequence. Its name appears as a literal in
        /// three places in the setter, and all three must stay in step if it is renamed.
        /// </summary>
        [DataMember()]
        public bool AllowSendMarketing
        {
            get
            {
                return this._allowSendMarketing;
            }
            set
            {
                if ((this._allowSendMarketing != value))
                {
                    this.RaiseDataMemberChanging("AllowSendMarketing");
                    this.ValidateProperty("AllowSendMarketing", value);
                    this._allowSendMarketing = value;
                    this.RaiseDataMemberChanged("AllowSendMarketing");
                }
            }
        }
        
        /// <summary>
        /// Bool with no unset state. A freshly created entity reports false here until a value is
        /// assigned or loaded.
        /// </summary>
        [DataMember()]
        public bool AllowSms
        {
            get
            {
                return this._allowSms;
            }
            set
            {
                if ((this._allowSms != value))
                {
                    this.RaiseDataMemberChanging("AllowSms");
                    this.ValidateProperty("AllowSms", value);
                    this._allowSms = value;
                    this.RaiseDataMemberChanged("AllowSms");
                }
            }
        }
        
        /// <summary>
        /// Has no range annotation, so negative values such as -1 pass validation just like
        /// positive ones. Null stays distinct from 0.
        /// </summary>
        [DataMember()]
        public System.Nullable<int> AppMenuReleaseState
        {
            get
            {
                return this._appMenuReleaseState;
            }
            set
            {
                // Nullable compare: when both sides are null, the values count as equal and the
                // setter returns without effect; when only one side is null, it proceeds.
                if ((this._appMenuReleaseState != value))
                {
                    this.RaiseDataMemberChanging("AppMenuReleaseState");
                    this.ValidateProperty("AppMenuReleaseState", value);
                    this._appMenuReleaseState = value;
                    this.RaiseDataMemberChanged("AppMenuReleaseState");
                }
            }
        }
        
        /// <summary>
        /// Nullable int with no constraints. What its numbers mean is not decided in this class.
        /// </summary>
        [DataMember()]
        public System.Nullable<int> AvailableStatus
        {
            get
            {
                return this._availableStatus;
            }
            set
            {
                if ((this._availableStatus != value))
                {
                    this.RaiseDataMemberChanging("AvailableStatus");
                    this.ValidateProperty("AvailableStatus", value);
                    this._availableStatus = value;
                    this.RaiseDataMemberChanged("AvailableStatus");
                }
            }
        }
        
        /// <summary>
        /// Nullable DateTime equality compares ticks and ignores Kind. Two values with the same
        /// ticks but different Kind count as equal, and the setter then does nothing.
        /// </summary>
        [DataMember()]
        public System.Nullable<System.DateTime> Birthday
        {
            get
            {
                return this._birthday;
            }
            set
            {
                // Moving from a date to null counts as a change, so clearing a stored date raises
                // the full notification sequence.
                if ((this._birthday != value))
                {
                    this.RaiseDataMemberChanging("Birthday");
                    this.ValidateProperty("Birthday", value);
                    this._birthday = value;
                    this.RaiseDataMemberChanged("Birthday");
                }
            }
        }
        
        /// <summary>
        /// Holds only the numeric value. No navigation property or association to another entity is
        /// declared in this class.
        /// </summary>
        [DataMember()]
        public System.Nullable<int> BranchekodeID
        {
            get
            {
                return this._branchekodeID;
            }
            set
            {
                if ((this._branchekodeID != value))
                {
                    this.RaiseDataMemberChanging("BranchekodeID");
                    this.ValidateProperty("BranchekodeID", value);
                    this._branchekodeID = value;
                    this.RaiseDataMemberChanged("BranchekodeID");
                }
            }
        }
        
        /// <summary>
        /// StringLength(200) is shorter than the 255 used for the address lines. A 201-character
        /// value fails the check here even though it would pass on AdrL1.
        /// </summary>
        [DataMember()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(200)]
        public string ByNavn
        {
            get
            {
                return this._byNavn;
            }
            set
            {
                if ((this._byNavn != value))
                {
                    this.RaiseDataMemberChanging("ByNavn");
                    this.ValidateProperty("ByNavn", value);
                    this._byNavn = value;
                    this.RaiseDataMemberChanged("ByNavn");
                }
            }
        }
        
        /// <summary>
        /// Has no StringLength annotation, so the setter's validation sets no length limit on this
        /// text.
        /// </summary>
        [DataMember()]
        public string Comment
        {
            get
            {
                return this._comment;
            }
            set
            {
                if ((this._comment != value))
                {
                    this.RaiseDataMemberChanging("Comment");
                    this.ValidateProperty("Comment", value);
                    this._comment = value;
                    this.RaiseDataMemberChanged("Comment");
                }
            }
        }
        
        /// <summary>
        /// Nullable int with no annotations. Null and every int value pass validation.
        /// </summary>
        [DataMember()]
        public System.Nullable<int> ContactType
        {
            get
            {
                return this._contactType;
            }
            set
            {
                if ((this._contactType != value))
                {
                    this.RaiseDataMemberChanging("ContactType");
                    this.ValidateProperty("ContactType", value);
                    this._contactType = value;
                    this.RaiseDataMemberChanged("ContactType");
                }
            }
        }
        
        /// <summary>
        /// Holds a nullable number only. Nothing in the class checks it against CountryStateId, so
        /// each can be set without the other.
        /// </summary>
        [DataMember()]
        public System.Nullable<int> CountryCountyId
        {
            get
            {
                return this._countryCountyId;
            }
            set
            {
                if ((this._countryCountyId != value))
                {
                    this.RaiseDataMemberChanging("CountryCountyId");
                    this.ValidateProperty("CountryCountyId", value);
                    this._countryCountyId = value;
                    this.RaiseDataMemberChanged("CountryCountyId");
                }
            }
        }
        
        /// <summary>
        /// Nullable int set on its own; its setter triggers no change on any other member.
        /// </summary>
        [DataMember()]
        public System.Nullable<int> CountryStateId
        {
            get
            {
                return this._countryStateId;
            }
            set
            {
                if ((this._countryStateId != value))
                {
                    this.RaiseDataMemberChanging("CountryStateId");
                    this.ValidateProperty("CountryStateId", value);
                    this._countryStateId = value;
                    this.RaiseDataMemberChanged("CountryStateId");
                }
            }
        }
        
        /// <summary>
        /// A plain data member that the class never fills itself. It stays null on a new instance
        /// until it is assigned or arrives with loaded data.
        /// </summary>
        [DataMember()]
        public System.Nullable<System.DateTime> CreateDate
        {
            get
            {
                return this._createDate;
            }
            set
            {
                if ((this._createDate != value))
                {
                    this.RaiseDataMemberChanging("CreateDate");
                    this.ValidateProperty("CreateDate", value);
                    this._createDate = value;
                    this.RaiseDataMemberChanged("CreateDate");
                }
            }
        }
        
        /// <summary>
        /// Nullable int with no constraint; null stays until something sets it.
        /// </summary>
        [DataMember()]
        public System.Nullable<int> CreateId
        {
            get
            {
                return this._createId;
            }
            set
            {
                if ((this._createId != value))
                {
                    this.RaiseDataMemberChanging("CreateId");
                    this.ValidateProperty("CreateId", value);
                    this._createId = value;
                    this.RaiseDataMemberChanged("CreateId");
                }
            }
        }
        
        /// <summary>
        /// Free text with no length annotation. Its validation therefore places no limit on how
        /// long it can be.
        /// </summary>
        [DataMember()]
        public string Department
        {
            get
            {
                return this._department;
            }
            set
            {
                if ((this._department != value))
                {
                    this.RaiseDataMemberChanging("Department");
                    this.ValidateProperty("Department", value);
                    this._department = value;
                    this.RaiseDataMemberChanged("Department");
                }
            }
        }
        
        /// <summary>
        /// Bool flag, false by default and tracked through the standard
        /// changing/validate/store/changed sequence.
        /// </summary>
        [DataMember()]
        public bool DocUse
        {
            get
            {
                return this._docUse;
            }
            set
            {
                if ((this._docUse != value))
                {
                    this.RaiseDataMemberChanging("DocUse");
                    this.ValidateProperty("DocUse", value);
                    this._docUse = value;
                    this.RaiseDataMemberChanged("DocUse");
                }
            }
        }
        
        /// <summary>
        /// StringLength(255): a 255-character value passes and a longer one fails the check in its
        /// setter.
        /// </summary>
        [DataMember()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        public string DummyImageFile
        {
            get
            {
                return this._dummyImageFile;
            }
            set
            {
                if ((this._dummyImageFile != value))
                {
                    this.RaiseDataMemberChanging("DummyImageFile");
                    this.ValidateProperty("DummyImageFile", value);
                    this._dummyImageFile = value;
                    this.RaiseDataMemberChanged("DummyImageFile");
                }
            }
        }
        
        /// <summary>
        /// Only the length is annotated. There is no format annotation, so any text up to 255
        /// characters, with or without an at-sign, passes validation here.
        /// </summary>
        [DataMember()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        public string Email
        {
            get
            {
                return this._email;
            }
            set
            {
                if ((this._email != value))
                {
                    this.RaiseDataMemberChanging("Email");
                    this.ValidateProperty("Email", value);
                    this._email = value;
                    this.RaiseDataMemberChanged("Email");
                }
            }
        }
        
        /// <summary>
        /// Carries the same 255-character limit as the phone members and is validated on its own.
        /// </summary>
        [DataMember()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        public string Fax
        {
            get
            {
                return this._fax;
            }
            set
            {
                if ((this._fax != value))
                {
                    this.RaiseDataMemberChanging("Fax");
                    this.ValidateProperty("Fax", value);
                    this._fax = value;
                    this.RaiseDataMemberChanged("Fax");
                }
            }
        }
        
        /// <summary>
        /// Nullable int; assigning the same number again is skipped by the guard and raises
        /// nothing.
        /// </summary>
        [DataMember()]
        public System.Nullable<int> FTPClean
        {
            get
            {
                return this._ftpClean;
            }
            set
            {
                if ((this._ftpClean != value))
                {
                    this.RaiseDataMemberChanging("FTPClean");
                    this.ValidateProperty("FTPClean", value);
                    this._ftpClean = value;
                    this.RaiseDataMemberChanged("FTPClean");
                }
            }
        }
        
        /// <summary>
        /// The limit here is 50 characters, far tighter than the address fields. A 51-character
        /// value fails the check in its setter.
        /// </summary>
        [DataMember()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string FTPDir
        {
            get
            {
                return this._ftpDir;
            }
            set
            {
                if ((this._ftpDir != value))
                {
                    this.RaiseDataMemberChanging("FTPDir");
                    this.ValidateProperty("FTPDir", value);
                    this._ftpDir = value;
                    this.RaiseDataMemberChanged("FTPDir");
                }
            }
        }
        
        /// <summary>
        /// Limited to 50 characters by its annotation. As with every DataMember, it is part of what
        /// the data contract serializer carries.
        /// </summary>
        [DataMember()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string FTPPassword
        {
            get
            {
                return this._ftpPassword;
            }
            set
            {
                if ((this._ftpPassword != value))
                {
                    this.RaiseDataMemberChanging("FTPPassword");
                    this.ValidateProperty("FTPPassword", value);
                    this._ftpPassword = value;
                    this.RaiseDataMemberChanged("FTPPassword");
                }
            }
        }
        
        /// <summary>
        /// Has a 50-character limit like FTPDir and is validated separately from it.
        /// </summary>
        [DataMember()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string FTPUsername
        {
            get
            {
                return this._ftpUsername;
            }
            set
            {
                if ((this._ftpUsername != value))
                {
                    this.RaiseDataMemberChanging("FTPUsername");
                    this.ValidateProperty("FTPUsername", value);
                    this._ftpUsername = value;
                    this.RaiseDataMemberChanged("FTPUsername");
                }
            }
        }
        
        /// <summary>
        /// Nullable int with no annotations; null means no value is stored.
        /// </summary>
        [DataMember()]
        public System.Nullable<int> InterfaceLcid
        {
            get
            {
                return this._interfaceLcid;
            }
            set
            {
                if ((this._interfaceLcid != value))
                {
                    this.RaiseDataMemberChanging("InterfaceLcid");
                    this.ValidateProperty("InterfaceLcid", value);
                    this._interfaceLcid = value;
                    this.RaiseDataMemberChanged("InterfaceLcid");
                }
            }
        }
        
        /// <summary>
        /// Plain bool, independent of IsPartner; both can be true at the same time because nothing
        /// here ties them together.
        /// </summary>
        [DataMember()]
        public bool IsLeadSource
        {
            get
            {
                return this._isLeadSource;
            }
            set
            {
                if ((this._isLeadSource != value))
                {
                    this.RaiseDataMemberChanging("IsLeadSource");
                    this.ValidateProperty("IsLeadSource", value);
                    this._isLeadSource = value;
                    this.RaiseDataMemberChanged("IsLeadSource");
                }
            }
        }
        
        /// <summary>
        /// Bool flag with default false, following the standard tracked setter.
        /// </summary>
        [DataMember()]
        public bool IsPartner
        {
            get
            {
                return this._isPartner;
            }
            set
            {
                if ((this._isPartner != value))
                {
                    this.RaiseDataMemberChanging("IsPartner");
                    this.ValidateProperty("IsPartner", value);
                    this._isPartner = value;
                    this.RaiseDataMemberChanged("IsPartner");
                }
            }
        }
        
        /// <summary>
        /// Nullable int; its name must be spelled exactly the same in the three setter literals,
        /// including the lowercase letters.
        /// </summary>
        [DataMember()]
        public System.Nullable<int> KonIDprimaer
        {
            get
            {
                return this._konIDprimaer;
            }
            set
            {
                if ((this._konIDprimaer != value))
                {
                    this.RaiseDataMemberChanging("KonIDprimaer");
                    this.ValidateProperty("KonIDprimaer", value);
                    this._konIDprimaer = value;
                    this.RaiseDataMemberChanged("KonIDprimaer");
                }
            }
        }
        
        /// <summary>
        /// StringLength(5) is the tightest limit in the class. A 5-character value passes and a
        /// 6-character one fails the check.
        /// </summary>
        [DataMember()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(5)]
        public string LandekodeID
        {
            get
            {
                return this._landekodeID;
            }
            set
            {
                if ((this._landekodeID != value))
                {
                    this.RaiseDataMemberChanging("LandekodeID");
                    this.ValidateProperty("LandekodeID", value);
                    this._landekodeID = value;
                    this.RaiseDataMemberChanged("LandekodeID");
                }
            }
        }
        
        /// <summary>
        /// Nullable DateTime that is changed only through this setter; the class never sets it on
        /// its own.
        /// </summary>
        [DataMember()]
        public System.Nullable<System.DateTime> LastLoginDate
        {
            get
            {
                return this._lastLoginDate;
            }
            set
            {
                if ((this._lastLoginDate != value))
                {
                    this.RaiseDataMemberChanging("LastLoginDate");
                    this.ValidateProperty("LastLoginDate", value);
                    this._lastLoginDate = value;
                    this.RaiseDataMemberChanged("LastLoginDate");
                }
            }
        }
        
        /// <summary>
        /// Bool flag with no annotation, false on a new instance.
        /// </summary>
        [DataMember()]
        public bool LevVis
        {
            get
            {
                return this._levVis;
            }
            set
            {
                if ((this._levVis != value))
                {
                    this.RaiseDataMemberChanging("LevVis");
                    this.ValidateProperty("LevVis", value);
                    this._levVis = value;
                    this.RaiseDataMemberChanged("LevVis");
                }
            }
        }
        
        /// <summary>
        /// Text limited to 50 characters by its annotation.
        /// </summary>
        [DataMember()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string LinkCd
        {
            get
            {
                return this._linkCd;
            }
            set
            {
                if ((this._linkCd != value))
                {
                    this.RaiseDataMemberChanging("LinkCd");
                    this.ValidateProperty("LinkCd", value);
                    this._linkCd = value;
                    this.RaiseDataMemberChanged("LinkCd");
                }
            }
        }
        
        /// <summary>
        /// A nullable int that is not annotated or linked to LinkCd; the two are set independently.
        /// </summary>
        [DataMember()]
        public System.Nullable<int> LinkKey
        {
            get
            {
                return this._linkKey;
            }
            set
            {
                if ((this._linkKey != value))
                {
                    this.RaiseDataMemberChanging("LinkKey");
                    this.ValidateProperty("LinkKey", value);
                    this._linkKey = value;
                    this.RaiseDataMemberChanged("LinkKey");
                }
            }
        }
        
        /// <summary>
        /// The lowercase first letter is kept in every literal, because the property-name strings
        /// must match the declared name exactly.
        /// </summary>
        [DataMember()]
        public System.Nullable<int> mFldID
        {
            get
            {
                return this._mFldID;
            }
            set
            {
                if ((this._mFldID != value))
                {
                    this.RaiseDataMemberChanging("mFldID");
                    this.ValidateProperty("mFldID", value);
                    this._mFldID = value;
                    this.RaiseDataMemberChanged("mFldID");
                }
            }
        }
        
        /// <summary>
        /// The five Optional members each carry their own 50-character limit. A 50-character value
        /// passes; a 51-character one fails.
        /// </summary>
        [DataMember()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string Optional1
        {
            get
            {
                return this._optional1;
            }
            set
            {
                if ((this._optional1 != value))
                {
                    this.RaiseDataMemberChanging("Optional1");
                    this.ValidateProperty("Optional1", value);
                    this._optional1 = value;
                    this.RaiseDataMemberChanged("Optional1");
                }
            }
        }
        
        /// <summary>
        /// Same 50-character rule as Optional1, reported under this member's own name.
        /// </summary>
        [DataMember()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string Optional2
        {
            get
            {
                return this._optional2;
            }
            set
            {
                if ((this._optional2 != value))
                {
                    this.RaiseDataMemberChanging("Optional2");
                    this.ValidateProperty("Optional2", value);
                    this._optional2 = value;
                    this.RaiseDataMemberChanged("Optional2");
                }
            }
        }
        
        /// <summary>
        /// Limited to 50 characters and validated only against itself.
        /// </summary>
        [DataMember()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string Optional3
        {
            get
            {
                return this._optional3;
            }
            set
            {
                if ((this._optional3 != value))
                {
                    this.RaiseDataMemberChanging("Optional3");
                    this.ValidateProperty("Optional3", value);
                    this._optional3 = value;
                    this.RaiseDataMemberChanged("Optional3");
                }
            }
        }
        
        /// <summary>
        /// Another 50-character text member that follows the standard tracked setter.
        /// </summary>
        [DataMember()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string Optional4
        {
            get
            {
                return this._optional4;
            }
            set
            {
                if ((this._optional4 != value))
                {
                    this.RaiseDataMemberChanging("Optional4");
                    this.ValidateProperty("Optional4", value);
                    this._optional4 = value;
                    this.RaiseDataMemberChanged("Optional4");
                }
            }
        }
        
        /// <summary>
        /// The last of the Optional strings, also capped at 50 characters.
        /// </summary>
        [DataMember()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string Optional5
        {
            get
            {
                return this._optional5;
            }
            set
            {
                if ((this._optional5 != value))
                {
                    this.RaiseDataMemberChanging("Optional5");
                    this.ValidateProperty("Optional5", value);
                    this._optional5 = value;
                    this.RaiseDataMemberChanged("Optional5");
                }
            }
        }
        
        /// <summary>
        /// Holds only a number. The class keeps no relation between this value and RessID or any
        /// other entity.
        /// </summary>
        [DataMember()]
        public System.Nullable<int> ParentResId
        {
            get
            {
                return this._parentResId;
            }
            set
            {
                if ((this._parentResId != value))
                {
                    this.RaiseDataMemberChanging("ParentResId");
                    this.ValidateProperty("ParentResId", value);
                    this._parentResId = value;
                    this.RaiseDataMemberChanged("ParentResId");
                }
            }
        }
        
        /// <summary>
        /// Nullable int; null and 0 count as different, so switching between them raises change
        /// events.
        /// </summary>
        [DataMember()]
        public System.Nullable<int> PorId
        {
            get
            {
                return this._porId;
            }
            set
            {
                if ((this._porId != value))
                {
                    this.RaiseDataMemberChanging("PorId");
                    this.ValidateProperty("PorId", value);
                    this._porId = value;
                    this.RaiseDataMemberChanged("PorId");
                }
            }
        }
        
        /// <summary>
        /// Bool flag, false until set, with no annotations.
        /// </summary>
        [DataMember()]
        public bool PorMsgBoardAllowCreate
        {
            get
            {
                return this._porMsgBoardAllowCreate;
            }
            set
            {
                if ((this._porMsgBoardAllowCreate != value))
                {
                    this.RaiseDataMemberChanging("PorMsgBoardAllowCreate");
                    this.ValidateProperty("PorMsgBoardAllowCreate", value);
                    this._porMsgBoardAllowCreate = value;
                    this.RaiseDataMemberChanged("PorMsgBoardAllowCreate");
                }
            }
        }
        
        /// <summary>
        /// Stored as text, so leading zeros are kept: "0123" stays "0123" rather than turning into
        /// 123. The limit is 50 characters.
        /// </summary>
        [DataMember()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string PostKodeID
        {
            get
            {
                return this._postKodeID;
            }
            set
            {
                if ((this._postKodeID != value))
                {
                    this.RaiseDataMemberChanging("PostKodeID");
                    this.ValidateProperty("PostKodeID", value);
                    this._postKodeID = value;
                    this.RaiseDataMemberChanged("PostKodeID");
                }
            }
        }
        
        /// <summary>
        /// No length annotation, so text of any length passes validation here.
        /// </summary>
        [DataMember()]
        public string PostTitle
        {
            get
            {
                return this._postTitle;
            }
            set
            {
                if ((this._postTitle != value))
                {
                    this.RaiseDataMemberChanging("PostTitle");
                    this.ValidateProperty("PostTitle", value);
                    this._postTitle = value;
                    this.RaiseDataMemberChanged("PostTitle");
                }
            }
        }
        
        /// <summary>
        /// Text with a 50-character limit. Numeric-looking content is kept exactly as written.
        /// </summary>
        [DataMember()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string PublicNum
        {
            get
            {
                return this._publicNum;
            }
            set
            {
                if ((this._publicNum != value))
                {
                    this.RaiseDataMemberChanging("PublicNum");
                    this.ValidateProperty("PublicNum", value);
                    this._publicNum = value;
                    this.RaiseDataMemberChanged("PublicNum");
                }
            }
        }
        
        /// <summary>
        /// The limit is 250, not the 255 used elsewhere. A 251-character value fails here but would
        /// pass on Email.
        /// </summary>
        [DataMember()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(250)]
        public string PublicRegistrationNumber
        {
            get
            {
                return this._publicRegistrationNumber;
            }
            set
            {
                if ((this._publicRegistrationNumber != value))
                {
                    this.RaiseDataMemberChanging("PublicRegistrationNumber");
                    this.ValidateProperty("PublicRegistrationNumber", value);
                    this._publicRegistrationNumber = value;
                    this.RaiseDataMemberChanged("PublicRegistrationNumber");
                }
            }
        }
        
        /// <summary>
        /// Nullable int that is tracked separately from InterfaceLcid; setting one never changes
        /// the other.
        /// </summary>
        [DataMember()]
        public System.Nullable<int> ReportLCID
        {
            get
            {
                return this._reportLCID;
            }
            set
            {
                if ((this._reportLCID != value))
                {
                    this.RaiseDataMemberChanging("ReportLCID");
                    this.ValidateProperty("ReportLCID", value);
                    this._reportLCID = value;
                    this.RaiseDataMemberChanged("ReportLCID");
                }
            }
        }
        
        /// <summary>
        /// Nullable int with no annotation.
        /// </summary>
        [DataMember()]
        public System.Nullable<int> ResDepId
        {
            get
            {
                return this._resDepId;
            }
            set
            {
                if ((this._resDepId != value))
                {
                    this.RaiseDataMemberChanging("ResDepId");
                    this.ValidateProperty("ResDepId", value);
                    this._resDepId = value;
                    this.RaiseDataMemberChanged("ResDepId");
                }
            }
        }
        
        /// <summary>
        /// The limit is 50 characters; anything up to that length passes validation.
        /// </summary>
        [DataMember()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string ResInitials
        {
            get
            {
                return this._resInitials;
            }
            set
            {
                if ((this._resInitials != value))
                {
                    this.RaiseDataMemberChanging("ResInitials");
                    this.ValidateProperty("ResInitials", value);
                    this._resInitials = value;
                    this.RaiseDataMemberChanged("ResInitials");
                }
            }
        }
        
        /// <summary>
        /// Bool, false on a new instance. Being a plain bool, it can never be null.
        /// </summary>
        [DataMember()]
        public bool RessAktiv
        {
            get
            {
                return this._ressAktiv;
            }
            set
            {
                if ((this._ressAktiv != value))
                {
                    this.RaiseDataMemberChanging("RessAktiv");
                    this.ValidateProperty("RessAktiv", value);
                    this._ressAktiv = value;
                    this.RaiseDataMemberChanged("RessAktiv");
                }
            }
        }
        
        /// <summary>
        /// Nullable int set only through its tracked setter.
        /// </summary>
        [DataMember()]
        public System.Nullable<int> RessAnsvar
        {
            get
            {
                return this._ressAnsvar;
            }
            set
            {
                if ((this._ressAnsvar != value))
                {
                    this.RaiseDataMemberChanging("RessAnsvar");
                    this.ValidateProperty("RessAnsvar", value);
                    this._ressAnsvar = value;
                    this.RaiseDataMemberChanged("RessAnsvar");
                }
            }
        }
        
        /// <summary>
        /// Text limited to 200 characters. The class does not fill it in itself.
        /// </summary>
        [DataMember()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(200)]
        public string RessCreate
        {
            get
            {
                return this._ressCreate;
            }
            set
            {
                if ((this._ressCreate != value))
                {
                    this.RaiseDataMemberChanging("RessCreate");
                    this.ValidateProperty("RessCreate", value);
                    this._ressCreate = value;
                    this.RaiseDataMemberChanged("RessCreate");
                }
            }
        }
        
        /// <summary>
        /// Nullable int with no constraints.
        /// </summary>
        [DataMember()]
        public System.Nullable<int> RessFktID
        {
            get
            {
                return this._ressFktID;
            }
            set
            {
                if ((this._ressFktID != value))
                {
                    this.RaiseDataMemberChanging("RessFktID");
                    this.ValidateProperty("RessFktID", value);
                    this._ressFktID = value;
                    this.RaiseDataMemberChanged("RessFktID");
                }
            }
        }
        
        /// <summary>
        /// Free text with no length annotation.
        /// </summary>
        [DataMember()]
        public string RessFld
        {
            get
            {
                return this._ressFld;
            }
            set
            {
                if ((this._ressFld != value))
                {
                    this.RaiseDataMemberChanging("RessFld");
                    this.ValidateProperty("RessFld", value);
                    this._ressFld = value;
                    this.RaiseDataMemberChanged("RessFld");
                }
            }
        }
        
        /// <summary>
        /// This is the entity key and the value GetIdentity returns. Editable(false,
        /// AllowInitialValue=true) allows setting it while it still holds its initial value and
        /// blocks later edits. DatabaseGenerated Identity means the store assigns it, so a new
        /// instance reports 0 until a saved copy comes back. RoundtripOriginal sends the original
        /// value back with updates.
        /// </summary>
        [DataMember()]
        [System.ComponentModel.DataAnnotations.Key()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        public int RessID
        {
            get
            {
                return this._ressID;
            }
            set
            {
                // The int comparison skips assignments of the value already held, so reloading the
                // same key raises nothing.
                if ((this._ressID != value))
                {
                    // The Editable(false, AllowInitialValue=true) rule is checked here against the
                    // incoming key, before the field is written.
                    this.ValidateProperty("RessID", value);
                    this._ressID = value;
                    // Unlike the tracked members, this setter skips RaiseDataMemberChanging and
                    // RaiseDataMemberChanged and only raises PropertyChanged, so it notifies
                    // listeners without the data-member change sequence.
                    this.RaisePropertyChanged("RessID");
                }
            }
        }
        
        /// <summary>
        /// Required and StringLength(255) both apply. Under RequiredAttribute's default, null, ""
        /// and whitespace-only text all fail, and so does a 256-character name.
        /// </summary>
        [DataMember()]
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        public string RessNavn
        {
            get
            {
                return this._ressNavn;
            }
            set
            {
                if ((this._ressNavn != value))
                {
                    this.RaiseDataMemberChanging("RessNavn");
                    // Both annotations are checked in this single call. A value like "  " fails
                    // Required, while a 300-character name fails only the length rule.
                    this.ValidateProperty("RessNavn", value);
                    this._ressNavn = value;
                    this.RaiseDataMemberChanged("RessNavn");
                }
            }
        }
        
        /// <summary>
        /// A non-nullable short: it defaults to 0 and holds -32768 to 32767. A larger int needs a
        /// cast, and in an unchecked context (short)40000 becomes -25536.
        /// </summary>
        [DataMember()]
        public short RessTypeID
        {
            get
            {
                return this._ressTypeID;
            }
            set
            {
                if ((this._ressTypeID != value))
                {
                    this.RaiseDataMemberChanging("RessTypeID");
                    this.ValidateProperty("RessTypeID", value);
                    this._ressTypeID = value;
                    this.RaiseDataMemberChanged("RessTypeID");
                }
            }
        }
        
        /// <summary>
        /// Text limited to 200 characters, like RessCreate, and validated separately from it.
        /// </summary>
        [DataMember()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(200)]
        public string RessUpdate
        {
            get
            {
                return this._ressUpdate;
            }
            set
            {
                if ((this._ressUpdate != value))
                {
                    this.RaiseDataMemberChanging("RessUpdate");
                    this.ValidateProperty("RessUpdate", value);
                    this._ressUpdate = value;
                    this.RaiseDataMemberChanged("RessUpdate");
                }
            }
        }
        
        /// <summary>
        /// Bool flag, false by default, using the standard tracked setter.
        /// </summary>
        [DataMember()]
        public bool RessUse
        {
            get
            {
                return this._ressUse;
            }
            set
            {
                if ((this._ressUse != value))
                {
                    this.RaiseDataMemberChanging("RessUse");
                    this.ValidateProperty("RessUse", value);
                    this._ressUse = value;
                    this.RaiseDataMemberChanged("RessUse");
                }
            }
        }
        
        /// <summary>
        /// Nullable int with no range check. Null stays distinct from 0.
        /// </summary>
        [DataMember()]
        public System.Nullable<int> Sex
        {
            get
            {
                return this._sex;
            }
            set
            {
                if ((this._sex != value))
                {
                    this.RaiseDataMemberChanging("Sex");
                    this.ValidateProperty("Sex", value);
                    this._sex = value;
                    this.RaiseDataMemberChanged("Sex");
                }
            }
        }
        
        /// <summary>
        /// StringLength(255), the same limit as Tel2, TelMobil and Fax.
        /// </summary>
        [DataMember()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        public string Tel1
        {
            get
            {
                return this._tel1;
            }
            set
            {
                if ((this._tel1 != value))
                {
                    this.RaiseDataMemberChanging("Tel1");
                    this.ValidateProperty("Tel1", value);
                    this._tel1 = value;
                    this.RaiseDataMemberChanged("Tel1");
                }
            }
        }
        
        /// <summary>
        /// Validated and reported separately from Tel1, even though the limit is the same.
        /// </summary>
        [DataMember()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        public string Tel2
        {
            get
            {
                return this._tel2;
            }
            set
            {
                if ((this._tel2 != value))
                {
                    this.RaiseDataMemberChanging("Tel2");
                    this.ValidateProperty("Tel2", value);
                    this._tel2 = value;
                    this.RaiseDataMemberChanged("Tel2");
                }
            }
        }
        
        /// <summary>
        /// Has the 255-character limit. Nothing checks the content format, so letters and spaces
        /// pass as long as the length fits.
        /// </summary>
        [DataMember()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        public string TelMobil
        {
            get
            {
                return this._telMobil;
            }
            set
            {
                if ((this._telMobil != value))
                {
                    this.RaiseDataMemberChanging("TelMobil");
                    this.ValidateProperty("TelMobil", value);
                    this._telMobil = value;
                    this.RaiseDataMemberChanged("TelMobil");
                }
            }
        }
        
        /// <summary>
        /// Text capped at 200 characters.
        /// </summary>
        [DataMember()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(200)]
        public string TmpCd
        {
            get
            {
                return this._tmpCd;
            }
            set
            {
                if ((this._tmpCd != value))
                {
                    this.RaiseDataMemberChanging("TmpCd");
                    this.ValidateProperty("TmpCd", value);
                    this._tmpCd = value;
                    this.RaiseDataMemberChanged("TmpCd");
                }
            }
        }
        
        /// <summary>
        /// Nullable int that has no annotation and is not linked to TmpCd.
        /// </summary>
        [DataMember()]
        public System.Nullable<int> TmpId
        {
            get
            {
                return this._tmpId;
            }
            set
            {
                if ((this._tmpId != value))
                {
                    this.RaiseDataMemberChanging("TmpId");
                    this.ValidateProperty("TmpId", value);
                    this._tmpId = value;
                    this.RaiseDataMemberChanged("TmpId");
                }
            }
        }
        
        /// <summary>
        /// This is a concurrency token computed by the store. Timestamp and DatabaseGenerated
        /// Computed mean the server supplies the value, Editable(false) rejects edits through
        /// validation, and RoundtripOriginal returns the original bytes with an update so they can
        /// be compared with the stored row.
        /// </summary>
        [DataMember()]
        [System.ComponentModel.DataAnnotations.TimestampAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false)]
        [System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Computed)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        public byte[] TStamp
        {
            get
            {
                return this._tStamp;
            }
            set
            {
                // != on byte[] compares array references, not contents. A new array holding
                // identical bytes counts as a change, while editing the stored array in place does
                // not go through this setter at all.
                if ((this._tStamp != value))
                {
                    // The Editable(false) rule on the token is checked here before the new array
                    // is stored.
                    this.ValidateProperty("TStamp", value);
                    this._tStamp = value;
                    // Like RessID, this setter only raises PropertyChanged and skips the
                    // data-member changing/changed pair.
                    this.RaisePropertyChanged("TStamp");
                }
            }
        }
        
        /// <summary>
        /// The UDC members have no length annotation. Strings of any length pass validation in
        /// these five setters.
        /// </summary>
        [DataMember()]
        public string UDC1
        {
            get
            {
                return this._udc1;
            }
            set
            {
                if ((this._udc1 != value))
                {
                    this.RaiseDataMemberChanging("UDC1");
                    this.ValidateProperty("UDC1", value);
                    this._udc1 = value;
                    this.RaiseDataMemberChanged("UDC1");
                }
            }
        }
        
        /// <summary>
        /// Free text tracked on its own; setting it never touches the other UDC members.
        /// </summary>
        [DataMember()]
        public string UDC2
        {
            get
            {
                return this._udc2;
            }
            set
            {
                if ((this._udc2 != value))
                {
                    this.RaiseDataMemberChanging("UDC2");
                    this.ValidateProperty("UDC2", value);
                    this._udc2 = value;
                    this.RaiseDataMemberChanged("UDC2");
                }
            }
        }
        
        /// <summary>
        /// Unannotated string; assigning identical text again is skipped by the guard.
        /// </summary>
        [DataMember()]
        public string UDC3
        {
            get
            {
                return this._udc3;
            }
            set
            {
                if ((this._udc3 != value))
                {
                    this.RaiseDataMemberChanging("UDC3");
                    this.ValidateProperty("UDC3", value);
                    this._udc3 = value;
                    this.RaiseDataMemberChanged("UDC3");
                }
            }
        }
        
        /// <summary>
        /// Free text following the standard tracked setter.
        /// </summary>
        [DataMember()]
        public string UDC4
        {
            get
            {
                return this._udc4;
            }
            set
            {
                if ((this._udc4 != value))
                {
                    this.RaiseDataMemberChanging("UDC4");
                    this.ValidateProperty("UDC4", value);
                    this._udc4 = value;
                    this.RaiseDataMemberChanged("UDC4");
                }
            }
        }
        
        /// <summary>
        /// The last UDC member, with no limits; null stays until something assigns it.
        /// </summary>
        [DataMember()]
        public string UDC5
        {
            get
            {
                return this._udc5;
            }
            set
            {
                if ((this._udc5 != value))
                {
                    this.RaiseDataMemberChanging("UDC5");
                    this.ValidateProperty("UDC5", value);
                    this._udc5 = value;
                    this.RaiseDataMemberChanged("UDC5");
                }
            }
        }
        
        /// <summary>
        /// Nullable DateTime that the class never stamps itself. It changes only through this
        /// setter or through loaded data.
        /// </summary>
        [DataMember()]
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
        
        /// <summary>
        /// Nullable int that is assigned separately from UpdateDate; nothing here keeps the two in
        /// step.
        /// </summary>
        [DataMember()]
        public System.Nullable<int> UpdateId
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
        /// Bool flag, false on a new instance.
        /// </summary>
        [DataMember()]
        public bool UsePrimaryAdress
        {
            get
            {
                return this._usePrimaryAdress;
            }
            set
            {
                if ((this._usePrimaryAdress != value))
                {
                    this.RaiseDataMemberChanging("UsePrimaryAdress");
                    this.ValidateProperty("UsePrimaryAdress", value);
                    this._usePrimaryAdress = value;
                    this.RaiseDataMemberChanged("UsePrimaryAdress");
                }
            }
        }
        
        /// <summary>
        /// Bool with no annotation. A new entity reports false until one is assigned.
        /// </summary>
        [DataMember()]
        public bool UserAccess
        {
            get
            {
                return this._userAccess;
            }
            set
            {
                if ((this._userAccess != value))
                {
                    this.RaiseDataMemberChanging("UserAccess");
                    this.ValidateProperty("UserAccess", value);
                    this._userAccess = value;
                    this.RaiseDataMemberChanged("UserAccess");
                }
            }
        }
        
        /// <summary>
        /// Nullable int with no range rule; null is stored as no value.
        /// </summary>
        [DataMember()]
        public System.Nullable<int> UserAcountType
        {
            get
            {
                return this._userAcountType;
            }
            set
            {
                if ((this._userAcountType != value))
                {
                    this.RaiseDataMemberChanging("UserAcountType");
                    this.ValidateProperty("UserAcountType", value);
                    this._userAcountType = value;
                    this.RaiseDataMemberChanged("UserAcountType");
                }
            }
        }
        
        /// <summary>
        /// Nullable DateTime. This class does not compare it with the current time or with any
        /// other date member.
        /// </summary>
        [DataMember()]
        public System.Nullable<System.DateTime> UserExpireDate
        {
            get
            {
                return this._userExpireDate;
            }
            set
            {
                if ((this._userExpireDate != value))
                {
                    this.RaiseDataMemberChanging("UserExpireDate");
                    this.ValidateProperty("UserExpireDate", value);
                    this._userExpireDate = value;
                    this.RaiseDataMemberChanged("UserExpireDate");
                }
            }
        }
        
        /// <summary>
        /// Text limited to 50 characters; a 51-character login fails the check in its setter.
        /// </summary>
        [DataMember()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string UserLogin
        {
            get
            {
                return this._userLogin;
            }
            set
            {
                if ((this._userLogin != value))
                {
                    this.RaiseDataMemberChanging("UserLogin");
                    this.ValidateProperty("UserLogin", value);
                    this._userLogin = value;
                    this.RaiseDataMemberChanged("UserLogin");
                }
            }
        }
        
        /// <summary>
        /// Has no length annotation, so text of any length passes validation in its setter.
        /// </summary>
        [DataMember()]
        public string UserPW
        {
            get
            {
                return this._userPW;
            }
            set
            {
                if ((this._userPW != value))
                {
                    this.RaiseDataMemberChanging("UserPW");
                    this.ValidateProperty("UserPW", value);
                    this._userPW = value;
                    this.RaiseDataMemberChanged("UserPW");
                }
            }
        }
        
        /// <summary>
        /// Nullable DateTime that is set separately from UserPWExpireDate and UserPW; assigning
        /// UserPW does not change it.
        /// </summary>
        [DataMember()]
        public System.Nullable<System.DateTime> UserPWChangeDate
        {
            get
            {
                return this._userPWChangeDate;
            }
            set
            {
                if ((this._userPWChangeDate != value))
                {
                    this.RaiseDataMemberChanging("UserPWChangeDate");
                    this.ValidateProperty("UserPWChangeDate", value);
                    this._userPWChangeDate = value;
                    this.RaiseDataMemberChanged("UserPWChangeDate");
                }
            }
        }
        
        /// <summary>
        /// Nullable DateTime with no ordering rule against UserPWChangeDate, so either one can be
        /// earlier.
        /// </summary>
        [DataMember()]
        public System.Nullable<System.DateTime> UserPWExpireDate
        {
            get
            {
                return this._userPWExpireDate;
            }
            set
            {
                if ((this._userPWExpireDate != value))
                {
                    this.RaiseDataMemberChanging("UserPWExpireDate");
                    this.ValidateProperty("UserPWExpireDate", value);
                    this._userPWExpireDate = value;
                    this.RaiseDataMemberChanged("UserPWExpireDate");
                }
            }
        }
        
        /// <summary>
        /// The setter stores only the flag. Nothing in this class changes UserPW when the flag
        /// flips.
        /// </summary>
        [DataMember()]
        public bool UserPWIsHashed
        {
            get
            {
                return this._userPWIsHashed;
            }
            set
            {
                if ((this._userPWIsHashed != value))
                {
                    this.RaiseDataMemberChanging("UserPWIsHashed");
                    this.ValidateProperty("UserPWIsHashed", value);
                    this._userPWIsHashed = value;
                    this.RaiseDataMemberChanged("UserPWIsHashed");
                }
            }
        }
        
        /// <summary>
        /// Free text with no length or format annotation.
        /// </summary>
        [DataMember()]
        public string Webadr
        {
            get
            {
                return this._webadr;
            }
            set
            {
                if ((this._webadr != value))
                {
                    this.RaiseDataMemberChanging("Webadr");
                    this.ValidateProperty("Webadr", value);
                    this._webadr = value;
                    this.RaiseDataMemberChanged("Webadr");
                }
            }
        }
        #endregion
        
        /// <summary>
        /// Boxes the int key so the base Entity and its containers can match instances by RessID.
        /// Two objects with RessID 42 return equal identities, and unsaved instances all return 0.
        /// </summary>
        public override object GetIdentity()
        {
            // Reads the backing field directly rather than the property; the result is the same,
            // since the getter only returns the field.
            return this._ressID;
        }
        /// <summary>
        /// Backing store for AccessRoleId. The backing fields below are written only by their
        /// property setters, after the change has been announced and validated, and the constructor
        /// leaves each at its default.
        /// </summary>
        private System.Nullable<int> _accessRoleId;
        
        private string _adrL1;
        
        private string _adrL2;
        
        private bool _allowBulkEmail;
        
        private bool _allowEmail;
        
        private bool _allowMail;
        
        private bool _allowPhone;
        
        private bool _allowSendMarketing;
        
        private bool _allowSms;
        
        private System.Nullable<int> _appMenuReleaseState;
        
        private System.Nullable<int> _availableStatus;
        
        private System.Nullable<System.DateTime> _birthday;
        
        private System.Nullable<int> _branchekodeID;
        
        private string _byNavn;
        
        private string _comment;
        
        private System.Nullable<int> _contactType;
        
        private System.Nullable<int> _countryCountyId;
        
        private System.Nullable<int> _countryStateId;
        
        private System.Nullable<System.DateTime> _createDate;
        
        private System.Nullable<int> _createId;
        
        private string _department;
        
        private bool _docUse;
        
        private string _dummyImageFile;
        
        private string _email;
        
        private string _fax;
        
        private System.Nullable<int> _ftpClean;
        
        private string _ftpDir;
        
        private string _ftpPassword;
        
        private string _ftpUsername;
        
        private System.Nullable<int> _interfaceLcid;
        
        private bool _isLeadSource;
        
        private bool _isPartner;
        
        private System.Nullable<int> _konIDprimaer;
        
        private string _landekodeID;
        
        private System.Nullable<System.DateTime> _lastLoginDate;
        
        private bool _levVis;
        
        private string _linkCd;
        
        private System.Nullable<int> _linkKey;
        
        private System.Nullable<int> _mFldID;
        
        private string _optional1;
        
        private string _optional2;
        
        private string _optional3;
        
        private string _optional4;
        
        private string _optional5;
        
        private System.Nullable<int> _parentResId;
        
        private System.Nullable<int> _porId;
        
        private bool _porMsgBoardAllowCreate;
        
        private string _postKodeID;
        
        private string _postTitle;
        
        private string _publicNum;
        
        private string _publicRegistrationNumber;
        
        private System.Nullable<int> _reportLCID;
        
        private System.Nullable<int> _resDepId;
        
        private string _resInitials;
        
        private bool _ressAktiv;
        
        private System.Nullable<int> _ressAnsvar;
        
        private string _ressCreate;
        
        private System.Nullable<int> _ressFktID;
        
        private string _ressFld;
        
        /// <summary>
        /// Starts at 0. It is read directly by GetIdentity and written only by the RessID setter.
        /// </summary>
        private int _ressID;
        
        /// <summary>
        /// Starts null, which breaks the Required rule on RessNavn until a name is stored here.
        /// </summary>
        private string _ressNavn;
        
        /// <summary>
        /// Starts at 0, the default for short.
        /// </summary>
        private short _ressTypeID;
        
        private string _ressUpdate;
        
        private bool _ressUse;
        
        private System.Nullable<int> _sex;
        
        private string _tel1;
        
        private string _tel2;
        
        private string _telMobil;
        
        private string _tmpCd;
        
        private System.Nullable<int> _tmpId;
        
        /// <summary>
        /// Starts null. The setter stores the array it is given and the getter returns that same
        /// array.
        /// </summary>
        private byte[] _tStamp;
        
        private string _udc1;
        
        private string _udc2;
        
        private string _udc3;
        
        private string _udc4;
        
        private string _udc5;
        
        private System.Nullable<System.DateTime> _updateDate;
        
        private System.Nullable<int> _updateId;
        
        private bool _usePrimaryAdress;
        
        private bool _userAccess;
        
        private System.Nullable<int> _userAcountType;
        
        private System.Nullable<System.DateTime> _userExpireDate;
        
        private string _userLogin;
        
        private string _userPW;
        
        private System.Nullable<System.DateTime> _userPWChangeDate;
        
        private System.Nullable<System.DateTime> _userPWExpireDate;
        
        private bool _userPWIsHashed;
        
        private string _webadr;
    }
}
