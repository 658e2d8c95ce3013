/*
 * Client-side WCF RIA Services entity classes for widget dashboards. DashboardWidget owns three
 * child collections: DashboardDetail, DashboardWidgetCategory and DashboardWidgetParameter rows.
 * DashboardParameterData and DashboardWidgetCategory point back to their parents through an
 * EntityRef paired with an integer foreign key. Reference setters and collection attach/detach
 * hooks keep both sides in step, so setting a child's parent rewrites its key, moves it between
 * parent collections and raises change notification. Scalar setters share one order: return if
 * unchanged, notify change tracking, validate, store, notify again. Two query row types carry list
 * and tree results and show their text through ToString.
 */
namespace WorkBook.Server.Services.Widget {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// Holds one string Value for a pair of parents, a DashboardDetail and a
    /// DashboardWidgetParameter. Each link is kept twice: as a serialized integer id, and as a
    /// lazily built EntityRef that finds the loaded parent whose key equals that id.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Widget")]
    public sealed class DashboardParameterData : Entity {
        /// <summary>
        /// Both EntityRef fields stay null until their property getter first runs; the setters read
        /// the property before touching the field, so the field exists by the time it is assigned.
        /// </summary>
        private EntityRef<DashboardDetail> _dashboardDetail;
        private int _dashboardDetailId;
        private int _dashboardParameterDataId;
        private EntityRef<DashboardWidgetParameter> _dashboardWidgetParameter;
        private int _dashboardWidgetParameterId;
        private string _value;

        /// <summary>
        /// The container of this DashboardParameterData.
        /// </summary>
        [Association("DashboardDetail_DashboardParameterData", "DashboardDetailId", "DashboardDetailId", IsForeignKey=true)]
        public DashboardDetail DashboardDetail {
            // The first read binds the EntityRef to FilterDashboardDetail, so the reference
            // resolves to the loaded DashboardDetail whose key equals DashboardDetailId; with
            // DashboardDetailId 7 it is the detail whose DashboardDetailId is 7.
            get {
                if ((this._dashboardDetail == null)) {
                    this._dashboardDetail = new EntityRef<DashboardDetail>(this, "DashboardDetail", this.FilterDashboardDetail);
                }
                return this._dashboardDetail.Entity;
            }
            set {
                // Reading through the property builds the EntityRef if needed and yields the
                // parent to compare against; assigning the same parent again does nothing and
                // raises no event.
                DashboardDetail current = this.DashboardDetail;
                if ((current != value)) {
                    // ValidateProperty throws on a failing value before any state is touched, so a
                    // rejected assignment leaves the reference, the key and both parents'
                    // collections unchanged.
                    this.ValidateProperty("DashboardDetail", value);
                    if ((current != null)) {
                        // The reference is cleared before the old parent's collection is updated.
                        // A detach callback that sets this property back to null then finds the
                        // current value already null and stops at the equality check instead of
                        // re-entering the removal.
                        this._dashboardDetail.Entity = null;
                        current.DashboardParameterDatas.Remove(this);
                    }
                    if ((value != null)) {
                        // The foreign key is copied from the new parent before the reference is
                        // stored; assigning a detail whose DashboardDetailId is 12 leaves this
                        // row's DashboardDetailId at 12.
                        this.DashboardDetailId = value.DashboardDetailId;
                    }
                    else {
                        // Clearing the parent resets the key to 0 rather than keeping the old
                        // parent's id.
                        this.DashboardDetailId = default(int);
                    }
                    this._dashboardDetail.Entity = value;
                    if ((value != null)) {
                        // The reference already equals value when the new parent's collection is
                        // updated, so an attach callback that assigns this property again sees no
                        // change and returns.
                        value.DashboardParameterDatas.Add(this);
                    }
                    this.RaisePropertyChanged("DashboardDetail");
                }
            }
        }
        
        /// <summary>
        /// Setting this id directly changes only the stored key and its notifications. The
        /// DashboardDetail setter is the path that also moves the row between parents' collections.
        /// RoundtripOriginal and ConcurrencyCheck send the original value back with updates for
        /// comparison.
        /// </summary>
        [RoundtripOriginal()]
        [DataMember()]
        [ConcurrencyCheck()]
        public int DashboardDetailId {
            get {
                return this._dashboardDetailId;
            }
            set {
                if ((this._dashboardDetailId != value)) {
                    // RaiseDataMemberChanging runs before validation and storage so change
                    // tracking sees the value about to be replaced. RaiseDataMemberChanged follows
                    // only once the field holds the new value.
                    this.RaiseDataMemberChanging("DashboardDetailId");
                    this.ValidateProperty("DashboardDetailId", value);
                    this._dashboardDetailId = value;
                    this.RaiseDataMemberChanged("DashboardDetailId");
                }
            }
        }
        
        /// <summary>
        /// With identity generation, a new row keeps 0 here until the database assigns its key.
        /// Editable(false, AllowInitialValue=true) allows that first value but marks later edits as
        /// not allowed.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int DashboardParameterDataId {
            get {
                return this._dashboardParameterDataId;
            }
            set {
                // The key setter raises only PropertyChanged and skips the changing/changed pair
                // that the other data members use for tracked edits.
                if ((this._dashboardParameterDataId != value)) {
                    this.ValidateProperty("DashboardParameterDataId", value);
                    this._dashboardParameterDataId = value;
                    this.RaisePropertyChanged("DashboardParameterDataId");
                }
            }
        }
        
        /// <summary>
        /// The container of this DashboardParameterData.
        /// </summary>
        [Association("DashboardWidgetParameter_DashboardParameterData", "DashboardWidgetParameterId", "DashboardWidgetParameterId", IsForeignKey=true)]
        public DashboardWidgetParameter DashboardWidgetParameter {
            // Resolved like DashboardDetail: FilterDashboardWidgetParameter matches the loaded
            // parameter whose key equals DashboardWidgetParameterId.
            get {
                if ((this._dashboardWidgetParameter == null)) {
                    this._dashboardWidgetParameter = new EntityRef<DashboardWidgetParameter>(this, "DashboardWidgetParameter", this.FilterDashboardWidgetParameter);
                }
                return this._dashboardWidgetParameter.Entity;
            }
            set {
                // Same order as the DashboardDetail setter: validate, clear the reference and
                // leave the old parent's collection, copy the new key (0 for null), store the
                // reference, then join the new parent's DashboardParameterDatas.
                DashboardWidgetParameter current = this.DashboardWidgetParameter;
                if ((current != value)) {
                    this.ValidateProperty("DashboardWidgetParameter", value);
                    if ((current != null)) {
                        this._dashboardWidgetParameter.Entity = null;
                        current.DashboardParameterDatas.Remove(this);
                    }
                    if ((value != null)) {
                        this.DashboardWidgetParameterId = value.DashboardWidgetParameterId;
                    }
                    else {
                        this.DashboardWidgetParameterId = default(int);
                    }
                    this._dashboardWidgetParameter.Entity = value;
                    if ((value != null)) {
                        value.DashboardParameterDatas.Add(this);
                    }
                    this.RaisePropertyChanged("DashboardWidgetParameter");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int DashboardWidgetParameterId {
            get {
                return this._dashboardWidgetParameterId;
            }
            set {
                if ((this._dashboardWidgetParameterId != value)) {
                    this.RaiseDataMemberChanging("DashboardWidgetParameterId");
                    this.ValidateProperty("DashboardWidgetParameterId", value);
                    this._dashboardWidgetParameterId = value;
                    this.RaiseDataMemberChanged("DashboardWidgetParameterId");
                }
            }
        }
        
        /// <summary>
        /// No length or required rule applies, so null and empty text pass validation. The string
        /// != compares content, so assigning an equal string raises no events.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string Value {
            get {
                return this._value;
            }
            set {
                if ((this._value != value)) {
                    this.RaiseDataMemberChanging("Value");
                    this.ValidateProperty("Value", value);
                    this._value = value;
                    this.RaiseDataMemberChanged("Value");
                }
            }
        }
        
        /// <summary>
        /// Criteria used to filter the DashboardDetail of a DashboardParameterData
        /// </summary>
        private bool FilterDashboardDetail(DashboardDetail entity) {
            // Compares integer ids only, so which DashboardDetail matches follows
            // DashboardDetailId whenever that key changes.
            return (entity.DashboardDetailId == this.DashboardDetailId);
        }
        
        /// <summary>
        /// Criteria used to filter the DashboardWidgetParameter of a DashboardParameterData
        /// </summary>
        private bool FilterDashboardWidgetParameter(DashboardWidgetParameter entity) {
            // Matches on DashboardWidgetParameterId alone, like FilterDashboardDetail.
            return (entity.DashboardWidgetParameterId == this.DashboardWidgetParameterId);
        }
        
        /// <summary>
        /// Gets the Key for this entity.
        /// </summary>
        public override object GetIdentity() {
            // Reads the backing field, so an unsaved row reports 0 as its identity until the
            // generated key arrives.
            return this._dashboardParameterDataId;
        }
    }
    
    /// <summary>
    /// Represents a row returned by GetDashboardParameterListRecordSet.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Widget")]
    public sealed class DashboardParameterListRecordSetResult : Entity {
        /// <summary>
        /// ListId serves as both the nullable key and the value of the row; ListText is the text
        /// shown for it.
        /// </summary>
        private int? _listId;
        private string _listText;
        
        /// <summary>
        /// The key is nullable. Editable(false, AllowInitialValue=true) lets it be filled when the
        /// row is materialized but marks later edits as not allowed.
        /// </summary>
        [RoundtripOriginal()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [DataMember()]
        public int? ListId {
            get {
                return this._listId;
            }
            set {
                // Comparing int? with != treats null and any number as different and two nulls as
                // equal, so setting null over null raises nothing.
                if ((this._listId != value)) {
                    this.ValidateProperty("ListId", value);
                    this._listId = value;
                    this.RaisePropertyChanged("ListId");
                }
            }
        }
        
        /// <summary>
        /// Carries no RoundtripOriginal or ConcurrencyCheck, so no original value is kept for
        /// comparison.
        /// </summary>
        [DataMember()]
        public string ListText {
            get {
                return this._listText;
            }
            set {
                if ((this._listText != value)) {
                    this.RaiseDataMemberChanging("ListText");
                    this.ValidateProperty("ListText", value);
                    this._listText = value;
                    this.RaiseDataMemberChanged("ListText");
                }
            }
        }
        
        /// <summary>
        /// Gets the Key for this entity.
        /// </summary>
        public override object GetIdentity() {
            // Boxes the nullable id; when ListId is null the identity returned is null.
            return this._listId;
        }
        
        /// <summary>
        /// String representation for this object
        /// </summary>
        public override string ToString() {
            // Anything that formats the row through ToString gets ListText, which may be null.
            return this.ListText;
        }
    }
    
    /// <summary>
    /// Represents a row returned by GetDashboardParameterTeeeRecordSet.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Widget")]
    public sealed class DashboardParameterTeeeRecordSetResult : Entity {
        /// <summary>
        /// Each row carries a non-null NodeId key, a nullable ParentNodeId, display text, an icon
        /// name and a refcode string.
        /// </summary>
        private string _iconName;
        private int _nodeId;
        private string _nodeText;
        private int? _parentNodeId;
        private string _refcode;
        
        [DataMember()]
        public string IconName {
            get {
                return this._iconName;
            }
            set {
                if ((this._iconName != value)) {
                    this.RaiseDataMemberChanging("IconName");
                    this.ValidateProperty("IconName", value);
                    this._iconName = value;
                    this.RaiseDataMemberChanged("IconName");
                }
            }
        }
        
        /// <summary>
        /// NodeId is the row's identity and, unlike ParentNodeId, cannot be null. Its setter raises
        /// only PropertyChanged, like the other keys.
        /// </summary>
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [DataMember()]
        [RoundtripOriginal()]
        public int NodeId {
            get {
                return this._nodeId;
            }
            set {
                if ((this._nodeId != value)) {
                    this.ValidateProperty("NodeId", value);
                    this._nodeId = value;
                    this.RaisePropertyChanged("NodeId");
                }
            }
        }
        
        [DataMember()]
        public string NodeText {
            get {
                return this._nodeText;
            }
            set {
                if ((this._nodeText != value)) {
                    this.RaiseDataMemberChanging("NodeText");
                    this.ValidateProperty("NodeText", value);
                    this._nodeText = value;
                    this.RaiseDataMemberChanged("NodeText");
                }
            }
        }
        
        /// <summary>
        /// Nullable, unlike NodeId, so a row may carry no parent id at all; null compares unequal
        /// to every number in the setter check.
        /// </summary>
        [DataMember()]
        public int? ParentNodeId {
            get {
                return this._parentNodeId;
            }
            set {
                if ((this._parentNodeId != value)) {
                    this.RaiseDataMemberChanging("ParentNodeId");
                    this.ValidateProperty("ParentNodeId", value);
                    this._parentNodeId = value;
                    this.RaiseDataMemberChanged("ParentNodeId");
                }
            }
        }
        
        /// <summary>
        /// The property keeps its lowercase name, and the same spelling is passed to the change and
        /// validation calls. Bindings and anything matching by name must use refcode exactly.
        /// </summary>
        [DataMember()]
        public string refcode {
            get {
                return this._refcode;
            }
            set {
                if ((this._refcode != value)) {
                    this.RaiseDataMemberChanging("refcode");
                    this.ValidateProperty("refcode", value);
                    this._refcode = value;
                    this.RaiseDataMemberChanged("refcode");
                }
            }
        }
        
        /// <summary>
        /// Gets the Key for this entity.
        /// </summary>
        public override object GetIdentity() {
            // Returns the NodeId field boxed as an int, never null.
            return this._nodeId;
        }
        
        /// <summary>
        /// String representation for this object
        /// </summary>
        public override string ToString() {
            // Formatting the row through ToString yields NodeText, which may be null.
            return this.NodeText;
        }
    }
    
    /// <summary>
    /// A widget definition: layout flags, validated text, optional default size, preview images and
    /// three child collections. Each collection is keyed by this widget's DashboardWidgetId.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Widget")]
    public sealed class DashboardWidget : Entity {
        private bool _allowMove;
        private bool _allowResize;
        private string _className;
        private string _comment;
        /// <summary>
        /// Each EntityCollection field is created on first access and wires this class's filter,
        /// attach and detach methods to that collection.
        /// </summary>
        private EntityCollection<DashboardDetail> _dashboardDetails;
        private EntityCollection<DashboardWidgetCategory> _dashboardWidgetCategories;
        private int _dashboardWidgetId;
        private EntityCollection<DashboardWidgetParameter> _dashboardWidgetParameters;
        private int? _defaultCoordinateHeight;
        private int? _defaultCoordinateWidth;
        private int _flag;
        /// <summary>
        /// The preview image setters compare arrays with !=, which for byte[] is reference
        /// equality, so a new array with identical bytes still counts as a change. These two
        /// members carry no ConcurrencyCheck.
        /// </summary>
        private byte[] _imagePreviewLarge;
        private byte[] _imagePreviewSmall;
        private bool _nonEmployeeUserAccess;
        private string _title;
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool AllowMove {
            get {
                return this._allowMove;
            }
            set {
                if ((this._allowMove != value)) {
                    this.RaiseDataMemberChanging("AllowMove");
                    this.ValidateProperty("AllowMove", value);
                    this._allowMove = value;
                    this.RaiseDataMemberChanged("AllowMove");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool AllowResize {
            get {
                return this._allowResize;
            }
            set {
                if ((this._allowResize != value)) {
                    this.RaiseDataMemberChanging("AllowResize");
                    this.ValidateProperty("AllowResize", value);
                    this._allowResize = value;
                    this.RaiseDataMemberChanged("AllowResize");
                }
            }
        }
        
        /// <summary>
        /// A ClassName longer than 128 characters fails ValidateProperty in the setter and is not
        /// stored; null passes, since no Required rule applies.
        /// </summary>
        [StringLength(128)]
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string ClassName {
            get {
                return this._className;
            }
            set {
                if ((this._className != value)) {
                    this.RaiseDataMemberChanging("ClassName");
                    this.ValidateProperty("ClassName", value);
                    this._className = value;
                    this.RaiseDataMemberChanged("ClassName");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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
        /// Not a DataMember. Its contents are the loaded DashboardDetail entities that
        /// FilterDashboardDetails accepts, those whose DashboardWidgetId equals this widget's key.
        /// </summary>
        [Association("DashboardWidget_DashboardDetail", "DashboardWidgetId", "DashboardWidgetId")]
        public EntityCollection<DashboardDetail> DashboardDetails {
            get {
                if ((this._dashboardDetails == null)) {
                    // Because the attach and detach methods are passed in, adding to or removing
                    // from the collection goes through the child's DashboardWidget property, which
                    // also rewrites the child's foreign key.
                    this._dashboardDetails = new EntityCollection<DashboardDetail>(this, "DashboardDetails", this.FilterDashboardDetails, this.AttachDashboardDetails, this.DetachDashboardDetails);
                }
                return this._dashboardDetails;
            }
        }
        
        [Association("DashboardWidget_DashboardWidgetCategory", "DashboardWidgetId", "DashboardWidgetId")]
        public EntityCollection<DashboardWidgetCategory> DashboardWidgetCategories {
            get {
                if ((this._dashboardWidgetCategories == null)) {
                    this._dashboardWidgetCategories = new EntityCollection<DashboardWidgetCategory>(this, "DashboardWidgetCategories", this.FilterDashboardWidgetCategories, this.AttachDashboardWidgetCategories, this.DetachDashboardWidgetCategories);
                }
                return this._dashboardWidgetCategories;
            }
        }
        
        /// <summary>
        /// The identity key is generated by the database; a new widget holds 0 until saved. Its
        /// children's filters compare against this value, so they match children whose key is also
        /// 0 until then.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int DashboardWidgetId {
            get {
                return this._dashboardWidgetId;
            }
            set {
                if ((this._dashboardWidgetId != value)) {
                    this.ValidateProperty("DashboardWidgetId", value);
                    this._dashboardWidgetId = value;
                    this.RaisePropertyChanged("DashboardWidgetId");
                }
            }
        }
        
        [Association("DashboardWidget_DashboardWidgetParameter", "DashboardWidgetId", "DashboardWidgetId")]
        public EntityCollection<DashboardWidgetParameter> DashboardWidgetParameters {
            get {
                if ((this._dashboardWidgetParameters == null)) {
                    this._dashboardWidgetParameters = new EntityCollection<DashboardWidgetParameter>(this, "DashboardWidgetParameters", this.FilterDashboardWidgetParameters, this.AttachDashboardWidgetParameters, this.DetachDashboardWidgetParameters);
                }
                return this._dashboardWidgetParameters;
            }
        }
        
        /// <summary>
        /// Nullable with no range attribute, so null or any int passes validation; the same holds
        /// for DefaultCoordinateWidth.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? DefaultCoordinateHeight {
            get {
                return this._defaultCoordinateHeight;
            }
            set {
                if ((this._defaultCoordinateHeight != value)) {
                    this.RaiseDataMemberChanging("DefaultCoordinateHeight");
                    this.ValidateProperty("DefaultCoordinateHeight", value);
                    this._defaultCoordinateHeight = value;
                    this.RaiseDataMemberChanged("DefaultCoordinateHeight");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? DefaultCoordinateWidth {
            get {
                return this._defaultCoordinateWidth;
            }
            set {
                if ((this._defaultCoordinateWidth != value)) {
                    this.RaiseDataMemberChanging("DefaultCoordinateWidth");
                    this.ValidateProperty("DefaultCoordinateWidth", value);
                    this._defaultCoordinateWidth = value;
                    this.RaiseDataMemberChanged("DefaultCoordinateWidth");
                }
            }
        }
        
        /// <summary>
        /// Flag is a plain int with no range attribute, so any value passes validation and is
        /// tracked and concurrency-checked like the other scalars.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int Flag {
            get {
                return this._flag;
            }
            set {
                if ((this._flag != value)) {
                    this.RaiseDataMemberChanging("Flag");
                    this.ValidateProperty("Flag", value);
                    this._flag = value;
                    this.RaiseDataMemberChanged("Flag");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        public byte[] ImagePreviewLarge {
            get {
                return this._imagePreviewLarge;
            }
            set {
                if ((this._imagePreviewLarge != value)) {
                    this.RaiseDataMemberChanging("ImagePreviewLarge");
                    this.ValidateProperty("ImagePreviewLarge", value);
                    this._imagePreviewLarge = value;
                    this.RaiseDataMemberChanged("ImagePreviewLarge");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        public byte[] ImagePreviewSmall {
            get {
                return this._imagePreviewSmall;
            }
            set {
                if ((this._imagePreviewSmall != value)) {
                    this.RaiseDataMemberChanging("ImagePreviewSmall");
                    this.ValidateProperty("ImagePreviewSmall", value);
                    this._imagePreviewSmall = value;
                    this.RaiseDataMemberChanged("ImagePreviewSmall");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool NonEmployeeUserAccess {
            get {
                return this._nonEmployeeUserAccess;
            }
            set {
                if ((this._nonEmployeeUserAccess != value)) {
                    this.RaiseDataMemberChanging("NonEmployeeUserAccess");
                    this.ValidateProperty("NonEmployeeUserAccess", value);
                    this._nonEmployeeUserAccess = value;
                    this.RaiseDataMemberChanged("NonEmployeeUserAccess");
                }
            }
        }
        
        /// <summary>
        /// Required and StringLength(200) are both checked in ValidateProperty: null, empty or
        /// whitespace-only text, or a 201-character title, throws before the field changes.
        /// </summary>
        [StringLength(200)]
        [DataMember()]
        [RoundtripOriginal()]
        [Required()]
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
        /// Attaches a DashboardDetail to the DashboardDetails collection.
        /// </summary>
        private void AttachDashboardDetails(DashboardDetail entity) {
            // Assigning the back reference runs the child's setter, so the child's foreign key and
            // EntityRef are updated together with collection membership.
            entity.DashboardWidget = this;
        }
        
        /// <summary>
        /// Detaches a DashboardDetail from the DashboardDetails collection.
        /// </summary>
        private void DetachDashboardDetails(DashboardDetail entity) {
            // Detaching goes through the same child setter with null, leaving the child without a
            // parent reference.
            entity.DashboardWidget = null;
        }
        
        /// <summary>
        /// Criteria used to filter the DashboardDetails of a DashboardWidget
        /// </summary>
        private bool FilterDashboardDetails(DashboardDetail entity) {
            // Accepts a loaded detail only while its DashboardWidgetId equals this widget's key,
            // so membership follows the child's foreign key.
            return (entity.DashboardWidgetId == this.DashboardWidgetId);
        }
        
        /// <summary>
        /// Attaches a DashboardWidgetCategory to the DashboardWidgetCategories collection.
        /// </summary>
        private void AttachDashboardWidgetCategories(DashboardWidgetCategory entity) {
            // This runs DashboardWidgetCategory's setter, which copies this widget's key into the
            // category (key 5 gives DashboardWidgetId 5), stores the reference and then calls Add
            // on this collection. Because the reference already equals this widget, a further
            // callback stops at the setter's equality check.
            entity.DashboardWidget = this;
        }
        
        /// <summary>
        /// Detaches a DashboardWidgetCategory from the DashboardWidgetCategories collection.
        /// </summary>
        private void DetachDashboardWidgetCategories(DashboardWidgetCategory entity) {
            // The category's setter, given null, clears its reference, removes it from this
            // widget's DashboardWidgetCategories and resets its DashboardWidgetId to 0.
            entity.DashboardWidget = null;
        }
        
        /// <summary>
        /// Criteria used to filter the DashboardWidgetCategories of a DashboardWidget
        /// </summary>
        private bool FilterDashboardWidgetCategories(DashboardWidgetCategory entity) {
            // Matches categories by DashboardWidgetId alone; WidgetCategoryId plays no part in
            // membership.
            return (entity.DashboardWidgetId == this.DashboardWidgetId);
        }
        
        /// <summary>
        /// Attaches a DashboardWidgetParameter to the DashboardWidgetParameters collection.
        /// </summary>
        private void AttachDashboardWidgetParameters(DashboardWidgetParameter entity) {
            // Routes through the parameter's DashboardWidget setter so the parameter's foreign key
            // is set from this widget's key as it joins the collection.
            entity.DashboardWidget = this;
        }
        
        /// <summary>
        /// Detaches a DashboardWidgetParameter from the DashboardWidgetParameters collection.
        /// </summary>
        private void DetachDashboardWidgetParameters(DashboardWidgetParameter entity) {
            // Clearing the parameter's reference through its setter is what removes the link from
            // the parameter's side.
            entity.DashboardWidget = null;
        }
        
        /// <summary>
        /// Criteria used to filter the DashboardWidgetParameters of a DashboardWidget
        /// </summary>
        private bool FilterDashboardWidgetParameters(DashboardWidgetParameter entity) {
            // Membership follows DashboardWidgetParameterId's owner key, the parameter's
            // DashboardWidgetId, compared with this widget's key.
            return (entity.DashboardWidgetId == this.DashboardWidgetId);
        }
        
        /// <summary>
        /// Gets the Key for this entity.
        /// </summary>
        public override object GetIdentity() {
            // Returns the key field, so two unsaved widgets both report identity 0 until keys are
            // assigned.
            return this._dashboardWidgetId;
        }
    }
    
    /// <summary>
    /// Links one widget to a WidgetCategoryId under its own generated key, RecordId. The widget
    /// side is an EntityRef resolved by DashboardWidgetId; the category side is only an integer
    /// with no reference object.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Widget")]
    public sealed class DashboardWidgetCategory : Entity {
        private EntityRef<DashboardWidget> _dashboardWidget;
        private int _dashboardWidgetId;
        private int _recordId;
        private int _widgetCategoryId;
        
        /// <summary>
        /// The container of this DashboardWidgetCategory.
        /// </summary>
        [Association("DashboardWidget_DashboardWidgetCategory", "DashboardWidgetId", "DashboardWidgetId", IsForeignKey=true)]
        public DashboardWidget DashboardWidget {
            get {
                if ((this._dashboardWidget == null)) {
                    // The first read binds the EntityRef to FilterDashboardWidget, so it resolves
                    // to the loaded widget whose key equals DashboardWidgetId.
                    this._dashboardWidget = new EntityRef<DashboardWidget>(this, "DashboardWidget", this.FilterDashboardWidget);
                }
                return this._dashboardWidget.Entity;
            }
            set {
                // Same order as the other reference setters. The reference is cleared before
                // leaving the old widget's collection, and stored before joining the new one, so
                // the widget's detach and attach callbacks, which assign this property, find no
                // change and return.
                DashboardWidget current = this.DashboardWidget;
                if ((current != value)) {
                    this.ValidateProperty("DashboardWidget", value);
                    if ((current != null)) {
                        this._dashboardWidget.Entity = null;
                        current.DashboardWidgetCategories.Remove(this);
                    }
                    if ((value != null)) {
                        // Copies the widget's key before the reference is set; a null widget
                        // leaves DashboardWidgetId at 0.
                        this.DashboardWidgetId = value.DashboardWidgetId;
                    }
                    else {
                        this.DashboardWidgetId = default(int);
                    }
                    this._dashboardWidget.Entity = value;
                    if ((value != null)) {
                        value.DashboardWidgetCategories.Add(this);
                    }
                    this.RaisePropertyChanged("DashboardWidget");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int DashboardWidgetId {
            get {
                return this._dashboardWidgetId;
            }
            set {
                if ((this._dashboardWidgetId != value)) {
                    this.RaiseDataMemberChanging("DashboardWidgetId");
                    this.ValidateProperty("DashboardWidgetId", value);
                    this._dashboardWidgetId = value;
                    this.RaiseDataMemberChanged("DashboardWidgetId");
                }
            }
        }
        
        /// <summary>
        /// RecordId is the row's own database-generated identity. It stays 0 until saved and, like
        /// the other keys, raises only PropertyChanged when set.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int RecordId {
            get {
                return this._recordId;
            }
            set {
                if ((this._recordId != value)) {
                    this.ValidateProperty("RecordId", value);
                    this._recordId = value;
                    this.RaisePropertyChanged("RecordId");
                }
            }
        }
        
        /// <summary>
        /// Changes go through the tracked data-member notifications and concurrency check, but
        /// there is no association here, so only the integer changes.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int WidgetCategoryId {
            get {
                return this._widgetCategoryId;
            }
            set {
                if ((this._widgetCategoryId != value)) {
                    this.RaiseDataMemberChanging("WidgetCategoryId");
                    this.ValidateProperty("WidgetCategoryId", value);
                    this._widgetCategoryId = value;
                    this.RaiseDataMemberChanged("WidgetCategoryId");
                }
            }
        }
        
        /// <summary>
        /// Criteria used to filter the DashboardWidget of a DashboardWidgetCategory
        /// </summary>
        private bool FilterDashboardWidget(DashboardWidget entity) {
            // Compares only the integer keys, so the resolved widget follows DashboardWidgetId.
            return (entity.DashboardWidgetId == this.DashboardWidgetId);
        }
        
        /// <summary>
        /// Gets the Key for this entity.
        /// </summary>
        public override object GetIdentity() {
            // Identity is RecordId, not the pair of widget and category ids, so the same pair may
            // appear under different RecordId values.
            return this._recordId;
        }
    }
}
