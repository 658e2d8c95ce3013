/*
 * Client-side WCF RIA Services entity with text fields (Source, Translation, LangTextOld,
 * RefereceDescr, UserComment), status and update values, and six integer key members. Every scalar
 * setter returns early when the value is unchanged, validates through the Entity base, writes the
 * field and then raises change notification. Key setters raise plain PropertyChanged, while every
 * other scalar goes through the RaiseDataMemberChanging/RaiseDataMemberChanged pair that feeds the
 * base's change tracking. StrType links the row to a LanguagueTextType through the TextType
 * foreign key and keeps that key and the other side's ApplicationLangTables collection in step.
 * GetIdentity combines the six key fields into the entity key.
 */
namespace WorkBook.Server.Services.Setup.Applications {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// The 'ApplicationLangTable' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Applications" +
        "")]
    public sealed class ApplicationLangTable : Entity {
        
        /// <summary>
        /// Nullable backing fields like this one start as null, and the setter's != treats null as
        /// different from 0, so setting 0 on a fresh instance still raises the change calls.
        /// </summary>
        private int? _changeStatus;
        
        private int _fromSource;
        
        /// <summary>
        /// LangLayerId is marked DatabaseGenerated(Identity), so a client-created instance keeps 0
        /// here unless the value is set.
        /// </summary>
        private int _langLayerId;
        
        private string _langTextOld;
        
        private int? _layerId;
        
        private int _objectType;
        
        private int _recId;
        
        private int _recId1;
        
        private string _refereceDescr;
        
        private string _source;
        
        /// <summary>
        /// Stays null until StrType is first read; the getter creates the EntityRef lazily, and the
        /// setter reads StrType first so the reference exists before the setter writes to it.
        /// </summary>
        private EntityRef<LanguagueTextType> _strType = null;
        
        private int _textType;
        
        private int _toTranslation;
        
        private string _translation;
        
        private int? _updateBuildNo;
        
        private DateTime? _updateDate;
        
        private int? _updateResId;
        
        private string _userComment;

        /// <summary>
        /// Leaves every field at its default, with keys at 0 and strings and nullable values at
        /// null, so a new instance's identity is six zeros until keys are assigned.
        /// </summary>
        public ApplicationLangTable() {
        }

        /// <summary>
        /// Gets or sets the 'ChangeStatus' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int? ChangeStatus {
            get {
                return this._changeStatus;
            }
            set {
                // The guard means writing the current value again raises no changing, validation
                // or changed call, so it leaves the change-tracking state untouched.
                if ((this._changeStatus != value)) {
                    // The changing notice comes before the write so the Entity base sees the
                    // member before it changes. RoundtripOriginal asks for the old value to travel
                    // back with updates, and ConcurrencyCheck marks it for the conflict check.
                    this.RaiseDataMemberChanging("ChangeStatus");
                    // Validation runs before the field is written, so if the base throws for a
                    // rejected value, the stored value stays as it was.
                    this.ValidateProperty("ChangeStatus", value);
                    this._changeStatus = value;
                    this.RaiseDataMemberChanged("ChangeStatus");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'FromSource' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int FromSource {
            get {
                return this._fromSource;
            }
            set {
                // Key setters skip the data-member changing/changed pair and raise only
                // PropertyChanged. Editable(false, AllowInitialValue=true) declares the key
                // settable as an initial value but not editable afterwards.
                if ((this._fromSource != value)) {
                    this.ValidateProperty("FromSource", value);
                    this._fromSource = value;
                    this.RaisePropertyChanged("FromSource");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'LangLayerId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [ConcurrencyCheck()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [RoundtripOriginal()]
        public int LangLayerId {
            get {
                return this._langLayerId;
            }
            set {
                if ((this._langLayerId != value)) {
                    this.ValidateProperty("LangLayerId", value);
                    // Like the other keys, writing this changes what GetIdentity returns, because
                    // GetIdentity reads the backing field directly.
                    this._langLayerId = value;
                    this.RaisePropertyChanged("LangLayerId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'LangTextOld' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [StringLength(500)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string LangTextOld {
            get {
                return this._langTextOld;
            }
            set {
                if ((this._langTextOld != value)) {
                    this.RaiseDataMemberChanging("LangTextOld");
                    // The StringLength(500) attribute is checked by this validation call, so a
                    // 501-character string is rejected before it reaches the field.
                    this.ValidateProperty("LangTextOld", value);
                    this._langTextOld = value;
                    this.RaiseDataMemberChanged("LangTextOld");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'LayerId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int? LayerId {
            get {
                return this._layerId;
            }
            set {
                // Comparing two int? values with != treats null and any number as different, so
                // moving between null and 0 counts as a change.
                if ((this._layerId != value)) {
                    this.RaiseDataMemberChanging("LayerId");
                    this.ValidateProperty("LayerId", value);
                    this._layerId = value;
                    this.RaiseDataMemberChanged("LayerId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ObjectType' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int ObjectType {
            get {
                return this._objectType;
            }
            set {
                if ((this._objectType != value)) {
                    this.ValidateProperty("ObjectType", value);
                    this._objectType = value;
                    this.RaisePropertyChanged("ObjectType");
                }
            }
        }
        
        /// <summary>
        /// One of the six key members. It carries no summary of its own but is validated and
        /// notified the same way as FromSource.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int RecId {
            get {
                return this._recId;
            }
            set {
                // Only PropertyChanged is raised here, in contrast with the data-member pair used
                // by the non-key members.
                if ((this._recId != value)) {
                    this.ValidateProperty("RecId", value);
                    this._recId = value;
                    this.RaisePropertyChanged("RecId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RecId1' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int RecId1 {
            get {
                return this._recId1;
            }
            set {
                if ((this._recId1 != value)) {
                    this.ValidateProperty("RecId1", value);
                    this._recId1 = value;
                    this.RaisePropertyChanged("RecId1");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RefereceDescr' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [StringLength(254)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string RefereceDescr {
            get {
                return this._refereceDescr;
            }
            set {
                if ((this._refereceDescr != value)) {
                    // RefereceDescr has a StringLength(254) limit, which is smaller than the 500
                    // on LangTextOld and UserComment, so 255 characters fail here.
                    this.RaiseDataMemberChanging("RefereceDescr");
                    this.ValidateProperty("RefereceDescr", value);
                    this._refereceDescr = value;
                    this.RaiseDataMemberChanged("RefereceDescr");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Source' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string Source {
            get {
                return this._source;
            }
            set {
                if ((this._source != value)) {
                    // Source has no StringLength attribute, so this validation call imposes no
                    // length limit on it.
                    this.RaiseDataMemberChanging("Source");
                    this.ValidateProperty("Source", value);
                    this._source = value;
                    this.RaiseDataMemberChanged("Source");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'StrType' value.
        /// </summary>
        [Association("LanguagueTextType_ApplicationLangTable", "TextType", "TextType", IsForeignKey=true)]
        public LanguagueTextType StrType {
            get {
                // The EntityRef is built once, on first read, with FilterStrType as its predicate,
                // which picks the LanguagueTextType whose TextType equals this row's TextType.
                if ((this._strType == null)) {
                    this._strType = new EntityRef<LanguagueTextType>(this, "StrType", this.FilterStrType);
                }
                return this._strType.Entity;
            }
            set {
                // Reading through the getter returns the current link and also ensures _strType
                // exists before the writes below.
                LanguagueTextType previous = this.StrType;
                if ((previous != value)) {
                    this.ValidateProperty("StrType", value);
                    if ((previous != null)) {
                        // Clearing the reference and removing this row from the old parent's
                        // collection first ensures the old side no longer lists this row before
                        // the new link is made.
                        this._strType.Entity = null;
                        previous.ApplicationLangTables.Remove(this);
                    }
                    if ((value != null)) {
                        // The foreign key is copied before the reference is set, so TextType
                        // already matches the new parent when it is attached. For example,
                        // assigning a LanguagueTextType with TextType 7 sets TextType to 7, and
                        // assigning null sets it to 0 through the else branch.
                        this.TextType = value.TextType;
                    }
                    else {
                        this.TextType = default(int);
                    }
                    // The write goes through the setter for TextType above, so the key change
                    // raises its own changing and changed calls before StrType is notified.
                    this._strType.Entity = value;
                    if ((value != null)) {
                        // Adding this row to the new parent's collection last gives both sides of
                        // the association the same link.
                        value.ApplicationLangTables.Add(this);
                    }
                    this.RaisePropertyChanged("StrType");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'TextType' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int TextType {
            get {
                return this._textType;
            }
            set {
                // This setter changes only the key value and does not touch _strType; the
                // reference is matched to a parent through FilterStrType on this value.
                if ((this._textType != value)) {
                    this.RaiseDataMemberChanging("TextType");
                    this.ValidateProperty("TextType", value);
                    this._textType = value;
                    this.RaiseDataMemberChanged("TextType");
                }
            }
        }
        
        /// <summary>
        /// The last of the six key members, with no summary of its own. It is validated and
        /// notified like the other keys and is the final part of GetIdentity's key.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int ToTranslation {
            get {
                return this._toTranslation;
            }
            set {
                if ((this._toTranslation != value)) {
                    this.ValidateProperty("ToTranslation", value);
                    this._toTranslation = value;
                    this.RaisePropertyChanged("ToTranslation");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Translation' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string Translation {
            get {
                return this._translation;
            }
            set {
                if ((this._translation != value)) {
                    // Translation has no StringLength attribute, unlike LangTextOld, so this
                    // validation call puts no length limit on it.
                    this.RaiseDataMemberChanging("Translation");
                    this.ValidateProperty("Translation", value);
                    this._translation = value;
                    this.RaiseDataMemberChanged("Translation");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'UpdateBuildNo' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int? UpdateBuildNo {
            get {
                return this._updateBuildNo;
            }
            set {
                if ((this._updateBuildNo != value)) {
                    this.RaiseDataMemberChanging("UpdateBuildNo");
                    this.ValidateProperty("UpdateBuildNo", value);
                    this._updateBuildNo = value;
                    this.RaiseDataMemberChanged("UpdateBuildNo");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'UpdateDate' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public DateTime? UpdateDate {
            get {
                return this._updateDate;
            }
            set {
                // DateTime? comparison treats null and any date as different. Two non-null
                // DateTime values compare by their ticks.
                if ((this._updateDate != value)) {
                    this.RaiseDataMemberChanging("UpdateDate");
                    this.ValidateProperty("UpdateDate", value);
                    this._updateDate = value;
                    this.RaiseDataMemberChanged("UpdateDate");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'UpdateResId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int? UpdateResId {
            get {
                return this._updateResId;
            }
            set {
                // As with the other nullable ints, assigning null after a number, or a number
                // after null, goes through the full changing, validation and changed sequence.
                if ((this._updateResId != value)) {
                    this.RaiseDataMemberChanging("UpdateResId");
                    this.ValidateProperty("UpdateResId", value);
                    this._updateResId = value;
                    this.RaiseDataMemberChanged("UpdateResId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'UserComment' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [StringLength(500)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string UserComment {
            get {
                return this._userComment;
            }
            set {
                if ((this._userComment != value)) {
                    // UserComment carries StringLength(500), the same limit as LangTextOld, and
                    // this call enforces it.
                    this.RaiseDataMemberChanging("UserComment");
                    this.ValidateProperty("UserComment", value);
                    this._userComment = value;
                    this.RaiseDataMemberChanged("UserComment");
                }
            }
        }

        /// <summary>
        /// The predicate the StrType EntityRef uses to choose its LanguagueTextType. It matches on
        /// TextType alone, so a row whose TextType is 0 matches a LanguagueTextType whose TextType
        /// is also 0.
        /// </summary>
        private bool FilterStrType(LanguagueTextType entity) {
            return (entity.TextType == this.TextType);
        }
        
        /// <summary>
        /// Computes a value from the key properties of the 'ApplicationLangTable' instance.
        /// </summary>
        /// <returns>An object instance that represents the key of the current entity.</returns>
        public override object GetIdentity() {
            // The key parts go in a fixed order: FromSource, LangLayerId, ObjectType, RecId,
            // RecId1, ToTranslation. Two instances whose six fields are equal produce equal keys.
            // Because the backing fields are read directly, the result always reflects the current
            // key values.
            return EntityKey.Create(this._fromSource, this._langLayerId, this._objectType, this._recId, this._recId1, this._toTranslation);
        }
    }
}
