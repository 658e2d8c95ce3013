/*
 * Defines client-side WCF RIA Services entities for four record types, each derived from the
 * DomainServices.Client Entity base so that a domain context can track, validate and submit them.
 * Every non-key setter follows one order: it returns early if the value is unchanged, calls a
 * partial Changing hook where one is wired, raises the data-member changing notice, validates,
 * stores, raises the changed notice, and then calls the Changed hook. ActLang and ArpAccGrp each
 * expose a lazily built EntityCollection of ArpAccount, which selects loaded accounts by a foreign
 * key and keeps each account's back-reference in step. GetIdentity supplies the key the context
 * uses to tell instances apart, and ToString gives display text that is never null.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.Creditor {
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    
    
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.Credi" +
        "tor")]
    public sealed partial class Act : global::System.ServiceModel.DomainServices.Client.Entity {
        
        /// <summary>
        /// Backing field for ActTxt. It is null until the property is set or the entity is
        /// deserialized.
        /// </summary>
        private string _actTxt;
        
        /// <summary>
        /// Backing field for AID, which is the only key of Act and the value GetIdentity returns.
        /// </summary>
        private int _aid;
        
        private bool _allowExpReg;
        
        private bool _isActive;
        
        /// <summary>
        /// Runs the OnCreated hook so that another part of this partial class can set defaults.
        /// Calls to partial methods have no effect unless some part of the class supplies a body.
        /// </summary>
        public Act() {
            this.OnCreated();
        }
        
        /// <summary>
        /// Text member that takes part in the concurrency check and whose original value is sent
        /// back with updates. Unlike the other setters of Act, it calls no partial Changing or
        /// Changed hooks.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public string ActTxt {
            get {
                return this._actTxt;
            }
            set {
                // String inequality compares by value, so assigning an equal string raises no
                // notifications and does not mark the entity as changed.
                if ((this._actTxt != value)) {
                    // The changing notice must come before the field is overwritten so that the
                    // base class can still see the old value. Validation also runs before the
                    // store, so the field only changes after the value has been checked.
                    this.RaiseDataMemberChanging("ActTxt");
                    this.ValidateProperty("ActTxt", value);
                    this._actTxt = value;
                    this.RaiseDataMemberChanged("ActTxt");
                }
            }
        }
        
        /// <summary>
        /// Key of Act. Editable(false, AllowInitialValue=true) lets a new entity receive its key
        /// once, but the key is not meant to be edited after that.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheckAttribute()]
        [EditableAttribute(false, AllowInitialValue=true)]
        [KeyAttribute()]
        [RoundtripOriginalAttribute()]
        public int AID {
            get {
                return this._aid;
            }
            set {
                if ((this._aid != value)) {
                    this.OnAIDChanging(value);
                    this.ValidateProperty("AID", value);
                    this._aid = value;
                    // Key setters raise only a plain PropertyChanged, not the
                    // RaiseDataMemberChanging and Changed pair that the other members use, so a
                    // key assignment does not go through the data-member change path.
                    this.RaisePropertyChanged("AID");
                    this.OnAIDChanged();
                }
            }
        }
        
        /// <summary>
        /// Flag member with the same concurrency and round-trip handling as ActTxt. Here the
        /// partial hooks wrap the notify, validate and store sequence.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public bool AllowExpReg {
            get {
                return this._allowExpReg;
            }
            set {
                // Both operands are bool, so the setter body runs only on a real flip, for example
                // from false to true.
                if ((this._allowExpReg != value)) {
                    this.OnAllowExpRegChanging(value);
                    this.RaiseDataMemberChanging("AllowExpReg");
                    this.ValidateProperty("AllowExpReg", value);
                    this._allowExpReg = value;
                    this.RaiseDataMemberChanged("AllowExpReg");
                    this.OnAllowExpRegChanged();
                }
            }
        }
        
        /// <summary>
        /// Active flag for the record. It follows the same hook, notify, validate and store order
        /// as AllowExpReg.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public bool IsActive {
            get {
                return this._isActive;
            }
            set {
                if ((this._isActive != value)) {
                    this.OnIsActiveChanging(value);
                    this.RaiseDataMemberChanging("IsActive");
                    this.ValidateProperty("IsActive", value);
                    this._isActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                    this.OnIsActiveChanged();
                }
            }
        }
        
        /// <summary>
        /// Returns the boxed AID. Two Act instances with the same AID, such as 5, resolve to the
        /// same identity.
        /// </summary>
        public override object GetIdentity() {
            return this._aid;
        }
        
        /// <summary>
        /// The partial hooks below are declared in this part of the class. Only those that another
        /// part implements do anything when the setters call them.
        /// </summary>
        partial void OnCreated();
        
        partial void OnActTxtChanging(string value);
        
        partial void OnActTxtChanged();
        
        partial void OnAIDChanging(int value);
        
        partial void OnAIDChanged();
        
        partial void OnAllowExpRegChanging(bool value);
        
        partial void OnAllowExpRegChanged();
        
        partial void OnIsActiveChanging(bool value);
        
        partial void OnIsActiveChanged();

        /// <summary>
        /// Returns an empty string instead of null when ActTxt has no value, so display code always
        /// receives a string.
        /// </summary>
        public override string ToString()
        {
            return ActTxt ?? string.Empty;
        }
    }
    
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.Credi" +
        "tor")]
    public sealed partial class ActLang : global::System.ServiceModel.DomainServices.Client.Entity {
        
        /// <summary>
        /// Localized text for the key pair (Aid, LCID).
        /// </summary>
        private string _actTxt;
        
        private int _aid;
        
        /// <summary>
        /// Created on first read of ArpAccounts and then reused, so every caller shares one
        /// collection per ActLang instance.
        /// </summary>
        private global::System.ServiceModel.DomainServices.Client.EntityCollection<ArpAccount> _arpAccounts;
        
        private int _lcid;
        
        private int _recId;
        
        /// <summary>
        /// As in Act, the constructor only runs the OnCreated hook.
        /// </summary>
        public ActLang() {
            this.OnCreated();
        }
        
        [DataMember()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public string ActTxt {
            get {
                return this._actTxt;
            }
            set {
                if ((this._actTxt != value)) {
                    this.RaiseDataMemberChanging("ActTxt");
                    this.ValidateProperty("ActTxt", value);
                    this._actTxt = value;
                    this.RaiseDataMemberChanged("ActTxt");
                }
            }
        }
        
        /// <summary>
        /// First half of the composite key. Its value is also what FilterArpAccounts compares
        /// against each account's CrAId.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheckAttribute()]
        [EditableAttribute(false, AllowInitialValue=true)]
        [KeyAttribute()]
        [RoundtripOriginalAttribute()]
        public int Aid {
            get {
                return this._aid;
            }
            set {
                if ((this._aid != value)) {
                    this.OnAidChanging(value);
                    this.ValidateProperty("Aid", value);
                    this._aid = value;
                    this.RaisePropertyChanged("Aid");
                    this.OnAidChanged();
                }
            }
        }
        
        /// <summary>
        /// The association name and the key pair, Aid on this side and CrAId on the account, must
        /// agree with the ArpAccount side so that the framework can link both ends.
        /// </summary>
        [AssociationAttribute("ActLang_ArpAccount", "Aid", "CrAId")]
        public global::System.ServiceModel.DomainServices.Client.EntityCollection<ArpAccount> ArpAccounts {
            get {
                if ((this._arpAccounts == null)) {
                    // The EntityCollection receives this entity as its owner, the property name,
                    // and three delegates: a filter that picks matching loaded accounts, and
                    // attach and detach callbacks that run when accounts are added or removed
                    // through the collection.
                    this._arpAccounts = new global::System.ServiceModel.DomainServices.Client.EntityCollection<ArpAccount>(this, "ArpAccounts", this.FilterArpAccounts, this.AttachArpAccounts, this.DetachArpAccounts);
                }
                return this._arpAccounts;
            }
        }
        
        /// <summary>
        /// Second half of the composite key. Together with Aid it forms the identity in
        /// GetIdentity, so Aid 3 with LCID 1033 and Aid 3 with LCID 1031 are separate entities.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheckAttribute()]
        [EditableAttribute(false, AllowInitialValue=true)]
        [KeyAttribute()]
        [RoundtripOriginalAttribute()]
        public int LCID {
            get {
                return this._lcid;
            }
            set {
                if ((this._lcid != value)) {
                    this.OnLCIDChanging(value);
                    this.ValidateProperty("LCID", value);
                    this._lcid = value;
                    this.RaisePropertyChanged("LCID");
                    this.OnLCIDChanged();
                }
            }
        }
        
        /// <summary>
        /// Marked as computed by the database. It is neither a key nor read-only, and its setter
        /// follows the data-member notification path.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheckAttribute()]
        [DatabaseGeneratedAttribute(DatabaseGeneratedOption.Computed)]
        [RoundtripOriginalAttribute()]
        public int RecId {
            get {
                return this._recId;
            }
            set {
                if ((this._recId != value)) {
                    this.OnRecIdChanging(value);
                    this.RaiseDataMemberChanging("RecId");
                    this.ValidateProperty("RecId", value);
                    this._recId = value;
                    this.RaiseDataMemberChanged("RecId");
                    this.OnRecIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Called when an account is added through ArpAccounts. It points the account's ActLang
        /// reference at this entity so that both ends agree.
        /// </summary>
        private void AttachArpAccounts(ArpAccount entity) {
            entity.ActLang = this;
        }
        
        /// <summary>
        /// Called when an account is removed through ArpAccounts. It clears the account's ActLang
        /// reference so that the account no longer points here.
        /// </summary>
        private void DetachArpAccounts(ArpAccount entity) {
            entity.ActLang = null;
        }
        
        /// <summary>
        /// Decides whether a loaded ArpAccount belongs to this ActLang by comparing the account's
        /// nullable CrAId with this Aid.
        /// </summary>
        private bool FilterArpAccounts(ArpAccount entity) {
            int? _tempEntityKeyValue = entity.CrAId;

            int owningEntityKeyValue = this.Aid;

            // The lifted equality of int? and int is false when CrAId is null. For example, with
            // Aid 7, an account with CrAId 7 is included, while one with CrAId 8 or null is left
            // out.
            return ((_tempEntityKeyValue == owningEntityKeyValue) && (null != _tempEntityKeyValue));
        }
        
        /// <summary>
        /// Builds a composite EntityKey from both key fields in the order Aid, LCID. That order
        /// must match the two Key members, or identity lookups would not line up.
        /// </summary>
        public override object GetIdentity() {
            return global::System.ServiceModel.DomainServices.Client.EntityKey.Create(this._aid, this._lcid);
        }
        
        /// <summary>
        /// These hooks are declared here. The setters call OnAid, OnLCID and OnRecId, but the
        /// ActTxt setter does not call OnActTxtChanging or OnActTxtChanged.
        /// </summary>
        partial void OnCreated();
        
        partial void OnActTxtChanging(string value);
        
        partial void OnActTxtChanged();

        partial void OnAidChanging(int value);

        partial void OnAidChanged();

        partial void OnLCIDChanging(int value);

        partial void OnLCIDChanged();

        partial void OnRecIdChanging(int value);

        partial void OnRecIdChanged();

        /// <summary>
        /// Returns the localized text, or an empty string when ActTxt is null.
        /// </summary>
        public override string ToString()
        {
            return ActTxt ?? string.Empty;
        }
    }
    
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.Credi" +
        "tor")]
    public sealed partial class ArpAccGrp : global::System.ServiceModel.DomainServices.Client.Entity {
        
        /// <summary>
        /// Short code for the group. The Required and StringLength(10) attributes on the property
        /// are checked when ValidateProperty runs.
        /// </summary>
        private string _arpAccGrpCd;
        
        private int _arpAccGrpId;
        
        /// <summary>
        /// Created lazily in the ArpAccounts getter and kept for the lifetime of this instance.
        /// </summary>
        private global::System.ServiceModel.DomainServices.Client.EntityCollection<ArpAccount> _arpAccounts;
        
        private int _compId;
        
        /// <summary>
        /// The three nullable ids hold no value when the group has no such account set. The setters
        /// compare them with lifted equality, so changing null to null is a no-op.
        /// </summary>
        private int? _creditorAccId;
        
        private int? _debtorAccId;
        
        private string _extCode;
        
        private int? _remFeeAccId;
        
        private string _title;
        
        private int? _tmpId;
        
        /// <summary>
        /// Runs the OnCreated hook before any property is assigned.
        /// </summary>
        public ArpAccGrp() {
            this.OnCreated();
        }
        
        /// <summary>
        /// Required code of at most 10 characters. A value of null, or an 11-character string, is
        /// checked against these rules by ValidateProperty before the field is stored.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheckAttribute()]
        [RequiredAttribute()]
        [RoundtripOriginalAttribute()]
        [StringLengthAttribute(10)]
        public string ArpAccGrpCd {
            get {
                return this._arpAccGrpCd;
            }
            set {
                // Unlike the Act text setter, this one calls OnArpAccGrpCdChanging before the
                // notification and validation steps, so a hook sees the proposed value while the
                // old value is still stored.
                if ((this._arpAccGrpCd != value)) {
                    this.OnArpAccGrpCdChanging(value);
                    this.RaiseDataMemberChanging("ArpAccGrpCd");
                    this.ValidateProperty("ArpAccGrpCd", value);
                    this._arpAccGrpCd = value;
                    this.RaiseDataMemberChanged("ArpAccGrpCd");
                    this.OnArpAccGrpCdChanged();
                }
            }
        }
        
        /// <summary>
        /// Identity key generated by the database. A new group can be given an initial value, but
        /// the key is not meant to be edited afterwards. GetIdentity returns this field.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheckAttribute()]
        [DatabaseGeneratedAttribute(DatabaseGeneratedOption.Identity)]
        [EditableAttribute(false, AllowInitialValue=true)]
        [KeyAttribute()]
        [RoundtripOriginalAttribute()]
        public int ArpAccGrpId {
            get {
                return this._arpAccGrpId;
            }
            set {
                if ((this._arpAccGrpId != value)) {
                    this.OnArpAccGrpIdChanging(value);
                    this.ValidateProperty("ArpAccGrpId", value);
                    this._arpAccGrpId = value;
                    this.RaisePropertyChanged("ArpAccGrpId");
                    this.OnArpAccGrpIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Links groups to accounts through equal ArpAccGrpId values on both sides.
        /// </summary>
        [AssociationAttribute("ArpAccGrp_ArpAccount", "ArpAccGrpId", "ArpAccGrpId")]
        public global::System.ServiceModel.DomainServices.Client.EntityCollection<ArpAccount> ArpAccounts {
            get {
                if ((this._arpAccounts == null)) {
                    // Same lazy construction as ActLang.ArpAccounts, using this class's own
                    // filter, attach and detach methods.
                    this._arpAccounts = new global::System.ServiceModel.DomainServices.Client.EntityCollection<ArpAccount>(this, "ArpAccounts", this.FilterArpAccounts, this.AttachArpAccounts, this.DetachArpAccounts);
                }
                return this._arpAccounts;
            }
        }
        
        /// <summary>
        /// Non-nullable integer member. It defaults to 0 until it is set, and only changes that
        /// actually differ raise notifications.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public int CompId {
            get {
                return this._compId;
            }
            set {
                if ((this._compId != value)) {
                    this.OnCompIdChanging(value);
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                    this.OnCompIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Optional account id. Moving from 12 to null, or from null to 12, both count as a change
        /// and run the full setter sequence.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public int? CreditorAccId {
            get {
                return this._creditorAccId;
            }
            set {
                // Lifted inequality on int? treats null and null as equal, so the setter body is
                // skipped in that case.
                if ((this._creditorAccId != value)) {
                    this.OnCreditorAccIdChanging(value);
                    this.RaiseDataMemberChanging("CreditorAccId");
                    this.ValidateProperty("CreditorAccId", value);
                    this._creditorAccId = value;
                    this.RaiseDataMemberChanged("CreditorAccId");
                    this.OnCreditorAccIdChanged();
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public int? DebtorAccId {
            get {
                return this._debtorAccId;
            }
            set {
                if ((this._debtorAccId != value)) {
                    this.OnDebtorAccIdChanging(value);
                    this.RaiseDataMemberChanging("DebtorAccId");
                    this.ValidateProperty("DebtorAccId", value);
                    this._debtorAccId = value;
                    this.RaiseDataMemberChanged("DebtorAccId");
                    this.OnDebtorAccIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Optional text of at most 50 characters. Unlike ArpAccGrpCd it is not Required, so null
        /// passes the attribute checks.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        [StringLengthAttribute(50)]
        public string ExtCode {
            get {
                return this._extCode;
            }
            set {
                if ((this._extCode != value)) {
                    this.OnExtCodeChanging(value);
                    this.RaiseDataMemberChanging("ExtCode");
                    this.ValidateProperty("ExtCode", value);
                    this._extCode = value;
                    this.RaiseDataMemberChanged("ExtCode");
                    this.OnExtCodeChanged();
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public int? RemFeeAccId {
            get {
                return this._remFeeAccId;
            }
            set {
                if ((this._remFeeAccId != value)) {
                    this.OnRemFeeAccIdChanging(value);
                    this.RaiseDataMemberChanging("RemFeeAccId");
                    this.ValidateProperty("RemFeeAccId", value);
                    this._remFeeAccId = value;
                    this.RaiseDataMemberChanged("RemFeeAccId");
                    this.OnRemFeeAccIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Required title of up to 255 characters. ToString uses it as the display text.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheckAttribute()]
        [RequiredAttribute()]
        [RoundtripOriginalAttribute()]
        [StringLengthAttribute(255)]
        public string Title {
            get {
                return this._title;
            }
            set {
                if ((this._title != value)) {
                    this.OnTitleChanging(value);
                    this.RaiseDataMemberChanging("Title");
                    this.ValidateProperty("Title", value);
                    this._title = value;
                    this.RaiseDataMemberChanged("Title");
                    this.OnTitleChanged();
                }
            }
        }
        
        /// <summary>
        /// Nullable integer that follows the same setter sequence as the other optional ids.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public int? TmpId {
            get {
                return this._tmpId;
            }
            set {
                if ((this._tmpId != value)) {
                    this.OnTmpIdChanging(value);
                    this.RaiseDataMemberChanging("TmpId");
                    this.ValidateProperty("TmpId", value);
                    this._tmpId = value;
                    this.RaiseDataMemberChanged("TmpId");
                    this.OnTmpIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Sets the account's ArpAccGrp reference to this group when the account is added through
        /// ArpAccounts.
        /// </summary>
        private void AttachArpAccounts(ArpAccount entity) {
            entity.ArpAccGrp = this;
        }
        
        /// <summary>
        /// Clears the account's ArpAccGrp reference when the account is removed through
        /// ArpAccounts.
        /// </summary>
        private void DetachArpAccounts(ArpAccount entity) {
            entity.ArpAccGrp = null;
        }
        
        /// <summary>
        /// Decides whether a loaded ArpAccount belongs to this group by comparing the account's
        /// nullable ArpAccGrpId with this group's key.
        /// </summary>
        private bool FilterArpAccounts(ArpAccount entity) {
            int? _tempEntityKeyValue = entity.ArpAccGrpId;

            int owningEntityKeyValue = this.ArpAccGrpId;

            // With group key 4, an account whose ArpAccGrpId is 4 is included, while one with 9 or
            // with no value is left out.
            return ((_tempEntityKeyValue == owningEntityKeyValue) && (null != _tempEntityKeyValue));
        }
        
        /// <summary>
        /// Returns the boxed single key, so two ArpAccGrp instances with the same ArpAccGrpId count
        /// as one entity.
        /// </summary>
        public override object GetIdentity() {
            return this._arpAccGrpId;
        }
        
        partial void OnCreated();
        
        partial void OnArpAccGrpCdChanging(string value);
        
        partial void OnArpAccGrpCdChanged();
        
        partial void OnArpAccGrpIdChanging(int value);
        
        partial void OnArpAccGrpIdChanged();
        
        partial void OnCompIdChanging(int value);
        
        partial void OnCompIdChanged();
        
        partial void OnCreditorAccIdChanging(int? value);
        
        partial void OnCreditorAccIdChanged();
        
        partial void OnDebtorAccIdChanging(int? value);
        
        partial void OnDebtorAccIdChanged();
        
        partial void OnExtCodeChanging(string value);
        
        partial void OnExtCodeChanged();
        
        partial void OnRemFeeAccIdChanging(int? value);
        
        partial void OnRemFeeAccIdChanged();
        
        partial void OnTitleChanging(string value);
        
        partial void OnTitleChanged();
        
        partial void OnTmpIdChanging(int? value);
        
        partial void OnTmpIdChanged();

        /// <summary>
        /// Falls back to an empty string when Title is null, for example on a new group before its
        /// title has been entered.
        /// </summary>
        public override string ToString()
        {
            return Title ?? string.Empty;
        }

    }
    
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.Credi" +
        "tor")]
    public sealed partial class ArpAccGrp1 : global::System.ServiceModel.DomainServices.Client.Entity {
        
        /// <summary>
        /// ArpAccGrp1 carries the same members, attributes and setter order as ArpAccGrp, but it
        /// has no ArpAccounts association.
        /// </summary>
        private string _arpAccGrpCd;
        
        private int _arpAccGrpId;
        
        private int _compId;
        
        private int? _creditorAccId;
        
        private int? _debtorAccId;
        
        private string _extCode;
        
        private int? _remFeeAccId;
        
        private string _title;
        
        private int? _tmpId;
        
        /// <summary>
        /// Runs the OnCreated hook, just as ArpAccGrp does.
        /// </summary>
        public ArpAccGrp1() {
            this.OnCreated();
        }
        
        [DataMember()]
        [ConcurrencyCheckAttribute()]
        [RequiredAttribute()]
        [RoundtripOriginalAttribute()]
        [StringLengthAttribute(10)]
        public string ArpAccGrpCd {
            get {
                return this._arpAccGrpCd;
            }
            set {
                if ((this._arpAccGrpCd != value)) {
                    this.OnArpAccGrpCdChanging(value);
                    this.RaiseDataMemberChanging("ArpAccGrpCd");
                    this.ValidateProperty("ArpAccGrpCd", value);
                    this._arpAccGrpCd = value;
                    this.RaiseDataMemberChanged("ArpAccGrpCd");
                    this.OnArpAccGrpCdChanged();
                }
            }
        }
        
        /// <summary>
        /// Database-generated identity key, set up as in ArpAccGrp. GetIdentity returns it boxed.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheckAttribute()]
        [DatabaseGeneratedAttribute(DatabaseGeneratedOption.Identity)]
        [EditableAttribute(false, AllowInitialValue=true)]
        [KeyAttribute()]
        [RoundtripOriginalAttribute()]
        public int ArpAccGrpId {
            get {
                return this._arpAccGrpId;
            }
            set {
                if ((this._arpAccGrpId != value)) {
                    this.OnArpAccGrpIdChanging(value);
                    this.ValidateProperty("ArpAccGrpId", value);
                    this._arpAccGrpId = value;
                    this.RaisePropertyChanged("ArpAccGrpId");
                    this.OnArpAccGrpIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Same non-nullable integer member as in ArpAccGrp, with the same change-only
        /// notification.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public int CompId {
            get {
                return this._compId;
            }
            set {
                if ((this._compId != value)) {
                    this.OnCompIdChanging(value);
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                    this.OnCompIdChanged();
                }
            }
        }
        
        /// <summary>
        /// The optional account ids below behave as in ArpAccGrp: a change between null and a
        /// number runs the full sequence, and null to null does nothing.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public int? CreditorAccId {
            get {
                return this._creditorAccId;
            }
            set {
                if ((this._creditorAccId != value)) {
                    this.OnCreditorAccIdChanging(value);
                    this.RaiseDataMemberChanging("CreditorAccId");
                    this.ValidateProperty("CreditorAccId", value);
                    this._creditorAccId = value;
                    this.RaiseDataMemberChanged("CreditorAccId");
                    this.OnCreditorAccIdChanged();
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public int? DebtorAccId {
            get {
                return this._debtorAccId;
            }
            set {
                if ((this._debtorAccId != value)) {
                    this.OnDebtorAccIdChanging(value);
                    this.RaiseDataMemberChanging("DebtorAccId");
                    this.ValidateProperty("DebtorAccId", value);
                    this._debtorAccId = value;
                    this.RaiseDataMemberChanged("DebtorAccId");
                    this.OnDebtorAccIdChanged();
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        [StringLengthAttribute(50)]
        public string ExtCode {
            get {
                return this._extCode;
            }
            set {
                if ((this._extCode != value)) {
                    this.OnExtCodeChanging(value);
                    this.RaiseDataMemberChanging("ExtCode");
                    this.ValidateProperty("ExtCode", value);
                    this._extCode = value;
                    this.RaiseDataMemberChanged("ExtCode");
                    this.OnExtCodeChanged();
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public int? RemFeeAccId {
            get {
                return this._remFeeAccId;
            }
            set {
                if ((this._remFeeAccId != value)) {
                    this.OnRemFeeAccIdChanging(value);
                    this.RaiseDataMemberChanging("RemFeeAccId");
                    this.ValidateProperty("RemFeeAccId", value);
                    this._remFeeAccId = value;
                    this.RaiseDataMemberChanged("RemFeeAccId");
                    this.OnRemFeeAccIdChanged();
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheckAttribute()]
        [RequiredAttribute()]
        [RoundtripOriginalAttribute()]
        [StringLengthAttribute(255)]
        public string Title {
            get {
                return this._title;
            }
            set {
                if ((this._title != value)) {
                    this.OnTitleChanging(value);
                    this.RaiseDataMemberChanging("Title");
                    this.ValidateProperty("Title", value);
                    this._title = value;
                    this.RaiseDataMemberChanged("Title");
                    this.OnTitleChanged();
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public int? TmpId {
            get {
                return this._tmpId;
            }
            set {
                if ((this._tmpId != value)) {
                    this.OnTmpIdChanging(value);
                    this.RaiseDataMemberChanging("TmpId");
                    this.ValidateProperty("TmpId", value);
                    this._tmpId = value;
                    this.RaiseDataMemberChanged("TmpId");
                    this.OnTmpIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Returns the boxed ArpAccGrpId, so identity depends on that single key alone.
        /// </summary>
        public override object GetIdentity() {
            return this._arpAccGrpId;
        }
        
        partial void OnCreated();
        
        partial void OnArpAccGrpCdChanging(string value);
        
        partial void OnArpAccGrpCdChanged();
        
        partial void OnArpAccGrpIdChanging(int value);
        
        partial void OnArpAccGrpIdChanged();
        
        partial void OnCompIdChanging(int value);
        
        partial void OnCompIdChanged();
        
        partial void OnCreditorAccIdChanging(int? value);
        
        partial void OnCreditorAccIdChanged();
        
        partial void OnDebtorAccIdChanging(int? value);
        
        partial void OnDebtorAccIdChanged();
        
        partial void OnExtCodeChanging(string value);
        
        partial void OnExtCodeChanged();
        
        partial void OnRemFeeAccIdChanging(int? value);
        
        partial void OnRemFeeAccIdChanged();
        
        partial void OnTitleChanging(string value);
        
        partial void OnTitleChanged();
        
        partial void OnTmpIdChanging(int? value);
        
        partial void OnTmpIdChanged();

        /// <summary>
        /// Uses Title as display text and returns an empty string when it is null.
        /// </summary>
        public override string ToString()
        {
            return Title ?? string.Empty;
        }
    }
}
