/*
 * Holds one resource record as a change-tracked client entity that is sent to and from the service
 * by data-contract serialization. Each data property except RessID and TStamp uses the same setter
 * sequence: compare with the stored field, raise the data-member changing notification, validate
 * against the property's attributes, store the value, then raise the data-member changed
 * notification. RessID and TStamp are marked database-generated and non-editable, and they skip
 * the changing step. GetIdentity returns the integer key, so RessID is the value that tells two
 * instances apart.
 */
namespace WorkBook.Server.Services.Setup {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    
    
    /// <summary>
    /// The data contract namespace sets the XML namespace used to serialize instances. The client
    /// and the service must agree on it, so editing it here alone stops values from matching up
    /// when the type is exchanged.
    /// </summary>
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup")]
    public sealed class Ress : Entity {
        
        /// <summary>
        /// Backs AdrL1. Like every string field here, it stays null until its setter runs, because
        /// the constructor assigns nothing.
        /// </summary>
        private string _adrL1;
        
        private string _adrL2;
        
        /// <summary>
        /// Nullable int fields such as this start as null, so an unset value stays distinct from
        /// zero.
        /// </summary>
        private System.Nullable<int> _appMenuReleaseState;
        
        private System.Nullable<int> _branchekodeID;
        
        private string _byNavn;
        
        private string _comment;
        
        /// <summary>
        /// Nullable DateTime, null on a new instance. Its setter compares values with the lifted
        /// DateTime operators.
        /// </summary>
        private System.Nullable<System.DateTime> _createDate;
        
        private System.Nullable<int> _createId;
        
        /// <summary>
        /// Boolean fields start false and have no unset state, so a new instance reads false for
        /// each flag until it is assigned.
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
        /// Backs the key property and is the value GetIdentity returns. It is 0 on a new instance
        /// until RessID is assigned.
        /// </summary>
        private int _ressID;
        
        private string _ressNavn;
        
        /// <summary>
        /// A non-nullable short, so RessTypeID reads 0 on a new instance and cannot express "not
        /// set".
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
        /// The setter compares this array by reference, not by content.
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
        /// Leaves every field at its default: strings and nullables null, booleans false, RessID
        /// and RessTypeID 0.
        /// </summary>
        public Ress()
        {
        }
        
        /// <summary>
        /// Nullable int with no validation attributes, so ValidateProperty has no length, range or
        /// required rule to check. Any int or null passes, including negatives.
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<int> AppMenuReleaseState {
            get {
                return this._appMenuReleaseState;
            }
            set {
                // The lifted != on int? treats null as a value. Going from null to 0 gives true
                // and raises both notifications. Going from null to null, or from 3 to 3, gives
                // false, and nothing happens, not even validation.
                if ((this._appMenuReleaseState != value)) {
                    // The changing notification runs while the field still holds the old value.
                    // That lets the base class see the pre-change state before anything is
                    // overwritten. Assigning first would lose that state.
                    this.RaiseDataMemberChanging("AppMenuReleaseState");
                    // Validation runs after the changing notification and before the field is
                    // written, using the property's data annotations.
                    this.ValidateProperty("AppMenuReleaseState", value);
                    this._appMenuReleaseState = value;
                    // Raised only after the field holds the new value, so anything reacting to it
                    // reads the updated property.
                    this.RaiseDataMemberChanged("AppMenuReleaseState");
                }
            }
        }

        /// <summary>
        /// Nullable int with no attributes. Its setter follows the same compare, changing,
        /// validate, store, changed order as AppMenuReleaseState.
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<int> BranchekodeID {
            get {
                return this._branchekodeID;
            }
            set {
                if ((this._branchekodeID != value)) {
                    this.RaiseDataMemberChanging("BranchekodeID");
                    this.ValidateProperty("BranchekodeID", value);
                    this._branchekodeID = value;
                    this.RaiseDataMemberChanged("BranchekodeID");
                }
            }
        }
        
        /// <summary>
        /// StringLengthAttribute(150) caps the value at 150 characters. A 150-character city name
        /// passes and 151 fails. StringLengthAttribute accepts null, so clearing the value to null
        /// always passes this rule.
        /// </summary>
        [DataMemberAttribute()]
        [StringLengthAttribute(150)]
        public string ByNavn {
            get {
                return this._byNavn;
            }
            set {
                // String != compares content, not instances. Assigning a different string object
                // with the same characters changes nothing. Null to "" counts as a change, because
                // null and an empty string are unequal.
                if ((this._byNavn != value)) {
                    this.RaiseDataMemberChanging("ByNavn");
                    this.ValidateProperty("ByNavn", value);
                    this._byNavn = value;
                    this.RaiseDataMemberChanged("ByNavn");
                }
            }
        }
        
        /// <summary>
        /// No StringLength attribute, so Comment is the only plain text property here with no
        /// length cap from validation.
        /// </summary>
        [DataMemberAttribute()]
        public string Comment {
            get {
                return this._comment;
            }
            set {
                if ((this._comment != value)) {
                    this.RaiseDataMemberChanging("Comment");
                    this.ValidateProperty("Comment", value);
                    this._comment = value;
                    this.RaiseDataMemberChanged("Comment");
                }
            }
        }
        
        /// <summary>
        /// Lifted DateTime comparison. Two values with equal ticks but different DateTimeKind
        /// compare equal. Replacing a Local value with a Utc value of the same ticks therefore
        /// raises no notifications and keeps the old Kind.
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<System.DateTime> CreateDate {
            get {
                return this._createDate;
            }
            set {
                if ((this._createDate != value)) {
                    this.RaiseDataMemberChanging("CreateDate");
                    this.ValidateProperty("CreateDate", value);
                    this._createDate = value;
                    this.RaiseDataMemberChanged("CreateDate");
                }
            }
        }
        
        /// <summary>
        /// Nullable int with no validation attributes. Null and any integer are accepted.
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<int> CreateId {
            get {
                return this._createId;
            }
            set {
                if ((this._createId != value)) {
                    this.RaiseDataMemberChanging("CreateId");
                    this.ValidateProperty("CreateId", value);
                    this._createId = value;
                    this.RaiseDataMemberChanged("CreateId");
                }
            }
        }
        
        /// <summary>
        /// Boolean flag. The first assignment of true on a new instance raises notifications, while
        /// assigning false does not, because the field already holds false.
        /// </summary>
        [DataMemberAttribute()]
        public bool DocUse {
            get {
                return this._docUse;
            }
            set {
                if ((this._docUse != value)) {
                    this.RaiseDataMemberChanging("DocUse");
                    this.ValidateProperty("DocUse", value);
                    this._docUse = value;
                    this.RaiseDataMemberChanged("DocUse");
                }
            }
        }
        
        /// <summary>
        /// Limited to 255 characters, for example a 256-character address fails. Only length is
        /// checked here; no format attribute is applied.
        /// </summary>
        [DataMemberAttribute()]
        [StringLengthAttribute(255)]
        public string Email {
            get {
                return this._email;
            }
            set {
                if ((this._email != value)) {
                    this.RaiseDataMemberChanging("Email");
                    this.ValidateProperty("Email", value);
                    this._email = value;
                    this.RaiseDataMemberChanged("Email");
                }
            }
        }
        
        /// <summary>
        /// Same 255-character cap as Email. Null passes.
        /// </summary>
        [DataMemberAttribute()]
        [StringLengthAttribute(255)]
        public string Fax {
            get {
                return this._fax;
            }
            set {
                if ((this._fax != value)) {
                    this.RaiseDataMemberChanging("Fax");
                    this.ValidateProperty("Fax", value);
                    this._fax = value;
                    this.RaiseDataMemberChanged("Fax");
                }
            }
        }
        
        /// <summary>
        /// Nullable int with no range attribute, so zero, negatives and null all pass validation.
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<int> FTPClean {
            get {
                return this._ftpClean;
            }
            set {
                if ((this._ftpClean != value)) {
                    this.RaiseDataMemberChanging("FTPClean");
                    this.ValidateProperty("FTPClean", value);
                    this._ftpClean = value;
                    this.RaiseDataMemberChanged("FTPClean");
                }
            }
        }
        
        /// <summary>
        /// Capped at 50 characters. This cap is much shorter than the 255 used for most other text
        /// properties, so longer directory strings fail validation.
        /// </summary>
        [DataMemberAttribute()]
        [StringLengthAttribute(50)]
        public string FTPDir {
            get {
                return this._ftpDir;
            }
            set {
                if ((this._ftpDir != value)) {
                    this.RaiseDataMemberChanging("FTPDir");
                    this.ValidateProperty("FTPDir", value);
                    this._ftpDir = value;
                    this.RaiseDataMemberChanged("FTPDir");
                }
            }
        }
        
        /// <summary>
        /// Stored and serialized as an ordinary string data member, limited to 50 characters like
        /// the other FTP properties.
        /// </summary>
        [DataMemberAttribute()]
        [StringLengthAttribute(50)]
        public string FTPPassword {
            get {
                return this._ftpPassword;
            }
            set {
                if ((this._ftpPassword != value)) {
                    this.RaiseDataMemberChanging("FTPPassword");
                    this.ValidateProperty("FTPPassword", value);
                    this._ftpPassword = value;
                    this.RaiseDataMemberChanged("FTPPassword");
                }
            }
        }
        
        /// <summary>
        /// 50-character cap. The setter order matches the other text properties.
        /// </summary>
        [DataMemberAttribute()]
        [StringLengthAttribute(50)]
        public string FTPUsername {
            get {
                return this._ftpUsername;
            }
            set {
                if ((this._ftpUsername != value)) {
                    this.RaiseDataMemberChanging("FTPUsername");
                    this.ValidateProperty("FTPUsername", value);
                    this._ftpUsername = value;
                    this.RaiseDataMemberChanged("FTPUsername");
                }
            }
        }
        
        /// <summary>
        /// Nullable int with no range check. Any int value, including ones with no matching
        /// culture, passes validation.
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<int> InterfaceLcid {
            get {
                return this._interfaceLcid;
            }
            set {
                if ((this._interfaceLcid != value)) {
                    this.RaiseDataMemberChanging("InterfaceLcid");
                    this.ValidateProperty("InterfaceLcid", value);
                    this._interfaceLcid = value;
                    this.RaiseDataMemberChanged("InterfaceLcid");
                }
            }
        }
        
        /// <summary>
        /// Nullable int with no attributes. Null clears it and raises notifications when the
        /// previous value was non-null.
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<int> KonIDprimaer {
            get {
                return this._konIDprimaer;
            }
            set {
                if ((this._konIDprimaer != value)) {
                    this.RaiseDataMemberChanging("KonIDprimaer");
                    this.ValidateProperty("KonIDprimaer", value);
                    this._konIDprimaer = value;
                    this.RaiseDataMemberChanged("KonIDprimaer");
                }
            }
        }
        
        /// <summary>
        /// The tightest cap in the type: 5 characters. A value like "DK" passes, while a
        /// 6-character value fails.
        /// </summary>
        [DataMemberAttribute()]
        [StringLengthAttribute(5)]
        public string LandekodeID {
            get {
                return this._landekodeID;
            }
            set {
                if ((this._landekodeID != value)) {
                    this.RaiseDataMemberChanging("LandekodeID");
                    this.ValidateProperty("LandekodeID", value);
                    this._landekodeID = value;
                    this.RaiseDataMemberChanged("LandekodeID");
                }
            }
        }
        
        /// <summary>
        /// Boolean with the same setter sequence. Toggling true then false raises two full
        /// notification rounds.
        /// </summary>
        [DataMemberAttribute()]
        public bool LevVis {
            get {
                return this._levVis;
            }
            set {
                if ((this._levVis != value)) {
                    this.RaiseDataMemberChanging("LevVis");
                    this.ValidateProperty("LevVis", value);
                    this._levVis = value;
                    this.RaiseDataMemberChanged("LevVis");
                }
            }
        }
        
        /// <summary>
        /// Capped at 50 characters. It pairs with LinkKey by name only; the code enforces no link
        /// between them.
        /// </summary>
        [DataMemberAttribute()]
        [StringLengthAttribute(50)]
        public string LinkCd {
            get {
                return this._linkCd;
            }
            set {
                if ((this._linkCd != value)) {
                    this.RaiseDataMemberChanging("LinkCd");
                    this.ValidateProperty("LinkCd", value);
                    this._linkCd = value;
                    this.RaiseDataMemberChanged("LinkCd");
                }
            }
        }
        
        /// <summary>
        /// Nullable int with no constraint tying it to LinkCd. Either can be set without the other.
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<int> LinkKey {
            get {
                return this._linkKey;
            }
            set {
                if ((this._linkKey != value)) {
                    this.RaiseDataMemberChanging("LinkKey");
                    this.ValidateProperty("LinkKey", value);
                    this._linkKey = value;
                    this.RaiseDataMemberChanged("LinkKey");
                }
            }
        }
        
        /// <summary>
        /// The property name starts lowercase, and the string passed to the base calls matches it
        /// exactly. Renaming one without the other breaks notification and validation lookup.
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<int> mFldID {
            get {
                return this._mFldID;
            }
            set {
                if ((this._mFldID != value)) {
                    this.RaiseDataMemberChanging("mFldID");
                    this.ValidateProperty("mFldID", value);
                    this._mFldID = value;
                    this.RaiseDataMemberChanged("mFldID");
                }
            }
        }
        
        /// <summary>
        /// Optional1 through Optional5 each have an independent 50-character cap. The same setter
        /// sequence runs for each, and nothing enforces that they are filled in order.
        /// </summary>
        [DataMemberAttribute()]
        [StringLengthAttribute(50)]
        public string Optional1 {
            get {
                return this._optional1;
            }
            set {
                if ((this._optional1 != value)) {
                    this.RaiseDataMemberChanging("Optional1");
                    this.ValidateProperty("Optional1", value);
                    this._optional1 = value;
                    this.RaiseDataMemberChanged("Optional1");
                }
            }
        }
        
        /// <summary>
        /// 50-character cap. Null and empty strings pass.
        /// </summary>
        [DataMemberAttribute()]
        [StringLengthAttribute(50)]
        public string Optional2 {
            get {
                return this._optional2;
            }
            set {
                if ((this._optional2 != value)) {
                    this.RaiseDataMemberChanging("Optional2");
                    this.ValidateProperty("Optional2", value);
                    this._optional2 = value;
                    this.RaiseDataMemberChanged("Optional2");
                }
            }
        }
        
        /// <summary>
        /// 50-character cap, same behavior as Optional1.
        /// </summary>
        [DataMemberAttribute()]
        [StringLengthAttribute(50)]
        public string Optional3 {
            get {
                return this._optional3;
            }
            set {
                if ((this._optional3 != value)) {
                    this.RaiseDataMemberChanging("Optional3");
                    this.ValidateProperty("Optional3", value);
                    this._optional3 = value;
                    this.RaiseDataMemberChanged("Optional3");
                }
            }
        }
        
        /// <summary>
        /// 50-character cap, same behavior as Optional1.
        /// </summary>
        [DataMemberAttribute()]
        [StringLengthAttribute(50)]
        public string Optional4 {
            get {
                return this._optional4;
            }
            set {
                if ((this._optional4 != value)) {
                    this.RaiseDataMemberChanging("Optional4");
                    this.ValidateProperty("Optional4", value);
                    this._optional4 = value;
                    this.RaiseDataMemberChanged("Optional4");
                }
            }
        }
        
        /// <summary>
        /// 50-character cap, same behavior as Optional1.
        /// </summary>
        [DataMemberAttribute()]
        [StringLengthAttribute(50)]
        public string Optional5 {
            get {
                return this._optional5;
            }
            set {
                if ((this._optional5 != value)) {
                    this.RaiseDataMemberChanging("Optional5");
                    this.ValidateProperty("Optional5", value);
                    this._optional5 = value;
                    this.RaiseDataMemberChanged("Optional5");
                }
            }
        }
        
        /// <summary>
        /// Nullable int with no check against RessID. Setting it to this entity's own key is
        /// accepted by validation.
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<int> ParentResId {
            get {
                return this._parentResId;
            }
            set {
                if ((this._parentResId != value)) {
                    this.RaiseDataMemberChanging("ParentResId");
                    this.ValidateProperty("ParentResId", value);
                    this._parentResId = value;
                    this.RaiseDataMemberChanged("ParentResId");
                }
            }
        }
        
        /// <summary>
        /// Nullable int with no attributes.
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<int> PorId {
            get {
                return this._porId;
            }
            set {
                if ((this._porId != value)) {
                    this.RaiseDataMemberChanging("PorId");
                    this.ValidateProperty("PorId", value);
                    this._porId = value;
                    this.RaiseDataMemberChanged("PorId");
                }
            }
        }
        
        /// <summary>
        /// Boolean flag, false on a new instance.
        /// </summary>
        [DataMemberAttribute()]
        public bool PorMsgBoardAllowCreate {
            get {
                return this._porMsgBoardAllowCreate;
            }
            set {
                if ((this._porMsgBoardAllowCreate != value)) {
                    this.RaiseDataMemberChanging("PorMsgBoardAllowCreate");
                    this.ValidateProperty("PorMsgBoardAllowCreate", value);
                    this._porMsgBoardAllowCreate = value;
                    this.RaiseDataMemberChanged("PorMsgBoardAllowCreate");
                }
            }
        }
        
        /// <summary>
        /// Stored as text with a 50-character cap, so leading zeros in postal codes survive.
        /// </summary>
        [DataMemberAttribute()]
        [StringLengthAttribute(50)]
        public string PostKodeID {
            get {
                return this._postKodeID;
            }
            set {
                if ((this._postKodeID != value)) {
                    this.RaiseDataMemberChanging("PostKodeID");
                    this.ValidateProperty("PostKodeID", value);
                    this._postKodeID = value;
                    this.RaiseDataMemberChanged("PostKodeID");
                }
            }
        }
        
        /// <summary>
        /// 255-character cap.
        /// </summary>
        [DataMemberAttribute()]
        [StringLengthAttribute(255)]
        public string PostTitle {
            get {
                return this._postTitle;
            }
            set {
                if ((this._postTitle != value)) {
                    this.RaiseDataMemberChanging("PostTitle");
                    this.ValidateProperty("PostTitle", value);
                    this._postTitle = value;
                    this.RaiseDataMemberChanged("PostTitle");
                }
            }
        }
        
        /// <summary>
        /// 50-character cap, shorter than the 250 allowed on PublicRegistrationNumber.
        /// </summary>
        [DataMemberAttribute()]
        [StringLengthAttribute(50)]
        public string PublicNum {
            get {
                return this._publicNum;
            }
            set {
                if ((this._publicNum != value)) {
                    this.RaiseDataMemberChanging("PublicNum");
                    this.ValidateProperty("PublicNum", value);
                    this._publicNum = value;
                    this.RaiseDataMemberChanged("PublicNum");
                }
            }
        }
        
        /// <summary>
        /// 250-character cap, not 255. A 251-character value fails here even though it would fit
        /// most other text properties.
        /// </summary>
        [DataMemberAttribute()]
        [StringLengthAttribute(250)]
        public string PublicRegistrationNumber {
            get {
                return this._publicRegistrationNumber;
            }
            set {
                if ((this._publicRegistrationNumber != value)) {
                    this.RaiseDataMemberChanging("PublicRegistrationNumber");
                    this.ValidateProperty("PublicRegistrationNumber", value);
                    this._publicRegistrationNumber = value;
                    this.RaiseDataMemberChanged("PublicRegistrationNumber");
                }
            }
        }
        
        /// <summary>
        /// Nullable int with no range check, independent of InterfaceLcid.
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<int> ReportLCID {
            get {
                return this._reportLCID;
            }
            set {
                if ((this._reportLCID != value)) {
                    this.RaiseDataMemberChanging("ReportLCID");
                    this.ValidateProperty("ReportLCID", value);
                    this._reportLCID = value;
                    this.RaiseDataMemberChanged("ReportLCID");
                }
            }
        }
        
        /// <summary>
        /// Nullable int with no attributes.
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<int> ResDepId {
            get {
                return this._resDepId;
            }
            set {
                if ((this._resDepId != value)) {
                    this.RaiseDataMemberChanging("ResDepId");
                    this.ValidateProperty("ResDepId", value);
                    this._resDepId = value;
                    this.RaiseDataMemberChanged("ResDepId");
                }
            }
        }
        
        /// <summary>
        /// 50-character cap. No uniqueness is enforced at this level, so duplicate initials across
        /// instances pass.
        /// </summary>
        [DataMemberAttribute()]
        [StringLengthAttribute(50)]
        public string ResInitials {
            get {
                return this._resInitials;
            }
            set {
                if ((this._resInitials != value)) {
                    this.RaiseDataMemberChanging("ResInitials");
                    this.ValidateProperty("ResInitials", value);
                    this._resInitials = value;
                    this.RaiseDataMemberChanged("ResInitials");
                }
            }
        }
        
        /// <summary>
        /// Boolean flag, false on a new instance. Its setter runs the full notification sequence.
        /// </summary>
        [DataMemberAttribute()]
        public bool RessAktiv {
            get {
                return this._ressAktiv;
            }
            set {
                if ((this._ressAktiv != value)) {
                    this.RaiseDataMemberChanging("RessAktiv");
                    this.ValidateProperty("RessAktiv", value);
                    this._ressAktiv = value;
                    this.RaiseDataMemberChanged("RessAktiv");
                }
            }
        }
        
        /// <summary>
        /// Nullable int with no attributes.
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<int> RessAnsvar {
            get {
                return this._ressAnsvar;
            }
            set {
                if ((this._ressAnsvar != value)) {
                    this.RaiseDataMemberChanging("RessAnsvar");
                    this.ValidateProperty("RessAnsvar", value);
                    this._ressAnsvar = value;
                    this.RaiseDataMemberChanged("RessAnsvar");
                }
            }
        }
        
        /// <summary>
        /// Text with a 200-character cap. It is separate from the CreateDate and CreateId
        /// properties, and nothing here keeps them consistent.
        /// </summary>
        [DataMemberAttribute()]
        [StringLengthAttribute(200)]
        public string RessCreate {
            get {
                return this._ressCreate;
            }
            set {
                if ((this._ressCreate != value)) {
                    this.RaiseDataMemberChanging("RessCreate");
                    this.ValidateProperty("RessCreate", value);
                    this._ressCreate = value;
                    this.RaiseDataMemberChanged("RessCreate");
                }
            }
        }
        
        /// <summary>
        /// Nullable int with no validation attributes.
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<int> RessFktID {
            get {
                return this._ressFktID;
            }
            set {
                if ((this._ressFktID != value)) {
                    this.RaiseDataMemberChanging("RessFktID");
                    this.ValidateProperty("RessFktID", value);
                    this._ressFktID = value;
                    this.RaiseDataMemberChanged("RessFktID");
                }
            }
        }
        
        /// <summary>
        /// 255-character cap.
        /// </summary>
        [DataMemberAttribute()]
        [StringLengthAttribute(255)]
        public string RessFld {
            get {
                return this._ressFld;
            }
            set {
                if ((this._ressFld != value)) {
                    this.RaiseDataMemberChanging("RessFld");
                    this.ValidateProperty("RessFld", value);
                    this._ressFld = value;
                    this.RaiseDataMemberChanged("RessFld");
                }
            }
        }
        
        /// <summary>
        /// Key marks this as the entity's identity. Editable(false, AllowInitialValue=true) blocks
        /// edits except for the first assignment. RoundtripOriginal keeps the original value to
        /// send back with changes. DatabaseGenerated(Identity) marks the value as assigned by the
        /// database.
        /// </summary>
        [DataMemberAttribute()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int RessID {
            get {
                return this._ressID;
            }
            set {
                // The changing notification is skipped, so assigning the key is not recorded as a
                // data-member edit. Validation still runs, and the read-only rule from Editable
                // applies there.
                if ((this._ressID != value)) {
                    this.ValidateProperty("RessID", value);
                    this._ressID = value;
                    // Only the plain property-changed notification is raised, which updates
                    // bindings without the data-member change pair the other setters use.
                    this.RaisePropertyChanged("RessID");
                }
            }
        }
        
        /// <summary>
        /// Required rejects null and, because empty strings are not allowed by default, also
        /// rejects "" and whitespace-only values. StringLength then caps the name at 255
        /// characters. It is the only text property whose absence fails validation.
        /// </summary>
        [DataMemberAttribute()]
        [Required()]
        [StringLengthAttribute(255)]
        public string RessNavn {
            get {
                return this._ressNavn;
            }
            set {
                if ((this._ressNavn != value)) {
                    this.RaiseDataMemberChanging("RessNavn");
                    this.ValidateProperty("RessNavn", value);
                    this._ressNavn = value;
                    this.RaiseDataMemberChanged("RessNavn");
                }
            }
        }
        
        /// <summary>
        /// No Required or Range attribute, so 0, the default, and negative shorts pass validation.
        /// </summary>
        [DataMemberAttribute()]

        public short RessTypeID {
            get {
                return this._ressTypeID;
            }
            set {
                // Short comparison. On a new instance, assigning 0 raises nothing because the
                // field already holds 0.
                if ((this._ressTypeID != value)) {
                    this.RaiseDataMemberChanging("RessTypeID");
                    this.ValidateProperty("RessTypeID", value);
                    this._ressTypeID = value;
                    this.RaiseDataMemberChanged("RessTypeID");
                }
            }
        }
        
        /// <summary>
        /// 200-character cap, matching RessCreate.
        /// </summary>
        [DataMemberAttribute()]
        [StringLengthAttribute(200)]
        public string RessUpdate {
            get {
                return this._ressUpdate;
            }
            set {
                if ((this._ressUpdate != value)) {
                    this.RaiseDataMemberChanging("RessUpdate");
                    this.ValidateProperty("RessUpdate", value);
                    this._ressUpdate = value;
                    this.RaiseDataMemberChanged("RessUpdate");
                }
            }
        }
        
        /// <summary>
        /// Boolean flag with the standard setter sequence.
        /// </summary>
        [DataMemberAttribute()]
        public bool RessUse {
            get {
                return this._ressUse;
            }
            set {
                if ((this._ressUse != value)) {
                    this.RaiseDataMemberChanging("RessUse");
                    this.ValidateProperty("RessUse", value);
                    this._ressUse = value;
                    this.RaiseDataMemberChanged("RessUse");
                }
            }
        }
        
        /// <summary>
        /// 255-character cap. Stored as text, so formatting characters like spaces and plus signs
        /// are kept.
        /// </summary>
        [DataMemberAttribute()]
        [StringLengthAttribute(255)]
        public string Tel1 {
            get {
                return this._tel1;
            }
            set {
                if ((this._tel1 != value)) {
                    this.RaiseDataMemberChanging("Tel1");
                    this.ValidateProperty("Tel1", value);
                    this._tel1 = value;
                    this.RaiseDataMemberChanged("Tel1");
                }
            }
        }
        
        /// <summary>
        /// 255-character cap, independent of Tel1.
        /// </summary>
        [DataMemberAttribute()]
        [StringLengthAttribute(255)]
        public string Tel2 {
            get {
                return this._tel2;
            }
            set {
                if ((this._tel2 != value)) {
                    this.RaiseDataMemberChanging("Tel2");
                    this.ValidateProperty("Tel2", value);
                    this._tel2 = value;
                    this.RaiseDataMemberChanged("Tel2");
                }
            }
        }
        
        /// <summary>
        /// 255-character cap.
        /// </summary>
        [DataMemberAttribute()]
        [StringLengthAttribute(255)]
        public string TelMobil {
            get {
                return this._telMobil;
            }
            set {
                if ((this._telMobil != value)) {
                    this.RaiseDataMemberChanging("TelMobil");
                    this.ValidateProperty("TelMobil", value);
                    this._telMobil = value;
                    this.RaiseDataMemberChanged("TelMobil");
                }
            }
        }
        
        /// <summary>
        /// 200-character cap.
        /// </summary>
        [DataMemberAttribute()]
        [StringLengthAttribute(200)]
        public string TmpCd {
            get {
                return this._tmpCd;
            }
            set {
                if ((this._tmpCd != value)) {
                    this.RaiseDataMemberChanging("TmpCd");
                    this.ValidateProperty("TmpCd", value);
                    this._tmpCd = value;
                    this.RaiseDataMemberChanged("TmpCd");
                }
            }
        }
        
        /// <summary>
        /// Nullable int with no attributes.
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<int> TmpId {
            get {
                return this._tmpId;
            }
            set {
                if ((this._tmpId != value)) {
                    this.RaiseDataMemberChanging("TmpId");
                    this.ValidateProperty("TmpId", value);
                    this._tmpId = value;
                    this.RaiseDataMemberChanged("TmpId");
                }
            }
        }
        
        /// <summary>
        /// Timestamp marks this array as the concurrency version. Editable(false), without
        /// AllowInitialValue, makes it read-only for editing. RoundtripOriginal keeps the original
        /// value for the round trip. DatabaseGenerated(Computed) marks it as produced by the
        /// database.
        /// </summary>
        [DataMemberAttribute()]
        [Editable(false)]
        [RoundtripOriginal()]
        [Timestamp()]
        [DatabaseGenerated(DatabaseGeneratedOption.Computed)]
        public byte[] TStamp {
            get {
                return this._tStamp;
            }
            set {
                // Array != compares references. A new array with identical bytes counts as a
                // change and raises a notification. Mutating the stored array in place raises
                // nothing.
                if ((this._tStamp != value)) {
                    this.ValidateProperty("TStamp", value);
                    this._tStamp = value;
                    // Like RessID, it raises only the plain property-changed notification, with no
                    // data-member changing step.
                    this.RaisePropertyChanged("TStamp");
                }
            }
        }
        
        /// <summary>
        /// Lifted DateTime comparison, as in CreateDate. Values with equal ticks but a different
        /// Kind are not treated as a change.
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<System.DateTime> UpdateDate {
            get {
                return this._updateDate;
            }
            set {
                if ((this._updateDate != value)) {
                    this.RaiseDataMemberChanging("UpdateDate");
                    this.ValidateProperty("UpdateDate", value);
                    this._updateDate = value;
                    this.RaiseDataMemberChanged("UpdateDate");
                }
            }
        }
        
        /// <summary>
        /// Nullable int with no attributes.
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<int> UpdateId {
            get {
                return this._updateId;
            }
            set {
                if ((this._updateId != value)) {
                    this.RaiseDataMemberChanging("UpdateId");
                    this.ValidateProperty("UpdateId", value);
                    this._updateId = value;
                    this.RaiseDataMemberChanged("UpdateId");
                }
            }
        }
        
        /// <summary>
        /// Boolean flag. Nothing here copies or clears AdrL1 or AdrL2 when it changes.
        /// </summary>
        [DataMemberAttribute()]
        public bool UsePrimaryAdress {
            get {
                return this._usePrimaryAdress;
            }
            set {
                if ((this._usePrimaryAdress != value)) {
                    this.RaiseDataMemberChanging("UsePrimaryAdress");
                    this.ValidateProperty("UsePrimaryAdress", value);
                    this._usePrimaryAdress = value;
                    this.RaiseDataMemberChanged("UsePrimaryAdress");
                }
            }
        }
        
        /// <summary>
        /// Boolean flag, false on a new instance.
        /// </summary>
        [DataMemberAttribute()]
        public bool UserAccess {
            get {
                return this._userAccess;
            }
            set {
                if ((this._userAccess != value)) {
                    this.RaiseDataMemberChanging("UserAccess");
                    this.ValidateProperty("UserAccess", value);
                    this._userAccess = value;
                    this.RaiseDataMemberChanged("UserAccess");
                }
            }
        }
        
        /// <summary>
        /// Nullable int with no range check.
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<int> UserAcountType {
            get {
                return this._userAcountType;
            }
            set {
                if ((this._userAcountType != value)) {
                    this.RaiseDataMemberChanging("UserAcountType");
                    this.ValidateProperty("UserAcountType", value);
                    this._userAcountType = value;
                    this.RaiseDataMemberChanged("UserAcountType");
                }
            }
        }
        
        /// <summary>
        /// Nullable DateTime. Nothing here compares it with the current time; it is only stored.
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<System.DateTime> UserExpireDate {
            get {
                return this._userExpireDate;
            }
            set {
                if ((this._userExpireDate != value)) {
                    this.RaiseDataMemberChanging("UserExpireDate");
                    this.ValidateProperty("UserExpireDate", value);
                    this._userExpireDate = value;
                    this.RaiseDataMemberChanged("UserExpireDate");
                }
            }
        }
        
        /// <summary>
        /// 50-character cap. Uniqueness is not checked here.
        /// </summary>
        [DataMemberAttribute()]
        [StringLengthAttribute(50)]
        public string UserLogin {
            get {
                return this._userLogin;
            }
            set {
                if ((this._userLogin != value)) {
                    this.RaiseDataMemberChanging("UserLogin");
                    this.ValidateProperty("UserLogin", value);
                    this._userLogin = value;
                    this.RaiseDataMemberChanged("UserLogin");
                }
            }
        }
        
        /// <summary>
        /// Serialized as a data member like the other properties, with a 50-character cap.
        /// </summary>
        [DataMemberAttribute()]
        [StringLengthAttribute(50)]
        public string UserPW {
            get {
                return this._userPW;
            }
            set {
                if ((this._userPW != value)) {
                    this.RaiseDataMemberChanging("UserPW");
                    this.ValidateProperty("UserPW", value);
                    this._userPW = value;
                    this.RaiseDataMemberChanged("UserPW");
                }
            }
        }
        
        /// <summary>
        /// Nullable DateTime with the same lifted comparison as the other date properties.
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<System.DateTime> UserPWChangeDate {
            get {
                return this._userPWChangeDate;
            }
            set {
                if ((this._userPWChangeDate != value)) {
                    this.RaiseDataMemberChanging("UserPWChangeDate");
                    this.ValidateProperty("UserPWChangeDate", value);
                    this._userPWChangeDate = value;
                    this.RaiseDataMemberChanged("UserPWChangeDate");
                }
            }
        }
        
        /// <summary>
        /// 255-character cap. No URL format attribute is applied, so any text within the cap
        /// passes.
        /// </summary>
        [DataMemberAttribute()]
        [StringLengthAttribute(255)]
        public string Webadr {
            get {
                return this._webadr;
            }
            set {
                if ((this._webadr != value)) {
                    this.RaiseDataMemberChanging("Webadr");
                    this.ValidateProperty("Webadr", value);
                    this._webadr = value;
                    this.RaiseDataMemberChanged("Webadr");
                }
            }
        }
        
        /// <summary>
        /// Returns the key boxed as an object. Two instances with RessID 42 both yield a boxed 42,
        /// and those compare equal with Equals. Every new instance yields 0 until its key is set.
        /// </summary>
        public override object GetIdentity() {
            return this._ressID;
        }

		/// <summary>
		/// StringLength is the same attribute as StringLengthAttribute, so AdrL1 gets a
		/// 255-character cap and passes null.
		/// </summary>
		[DataMemberAttribute()]
        [StringLength(255)]
		public string AdrL1
		{
			get
			{
				return this._adrL1;
			}
			set
			{
				// Same content comparison and setter order as the other text properties.
				if (this._adrL1 != value)
				{
					this.RaiseDataMemberChanging("AdrL1");
					this.ValidateProperty("AdrL1", value);
					this._adrL1 = value;
					this.RaiseDataMemberChanged("AdrL1");
				}
			}
		}

		/// <summary>
		/// Second address line with its own 255-character cap. Its setter is independent of AdrL1.
		/// </summary>
		[DataMemberAttribute()]
        [StringLength(255)]
		public string AdrL2
		{
			get
			{
				return this._adrL2;
			}
			set
			{
				// String content comparison, so assigning the same text again raises nothing.
				if (this._adrL2 != value)
				{
					this.RaiseDataMemberChanging("AdrL2");
					this.ValidateProperty("AdrL2", value);
					this._adrL2 = value;
					this.RaiseDataMemberChanged("AdrL2");
				}
			}
		}
    }
}
