/*
 * Client-side WCF RIA Services entity that mirrors one server record. Each data member wraps a
 * private field, and its setter does nothing when the value is unchanged; otherwise it raises the
 * changing notification, validates the value against the property's attributes, stores it and
 * raises the changed notification, so the Entity base can track the edit. RepId is the key and is
 * what GetIdentity returns. RepSetup1 is a navigation property resolved through an EntityRef whose
 * filter matches on RepId, so assigning it rewrites RepId. Every data member carries
 * RoundtripOriginal so its original value travels back with an update, and all but RepDescr also
 * take part in the concurrency check.
 */
namespace WorkBook.Server.Services.Setup.FinanceReports {
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'Rep' domain entity.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.FinanceRepo" +
        "rts")]
    public sealed class Rep : Entity {
        
        /// <summary>
        /// Nullable backing fields start as null, meaning no value. The setters compare them with
        /// the lifted != operator, so null to null is not a change, but null to 0 is one.
        /// </summary>
        private int? _acFromDependentRef;
        
        private int? _acReportId;
        
        /// <summary>
        /// Like the other int? fields, this has no range attribute, so any int or null passes
        /// client validation.
        /// </summary>
        private int? _buildNo;
        
        private int? _compTitleRefId;
        
        private int? _dataCateroy;
        
        private int? _dataSourceNumber;
        
        /// <summary>
        /// String fields start as null. Under string != the values null and "" differ, so replacing
        /// one with the other fires the full change sequence.
        /// </summary>
        private string _devComment;
        
        private int? _devStatus;
        
        private int? _fileDestinationId;
        
        /// <summary>
        /// Bool fields default to false on a new Rep and carry no validation attributes beyond the
        /// shared ones.
        /// </summary>
        private bool _folderJob;
        
        private bool _folderRes;
        
        private bool _folderVip;
        
        private bool _ignoreOpenError;
        
        private bool _isActive;
        
        private bool _isCompDependent;
        
        private bool _isPublic;
        
        private bool _isRestricted;
        
        private string _localOutputTable;
        
        private int? _multiCurrencySupport;
        
        private int? _priority;
        
        private int? _repBookId;
        
        private string _repCaption;
        
        private string _repDescr;
        
        private int? _repGrpId;
        
        /// <summary>
        /// This is the only non-nullable int field, so a freshly constructed Rep has key 0 until
        /// RepId is set directly or through RepSetup1.
        /// </summary>
        private int _repId;
        
        private string _repName;
        
        private int? _reportEngine;
        
        /// <summary>
        /// This stays null until RepSetup1 is first read. Both the getter and the setter depend on
        /// that first read to create the EntityRef.
        /// </summary>
        private EntityRef<RepSetup1> _repSetup1;
        
        private string _repSPextra1;
        
        private string _repSPextra1Table;
        
        private string _repSPextra2;
        
        private string _repSPextra2Table;
        
        private string _repStoredProcedure;
        
        private string _spComment;
        
        private string _statusNote;
        
        private bool _textColomsAs255;
        
        /// <summary>
        /// The constructor sets nothing, so every field keeps its language default: int? and
        /// strings null, bools false, _repId 0, _repSetup1 null.
        /// </summary>
        public Rep() {
        }
        
        /// <summary>
        /// Every data member below follows this setter pattern. RoundtripOriginal sends the value
        /// as loaded back with a submit. ConcurrencyCheck makes that original part of the server's
        /// optimistic concurrency comparison.
        /// </summary>
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public int? AcFromDependentRef {
            get {
                return this._acFromDependentRef;
            }
            set {
                // If the value is equal, nothing runs. Assigning 5 over 5 raises no notification
                // and leaves the entity unmodified, while assigning 5 over null runs all four
                // steps.
                if ((this._acFromDependentRef != value)) {
                    // The changing notification comes first, while the field still holds its old
                    // value, so the base class sees the edit before any state moves.
                    this.RaiseDataMemberChanging("AcFromDependentRef");
                    // Validation runs before the assignment, so the attributes judge the incoming
                    // value while the field still holds the old one.
                    this.ValidateProperty("AcFromDependentRef", value);
                    this._acFromDependentRef = value;
                    // The changed notification is raised last, after the field holds the new
                    // value, so listeners reading the property see the update.
                    this.RaiseDataMemberChanged("AcFromDependentRef");
                }
            }
        }
        
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public int? AcReportId {
            get {
                return this._acReportId;
            }
            set {
                if ((this._acReportId != value)) {
                    this.RaiseDataMemberChanging("AcReportId");
                    this.ValidateProperty("AcReportId", value);
                    this._acReportId = value;
                    this.RaiseDataMemberChanged("AcReportId");
                }
            }
        }
        
        /// <summary>
        /// This is a plain nullable data member. Clearing it to null counts as a change when it
        /// held a number.
        /// </summary>
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public int? BuildNo {
            get {
                return this._buildNo;
            }
            set {
                if ((this._buildNo != value)) {
                    this.RaiseDataMemberChanging("BuildNo");
                    this.ValidateProperty("BuildNo", value);
                    this._buildNo = value;
                    this.RaiseDataMemberChanged("BuildNo");
                }
            }
        }
        
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public int? CompTitleRefId {
            get {
                return this._compTitleRefId;
            }
            set {
                if ((this._compTitleRefId != value)) {
                    this.RaiseDataMemberChanging("CompTitleRefId");
                    this.ValidateProperty("CompTitleRefId", value);
                    this._compTitleRefId = value;
                    this.RaiseDataMemberChanged("CompTitleRefId");
                }
            }
        }
        
        /// <summary>
        /// The property name is used exactly as the server contract spells it, because the string
        /// passed to the notifications must match the property name.
        /// </summary>
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public int? DataCateroy {
            get {
                return this._dataCateroy;
            }
            set {
                if ((this._dataCateroy != value)) {
                    this.RaiseDataMemberChanging("DataCateroy");
                    this.ValidateProperty("DataCateroy", value);
                    this._dataCateroy = value;
                    this.RaiseDataMemberChanged("DataCateroy");
                }
            }
        }
        
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public int? DataSourceNumber {
            get {
                return this._dataSourceNumber;
            }
            set {
                if ((this._dataSourceNumber != value)) {
                    this.RaiseDataMemberChanging("DataSourceNumber");
                    this.ValidateProperty("DataSourceNumber", value);
                    this._dataSourceNumber = value;
                    this.RaiseDataMemberChanged("DataSourceNumber");
                }
            }
        }
        
        /// <summary>
        /// This is the one field limited to 500 characters rather than 255. A 501-character comment
        /// fails validation, while null passes because StringLength accepts null.
        /// </summary>
        [RoundtripOriginal()]
        [StringLength(500)]
        [ConcurrencyCheck()]
        [DataMember()]
        public string DevComment {
            get {
                return this._devComment;
            }
            set {
                if ((this._devComment != value)) {
                    this.RaiseDataMemberChanging("DevComment");
                    this.ValidateProperty("DevComment", value);
                    this._devComment = value;
                    this.RaiseDataMemberChanged("DevComment");
                }
            }
        }
        
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public int? DevStatus {
            get {
                return this._devStatus;
            }
            set {
                if ((this._devStatus != value)) {
                    this.RaiseDataMemberChanging("DevStatus");
                    this.ValidateProperty("DevStatus", value);
                    this._devStatus = value;
                    this.RaiseDataMemberChanged("DevStatus");
                }
            }
        }
        
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public int? FileDestinationId {
            get {
                return this._fileDestinationId;
            }
            set {
                if ((this._fileDestinationId != value)) {
                    this.RaiseDataMemberChanging("FileDestinationId");
                    this.ValidateProperty("FileDestinationId", value);
                    this._fileDestinationId = value;
                    this.RaiseDataMemberChanged("FileDestinationId");
                }
            }
        }
        
        /// <summary>
        /// This flag and the next two are independent bools. Toggling one notifies only under its
        /// own name.
        /// </summary>
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public bool FolderJob {
            get {
                return this._folderJob;
            }
            set {
                if ((this._folderJob != value)) {
                    this.RaiseDataMemberChanging("FolderJob");
                    this.ValidateProperty("FolderJob", value);
                    this._folderJob = value;
                    this.RaiseDataMemberChanged("FolderJob");
                }
            }
        }
        
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public bool FolderRes {
            get {
                return this._folderRes;
            }
            set {
                if ((this._folderRes != value)) {
                    this.RaiseDataMemberChanging("FolderRes");
                    this.ValidateProperty("FolderRes", value);
                    this._folderRes = value;
                    this.RaiseDataMemberChanged("FolderRes");
                }
            }
        }
        
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public bool FolderVip {
            get {
                return this._folderVip;
            }
            set {
                if ((this._folderVip != value)) {
                    this.RaiseDataMemberChanging("FolderVip");
                    this.ValidateProperty("FolderVip", value);
                    this._folderVip = value;
                    this.RaiseDataMemberChanged("FolderVip");
                }
            }
        }
        
        /// <summary>
        /// This bool gets the same treatment. Setting true over true is ignored, and false over
        /// true raises changing, validates, stores and raises changed.
        /// </summary>
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public bool IgnoreOpenError {
            get {
                return this._ignoreOpenError;
            }
            set {
                if ((this._ignoreOpenError != value)) {
                    this.RaiseDataMemberChanging("IgnoreOpenError");
                    this.ValidateProperty("IgnoreOpenError", value);
                    this._ignoreOpenError = value;
                    this.RaiseDataMemberChanged("IgnoreOpenError");
                }
            }
        }
        
        /// <summary>
        /// This flag is change-tracked and concurrency-checked like the rest. Flipping it marks the
        /// entity modified through the same notification bracket.
        /// </summary>
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public bool IsActive {
            get {
                return this._isActive;
            }
            set {
                if ((this._isActive != value)) {
                    this.RaiseDataMemberChanging("IsActive");
                    this.ValidateProperty("IsActive", value);
                    this._isActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                }
            }
        }
        
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public bool IsCompDependent {
            get {
                return this._isCompDependent;
            }
            set {
                if ((this._isCompDependent != value)) {
                    this.RaiseDataMemberChanging("IsCompDependent");
                    this.ValidateProperty("IsCompDependent", value);
                    this._isCompDependent = value;
                    this.RaiseDataMemberChanged("IsCompDependent");
                }
            }
        }
        
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public bool IsPublic {
            get {
                return this._isPublic;
            }
            set {
                if ((this._isPublic != value)) {
                    this.RaiseDataMemberChanging("IsPublic");
                    this.ValidateProperty("IsPublic", value);
                    this._isPublic = value;
                    this.RaiseDataMemberChanged("IsPublic");
                }
            }
        }
        
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public bool IsRestricted {
            get {
                return this._isRestricted;
            }
            set {
                if ((this._isRestricted != value)) {
                    this.RaiseDataMemberChanging("IsRestricted");
                    this.ValidateProperty("IsRestricted", value);
                    this._isRestricted = value;
                    this.RaiseDataMemberChanged("IsRestricted");
                }
            }
        }
        
        /// <summary>
        /// A value of 256 characters fails StringLength(255), while 255 characters or null passes.
        /// </summary>
        [RoundtripOriginal()]
        [StringLength(255)]
        [ConcurrencyCheck()]
        [DataMember()]
        public string LocalOutputTable {
            get {
                return this._localOutputTable;
            }
            set {
                if ((this._localOutputTable != value)) {
                    this.RaiseDataMemberChanging("LocalOutputTable");
                    this.ValidateProperty("LocalOutputTable", value);
                    this._localOutputTable = value;
                    this.RaiseDataMemberChanged("LocalOutputTable");
                }
            }
        }
        
        /// <summary>
        /// Like the other int? members, its meaning is not constrained here. Only nullability and
        /// equality affect behaviour.
        /// </summary>
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public int? MultiCurrencySupport {
            get {
                return this._multiCurrencySupport;
            }
            set {
                if ((this._multiCurrencySupport != value)) {
                    this.RaiseDataMemberChanging("MultiCurrencySupport");
                    this.ValidateProperty("MultiCurrencySupport", value);
                    this._multiCurrencySupport = value;
                    this.RaiseDataMemberChanged("MultiCurrencySupport");
                }
            }
        }
        
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public int? Priority {
            get {
                return this._priority;
            }
            set {
                if ((this._priority != value)) {
                    this.RaiseDataMemberChanging("Priority");
                    this.ValidateProperty("Priority", value);
                    this._priority = value;
                    this.RaiseDataMemberChanged("Priority");
                }
            }
        }
        
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public int? RepBookId {
            get {
                return this._repBookId;
            }
            set {
                if ((this._repBookId != value)) {
                    this.RaiseDataMemberChanging("RepBookId");
                    this.ValidateProperty("RepBookId", value);
                    this._repBookId = value;
                    this.RaiseDataMemberChanged("RepBookId");
                }
            }
        }
        
        /// <summary>
        /// This caption has the same 255-character limit as the other bounded strings.
        /// </summary>
        [RoundtripOriginal()]
        [StringLength(255)]
        [ConcurrencyCheck()]
        [DataMember()]
        public string RepCaption {
            get {
                return this._repCaption;
            }
            set {
                if ((this._repCaption != value)) {
                    this.RaiseDataMemberChanging("RepCaption");
                    this.ValidateProperty("RepCaption", value);
                    this._repCaption = value;
                    this.RaiseDataMemberChanged("RepCaption");
                }
            }
        }
        
        /// <summary>
        /// This member has no ConcurrencyCheck and no StringLength. Its original is still
        /// round-tripped, but it is left out of the concurrency comparison, and any length passes
        /// client validation.
        /// </summary>
        [RoundtripOriginal()]
        [DataMember()]
        public string RepDescr {
            get {
                return this._repDescr;
            }
            set {
                if ((this._repDescr != value)) {
                    this.RaiseDataMemberChanging("RepDescr");
                    this.ValidateProperty("RepDescr", value);
                    this._repDescr = value;
                    this.RaiseDataMemberChanged("RepDescr");
                }
            }
        }
        
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public int? RepGrpId {
            get {
                return this._repGrpId;
            }
            set {
                if ((this._repGrpId != value)) {
                    this.RaiseDataMemberChanging("RepGrpId");
                    this.ValidateProperty("RepGrpId", value);
                    this._repGrpId = value;
                    this.RaiseDataMemberChanged("RepGrpId");
                }
            }
        }
        
        /// <summary>
        /// Key marks the entity identity. Because RepId is also concurrency-checked, both its
        /// current and original values matter when an update is submitted.
        /// </summary>
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public int RepId {
            get {
                return this._repId;
            }
            set {
                if ((this._repId != value)) {
                    this.RaiseDataMemberChanging("RepId");
                    this.ValidateProperty("RepId", value);
                    // Changing this field also changes what GetIdentity returns and which
                    // RepSetup1 the filter selects.
                    this._repId = value;
                    this.RaiseDataMemberChanged("RepId");
                }
            }
        }
        
        /// <summary>
        /// Required rejects null and, by default, empty strings. StringLength rejects more than 255
        /// characters. With both rules, "" fails and a 255-character name passes.
        /// </summary>
        [Required()]
        [RoundtripOriginal()]
        [StringLength(255)]
        [ConcurrencyCheck()]
        [DataMember()]
        public string RepName {
            get {
                return this._repName;
            }
            set {
                if ((this._repName != value)) {
                    this.RaiseDataMemberChanging("RepName");
                    this.ValidateProperty("RepName", value);
                    this._repName = value;
                    this.RaiseDataMemberChanged("RepName");
                }
            }
        }
        
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public int? ReportEngine {
            get {
                return this._reportEngine;
            }
            set {
                if ((this._reportEngine != value)) {
                    this.RaiseDataMemberChanging("ReportEngine");
                    this.ValidateProperty("ReportEngine", value);
                    this._reportEngine = value;
                    this.RaiseDataMemberChanged("ReportEngine");
                }
            }
        }
        
        /// <summary>
        /// The association joins RepId on this side to RepId on RepSetup1, and IsForeignKey marks
        /// this side as the one holding the key. There is no DataMember attribute, so the reference
        /// is not serialized with the entity.
        /// </summary>
        [Association("RepSetup1_Rep", "RepId", "RepId", IsForeignKey=true)]
        public RepSetup1 RepSetup1 {
            get {
                // The EntityRef is built on first access and bound to FilterRepSetup1, which
                // decides which loaded RepSetup1 counts as related.
                if ((this._repSetup1 == null)) {
                    this._repSetup1 = new EntityRef<RepSetup1>(this, "RepSetup1", this.FilterRepSetup1);
                }
                // Returns the RepSetup1 the EntityRef resolves through the filter, or null when
                // none with the same RepId is present.
                return this._repSetup1.Entity;
            }
            set {
                // Reading through the getter, rather than the field, ensures _repSetup1 exists
                // before lines below dereference it.
                RepSetup1 previousValue = this.RepSetup1;
                // Assigning the instance already linked is a no-op, so no key rewrite or
                // notification happens.
                if ((previousValue != value)) {
                    this.ValidateProperty("RepSetup1", value);
                    // Unlinks the old partner on both sides first, clearing this side's reference
                    // and then its back-pointer, so neither entity still points at the other.
                    if ((previousValue != null)) {
                        this._repSetup1.Entity = null;
                        previousValue.Rep = null;
                    }
                    if ((value != null)) {
                        // The key is copied from the new partner. Assigning a RepSetup1 whose
                        // RepId is 42 sets this.RepId to 42 and fires RepId's own change
                        // notifications.
                        this.RepId = value.RepId;
                    }
                    else {
                        // Clearing the reference resets the key to default(int), which is 0,
                        // through the RepId setter, so that change is tracked as well.
                        this.RepId = default(int);
                    }
                    // The reference is stored only after RepId is updated, so the filter
                    // comparison agrees with the new link.
                    this._repSetup1.Entity = value;
                    if ((value != null)) {
                        // Sets the partner's Rep back to this entity, so both ends of the
                        // association point at each other.
                        value.Rep = this;
                    }
                    // Uses RaisePropertyChanged rather than the data-member pair because the
                    // reference itself is not a data member. The tracked change is the RepId
                    // update made above.
                    this.RaisePropertyChanged("RepSetup1");
                }
            }
        }
        
        /// <summary>
        /// This and the next three strings share the 255-character limit. Each is validated and
        /// notified independently of the others.
        /// </summary>
        [RoundtripOriginal()]
        [StringLength(255)]
        [ConcurrencyCheck()]
        [DataMember()]
        public string RepSPextra1 {
            get {
                return this._repSPextra1;
            }
            set {
                if ((this._repSPextra1 != value)) {
                    this.RaiseDataMemberChanging("RepSPextra1");
                    this.ValidateProperty("RepSPextra1", value);
                    this._repSPextra1 = value;
                    this.RaiseDataMemberChanged("RepSPextra1");
                }
            }
        }
        
        [RoundtripOriginal()]
        [StringLength(255)]
        [ConcurrencyCheck()]
        [DataMember()]
        public string RepSPextra1Table {
            get {
                return this._repSPextra1Table;
            }
            set {
                if ((this._repSPextra1Table != value)) {
                    this.RaiseDataMemberChanging("RepSPextra1Table");
                    this.ValidateProperty("RepSPextra1Table", value);
                    this._repSPextra1Table = value;
                    this.RaiseDataMemberChanged("RepSPextra1Table");
                }
            }
        }
        
        [RoundtripOriginal()]
        [StringLength(255)]
        [ConcurrencyCheck()]
        [DataMember()]
        public string RepSPextra2 {
            get {
                return this._repSPextra2;
            }
            set {
                if ((this._repSPextra2 != value)) {
                    this.RaiseDataMemberChanging("RepSPextra2");
                    this.ValidateProperty("RepSPextra2", value);
                    this._repSPextra2 = value;
                    this.RaiseDataMemberChanged("RepSPextra2");
                }
            }
        }
        
        [RoundtripOriginal()]
        [StringLength(255)]
        [ConcurrencyCheck()]
        [DataMember()]
        public string RepSPextra2Table {
            get {
                return this._repSPextra2Table;
            }
            set {
                if ((this._repSPextra2Table != value)) {
                    this.RaiseDataMemberChanging("RepSPextra2Table");
                    this.ValidateProperty("RepSPextra2Table", value);
                    this._repSPextra2Table = value;
                    this.RaiseDataMemberChanged("RepSPextra2Table");
                }
            }
        }
        
        /// <summary>
        /// The 255-character limit applies here too. Null passes, and 256 characters fail.
        /// </summary>
        [RoundtripOriginal()]
        [StringLength(255)]
        [ConcurrencyCheck()]
        [DataMember()]
        public string RepStoredProcedure {
            get {
                return this._repStoredProcedure;
            }
            set {
                if ((this._repStoredProcedure != value)) {
                    this.RaiseDataMemberChanging("RepStoredProcedure");
                    this.ValidateProperty("RepStoredProcedure", value);
                    this._repStoredProcedure = value;
                    this.RaiseDataMemberChanged("RepStoredProcedure");
                }
            }
        }
        
        /// <summary>
        /// This string has no StringLength, unlike most strings here, so any length passes client
        /// validation, but it is still concurrency-checked.
        /// </summary>
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public string SpComment {
            get {
                return this._spComment;
            }
            set {
                if ((this._spComment != value)) {
                    this.RaiseDataMemberChanging("SpComment");
                    this.ValidateProperty("SpComment", value);
                    this._spComment = value;
                    this.RaiseDataMemberChanged("SpComment");
                }
            }
        }
        
        /// <summary>
        /// A bounded string like the others: 255 characters at most, null allowed because there is
        /// no Required attribute.
        /// </summary>
        [RoundtripOriginal()]
        [StringLength(255)]
        [ConcurrencyCheck()]
        [DataMember()]
        public string StatusNote {
            get {
                return this._statusNote;
            }
            set {
                if ((this._statusNote != value)) {
                    this.RaiseDataMemberChanging("StatusNote");
                    this.ValidateProperty("StatusNote", value);
                    this._statusNote = value;
                    this.RaiseDataMemberChanged("StatusNote");
                }
            }
        }
        
        /// <summary>
        /// This last bool behaves like the other flags. Only a real change from its current value
        /// raises notifications.
        /// </summary>
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public bool TextColomsAs255 {
            get {
                return this._textColomsAs255;
            }
            set {
                if ((this._textColomsAs255 != value)) {
                    this.RaiseDataMemberChanging("TextColomsAs255");
                    this.ValidateProperty("TextColomsAs255", value);
                    this._textColomsAs255 = value;
                    this.RaiseDataMemberChanged("TextColomsAs255");
                }
            }
        }
        
        /// <summary>
        /// The EntityRef calls this predicate to pick the related RepSetup1. It reads RepId at call
        /// time, so the match follows later key changes. With RepId 7, only a RepSetup1 whose RepId
        /// is 7 qualifies.
        /// </summary>
        private bool FilterRepSetup1(RepSetup1 entity) {
            return (entity.RepId == this.RepId);
        }
        
        /// <summary>
        /// Returns the key field boxed as the identity. An entity constructed with no key set
        /// reports 0.
        /// </summary>
        public override object GetIdentity() {
            return this._repId;
        }
    }
}
