/*
 * Defines a client-side, change-tracked entity that holds one record's name, address, phone,
 * login, transfer and audit values and is serialized as a data contract. Ordinary property setters
 * all follow one sequence: return early when the new value equals the stored one, raise the
 * changing notification, validate the value against the property's attributes, write the field,
 * then raise the changed notification. Two properties use a shorter sequence: the integer key and
 * the row-version bytes skip the changing notification and raise only a plain property-changed
 * event. GetIdentity returns the key to the base entity so that instances can be matched by it.
 */
namespace WorkBook.Server.Services.JobBook.JobTeam {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// The 'Ress' entity class.
    /// </summary>
    /// <remarks>
    /// Generated code -- do not modify
    /// </remarks>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobTeam")]
    public sealed class Ress : Entity {
        
        /// <summary>
        /// Each backing field is private. Writing a field directly, rather than through its
        /// property, skips both validation and every notification that the property setter raises.
        /// </summary>
        private string _adrL1;
        
        private string _adrL2;
        
        /// <summary>
        /// A nullable int starts as null on a new instance and keeps null separate from zero.
        /// Setting it from null to 0, or from 0 to null, therefore counts as a change in its
        /// setter.
        /// </summary>
        private System.Nullable<int> _branchekodeID;
        
        private string _byNavn;
        
        private string _comment;
        
        private System.Nullable<System.DateTime> _createDate;
        
        private System.Nullable<int> _createId;
        
        /// <summary>
        /// A non-nullable flag like this one starts as false on a new instance and cannot hold an
        /// unknown state.
        /// </summary>
        private bool _docUse;
        
        private string _email;
        
        private string _fax;
        
        private System.Nullable<int> _ftpClean;
        
        private string _ftpDir;
        
        private string _ftpPassword;
        
        private string _ftpUsername;
        
        private System.Nullable<int> _interfaceLcid;
        
        private System.Nullable<int> _konIDprimaer;
        
        private string _landekodeID;
        
        private bool _levVis;
        
        private string _linkCd;
        
        private System.Nullable<int> _linkKey;
        
        private System.Nullable<int> _mFldID;
        
        private System.Nullable<int> _parentResId;
        
        private System.Nullable<int> _porId;
        
        private bool _porMsgBoardAllowCreate;
        
        private string _postKodeID;
        
        private string _postTitle;
        
        private System.Nullable<int> _reportLCID;
        
        private System.Nullable<int> _resDepId;
        
        private string _resInitials;
        
        private bool _ressAktiv;
        
        private System.Nullable<int> _ressAnsvar;
        
        private string _ressCreate;
        
        private System.Nullable<int> _ressFktID;
        
        private string _ressFld;
        
        /// <summary>
        /// The key's backing field is 0 on a new instance. GetIdentity returns that 0 until a key
        /// is assigned.
        /// </summary>
        private int _ressID;
        
        private string _ressNavn;
        
        /// <summary>
        /// This field is a 16-bit short, so it can only hold values from -32768 to 32767.
        /// </summary>
        private short _ressTypeID;
        
        private string _ressUpdate;
        
        private bool _ressUse;
        
        private string _tel1;
        
        private string _tel2;
        
        private string _telMobil;
        
        private string _tmpCd;
        
        private System.Nullable<int> _tmpId;
        
        /// <summary>
        /// The row-version bytes are null on a new instance until a value is assigned.
        /// </summary>
        private byte[] _tStamp;
        
        private System.Nullable<System.DateTime> _updateDate;
        
        private System.Nullable<int> _updateId;
        
        private bool _usePrimaryAdress;
        
        private bool _userAccess;
        
        private System.Nullable<int> _userAcountType;
        
        private System.Nullable<System.DateTime> _userExpireDate;
        
        private string _userLogin;
        
        private string _userPW;
        
        private System.Nullable<System.DateTime> _userPWChangeDate;
        
        private string _webadr;
        
        /// <summary>
        /// The constructor sets nothing. Every field therefore starts at its type's default: null
        /// strings, null nullable values, false flags, 0 for the key and the type field, and a null
        /// byte array.
        /// </summary>
        public Ress() {
        }
        /// <summary>
        /// Gets or sets the 'AdrL1' value.
        /// </summary>
        [DataMember()]
        [StringLength(255)]
        public string AdrL1 {
            get {
                return this._adrL1;
            }
            set {
                // String inequality compares contents. Assigning a different string object with
                // the same text returns early, with no notifications and no validation.
                if ((this._adrL1 != value)) {
                    // The changing notification is raised before the field is written, so the base
                    // entity's change tracking sees the entity while it still holds the old value.
                    this.RaiseDataMemberChanging("AdrL1");
                    // The incoming value is validated against StringLength(255) before it is
                    // stored. A 255-character line passes; a 256-character line breaks the limit.
                    this.ValidateProperty("AdrL1", value);
                    this._adrL1 = value;
                    // The changed notification comes last, after the field holds the new value, so
                    // any listener that reads AdrL1 gets the updated text.
                    this.RaiseDataMemberChanged("AdrL1");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'AdrL2' value.
        /// </summary>
        [DataMember()]
        [StringLength(255)]
        public string AdrL2 {
            get {
                return this._adrL2;
            }
            set {
                // Same order as AdrL1. If the assignment were moved above the validation call, the
                // field would hold a value before it had been checked.
                if ((this._adrL2 != value)) {
                    this.RaiseDataMemberChanging("AdrL2");
                    this.ValidateProperty("AdrL2", value);
                    this._adrL2 = value;
                    this.RaiseDataMemberChanged("AdrL2");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'BranchekodeID' value.
        /// </summary>
        [DataMember()]
        public System.Nullable<int> BranchekodeID {
            get {
                return this._branchekodeID;
            }
            set {
                // The != operator on nullable ints is lifted. null against null is equal, null
                // against 5 is unequal, and 5 against 5 is equal, so only real changes reach the
                // notifications.
                if ((this._branchekodeID != value)) {
                    this.RaiseDataMemberChanging("BranchekodeID");
                    // No validation attribute sits on this property, so none of the attributes
                    // shown restrict which int or null value it accepts.
                    this.ValidateProperty("BranchekodeID", value);
                    this._branchekodeID = value;
                    this.RaiseDataMemberChanged("BranchekodeID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ByNavn' value.
        /// </summary>
        [DataMember()]
        [StringLength(150)]
        public string ByNavn {
            get {
                return this._byNavn;
            }
            set {
                if ((this._byNavn != value)) {
                    this.RaiseDataMemberChanging("ByNavn");
                    // The limit here is StringLength(150), lower than the 255 used for the address
                    // lines. A 150-character value passes; 151 characters fail.
                    this.ValidateProperty("ByNavn", value);
                    this._byNavn = value;
                    this.RaiseDataMemberChanged("ByNavn");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Comment' value.
        /// </summary>
        [DataMember()]
        public string Comment {
            get {
                return this._comment;
            }
            set {
                // Comment has no StringLength attribute, so the attributes shown put no length
                // limit on it.
                if ((this._comment != value)) {
                    this.RaiseDataMemberChanging("Comment");
                    this.ValidateProperty("Comment", value);
                    this._comment = value;
                    this.RaiseDataMemberChanged("Comment");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CreateDate' value.
        /// </summary>
        [DataMember()]
        public System.Nullable<System.DateTime> CreateDate {
            get {
                return this._createDate;
            }
            set {
                // DateTime equality compares ticks only. Two values with the same ticks but a
                // different Kind count as equal, and nothing is raised.
                if ((this._createDate != value)) {
                    this.RaiseDataMemberChanging("CreateDate");
                    this.ValidateProperty("CreateDate", value);
                    this._createDate = value;
                    this.RaiseDataMemberChanged("CreateDate");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CreateId' value.
        /// </summary>
        [DataMember()]
        public System.Nullable<int> CreateId {
            get {
                return this._createId;
            }
            set {
                // This nullable int follows the same null-versus-value comparison as
                // BranchekodeID.
                if ((this._createId != value)) {
                    this.RaiseDataMemberChanging("CreateId");
                    this.ValidateProperty("CreateId", value);
                    this._createId = value;
                    this.RaiseDataMemberChanged("CreateId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'DocUse' value.
        /// </summary>
        [DataMember()]
        public bool DocUse {
            get {
                return this._docUse;
            }
            set {
                // The bool comparison means that setting false on a new instance, where the field
                // already starts false, returns early and raises nothing.
                if ((this._docUse != value)) {
                    this.RaiseDataMemberChanging("DocUse");
                    this.ValidateProperty("DocUse", value);
                    this._docUse = value;
                    this.RaiseDataMemberChanged("DocUse");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Email' value.
        /// </summary>
        [DataMember()]
        [StringLength(255)]
        public string Email {
            get {
                return this._email;
            }
            set {
                if ((this._email != value)) {
                    this.RaiseDataMemberChanging("Email");
                    // Only a StringLength(255) attribute applies here. No format attribute
                    // appears, so any text up to 255 characters passes the rules shown.
                    this.ValidateProperty("Email", value);
                    this._email = value;
                    this.RaiseDataMemberChanged("Email");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Fax' value.
        /// </summary>
        [DataMember()]
        [StringLength(255)]
        public string Fax {
            get {
                return this._fax;
            }
            set {
                if ((this._fax != value)) {
                    this.RaiseDataMemberChanging("Fax");
                    // The limit is 255 characters, like the address lines.
                    this.ValidateProperty("Fax", value);
                    this._fax = value;
                    this.RaiseDataMemberChanged("Fax");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'FTPClean' value.
        /// </summary>
        [DataMember()]
        public System.Nullable<int> FTPClean {
            get {
                return this._ftpClean;
            }
            set {
                // Changing this nullable int from null to any number, including 0, passes the
                // inequality check and raises both notifications.
                if ((this._ftpClean != value)) {
                    this.RaiseDataMemberChanging("FTPClean");
                    this.ValidateProperty("FTPClean", value);
                    this._ftpClean = value;
                    this.RaiseDataMemberChanged("FTPClean");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'FTPDir' value.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        public string FTPDir {
            get {
                return this._ftpDir;
            }
            set {
                if ((this._ftpDir != value)) {
                    this.RaiseDataMemberChanging("FTPDir");
                    // StringLength(50) applies here, the same limit as FTPPassword and
                    // FTPUsername. A 51-character value fails.
                    this.ValidateProperty("FTPDir", value);
                    this._ftpDir = value;
                    this.RaiseDataMemberChanged("FTPDir");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'FTPPassword' value.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        public string FTPPassword {
            get {
                return this._ftpPassword;
            }
            set {
                if ((this._ftpPassword != value)) {
                    this.RaiseDataMemberChanging("FTPPassword");
                    // The same 50-character limit as FTPDir is applied to the incoming value
                    // before it is stored.
                    this.ValidateProperty("FTPPassword", value);
                    this._ftpPassword = value;
                    this.RaiseDataMemberChanged("FTPPassword");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'FTPUsername' value.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        public string FTPUsername {
            get {
                return this._ftpUsername;
            }
            set {
                if ((this._ftpUsername != value)) {
                    this.RaiseDataMemberChanging("FTPUsername");
                    // The limit is 50 characters, matching the other two FTP string properties.
                    this.ValidateProperty("FTPUsername", value);
                    this._ftpUsername = value;
                    this.RaiseDataMemberChanged("FTPUsername");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'InterfaceLcid' value.
        /// </summary>
        [DataMember()]
        public System.Nullable<int> InterfaceLcid {
            get {
                return this._interfaceLcid;
            }
            set {
                if ((this._interfaceLcid != value)) {
                    this.RaiseDataMemberChanging("InterfaceLcid");
                    // A nullable int with no validation attribute, so any int or null passes the
                    // attributes shown.
                    this.ValidateProperty("InterfaceLcid", value);
                    this._interfaceLcid = value;
                    this.RaiseDataMemberChanged("InterfaceLcid");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'KonIDprimaer' value.
        /// </summary>
        [DataMember()]
        public System.Nullable<int> KonIDprimaer {
            get {
                return this._konIDprimaer;
            }
            set {
                if ((this._konIDprimaer != value)) {
                    this.RaiseDataMemberChanging("KonIDprimaer");
                    // This nullable int follows the same early return on equal values and the same
                    // notification order as the other optional numeric properties.
                    this.ValidateProperty("KonIDprimaer", value);
                    this._konIDprimaer = value;
                    this.RaiseDataMemberChanged("KonIDprimaer");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'LandekodeID' value.
        /// </summary>
        [DataMember()]
        [StringLength(5)]
        public string LandekodeID {
            get {
                return this._landekodeID;
            }
            set {
                if ((this._landekodeID != value)) {
                    this.RaiseDataMemberChanging("LandekodeID");
                    // LandekodeID has the tightest length rule in the class, StringLength(5). A
                    // five-character value passes; six characters fail.
                    this.ValidateProperty("LandekodeID", value);
                    this._landekodeID = value;
                    this.RaiseDataMemberChanged("LandekodeID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'LevVis' value.
        /// </summary>
        [DataMember()]
        public bool LevVis {
            get {
                return this._levVis;
            }
            set {
                if ((this._levVis != value)) {
                    this.RaiseDataMemberChanging("LevVis");
                    // Setting this flag to its current value returns early, so toggling it true
                    // and then back to false raises two full sets of notifications.
                    this.ValidateProperty("LevVis", value);
                    this._levVis = value;
                    this.RaiseDataMemberChanged("LevVis");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'LinkCd' value.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        public string LinkCd {
            get {
                return this._linkCd;
            }
            set {
                if ((this._linkCd != value)) {
                    this.RaiseDataMemberChanging("LinkCd");
                    // LinkCd is limited to 50 characters.
                    this.ValidateProperty("LinkCd", value);
                    this._linkCd = value;
                    this.RaiseDataMemberChanged("LinkCd");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'LinkKey' value.
        /// </summary>
        [DataMember()]
        public System.Nullable<int> LinkKey {
            get {
                return this._linkKey;
            }
            set {
                if ((this._linkKey != value)) {
                    this.RaiseDataMemberChanging("LinkKey");
                    // LinkKey carries no validation attribute, so any int or null is accepted by
                    // the attributes shown.
                    this.ValidateProperty("LinkKey", value);
                    this._linkKey = value;
                    this.RaiseDataMemberChanged("LinkKey");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'mFldID' value.
        /// </summary>
        [DataMember()]
        public System.Nullable<int> mFldID {
            get {
                return this._mFldID;
            }
            set {
                if ((this._mFldID != value)) {
                    this.RaiseDataMemberChanging("mFldID");
                    // The lower-case name is passed exactly as declared. The notifications and the
                    // validation call find the property by this string, so the string must match
                    // the property name.
                    this.ValidateProperty("mFldID", value);
                    this._mFldID = value;
                    this.RaiseDataMemberChanged("mFldID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ParentResId' value.
        /// </summary>
        [DataMember()]
        public System.Nullable<int> ParentResId {
            get {
                return this._parentResId;
            }
            set {
                if ((this._parentResId != value)) {
                    this.RaiseDataMemberChanging("ParentResId");
                    // ParentResId is a nullable int with no attributes. Nothing in this class
                    // compares it with RessID.
                    this.ValidateProperty("ParentResId", value);
                    this._parentResId = value;
                    this.RaiseDataMemberChanged("ParentResId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'PorId' value.
        /// </summary>
        [DataMember()]
        public System.Nullable<int> PorId {
            get {
                return this._porId;
            }
            set {
                if ((this._porId != value)) {
                    this.RaiseDataMemberChanging("PorId");
                    // PorId follows the same compare, notify, validate, assign, notify sequence as
                    // the other nullable ints.
                    this.ValidateProperty("PorId", value);
                    this._porId = value;
                    this.RaiseDataMemberChanged("PorId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'PorMsgBoardAllowCreate' value.
        /// </summary>
        [DataMember()]
        public bool PorMsgBoardAllowCreate {
            get {
                return this._porMsgBoardAllowCreate;
            }
            set {
                if ((this._porMsgBoardAllowCreate != value)) {
                    this.RaiseDataMemberChanging("PorMsgBoardAllowCreate");
                    // This flag starts false on a new instance, so only an assignment of true is a
                    // change at first.
                    this.ValidateProperty("PorMsgBoardAllowCreate", value);
                    this._porMsgBoardAllowCreate = value;
                    this.RaiseDataMemberChanged("PorMsgBoardAllowCreate");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'PostKodeID' value.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        public string PostKodeID {
            get {
                return this._postKodeID;
            }
            set {
                if ((this._postKodeID != value)) {
                    this.RaiseDataMemberChanging("PostKodeID");
                    // PostKodeID is stored as a string of up to 50 characters. The text is kept
                    // exactly as given; this class does no numeric parsing of it.
                    this.ValidateProperty("PostKodeID", value);
                    this._postKodeID = value;
                    this.RaiseDataMemberChanged("PostKodeID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'PostTitle' value.
        /// </summary>
        [DataMember()]
        [StringLength(255)]
        public string PostTitle {
            get {
                return this._postTitle;
            }
            set {
                if ((this._postTitle != value)) {
                    this.RaiseDataMemberChanging("PostTitle");
                    // PostTitle is limited to 255 characters.
                    this.ValidateProperty("PostTitle", value);
                    this._postTitle = value;
                    this.RaiseDataMemberChanged("PostTitle");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ReportLCID' value.
        /// </summary>
        [DataMember()]
        public System.Nullable<int> ReportLCID {
            get {
                return this._reportLCID;
            }
            set {
                if ((this._reportLCID != value)) {
                    this.RaiseDataMemberChanging("ReportLCID");
                    // ReportLCID is a nullable int with no validation attribute.
                    this.ValidateProperty("ReportLCID", value);
                    this._reportLCID = value;
                    this.RaiseDataMemberChanged("ReportLCID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ResDepId' value.
        /// </summary>
        [DataMember()]
        public System.Nullable<int> ResDepId {
            get {
                return this._resDepId;
            }
            set {
                if ((this._resDepId != value)) {
                    this.RaiseDataMemberChanging("ResDepId");
                    // ResDepId is a nullable int; assigning null when it is already null returns
                    // early.
                    this.ValidateProperty("ResDepId", value);
                    this._resDepId = value;
                    this.RaiseDataMemberChanged("ResDepId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ResInitials' value.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        public string ResInitials {
            get {
                return this._resInitials;
            }
            set {
                if ((this._resInitials != value)) {
                    this.RaiseDataMemberChanging("ResInitials");
                    // ResInitials is limited to 50 characters.
                    this.ValidateProperty("ResInitials", value);
                    this._resInitials = value;
                    this.RaiseDataMemberChanged("ResInitials");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RessAktiv' value.
        /// </summary>
        [DataMember()]
        public bool RessAktiv {
            get {
                return this._ressAktiv;
            }
            set {
                if ((this._ressAktiv != value)) {
                    this.RaiseDataMemberChanging("RessAktiv");
                    // RessAktiv is a plain flag; its changes go through the full changing and
                    // changed notification sequence.
                    this.ValidateProperty("RessAktiv", value);
                    this._ressAktiv = value;
                    this.RaiseDataMemberChanged("RessAktiv");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RessAnsvar' value.
        /// </summary>
        [DataMember()]
        public System.Nullable<int> RessAnsvar {
            get {
                return this._ressAnsvar;
            }
            set {
                if ((this._ressAnsvar != value)) {
                    this.RaiseDataMemberChanging("RessAnsvar");
                    // RessAnsvar is a nullable int with no validation attribute.
                    this.ValidateProperty("RessAnsvar", value);
                    this._ressAnsvar = value;
                    this.RaiseDataMemberChanged("RessAnsvar");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RessCreate' value.
        /// </summary>
        [DataMember()]
        [StringLength(200)]
        public string RessCreate {
            get {
                return this._ressCreate;
            }
            set {
                if ((this._ressCreate != value)) {
                    this.RaiseDataMemberChanging("RessCreate");
                    // RessCreate is limited to 200 characters. That is the same limit as
                    // RessUpdate and TmpCd, and lower than the 255 used elsewhere.
                    this.ValidateProperty("RessCreate", value);
                    this._ressCreate = value;
                    this.RaiseDataMemberChanged("RessCreate");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RessFktID' value.
        /// </summary>
        [DataMember()]
        public System.Nullable<int> RessFktID {
            get {
                return this._ressFktID;
            }
            set {
                if ((this._ressFktID != value)) {
                    this.RaiseDataMemberChanging("RessFktID");
                    // RessFktID is a nullable int and follows the shared setter sequence.
                    this.ValidateProperty("RessFktID", value);
                    this._ressFktID = value;
                    this.RaiseDataMemberChanged("RessFktID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RessFld' value.
        /// </summary>
        [DataMember()]
        [StringLength(255)]
        public string RessFld {
            get {
                return this._ressFld;
            }
            set {
                if ((this._ressFld != value)) {
                    this.RaiseDataMemberChanging("RessFld");
                    // RessFld is limited to 255 characters.
                    this.ValidateProperty("RessFld", value);
                    this._ressFld = value;
                    this.RaiseDataMemberChanged("RessFld");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RessID' value.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int RessID {
            get {
                return this._ressID;
            }
            set {
                // The key setter leaves out the changing notification. After assignment it raises
                // only a plain property-changed event, so it does not follow the data-member
                // change path that the other properties use.
                if ((this._ressID != value)) {
                    // The Editable(false, AllowInitialValue=true) attribute marks the key as
                    // writable only while it holds its initial value. Key, RoundtripOriginal and
                    // Identity mark it as the entity key, sent back with its original value and
                    // generated by the database.
                    this.ValidateProperty("RessID", value);
                    this._ressID = value;
                    this.RaisePropertyChanged("RessID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RessNavn' value.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(255)]
        public string RessNavn {
            get {
                return this._ressNavn;
            }
            set {
                // RessNavn combines Required with StringLength(255). Null fails, and an empty or
                // whitespace-only string also fails because Required rejects those by default. At
                // most 255 characters are allowed.
                if ((this._ressNavn != value)) {
                    this.RaiseDataMemberChanging("RessNavn");
                    this.ValidateProperty("RessNavn", value);
                    this._ressNavn = value;
                    this.RaiseDataMemberChanged("RessNavn");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RessTypeID' value.
        /// </summary>
        [DataMember()]
        public short RessTypeID {
            get {
                return this._ressTypeID;
            }
            set {
                // RessTypeID is the only short property in the class. An int has to be cast before
                // it is assigned, for example (short)3, and anything outside the short range
                // cannot be stored.
                if ((this._ressTypeID != value)) {
                    this.RaiseDataMemberChanging("RessTypeID");
                    this.ValidateProperty("RessTypeID", value);
                    this._ressTypeID = value;
                    this.RaiseDataMemberChanged("RessTypeID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RessUpdate' value.
        /// </summary>
        [DataMember()]
        [StringLength(200)]
        public string RessUpdate {
            get {
                return this._ressUpdate;
            }
            set {
                if ((this._ressUpdate != value)) {
                    this.RaiseDataMemberChanging("RessUpdate");
                    // RessUpdate is limited to 200 characters, the same as RessCreate.
                    this.ValidateProperty("RessUpdate", value);
                    this._ressUpdate = value;
                    this.RaiseDataMemberChanged("RessUpdate");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RessUse' value.
        /// </summary>
        [DataMember()]
        public bool RessUse {
            get {
                return this._ressUse;
            }
            set {
                if ((this._ressUse != value)) {
                    this.RaiseDataMemberChanging("RessUse");
                    // RessUse is a plain flag with no validation attribute.
                    this.ValidateProperty("RessUse", value);
                    this._ressUse = value;
                    this.RaiseDataMemberChanged("RessUse");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Tel1' value.
        /// </summary>
        [DataMember()]
        [StringLength(255)]
        public string Tel1 {
            get {
                return this._tel1;
            }
            set {
                if ((this._tel1 != value)) {
                    this.RaiseDataMemberChanging("Tel1");
                    // Phone numbers are strings of up to 255 characters. Spaces, plus signs and
                    // dashes are kept exactly as given.
                    this.ValidateProperty("Tel1", value);
                    this._tel1 = value;
                    this.RaiseDataMemberChanged("Tel1");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Tel2' value.
        /// </summary>
        [DataMember()]
        [StringLength(255)]
        public string Tel2 {
            get {
                return this._tel2;
            }
            set {
                if ((this._tel2 != value)) {
                    this.RaiseDataMemberChanging("Tel2");
                    // Tel2 has the same 255-character rule as Tel1.
                    this.ValidateProperty("Tel2", value);
                    this._tel2 = value;
                    this.RaiseDataMemberChanged("Tel2");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'TelMobil' value.
        /// </summary>
        [DataMember()]
        [StringLength(255)]
        public string TelMobil {
            get {
                return this._telMobil;
            }
            set {
                if ((this._telMobil != value)) {
                    this.RaiseDataMemberChanging("TelMobil");
                    // TelMobil has the same 255-character rule as the other phone fields.
                    this.ValidateProperty("TelMobil", value);
                    this._telMobil = value;
                    this.RaiseDataMemberChanged("TelMobil");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'TmpCd' value.
        /// </summary>
        [DataMember()]
        [StringLength(200)]
        public string TmpCd {
            get {
                return this._tmpCd;
            }
            set {
                if ((this._tmpCd != value)) {
                    this.RaiseDataMemberChanging("TmpCd");
                    // TmpCd is limited to 200 characters.
                    this.ValidateProperty("TmpCd", value);
                    this._tmpCd = value;
                    this.RaiseDataMemberChanged("TmpCd");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'TmpId' value.
        /// </summary>
        [DataMember()]
        public System.Nullable<int> TmpId {
            get {
                return this._tmpId;
            }
            set {
                if ((this._tmpId != value)) {
                    this.RaiseDataMemberChanging("TmpId");
                    // TmpId is a nullable int with no validation attribute.
                    this.ValidateProperty("TmpId", value);
                    this._tmpId = value;
                    this.RaiseDataMemberChanged("TmpId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'TStamp' value.
        /// </summary>
        [DataMember()]
        [TimestampAttribute()]
        [Editable(false)]
        [RoundtripOriginal()]
        [DatabaseGenerated(DatabaseGeneratedOption.Computed)]
        public byte[] TStamp {
            get {
                return this._tStamp;
            }
            set {
                // Arrays are compared by reference here. A new array with identical bytes still
                // counts as a change and raises the event; assigning the same array instance
                // raises nothing.
                if ((this._tStamp != value)) {
                    // Like the key, this property skips the changing notification. Its Timestamp,
                    // Editable(false), RoundtripOriginal and Computed attributes mark it as a
                    // value computed by the database and sent back with its original value.
                    this.ValidateProperty("TStamp", value);
                    this._tStamp = value;
                    this.RaisePropertyChanged("TStamp");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'UpdateDate' value.
        /// </summary>
        [DataMember()]
        public System.Nullable<System.DateTime> UpdateDate {
            get {
                return this._updateDate;
            }
            set {
                if ((this._updateDate != value)) {
                    // UpdateDate follows the same ticks-only DateTime comparison as CreateDate.
                    this.RaiseDataMemberChanging("UpdateDate");
                    this.ValidateProperty("UpdateDate", value);
                    this._updateDate = value;
                    this.RaiseDataMemberChanged("UpdateDate");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'UpdateId' value.
        /// </summary>
        [DataMember()]
        public System.Nullable<int> UpdateId {
            get {
                return this._updateId;
            }
            set {
                if ((this._updateId != value)) {
                    // UpdateId is a nullable int and uses the shared setter sequence.
                    this.RaiseDataMemberChanging("UpdateId");
                    this.ValidateProperty("UpdateId", value);
                    this._updateId = value;
                    this.RaiseDataMemberChanged("UpdateId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'UsePrimaryAdress' value.
        /// </summary>
        [DataMember()]
        public bool UsePrimaryAdress {
            get {
                return this._usePrimaryAdress;
            }
            set {
                if ((this._usePrimaryAdress != value)) {
                    // UsePrimaryAdress is a plain flag, keeping the spelling of its name as
                    // declared.
                    this.RaiseDataMemberChanging("UsePrimaryAdress");
                    this.ValidateProperty("UsePrimaryAdress", value);
                    this._usePrimaryAdress = value;
                    this.RaiseDataMemberChanged("UsePrimaryAdress");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'UserAccess' value.
        /// </summary>
        [DataMember()]
        public bool UserAccess {
            get {
                return this._userAccess;
            }
            set {
                if ((this._userAccess != value)) {
                    // UserAccess starts false on a new instance and carries no validation
                    // attribute.
                    this.RaiseDataMemberChanging("UserAccess");
                    this.ValidateProperty("UserAccess", value);
                    this._userAccess = value;
                    this.RaiseDataMemberChanged("UserAccess");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'UserAcountType' value.
        /// </summary>
        [DataMember()]
        public System.Nullable<int> UserAcountType {
            get {
                return this._userAcountType;
            }
            set {
                if ((this._userAcountType != value)) {
                    // UserAcountType is a nullable int, with its name passed exactly as spelled in
                    // the declaration.
                    this.RaiseDataMemberChanging("UserAcountType");
                    this.ValidateProperty("UserAcountType", value);
                    this._userAcountType = value;
                    this.RaiseDataMemberChanged("UserAcountType");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'UserExpireDate' value.
        /// </summary>
        [DataMember()]
        public System.Nullable<System.DateTime> UserExpireDate {
            get {
                return this._userExpireDate;
            }
            set {
                if ((this._userExpireDate != value)) {
                    this.RaiseDataMemberChanging("UserExpireDate");
                    // UserExpireDate is nullable, so null is a distinct value from any date, and
                    // setting it from a date to null counts as a change.
                    this.ValidateProperty("UserExpireDate", value);
                    this._userExpireDate = value;
                    this.RaiseDataMemberChanged("UserExpireDate");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'UserLogin' value.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        public string UserLogin {
            get {
                return this._userLogin;
            }
            set {
                if ((this._userLogin != value)) {
                    this.RaiseDataMemberChanging("UserLogin");
                    // UserLogin is limited to 50 characters.
                    this.ValidateProperty("UserLogin", value);
                    this._userLogin = value;
                    this.RaiseDataMemberChanged("UserLogin");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'UserPW' value.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        public string UserPW {
            get {
                return this._userPW;
            }
            set {
                if ((this._userPW != value)) {
                    this.RaiseDataMemberChanging("UserPW");
                    // UserPW is validated only for length, at most 50 characters, before it is
                    // stored.
                    this.ValidateProperty("UserPW", value);
                    this._userPW = value;
                    this.RaiseDataMemberChanged("UserPW");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'UserPWChangeDate' value.
        /// </summary>
        [DataMember()]
        public System.Nullable<System.DateTime> UserPWChangeDate {
            get {
                return this._userPWChangeDate;
            }
            set {
                if ((this._userPWChangeDate != value)) {
                    this.RaiseDataMemberChanging("UserPWChangeDate");
                    // UserPWChangeDate uses the ticks-only DateTime comparison, so a value that
                    // differs only in Kind raises nothing.
                    this.ValidateProperty("UserPWChangeDate", value);
                    this._userPWChangeDate = value;
                    this.RaiseDataMemberChanged("UserPWChangeDate");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Webadr' value.
        /// </summary>
        [DataMember()]
        [StringLength(255)]
        public string Webadr {
            get {
                return this._webadr;
            }
            set {
                if ((this._webadr != value)) {
                    this.RaiseDataMemberChanging("Webadr");
                    // Webadr has only a 255-character limit. No format attribute is present, so
                    // the rules shown accept any text up to that length.
                    this.ValidateProperty("Webadr", value);
                    this._webadr = value;
                    this.RaiseDataMemberChanged("Webadr");
                }
            }
        }
        
        /// <summary>
        /// Computes the primary key value.
        /// </summary>
        /// <returns>The primary key value.</returns>
        public override object GetIdentity() {
            // Returns the key boxed as an object. Two instances whose RessID is 7 give identities
            // that are equal by Equals, and every new instance gives 0 until a key is assigned.
            return this._ressID;
        }
    }
}
