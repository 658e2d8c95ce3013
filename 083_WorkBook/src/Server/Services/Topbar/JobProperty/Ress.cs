/*
 * Defines a client-side entity for a single record keyed by RessID. It carries that record across
 * WCF RIA Services and is serialized through DataContract under a fixed XML namespace. Each
 * property wraps a private backing field. All setters except RessID and TStamp follow one
 * sequence: skip when the value is unchanged, call RaiseDataMemberChanging, run ValidateProperty,
 * store the value, then call RaiseDataMemberChanged. RessID and TStamp are database-generated, so
 * they skip the data-member pair and raise only RaisePropertyChanged. GetIdentity hands the key to
 * the Entity base, and ToString builds a display label from RessNavn and ResInitials.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;
namespace WorkBook.Server.Services.Topbar.JobProperty
{
    /// <summary>
    /// The namespace must match the contract namespace on the other end of the wire, or members
    /// will not bind during deserialization. No DataMember here sets a Name, so each element is
    /// named after its property, and renaming a property also renames its element in the serialized
    /// form.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Topbar.JobProperty")]
    public sealed class Ress : Entity
    {
        #region Metadata
        #region Primitive Properties
        /// <summary>
        /// Setters in this region share one order. The inequality guard stops redundant work.
        /// RaiseDataMemberChanging runs while the field still holds the old value, so the base can
        /// capture original state. ValidateProperty checks the incoming value against the
        /// attributes on the property. Only then is the field written and RaiseDataMemberChanged
        /// raised. The string literal passed to all three calls must equal the property name
        /// exactly, because the base resolves the member by that name.
        /// </summary>
        [DataMember()]
        [StringLength(255)]
        public string AdrL1
        {
            get
            {
                return this._adrL1;
            }
            set
            {
                // String inequality compares contents, so assigning an equal string does nothing.
                // Null and an empty string are different values, so replacing null with "" still
                // passes the guard and runs the full sequence.
                if ((this._adrL1 != value))
                {
                    // This call comes before the field write on purpose. If it came after the
                    // assignment, the base would see the new text where it expects the original.
                    this.RaiseDataMemberChanging("AdrL1");
                    // Validation sits between the two notifications. If ValidateProperty throws,
                    // the assignment and RaiseDataMemberChanged are skipped, and the field keeps
                    // its old value.
                    this.ValidateProperty("AdrL1", value);
                    this._adrL1 = value;
                    // Raised only after the field holds the new value, so a listener that reads
                    // AdrL1 in its handler sees the updated text rather than the previous one.
                    this.RaiseDataMemberChanged("AdrL1");
                }
            }
        }
        /// <summary>
        /// Backing field for AdrL1. Writing any backing field directly skips validation, change
        /// capture and notification, so every change that must be tracked has to go through the
        /// property setter instead.
        /// </summary>
        private string _adrL1;

        /// <summary>
        /// subadresse 
        /// </summary>
        [DataMember()]
        [StringLength(255)]
        public string AdrL2
        {
            get
            {
                return this._adrL2;
            }
            set
            {
                // StringLength(255) accepts null and any string of up to 255 characters. A
                // 255-character value validates, while a 256-character value fails the length
                // check inside ValidateProperty.
                if ((this._adrL2 != value))
                {
                    this.RaiseDataMemberChanging("AdrL2");
                    this.ValidateProperty("AdrL2", value);
                    this._adrL2 = value;
                    this.RaiseDataMemberChanged("AdrL2");
                }
            }
        }
        private string _adrL2;

        [DataMember()]
        public int? BranchekodeID
        {
            get
            {
                return this._branchekodeID;
            }
            set
            {
                // For int? the != operator is lifted. Null compared with null is equal and skips
                // the body, while null compared with 0 is unequal. Clearing a stored 0 to null, or
                // setting 0 over null, each raises the full notification sequence.
                if ((this._branchekodeID != value))
                {
                    this.RaiseDataMemberChanging("BranchekodeID");
                    this.ValidateProperty("BranchekodeID", value);
                    this._branchekodeID = value;
                    this.RaiseDataMemberChanged("BranchekodeID");
                }
            }
        }
        private int? _branchekodeID;

        /// <summary>
        /// Capped at 150 characters, tighter than the 255 used for AdrL1 and AdrL2. A 151-character
        /// value fails validation even though it would fit the address members.
        /// </summary>
        [DataMember()]
        [StringLength(150)]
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
        private string _byNavn;

        /// <summary>
        /// No StringLength is declared on this member, so ValidateProperty has no length bound to
        /// apply here, unlike the neighbouring string members.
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
        private string _comment;

        [DataMember()]
        public DateTime? CreateDate
        {
            get
            {
                return this._createDate;
            }
            set
            {
                // DateTime? equality compares only the tick count, not Kind. Two values with the
                // same ticks but different Kind are treated as equal, so such an assignment is
                // skipped and raises nothing.
                if ((this._createDate != value))
                {
                    this.RaiseDataMemberChanging("CreateDate");
                    this.ValidateProperty("CreateDate", value);
                    this._createDate = value;
                    this.RaiseDataMemberChanged("CreateDate");
                }
            }
        }
        private DateTime? _createDate;

        /// <summary>
        /// Nullable, so a fresh instance starts at null rather than 0. The first assignment of any
        /// number, 0 included, passes the guard and is tracked.
        /// </summary>
        [DataMember()]
        public int? CreateId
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
        private int? _createId;

        /// <summary>
        /// A bool backing field starts as false. Assigning false to a fresh instance is stopped by
        /// the guard and raises no notifications, while assigning true runs the full sequence.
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
        private bool _docUse;

        /// <summary>
        /// Length is the only constraint declared. A value without any particular format still
        /// validates as long as it has 255 characters or fewer.
        /// </summary>
        [DataMember()]
        [StringLength(255)]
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
        private string _email;

        /// <summary>
        /// Same 255-character bound as the other contact strings. A null value passes the length
        /// check, so this member can be left empty.
        /// </summary>
        [DataMember()]
        [StringLength(255)]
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
        private string _fax;

        /// <summary>
        /// An int? with no range attribute. Negative numbers, zero and positive numbers all pass
        /// validation alike, and only null versus a number makes a difference to the guard.
        /// </summary>
        [DataMember()]
        public int? FTPClean
        {
            get
            {
                return this._fTPClean;
            }
            set
            {
                if ((this._fTPClean != value))
                {
                    this.RaiseDataMemberChanging("FTPClean");
                    this.ValidateProperty("FTPClean", value);
                    this._fTPClean = value;
                    this.RaiseDataMemberChanged("FTPClean");
                }
            }
        }
        private int? _fTPClean;

        /// <summary>
        /// FTPDir, FTPPassword and FTPUsername share a 50-character cap. For example, a
        /// 51-character directory fails the length check during ValidateProperty and is never
        /// stored.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        public string FTPDir
        {
            get
            {
                return this._fTPDir;
            }
            set
            {
                if ((this._fTPDir != value))
                {
                    this.RaiseDataMemberChanging("FTPDir");
                    this.ValidateProperty("FTPDir", value);
                    this._fTPDir = value;
                    this.RaiseDataMemberChanged("FTPDir");
                }
            }
        }
        private string _fTPDir;

        [DataMember()]
        [StringLength(50)]
        public string FTPPassword
        {
            get
            {
                return this._fTPPassword;
            }
            set
            {
                if ((this._fTPPassword != value))
                {
                    this.RaiseDataMemberChanging("FTPPassword");
                    this.ValidateProperty("FTPPassword", value);
                    this._fTPPassword = value;
                    this.RaiseDataMemberChanged("FTPPassword");
                }
            }
        }
        private string _fTPPassword;

        [DataMember()]
        [StringLength(50)]
        public string FTPUsername
        {
            get
            {
                return this._fTPUsername;
            }
            set
            {
                if ((this._fTPUsername != value))
                {
                    this.RaiseDataMemberChanging("FTPUsername");
                    this.ValidateProperty("FTPUsername", value);
                    this._fTPUsername = value;
                    this.RaiseDataMemberChanged("FTPUsername");
                }
            }
        }
        private string _fTPUsername;

        /// <summary>
        /// Interface sprog code
        /// </summary>
        [DataMember()]
        public int? InterfaceLcid
        {
            get
            {
                return this._interfaceLcid;
            }
            set
            {
                // The lifted comparison treats null and 0 as different states. Switching between
                // them is tracked as a real change even though neither carries a numeric setting.
                if ((this._interfaceLcid != value))
                {
                    this.RaiseDataMemberChanging("InterfaceLcid");
                    this.ValidateProperty("InterfaceLcid", value);
                    this._interfaceLcid = value;
                    this.RaiseDataMemberChanged("InterfaceLcid");
                }
            }
        }
        private int? _interfaceLcid;

        [DataMember()]
        public int? KonIDprimaer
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
        private int? _konIDprimaer;

        /// <summary>
        /// The narrowest limit in the class is at most 5 characters. A 5-character code validates,
        /// while a 6-character one fails in ValidateProperty.
        /// </summary>
        [DataMember()]
        [StringLength(5)]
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
        private string _landekodeID;

        [DataMember()]
        public bool LevVis
        {
            get
            {
                return this._levVis;
            }
            set
            {
                // Every bool member is non-nullable, so there is no unset state. Toggling true to
                // false and back again runs two complete notification sequences.
                if ((this._levVis != value))
                {
                    this.RaiseDataMemberChanging("LevVis");
                    this.ValidateProperty("LevVis", value);
                    this._levVis = value;
                    this.RaiseDataMemberChanged("LevVis");
                }
            }
        }
        private bool _levVis;

        [DataMember()]
        [StringLength(50)]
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
        private string _linkCd;

        [DataMember()]
        public int? LinkKey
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
        private int? _linkKey;

        /// <summary>
        /// The lower-case leading letter is part of the member name. The three string literals in
        /// this setter, and the serialized element name, keep that exact casing.
        /// </summary>
        [DataMember()]
        public int? mFldID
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
        private int? _mFldID;

        [DataMember()]
        public int? ParentResId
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
        private int? _parentResId;

        [DataMember()]
        public int? PorId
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
        private int? _porId;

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
        private bool _porMsgBoardAllowCreate;

        /// <summary>
        /// Held as a string of up to 50 characters rather than a number, so leading zeros and
        /// letters are kept exactly as assigned. For example, "0800" stays "0800" instead of
        /// becoming 800.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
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
        private string _postKodeID;

        [DataMember()]
        [StringLength(255)]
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
        private string _postTitle;

        /// <summary>
        /// Parameter sprog code - til brug som report sprog
        /// </summary>
        [DataMember()]
        public int? ReportLCID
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
        private int? _reportLCID;

        [DataMember()]
        public int? ResDepId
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
        private int? _resDepId;

        /// <summary>
        /// Capped at 50 characters. ToString places this value inside parentheses, so a null here
        /// still produces the empty pair "()".
        /// </summary>
        [DataMember()]
        [StringLength(50)]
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
        private string _resInitials;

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
        private bool _ressAktiv;

        [DataMember()]
        public int? RessAnsvar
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
        private int? _ressAnsvar;

        /// <summary>
        /// RessCreate, RessUpdate and TmpCd share a 200-character cap. A 201-character value fails
        /// validation for any of the three.
        /// </summary>
        [DataMember()]
        [StringLength(200)]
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
        private string _ressCreate;

        [DataMember()]
        public int? RessFktID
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
        private int? _ressFktID;

        [DataMember()]
        [StringLength(255)]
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
        private string _ressFld;

        /// <summary>
        /// Editable(false, AllowInitialValue=true) permits an initial assignment of the key but not
        /// later edits. RoundtripOriginal keeps the original value available when changes are sent
        /// back. Identity generation means the database supplies the number, so a new instance
        /// holds the int default 0 until then.
        /// </summary>
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [DataMember()]
        [Key()]
        public int RessID
        {
            get
            {
                return this._ressID;
            }
            set
            {
                // Assigning the current key again is stopped here. It never reaches
                // ValidateProperty, where the attribute checks on this member run.
                if ((this._ressID != value))
                {
                    this.ValidateProperty("RessID", value);
                    this._ressID = value;
                    // Only RaisePropertyChanged fires for the key. A key change notifies listeners
                    // without going through the RaiseDataMemberChanging and RaiseDataMemberChanged
                    // pair used by the ordinary members.
                    this.RaisePropertyChanged("RessID");
                }
            }
        }
        private int _ressID;

        /// <summary>
        /// Required rejects null, empty and whitespace-only names, on top of the 255-character cap.
        /// This is the only member that must hold a value to validate, and ToString reads it first.
        /// </summary>
        [Required()]
        [DataMember()]
        [StringLength(255)]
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
                    this.ValidateProperty("RessNavn", value);
                    this._ressNavn = value;
                    this.RaiseDataMemberChanged("RessNavn");
                }
            }
        }
        private string _ressNavn;

        /// <summary>
        /// A short, so only values from -32768 to 32767 can be assigned. A fresh instance starts at
        /// 0, and assigning 0 first is skipped by the guard.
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
        private short _ressTypeID;

        [DataMember()]
        [StringLength(200)]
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
        private string _ressUpdate;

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
        private bool _ressUse;

        [DataMember()]
        [StringLength(255)]
        public string Tel1
        {
            get
            {
                return this._tel1;
            }
            set
            {
                // Phone members are plain strings limited to 255 characters with no format rule,
                // so spacing, plus signs and dashes are kept exactly as assigned.
                if ((this._tel1 != value))
                {
                    this.RaiseDataMemberChanging("Tel1");
                    this.ValidateProperty("Tel1", value);
                    this._tel1 = value;
                    this.RaiseDataMemberChanged("Tel1");
                }
            }
        }
        private string _tel1;

        [DataMember()]
        [StringLength(255)]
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
        private string _tel2;

        [DataMember()]
        [StringLength(255)]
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
        private string _telMobil;

        [DataMember()]
        [StringLength(200)]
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
        private string _tmpCd;

        [DataMember()]
        public int? TmpId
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
        private int? _tmpId;

        /// <summary>
        /// Timestamp marks these bytes as the concurrency token, and Computed means the database
        /// produces them. Editable(false) blocks edits, and RoundtripOriginal carries the original
        /// bytes back, so they can be compared with the stored row when changes are submitted.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Computed)]
        [RoundtripOriginal()]
        [Timestamp()]
        [Editable(false)]
        [DataMember()]
        public byte[] TStamp
        {
            get
            {
                return this._tStamp;
            }
            set
            {
                // Arrays compare by reference here. A new array with identical bytes passes the
                // guard and raises notification, while reassigning the same array instance does
                // nothing.
                if ((this._tStamp != value))
                {
                    this.ValidateProperty("TStamp", value);
                    this._tStamp = value;
                    // Like RessID, this member raises only RaisePropertyChanged, outside the
                    // data-member change pair used elsewhere in the class.
                    this.RaisePropertyChanged("TStamp");
                }
            }
        }
        private byte[] _tStamp;

        [DataMember()]
        public DateTime? UpdateDate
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
        private DateTime? _updateDate;

        [DataMember()]
        public int? UpdateId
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
        private int? _updateId;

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
        private bool _usePrimaryAdress;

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
        private bool _userAccess;

        /// <summary>
        /// The spelling UserAcountType appears in the property name and in all three string
        /// literals. A rename must change all of them together, and the serialized element name
        /// changes with it.
        /// </summary>
        [DataMember()]
        public int? UserAcountType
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
        private int? _userAcountType;

        [DataMember()]
        public DateTime? UserExpireDate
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
        private DateTime? _userExpireDate;

        /// <summary>
        /// Capped at 50 characters. A null value passes the length check, so this member does not
        /// have to hold a value to validate.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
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
        private string _userLogin;

        [DataMember()]
        [StringLength(50)]
        public string UserPW
        {
            get
            {
                return this._userPW;
            }
            set
            {
                // Same guard and ordering as the other string members. The value is stored only
                // after ValidateProperty has accepted it under the 50-character cap.
                if ((this._userPW != value))
                {
                    this.RaiseDataMemberChanging("UserPW");
                    this.ValidateProperty("UserPW", value);
                    this._userPW = value;
                    this.RaiseDataMemberChanged("UserPW");
                }
            }
        }
        private string _userPW;

        [DataMember()]
        public DateTime? UserPWChangeDate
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
        private DateTime? _userPWChangeDate;

        [DataMember()]
        [StringLength(255)]
        public string Webadr
        {
            get
            {
                return this._webadr;
            }
            set
            {
                // Limited to 255 characters with no format attribute, so any text within that
                // length validates.
                if ((this._webadr != value))
                {
                    this.RaiseDataMemberChanging("Webadr");
                    this.ValidateProperty("Webadr", value);
                    this._webadr = value;
                    this.RaiseDataMemberChanged("Webadr");
                }
            }
        }
        private string _webadr;

        #endregion

        /// <summary>
        /// Returns the unique key for the entity instance (primary or composite).
        /// </summary>
        public override object GetIdentity()
        {
            // Returns the boxed key, so two instances with the same RessID report equal
            // identities. Before the database assigns a key, the field is 0, and every such
            // instance reports 0.
            return _ressID;
        }

        public override string ToString()
        {
            // String concatenation turns a null operand into an empty string, so no null check is
            // needed. RessNavn "Main" with ResInitials "MN" gives "Main (MN)", and with
            // ResInitials null it gives "Main ()".
            return this.RessNavn + " (" + this.ResInitials + ")";
        }

        #endregion
    }
}
