/*
 * Client-side RIA Services entities for the activity setup data contract. Each entity keeps its
 * values in private fields and exposes them through setters that do nothing when the value is
 * unchanged. Ordinary data members go through changing, validate, assign and changed, while most
 * key members raise only PropertyChanged. GetIdentity builds the key the entity set uses to tell
 * instances apart. ActLang and ActTrans point at each other one-to-one through Aid and AID, and
 * their setters keep both ends in step. ActPhaseLang joins a Lang through LCID and keeps that
 * Lang's ActPhaseLangs collection updated as it is attached or detached.
 */
namespace WorkBook.Server.Services.Setup.Activity {
    using System.Runtime.Serialization;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.ServiceModel.DomainServices.Client;
    using System;
    
    
    /// <summary>
    /// The 'ActLang' entity class which is a part of the data contract for 'ActivityService'.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Activity")]
    public sealed class ActLang : Entity {
        
        /// <summary>
        /// Stays null until the ActTran getter first runs, which builds it with FilterActTran as
        /// the matching rule.
        /// </summary>
        private EntityRef<ActTrans> _actTran;
        
        private string _actTxt;
        
        /// <summary>
        /// First half of this entity's composite identity, and the value compared with ActTrans.AID
        /// when the related translation is resolved.
        /// </summary>
        private int _aid;
        
        /// <summary>
        /// Second half of the composite identity built in GetIdentity.
        /// </summary>
        private int _lcid;
        
        /// <summary>
        /// Filled by the database, since RecId is marked as computed, and sent back unchanged
        /// through RoundtripOriginal.
        /// </summary>
        private int _recId;
        
        /// <summary>
        /// Initializes a new instance of the 'ActLang' class.
        /// </summary>
        public ActLang() {
        }
        
        /// <summary>
        /// This side has no IsForeignKey flag, so ActTrans holds the foreign key. Assigning a
        /// translation here never changes Aid; it changes the other entity's AID through its setter
        /// instead.
        /// </summary>
        [Association("ActLang_ActTrans", "Aid", "AID")]
        public ActTrans ActTran {
            get {
                // Lazy creation means every path that reads or writes ActTran sees a live
                // EntityRef after the first getter call.
                if ((_actTran == null)) {
                    _actTran = new EntityRef<ActTrans>(this, "ActTran", this.FilterActTran);
                }
                // Returns whichever ActTrans the EntityRef resolves through FilterActTran, or null
                // when none is set or found.
                return _actTran.Entity;
            }
            set {
                // Reading through the getter, not the field, makes sure _actTran exists before the
                // assignments below touch its Entity.
                ActTrans previous = this.ActTran;
                // Reference comparison. Assigning the same instance again is a no-op, and this is
                // also what ends the mutual calls between this setter and ActTrans.ActLang.
                if ((previous != value)) {
                    this.ValidateProperty("ActTran", value);
                    if ((previous != null)) {
                        // The own reference is cleared before the old partner is told to let go.
                        // When previous.ActLang = null calls back into this setter, ActTran
                        // already reads null and the call stops at once. That same call also
                        // resets the old partner's AID to 0.
                        _actTran.Entity = null;
                        previous.ActLang = null;
                    }
                    // The new entity is stored before the partner is notified. When value.ActLang
                    // = this calls back into this setter, previous already equals value and
                    // nothing repeats.
                    _actTran.Entity = value;
                    if ((value != null)) {
                        // The partner's setter copies this Aid into its AID. For example, Aid 7
                        // gives the attached ActTrans an AID of 7.
                        value.ActLang = this;
                    }
                    // Only PropertyChanged is raised, because the association is not a DataMember
                    // and has no changing/changed pair.
                    this.RaisePropertyChanged("ActTran");
                }
            }
        }
        
        /// <summary>
        /// Setter order: the entity is told a member is changing, then ValidateProperty checks the
        /// value against the property's attributes, and only then the field is written. If
        /// validation throws, the field keeps its old value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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
        /// Key member. Editable(false, AllowInitialValue=true) allows a first value but not later
        /// edits. The setter skips the data-member changing/changed pair and raises PropertyChanged
        /// only.
        /// </summary>
        [DataMember()]
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int Aid {
            get {
                return this._aid;
            }
            set {
                if ((this._aid != value)) {
                    this.ValidateProperty("Aid", value);
                    this._aid = value;
                    this.RaisePropertyChanged("Aid");
                }
            }
        }
        
        /// <summary>
        /// Second key member, handled like Aid: first value allowed, plain PropertyChanged on
        /// change.
        /// </summary>
        [DataMember()]
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int LCID {
            get {
                return this._lcid;
            }
            set {
                if ((this._lcid != value)) {
                    this.ValidateProperty("LCID", value);
                    this._lcid = value;
                    this.RaisePropertyChanged("LCID");
                }
            }
        }
        
        /// <summary>
        /// Computed by the database. It is still a writable DataMember so the stored value can be
        /// loaded and round-tripped.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DatabaseGenerated(DatabaseGeneratedOption.Computed)]
        public int RecId {
            get {
                return this._recId;
            }
            set {
                if ((this._recId != value)) {
                    this.RaiseDataMemberChanging("RecId");
                    this.ValidateProperty("RecId", value);
                    this._recId = value;
                    this.RaiseDataMemberChanged("RecId");
                }
            }
        }
        
        /// <summary>
        /// Match rule handed to the EntityRef: a candidate ActTrans qualifies when its AID equals
        /// this Aid.
        /// </summary>
        private bool FilterActTran(ActTrans entity) {
            return (entity.AID==this.Aid);
        }
        
        /// <summary>
        /// Computes the primary key for this instance using the key members as defined on the entity type.
        /// </summary>
        public override object GetIdentity() {
            // The key order is Aid then LCID. Aid 7 with LCID 2 gives a key made from (7, 2); two
            // ActLang rows with those same values share one identity.
            return EntityKey.Create(this._aid, this._lcid);
        }
    }

    /// <summary>
    /// The 'ActLangView' entity class which is a part of the data contract for 'ActivityService'.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Activity")]
    public sealed class ActLangView : Entity {
        
        /// <summary>
        /// Read-only style projection that carries the text, the Aid and a language name together.
        /// </summary>
        private string _actTxt;
        
        private int _aid;
        
        /// <summary>
        /// Bounded by StringLength(255) and Required on the property, which ValidateProperty
        /// enforces when the value is set.
        /// </summary>
        private string _langName;
        
        private int _lcid;
        
        /// <summary>
        /// Initializes a new instance of the 'ActLangView' class.
        /// </summary>
        public ActLangView() {
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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
        /// Unlike ActLang.Aid, this Aid is not a key, so it uses the full changing/changed pair and
        /// can be edited freely.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int Aid {
            get {
                return this._aid;
            }
            set {
                if ((this._aid != value)) {
                    this.RaiseDataMemberChanging("Aid");
                    this.ValidateProperty("Aid", value);
                    this._aid = value;
                    this.RaiseDataMemberChanged("Aid");
                }
            }
        }
        
        /// <summary>
        /// Required together with StringLength(255) means a null value or one longer than 255
        /// characters fails ValidateProperty before the field is touched.
        /// </summary>
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(255)]
        [ConcurrencyCheck()]
        public string LangName {
            get {
                return this._langName;
            }
            set {
                if ((this._langName != value)) {
                    this.RaiseDataMemberChanging("LangName");
                    this.ValidateProperty("LangName", value);
                    this._langName = value;
                    this.RaiseDataMemberChanged("LangName");
                }
            }
        }
        
        /// <summary>
        /// The only key member of this view, so it alone decides identity.
        /// </summary>
        [DataMember()]
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int LCID {
            get {
                return this._lcid;
            }
            set {
                if ((this._lcid != value)) {
                    this.ValidateProperty("LCID", value);
                    this._lcid = value;
                    this.RaisePropertyChanged("LCID");
                }
            }
        }
        
        /// <summary>
        /// Computes the primary key for this instance using the key members as defined on the entity type.
        /// </summary>
        public override object GetIdentity() {
            // Identity is LCID alone. Two view rows with LCID 2 but different Aid values count as
            // the same entity within one entity set.
            return this._lcid;
        }
    }

    /// <summary>
    /// The 'ActPhase' entity class which is a part of the data contract for 'ActivityService'.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Activity")]
    public sealed class ActPhase : Entity {
        
        /// <summary>
        /// Stored as a plain flag; the default is false until a value is set.
        /// </summary>
        private bool _autoAdd;
        
        private string _phaseDescription;
        
        private int _pid;
        
        private string _pname;
        
        /// <summary>
        /// Initializes a new instance of the 'ActPhase' class.
        /// </summary>
        public ActPhase() {
        }
        
        /// <summary>
        /// A bool compared with !=, so setting the current value again raises no events.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool AutoAdd {
            get {
                return this._autoAdd;
            }
            set {
                if ((this._autoAdd != value)) {
                    this.RaiseDataMemberChanging("AutoAdd");
                    this.ValidateProperty("AutoAdd", value);
                    this._autoAdd = value;
                    this.RaiseDataMemberChanged("AutoAdd");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string PhaseDescription {
            get {
                return this._phaseDescription;
            }
            set {
                if ((this._phaseDescription != value)) {
                    this.RaiseDataMemberChanging("PhaseDescription");
                    this.ValidateProperty("PhaseDescription", value);
                    this._phaseDescription = value;
                    this.RaiseDataMemberChanged("PhaseDescription");
                }
            }
        }
        
        /// <summary>
        /// Sole key of ActPhase. It can receive an initial value but cannot be edited afterwards.
        /// </summary>
        [DataMember()]
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int PID {
            get {
                return this._pid;
            }
            set {
                if ((this._pid != value)) {
                    this.ValidateProperty("PID", value);
                    this._pid = value;
                    this.RaisePropertyChanged("PID");
                }
            }
        }
        
        /// <summary>
        /// Required and at most 250 characters, both checked by ValidateProperty in the setter.
        /// </summary>
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(250)]
        [ConcurrencyCheck()]
        public string Pname {
            get {
                return this._pname;
            }
            set {
                if ((this._pname != value)) {
                    this.RaiseDataMemberChanging("Pname");
                    this.ValidateProperty("Pname", value);
                    this._pname = value;
                    this.RaiseDataMemberChanged("Pname");
                }
            }
        }
        
        /// <summary>
        /// Computes the primary key for this instance using the key members as defined on the entity type.
        /// </summary>
        public override object GetIdentity() {
            // Identity is the PID alone.
            return this._pid;
        }
        
        public override string ToString() {
            // Name first, then key. Pname "Design" with PID 3 gives "Design - 3"; a null Pname
            // gives " - 3".
            return string.Format("{0} - {1}", this.Pname, this.PID);
        }
    }

    /// <summary>
    /// The 'ActPhaseLang' entity class which is a part of the data contract for 'ActivityService'.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Activity")]
    public sealed class ActPhaseLang : Entity {
        
        /// <summary>
        /// Built lazily by the Lang getter with FilterLang as its matching rule.
        /// </summary>
        private EntityRef<Lang> _lang;
        
        /// <summary>
        /// Part of the composite key, and also the foreign key value the Lang association writes.
        /// </summary>
        private int _lcid;
        
        private string _phaseDescription;
        
        private int _pid;
        
        private string _pname;
        
        /// <summary>
        /// Initializes a new instance of the 'ActPhaseLang' class.
        /// </summary>
        public ActPhaseLang() {
        }
        
        /// <summary>
        /// IsForeignKey=true: this entity's LCID holds the reference to Lang.LCID, so setting Lang
        /// rewrites LCID.
        /// </summary>
        [Association("Lang_ActPhaseLang", "LCID", "LCID", IsForeignKey=true)]
        public Lang Lang {
            get {
                // Creating the EntityRef on first access gives the setter below a non-null _lang
                // to work with.
                if ((_lang == null)) {
                    _lang = new EntityRef<Lang>(this, "Lang", this.FilterLang);
                }
                return _lang.Entity;
            }
            set {
                // Read through the getter so _lang is created before the Entity assignments
                // further down.
                Lang previous = this.Lang;
                if ((previous != value)) {
                    this.ValidateProperty("Lang", value);
                    // Detaching first takes this row out of the old Lang's ActPhaseLangs
                    // collection, so it is never listed under two languages at once.
                    if ((previous != null)) {
                        _lang.Entity = null;
                        previous.ActPhaseLangs.Remove(this);
                    }
                    // LCID is written before the EntityRef gets the new entity, so FilterLang
                    // already agrees with it. Assigning a Lang with LCID 2 sets LCID to 2;
                    // assigning null sets it to 0.
                    if ((value != null)) {
                        this.LCID = value.LCID;
                    }
                    else {
                        this.LCID = 0;
                    }
                    _lang.Entity = value;
                    if ((value != null)) {
                        // Registers this row in the new Lang's collection, completing the two-way
                        // link.
                        value.ActPhaseLangs.Add(this);
                    }
                    this.RaisePropertyChanged("Lang");
                }
            }
        }
        
        /// <summary>
        /// Although this is a key member, it has no Editable(false), and it uses the
        /// changing/changed pair because the Lang setter rewrites it. A change here alters the
        /// entity's identity.
        /// </summary>
        [DataMember()]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int LCID {
            get {
                return this._lcid;
            }
            set {
                if ((this._lcid != value)) {
                    this.RaiseDataMemberChanging("LCID");
                    this.ValidateProperty("LCID", value);
                    this._lcid = value;
                    this.RaiseDataMemberChanged("LCID");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string PhaseDescription {
            get {
                return this._phaseDescription;
            }
            set {
                if ((this._phaseDescription != value)) {
                    this.RaiseDataMemberChanging("PhaseDescription");
                    this.ValidateProperty("PhaseDescription", value);
                    this._phaseDescription = value;
                    this.RaiseDataMemberChanged("PhaseDescription");
                }
            }
        }
        
        /// <summary>
        /// Second key member. Like LCID, it is editable and tracked through the changing/changed
        /// pair.
        /// </summary>
        [DataMember()]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int PID {
            get {
                return this._pid;
            }
            set {
                if ((this._pid != value)) {
                    this.RaiseDataMemberChanging("PID");
                    this.ValidateProperty("PID", value);
                    this._pid = value;
                    this.RaiseDataMemberChanged("PID");
                }
            }
        }
        
        /// <summary>
        /// Limited to 250 characters but not Required, unlike ActPhase.Pname, so null passes
        /// validation.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(250)]
        [ConcurrencyCheck()]
        public string Pname {
            get {
                return this._pname;
            }
            set {
                if ((this._pname != value)) {
                    this.RaiseDataMemberChanging("Pname");
                    this.ValidateProperty("Pname", value);
                    this._pname = value;
                    this.RaiseDataMemberChanged("Pname");
                }
            }
        }
        
        /// <summary>
        /// A Lang matches when its LCID equals this row's LCID, which the Lang setter keeps in
        /// step.
        /// </summary>
        private bool FilterLang(Lang entity) {
            return (entity.LCID==this.LCID);
        }
        
        /// <summary>
        /// Computes the primary key for this instance using the key members as defined on the entity type.
        /// </summary>
        public override object GetIdentity() {
            // The key order is LCID then PID. LCID 2 with PID 4 gives a key made from (2, 4).
            return EntityKey.Create(this._lcid, this._pid);
        }
    }

    /// <summary>
    /// The 'ActTrans' entity class which is a part of the data contract for 'ActivityService'.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Activity")]
    public sealed class ActTrans : Entity {
        
        /// <summary>
        /// Lazily built by the ActLang getter with FilterActLang as its match rule.
        /// </summary>
        private EntityRef<ActLang> _actLang;
        
        private string _actTxt;
        
        /// <summary>
        /// Both the identity of ActTrans and the foreign key pointing at ActLang.Aid.
        /// </summary>
        private int _aid;
        
        /// <summary>
        /// Initializes a new instance of the 'ActTrans' class.
        /// </summary>
        public ActTrans() {
        }
        
        /// <summary>
        /// IsForeignKey=true: AID on this side carries the link, so the setter copies the partner's
        /// Aid into AID.
        /// </summary>
        [Association("ActLang_ActTrans", "AID", "Aid", IsForeignKey=true)]
        public ActLang ActLang {
            get {
                if ((_actLang == null)) {
                    _actLang = new EntityRef<ActLang>(this, "ActLang", this.FilterActLang);
                }
                return _actLang.Entity;
            }
            set {
                // Using the getter makes sure _actLang exists before its Entity is cleared or set
                // below.
                ActLang previous = this.ActLang;
                if ((previous != value)) {
                    this.ValidateProperty("ActLang", value);
                    // Clearing the own reference before previous.ActTran = null means the callback
                    // from ActLang sees ActLang already null and returns without further work.
                    if ((previous != null)) {
                        _actLang.Entity = null;
                        previous.ActTran = null;
                    }
                    // AID follows the partner. An ActLang with Aid 7 makes AID 7, and detaching
                    // sets AID to 0. Because AID is the key, this changes the entity's identity.
                    if ((value != null)) {
                        this.AID = value.Aid;
                    }
                    else {
                        this.AID = 0;
                    }
                    // The reference is stored before value.ActTran = this runs, so when ActLang's
                    // setter calls back here the instances already match and the loop stops.
                    _actLang.Entity = value;
                    if ((value != null)) {
                        value.ActTran = this;
                    }
                    this.RaisePropertyChanged("ActLang");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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
        /// A key member with no Editable(false), since the ActLang setter must be able to rewrite
        /// it. It uses the tracked changing/changed pair.
        /// </summary>
        [DataMember()]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int AID {
            get {
                return this._aid;
            }
            set {
                if ((this._aid != value)) {
                    this.RaiseDataMemberChanging("AID");
                    this.ValidateProperty("AID", value);
                    this._aid = value;
                    this.RaiseDataMemberChanged("AID");
                }
            }
        }
        
        /// <summary>
        /// An ActLang matches when its Aid equals this AID, mirroring ActLang.FilterActTran.
        /// </summary>
        private bool FilterActLang(ActLang entity) {
            return (entity.Aid==this.AID);
        }
        
        /// <summary>
        /// Computes the primary key for this instance using the key members as defined on the entity type.
        /// </summary>
        public override object GetIdentity() {
            // Identity is the AID alone, so it follows whatever the ActLang setter last wrote.
            return this._aid;
        }
    }

    /// <summary>
    /// The 'ActVat' entity class which is a part of the data contract for 'ActivityService'.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Activity")]
    public sealed class ActVat : Entity {
        
        /// <summary>
        /// Short code limited to 10 characters by the property's StringLength and required by
        /// ValidateProperty.
        /// </summary>
        private string _actVatCd;
        
        /// <summary>
        /// Filled by the database as an identity value. The field holds 0 until a value is
        /// assigned.
        /// </summary>
        private int _actVatId;
        
        private string _actVatName;
        
        private int _compId;
        
        private bool _manuallyCorrectionCode;
        
        /// <summary>
        /// Nullable, so null is a valid stored state, and comparing null with null raises no
        /// change.
        /// </summary>
        private Nullable<int> _tmpId;
        
        /// <summary>
        /// Initializes a new instance of the 'ActVat' class.
        /// </summary>
        public ActVat() {
        }
        
        /// <summary>
        /// Required and at most 10 characters. ToString also returns this value.
        /// </summary>
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(10)]
        [ConcurrencyCheck()]
        public string ActVatCd {
            get {
                return this._actVatCd;
            }
            set {
                if ((this._actVatCd != value)) {
                    this.RaiseDataMemberChanging("ActVatCd");
                    this.ValidateProperty("ActVatCd", value);
                    this._actVatCd = value;
                    this.RaiseDataMemberChanged("ActVatCd");
                }
            }
        }
        
        /// <summary>
        /// Database-generated identity key that can be set once, when loaded or on first
        /// assignment. It raises PropertyChanged only.
        /// </summary>
        [DataMember()]
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int ActVatId {
            get {
                return this._actVatId;
            }
            set {
                if ((this._actVatId != value)) {
                    this.ValidateProperty("ActVatId", value);
                    this._actVatId = value;
                    this.RaisePropertyChanged("ActVatId");
                }
            }
        }
        
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(255)]
        [ConcurrencyCheck()]
        public string ActVatName {
            get {
                return this._actVatName;
            }
            set {
                if ((this._actVatName != value)) {
                    this.RaiseDataMemberChanging("ActVatName");
                    this.ValidateProperty("ActVatName", value);
                    this._actVatName = value;
                    this.RaiseDataMemberChanged("ActVatName");
                }
            }
        }
        
        /// <summary>
        /// Plain int member with no range check of its own, so any int passes ValidateProperty
        /// unless other code adds rules.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int CompId {
            get {
                return this._compId;
            }
            set {
                if ((this._compId != value)) {
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool ManuallyCorrectionCode {
            get {
                return this._manuallyCorrectionCode;
            }
            set {
                if ((this._manuallyCorrectionCode != value)) {
                    this.RaiseDataMemberChanging("ManuallyCorrectionCode");
                    this.ValidateProperty("ManuallyCorrectionCode", value);
                    this._manuallyCorrectionCode = value;
                    this.RaiseDataMemberChanged("ManuallyCorrectionCode");
                }
            }
        }
        
        /// <summary>
        /// Nullable&lt;int&gt; comparison: null to 5 and 5 to null both count as changes, while
        /// null to null does not.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> TmpId {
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
        /// Computes the primary key for this instance using the key members as defined on the entity type.
        /// </summary>
        public override object GetIdentity() {
            // Identity is the database-generated ActVatId alone.
            return this._actVatId;
        }
        
        public override string ToString() {
            // Shows the code only. It returns null when ActVatCd has not been set.
            return this.ActVatCd;
        }
    }

    /// <summary>
    /// The 'EmpPost' entity class which is a part of the data contract for 'ActivityService'.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Activity")]
    public sealed class EmpPost : Entity {
        
        /// <summary>
        /// Optional number; null means no value has been stored.
        /// </summary>
        private Nullable<int> _capPlanEmpId;
        
        private string _descr;
        
        private int _postId;
        
        private string _title;
        
        /// <summary>
        /// Optional timestamp that travels with UpdateResId and UpdateType as plain members.
        /// Nothing here fills them in.
        /// </summary>
        private Nullable<System.DateTime> _updateDate;
        
        private Nullable<int> _updateResId;
        
        private Nullable<int> _updateType;
        
        /// <summary>
        /// Initializes a new instance of the 'EmpPost' class.
        /// </summary>
        public EmpPost() {
        }
        
        /// <summary>
        /// A nullable member using the same changing, validate, assign, changed order as the other
        /// data members.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> CapPlanEmpId {
            get {
                return this._capPlanEmpId;
            }
            set {
                if ((this._capPlanEmpId != value)) {
                    this.RaiseDataMemberChanging("CapPlanEmpId");
                    this.ValidateProperty("CapPlanEmpId", value);
                    this._capPlanEmpId = value;
                    this.RaiseDataMemberChanged("CapPlanEmpId");
                }
            }
        }
        
        /// <summary>
        /// Optional text limited to 2000 characters; null passes because there is no Required
        /// attribute.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(2000)]
        [ConcurrencyCheck()]
        public string Descr {
            get {
                return this._descr;
            }
            set {
                if ((this._descr != value)) {
                    this.RaiseDataMemberChanging("Descr");
                    this.ValidateProperty("Descr", value);
                    this._descr = value;
                    this.RaiseDataMemberChanged("Descr");
                }
            }
        }
        
        /// <summary>
        /// Database-generated identity key: it can be set initially but not edited, and it raises
        /// PropertyChanged only.
        /// </summary>
        [DataMember()]
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int PostId {
            get {
                return this._postId;
            }
            set {
                if ((this._postId != value)) {
                    this.ValidateProperty("PostId", value);
                    this._postId = value;
                    this.RaisePropertyChanged("PostId");
                }
            }
        }
        
        /// <summary>
        /// Required and at most 200 characters. It is also what ToString returns.
        /// </summary>
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(200)]
        [ConcurrencyCheck()]
        public string Title {
            get {
                return this._title;
            }
            set {
                if ((this._title != value)) {
                    this.RaiseDataMemberChanging("Title");
                    this.ValidateProperty("Title", value);
                    this._title = value;
                    this.RaiseDataMemberChanged("Title");
                }
            }
        }
        
        /// <summary>
        /// Nullable DateTime comparison: the setter fires only when either side is null while the
        /// other is not, or when both values differ.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<System.DateTime> UpdateDate {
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
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> UpdateResId {
            get {
                return this._updateResId;
            }
            set {
                if ((this._updateResId != value)) {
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
        public Nullable<int> UpdateType {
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
        /// Computes the primary key for this instance using the key members as defined on the entity type.
        /// </summary>
        public override object GetIdentity() {
            // Identity is the PostId alone.
            return this._postId;
        }
        
        public override string ToString() {
            // Returns the Title, which is null for a new post until one is set.
            return this.Title;
        }
    }
}
