/*
 * Declares client-side entity types for teams, resources, activities, posts, selections and access
 * roles, each a serializable data contract whose properties carry validation and concurrency
 * attributes. Every setter follows one pattern: an unchanged value is ignored; otherwise the value
 * is validated against the property's attributes, stored, and a change notification is raised.
 * Non-key properties wrap the store in RaiseDataMemberChanging and RaiseDataMemberChanged. The
 * single key of each type raises only PropertyChanged and may be set only as an initial value.
 * GetIdentity returns that key, and ToString gives the display name, with five of the seven types
 * falling back to empty text when it is null.
 */
namespace WorkBook.Server.Services {
    /// <summary>
    /// ServiceReference1.SysTeam
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services")]
    public sealed partial class SysTeam : global::System.ServiceModel.DomainServices.Client.Entity {
        
        /// <summary>
        /// SysTeam's backing fields have no initializers, so a new instance starts with both flags
        /// false, TeamID 0, and every string and nullable number null.
        /// </summary>
        private bool _allRessFlg;
        
        private string _externalCd;
        
        private System.Nullable<int> _externalNum;
        
        private int _teamID;
        
        private System.Nullable<int> _teamLeaderID;
        
        private string _teamNavn;
        
        private bool _teamStandardFlg;
        
        #region Extensibility Method Definitions
        /// <summary>This method is invoked from the constructor once initialization is complete and can be used for further object setup.</summary>
        partial void OnCreated();
        #endregion

        /// <summary>
        /// Empty while TeamNavn is null, for example on a new instance
        /// before the name is set.
        /// </summary>
        public override string ToString()
        {
            return TeamNavn ?? string.Empty;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SysTeam"/> class.
        /// </summary>
        public SysTeam() {
            // Only the OnCreated hook runs here, so the defaults noted on the fields stand until a
            // property is set.
            this.OnCreated();
        }
        
        /// <summary>
        /// RoundtripOriginal sends the member's original value back with changes, and
        /// ConcurrencyCheck includes it in the concurrency comparison. Every property in these
        /// types carries both attributes.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool AllRessFlg {
            get {
                return this._allRessFlg;
            }
            set {
                // An equal value returns at once, so writing the current value neither validates
                // nor raises any event.
                if ((this._allRessFlg != value)) {
                    // Changing fires before ValidateProperty. A value that fails validation still
                    // raises it, while the throw leaves the field unchanged and Changed unraised.
                    this.RaiseDataMemberChanging("AllRessFlg");
                    this.ValidateProperty("AllRessFlg", value);
                    this._allRessFlg = value;
                    // Changed is raised only after the field holds the new value, so handlers that
                    // read AllRessFlg see the update.
                    this.RaiseDataMemberChanged("AllRessFlg");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(200)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExternalCd {
            get {
                return this._externalCd;
            }
            set {
                // Strings compare by content here, so assigning a different instance that holds
                // the same text is a no-op.
                if ((this._externalCd != value)) {
                    this.RaiseDataMemberChanging("ExternalCd");
                    // StringLength(200) is checked here. A 201-character code throws before the
                    // field is written, while a null code passes because nothing marks it
                    // Required.
                    this.ValidateProperty("ExternalCd", value);
                    this._externalCd = value;
                    this.RaiseDataMemberChanged("ExternalCd");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ExternalNum {
            get {
                return this._externalNum;
            }
            set {
                // Nullable comparison treats null against null as equal and returns early. Null
                // against 0 counts as a change and goes through validation and both events.
                if ((this._externalNum != value)) {
                    this.RaiseDataMemberChanging("ExternalNum");
                    this.ValidateProperty("ExternalNum", value);
                    this._externalNum = value;
                    this.RaiseDataMemberChanged("ExternalNum");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int TeamID {
            get {
                return this._teamID;
            }
            set {
                if ((this._teamID != value)) {
                    // ValidateProperty also applies Editable(false, AllowInitialValue = true),
                    // which lets the key take its first value but refuses later edits.
                    this.ValidateProperty("TeamID", value);
                    this._teamID = value;
                    // The key raises only PropertyChanged, without the DataMemberChanging/Changed
                    // pair that every other member of this type uses.
                    this.RaisePropertyChanged("TeamID");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> TeamLeaderID {
            get {
                return this._teamLeaderID;
            }
            set {
                // Only the concurrency and round-trip attributes sit on this member, neither of
                // which limits its value, so validation accepts null or any int.
                if ((this._teamLeaderID != value)) {
                    this.RaiseDataMemberChanging("TeamLeaderID");
                    this.ValidateProperty("TeamLeaderID", value);
                    this._teamLeaderID = value;
                    this.RaiseDataMemberChanged("TeamLeaderID");
                }
            }
        }
        
        /// <summary>
        /// Required and StringLength(250) together reject null, empty text and any name of 251
        /// characters or more when the setter validates.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(250)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string TeamNavn {
            get {
                return this._teamNavn;
            }
            set {
                if ((this._teamNavn != value)) {
                    this.RaiseDataMemberChanging("TeamNavn");
                    // A rejected name throws here and _teamNavn keeps its old text, so ToString
                    // goes on showing the previous name.
                    this.ValidateProperty("TeamNavn", value);
                    this._teamNavn = value;
                    // Changed is raised after the store, so a handler that calls ToString at this
                    // point already gets the new name.
                    this.RaiseDataMemberChanged("TeamNavn");
                }
            }
        }

        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool TeamStandardFlg
        {
            get
            {
                return this._teamStandardFlg;
            }
            set
            {
                if ((this._teamStandardFlg != value))
                {
                    this.RaiseDataMemberChanging("TeamStandardFlg");
                    // Follows the same order as AllRessFlg: Changing, then validation, then the
                    // store, then Changed.
                    this.ValidateProperty("TeamStandardFlg", value);
                    this._teamStandardFlg = value;
                    this.RaiseDataMemberChanged("TeamStandardFlg");
                }
            }
        }
        
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity() {
            // TeamID alone forms the identity, so two instances with TeamID 3 count as the same
            // entity whatever their names or flags.
            return this._teamID;
        }
    }

    /// <summary>
    /// ServiceReference1.AccountManager
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services")]
    public sealed partial class AccountManager : global::System.ServiceModel.DomainServices.Client.Entity {
        
        /// <summary>
        /// AccountManager's two fields start as 0 and null, so a new instance's ToString gives
        /// empty text until RessNavn is set.
        /// </summary>
        private int _ressID;
        
        private string _ressNavn;
        
        #region Extensibility Method Definitions
        /// <summary>This method is invoked from the constructor once initialization is complete and can be used for further object setup.</summary>
        partial void OnCreated();
        #endregion

        public override string ToString()
        {
            // Empty while RessNavn is null.
            return RessNavn ?? string.Empty;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AccountManager"/> class.
        /// </summary>
        public AccountManager() {
            this.OnCreated();
        }
        
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int RessID {
            get {
                return this._ressID;
            }
            set {
                // Setting RessID to the value it already holds, such as 0 on a fresh instance,
                // returns before validation, so no Editable check runs at all.
                if ((this._ressID != value)) {
                    // Besides Editable(false, AllowInitialValue = true), nothing limits the key's
                    // value, and only PropertyChanged is raised after the store.
                    this.ValidateProperty("RessID", value);
                    this._ressID = value;
                    this.RaisePropertyChanged("RessID");
                }
            }
        }
        
        /// <summary>
        /// RessNavn is Required but has no StringLength, so validation refuses only null or empty
        /// names and sets no upper bound on length.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string RessNavn {
            get {
                return this._ressNavn;
            }
            set {
                // An equal name returns early. Otherwise Changing is raised, the value is
                // validated, stored, and then Changed is raised, in that order.
                if ((this._ressNavn != value)) {
                    this.RaiseDataMemberChanging("RessNavn");
                    this.ValidateProperty("RessNavn", value);
                    this._ressNavn = value;
                    this.RaiseDataMemberChanged("RessNavn");
                }
            }
        }
        
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity() {
            // Identity is RessID alone, so renaming an instance does not change which entity it
            // is.
            return this._ressID;
        }
    }
    
    /// <summary>
    /// ServiceReference1.PrimaryActivity
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services")]
    public sealed partial class PrimaryActivity : global::System.ServiceModel.DomainServices.Client.Entity {
        
        /// <summary>
        /// PrimaryActivity holds just a key and a name; AID starts at 0 and PAName at null, so
        /// ToString gives empty text at first.
        /// </summary>
        private int _aid;
        
        private string _paName;
        
        #region Extensibility Method Definitions
        /// <summary>This method is invoked from the constructor once initialization is complete and can be used for further object setup.</summary>
        partial void OnCreated();
        #endregion

        public override string ToString()
        {
            // Empty while PAName is null.
            return PAName ?? string.Empty;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PrimaryActivity"/> class.
        /// </summary>
        public PrimaryActivity() {
            this.OnCreated();
        }
        
        /// <summary>
        /// The key carries the same attributes as the other types' keys, only listed in a different
        /// order, which does not change their effect.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int AID {
            get {
                return this._aid;
            }
            set {
                if ((this._aid != value)) {
                    // Validation enforces the key's initial-value-only editing, and the store is
                    // followed by PropertyChanged alone.
                    this.ValidateProperty("AID", value);
                    this._aid = value;
                    this.RaisePropertyChanged("AID");
                }
            }
        }
        
        /// <summary>
        /// Required without StringLength means a null or empty PAName fails, while a name of any
        /// other length passes.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PAName {
            get {
                return this._paName;
            }
            set {
                if ((this._paName != value)) {
                    this.RaiseDataMemberChanging("PAName");
                    // Validation throws before the store, so a rejected PAName leaves the old name
                    // in place and raises no Changed event.
                    this.ValidateProperty("PAName", value);
                    this._paName = value;
                    this.RaiseDataMemberChanged("PAName");
                }
            }
        }
        
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity() {
            // Identity is AID alone. For example, AID 12 names the same entity whatever its PAName
            // holds.
            return this._aid;
        }
    }
    
    /// <summary>
    /// ServiceReference1.EmpPost
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services")]
    public sealed partial class EmpPost : global::System.ServiceModel.DomainServices.Client.Entity {
        
        /// <summary>
        /// EmpPost is keyed on PostId. Besides Title and Descr it keeps four nullable values,
        /// CapPlanEmpId, UpdateDate, UpdateResId and UpdateType, and all four start null.
        /// </summary>
        private System.Nullable<int> _capPlanEmpId;
        
        private string _descr;
        
        private int _postId;
        
        private string _title;
        
        private System.Nullable<System.DateTime> _updateDate;
        
        private System.Nullable<int> _updateResId;
        
        private System.Nullable<int> _updateType;
        
        #region Extensibility Method Definitions
        /// <summary>This method is invoked from the constructor once initialization is complete and can be used for further object setup.</summary>
        partial void OnCreated();
        #endregion

        public override string ToString()
        {
            // Empty while Title is null.
            return Title ?? string.Empty;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="EmpPost"/> class.
        /// </summary>
        public EmpPost() {
            // As in the other types, the constructor only calls OnCreated. Title stays null, so
            // ToString yields empty text until a title is set.
            this.OnCreated();
        }
        
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> CapPlanEmpId {
            get {
                return this._capPlanEmpId;
            }
            set {
                // The comparison on int? is lifted, so changing from null to 0 counts as a change
                // and raises both events, while null to null returns early.
                if ((this._capPlanEmpId != value)) {
                    this.RaiseDataMemberChanging("CapPlanEmpId");
                    this.ValidateProperty("CapPlanEmpId", value);
                    this._capPlanEmpId = value;
                    this.RaiseDataMemberChanged("CapPlanEmpId");
                }
            }
        }
        
        /// <summary>
        /// Descr has StringLength(2000) but no Required, so null and empty text pass while a
        /// 2001-character description throws in the setter.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(2000)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Descr {
            get {
                return this._descr;
            }
            set {
                // Comparison is by string content, so re-setting identical description text does
                // nothing, even from a different string instance.
                if ((this._descr != value)) {
                    this.RaiseDataMemberChanging("Descr");
                    this.ValidateProperty("Descr", value);
                    this._descr = value;
                    this.RaiseDataMemberChanged("Descr");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int PostId {
            get {
                return this._postId;
            }
            set {
                if ((this._postId != value)) {
                    // Editable(false, AllowInitialValue = true) restricts the key to an initial
                    // value, checked here, and only PropertyChanged announces the change.
                    this.ValidateProperty("PostId", value);
                    this._postId = value;
                    this.RaisePropertyChanged("PostId");
                }
            }
        }
        
        /// <summary>
        /// Title is Required with StringLength(200), so null, empty and 201-character titles all
        /// fail validation.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(200)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Title {
            get {
                return this._title;
            }
            set {
                if ((this._title != value)) {
                    this.RaiseDataMemberChanging("Title");
                    // A failed check leaves _title unchanged, so ToString keeps returning the
                    // previous title, or empty text if none was set.
                    this.ValidateProperty("Title", value);
                    this._title = value;
                    this.RaiseDataMemberChanged("Title");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> UpdateDate {
            get {
                return this._updateDate;
            }
            set {
                // The DateTime? comparison is lifted: setting the same instant again returns
                // early, and clearing a date to null counts as a change.
                if ((this._updateDate != value)) {
                    this.RaiseDataMemberChanging("UpdateDate");
                    this.ValidateProperty("UpdateDate", value);
                    this._updateDate = value;
                    this.RaiseDataMemberChanged("UpdateDate");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> UpdateResId {
            get {
                return this._updateResId;
            }
            set {
                if ((this._updateResId != value)) {
                    this.RaiseDataMemberChanging("UpdateResId");
                    // No validation attribute limits UpdateResId or UpdateType, so
                    // ValidateProperty accepts null or any int for both.
                    this.ValidateProperty("UpdateResId", value);
                    this._updateResId = value;
                    this.RaiseDataMemberChanged("UpdateResId");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> UpdateType {
            get {
                return this._updateType;
            }
            set {
                if ((this._updateType != value)) {
                    this.RaiseDataMemberChanging("UpdateType");
                    this.ValidateProperty("UpdateType", value);
                    this._updateType = value;
                    this.RaiseDataMemberChanged("UpdateType");
                }
            }
        }
        
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity() {
            // Identity is PostId only; the update fields and texts play no part in it.
            return this._postId;
        }
    }
    
    /// <summary>
    /// ServiceReference1.RessSel
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services")]
    public sealed partial class RessSel : global::System.ServiceModel.DomainServices.Client.Entity {
        
        /// <summary>
        /// RessSel keeps a flag, a key and a name. AktivFlg starts false, SelID at 0 and SelNavn
        /// null.
        /// </summary>
        private bool _aktivFlg;
        
        private int _selID;
        
        private string _selNavn;
        
        #region Extensibility Method Definitions
        /// <summary>This method is invoked from the constructor once initialization is complete and can be used for further object setup.</summary>
        partial void OnCreated();
        #endregion

        public override string ToString()
        {
            return SelNavn.ToString();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RessSel"/> class.
        /// </summary>
        public RessSel() {
            this.OnCreated();
        }
        
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool AktivFlg {
            get {
                return this._aktivFlg;
            }
            set {
                // Only a real toggle, such as false to true, passes the bool comparison, validates
                // and raises the events.
                if ((this._aktivFlg != value)) {
                    this.RaiseDataMemberChanging("AktivFlg");
                    this.ValidateProperty("AktivFlg", value);
                    this._aktivFlg = value;
                    this.RaiseDataMemberChanged("AktivFlg");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int SelID {
            get {
                return this._selID;
            }
            set {
                if ((this._selID != value)) {
                    // The Editable attribute, checked here, keeps SelID to an initial value, and
                    // the store raises PropertyChanged alone.
                    this.ValidateProperty("SelID", value);
                    this._selID = value;
                    this.RaisePropertyChanged("SelID");
                }
            }
        }
        
        /// <summary>
        /// SelNavn is Required with StringLength(250), so null, empty and 251-character names fail.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(250)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string SelNavn {
            get {
                return this._selNavn;
            }
            set {
                if ((this._selNavn != value)) {
                    this.RaiseDataMemberChanging("SelNavn");
                    // Validation comes after Changing and before the store, so a rejected name
                    // leaves _selNavn unchanged and raises no Changed event.
                    this.ValidateProperty("SelNavn", value);
                    this._selNavn = value;
                    this.RaiseDataMemberChanged("SelNavn");
                }
            }
        }
        
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity() {
            // Identity is SelID alone; AktivFlg and SelNavn do not affect it.
            return this._selID;
        }
    }
    
    /// <summary>
    /// ServiceReference1.RessSelAfd
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services")]
    public sealed partial class RessSelAfd : global::System.ServiceModel.DomainServices.Client.Entity {
        
        /// <summary>
        /// AfdID is the key of RessSelAfd. The SelID field beside it is plain data and takes no
        /// part in the identity.
        /// </summary>
        private int _afdID;
        
        private string _afdNavn;
        
        private int _selID;
        
        #region Extensibility Method Definitions
        /// <summary>This method is invoked from the constructor once initialization is complete and can be used for further object setup.</summary>
        partial void OnCreated();
        #endregion

        public override string ToString()
        {
            // Empty while AfdNavn is null.
            return AfdNavn ?? string.Empty;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RessSelAfd"/> class.
        /// </summary>
        public RessSelAfd() {
            this.OnCreated();
        }
        
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int AfdID {
            get {
                return this._afdID;
            }
            set {
                if ((this._afdID != value)) {
                    // ValidateProperty enforces the initial-value-only rule from the Editable
                    // attribute, and then only PropertyChanged is raised.
                    this.ValidateProperty("AfdID", value);
                    this._afdID = value;
                    this.RaisePropertyChanged("AfdID");
                }
            }
        }
        
        /// <summary>
        /// AfdNavn is Required with StringLength(255), five more than SelNavn allows, so a
        /// 256-character name fails.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AfdNavn {
            get {
                return this._afdNavn;
            }
            set {
                if ((this._afdNavn != value)) {
                    this.RaiseDataMemberChanging("AfdNavn");
                    this.ValidateProperty("AfdNavn", value);
                    this._afdNavn = value;
                    this.RaiseDataMemberChanged("AfdNavn");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int SelID {
            get {
                return this._selID;
            }
            set {
                if ((this._selID != value)) {
                    // Unlike SelID on RessSel, this SelID carries no Key or Editable attribute, so
                    // it is set through the ordinary Changing/Changed pair like any data member.
                    this.RaiseDataMemberChanging("SelID");
                    this.ValidateProperty("SelID", value);
                    this._selID = value;
                    this.RaiseDataMemberChanged("SelID");
                }
            }
        }
        
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity() {
            // Only AfdID counts: AfdID 5 with SelID 1 and AfdID 5 with SelID 2 are the same
            // entity.
            return this._afdID;
        }
    }
    
    /// <summary>
    /// ServiceReference1.AccessRole
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services")]
    public sealed partial class AccessRole : global::System.ServiceModel.DomainServices.Client.Entity {
        
        /// <summary>
        /// AccessRole's fields start as 0 and null; AccessRoleId is the key and UserType is a plain
        /// int.
        /// </summary>
        private int _accessRoleId;
        
        private string _comment;
        
        private string _title;
        
        private int _userType;
        
        #region Extensibility Method Definitions
        /// <summary>This method is invoked from the constructor once initialization is complete and can be used for further object setup.</summary>
        partial void OnCreated();
        #endregion

        public override string ToString()
        {
            return this.Title;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AccessRole"/> class.
        /// </summary>
        public AccessRole() {
            this.OnCreated();
        }
        
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int AccessRoleId {
            get {
                return this._accessRoleId;
            }
            set {
                if ((this._accessRoleId != value)) {
                    // The key accepts an initial value only, per its Editable attribute checked
                    // here, and raises PropertyChanged alone.
                    this.ValidateProperty("AccessRoleId", value);
                    this._accessRoleId = value;
                    this.RaisePropertyChanged("AccessRoleId");
                }
            }
        }
        
        /// <summary>
        /// Comment carries no validation attribute, so any string, null included, is accepted.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        /// Title has StringLength(200) but, unlike EmpPost's Title, no Required, so null and empty
        /// pass while 201 characters fail.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(200)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Title {
            get {
                return this._title;
            }
            set {
                // Equal text returns early. A different title raises Changing, is validated
                // against the 200-character limit, stored, and then Changed is raised.
                if ((this._title != value)) {
                    this.RaiseDataMemberChanging("Title");
                    this.ValidateProperty("Title", value);
                    this._title = value;
                    this.RaiseDataMemberChanged("Title");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int UserType {
            get {
                return this._userType;
            }
            set {
                // No range attribute applies, so any int passes validation; an equal value returns
                // early without events.
                if ((this._userType != value)) {
                    this.RaiseDataMemberChanging("UserType");
                    this.ValidateProperty("UserType", value);
                    this._userType = value;
                    this.RaiseDataMemberChanged("UserType");
                }
            }
        }
        
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity() {
            // Identity is AccessRoleId alone, so Title, Comment and UserType may change without
            // affecting which entity this is.
            return this._accessRoleId;
        }
    }
}
