/*
 * Defines client-side data entities for ticket icons, resources, statuses and types, each keyed by
 * an integer id and serialized under a fixed data-contract namespace. Every data setter follows
 * the same guarded pattern: it does nothing for an unchanged value, and otherwise validates,
 * stores and raises change notifications. Associations are built lazily from EntityCollection and
 * EntityRef objects, which get filter, attach and detach callbacks that keep foreign-key ids and
 * object references in step. TicketType is the only entity here that holds a reference, to its
 * TicketIcon, while icons, statuses and types expose child collections matched by key.
 */
namespace WorkBook.Server.Services.Ticket {
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;

    /// <summary>
    /// The DataContract namespace fixes the XML namespace DataContractSerializer uses for this
    /// type, independent of the CLR namespace, so both ends of the wire must agree on this exact
    /// string.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Ticket")]
    public sealed class TicketIcon : Entity {
        private string _iconFile16;
        private int _ticketIconId;
        /// <summary>
        /// Created on first read of TicketTypes and then reused, so every caller shares one
        /// collection instance.
        /// </summary>
        private EntityCollection<TicketType> _ticketTypes;

        /// <summary>
        /// Initializes a new instance of the <see cref="TicketIcon"/> class.
        /// </summary>
        public TicketIcon() {
        }

        /// <summary>
        /// Gets or sets the 'IconFile16' value.
        /// </summary>
        [DataMember]
        [StringLength(128)]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public string IconFile16 {
            get {
                return this._iconFile16;
            }
            set {
                // Assigning the value already held returns early, so no validation runs and no
                // change events fire; string comparison here is by value.
                if ((this._iconFile16 != value)) {
                    // Changing is raised before validation and storage, and Changed only after the
                    // field holds the new value, so listeners see the old and new states in that
                    // order.
                    this.RaiseDataMemberChanging("IconFile16");
                    this.ValidateProperty("IconFile16", value);
                    this._iconFile16 = value;
                    this.RaiseDataMemberChanged("IconFile16");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'TicketIconId' value.
        /// </summary>
        [DataMember]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int TicketIconId {
            get {
                return this._ticketIconId;
            }
            set {
                if ((this._ticketIconId != value)) {
                    // Unlike the other members, a key change raises only PropertyChanged, without
                    // the DataMemberChanging/Changed pair, and Editable(false,
                    // AllowInitialValue=true) limits it to an initial assignment.
                    this.ValidateProperty("TicketIconId", value);
                    this._ticketIconId = value;
                    this.RaisePropertyChanged("TicketIconId");
                }
            }
        }

        /// <summary>
        /// Gets the 'TicketTypes' association.
        /// </summary>
        [Association("TicketIcon_TicketType", "TicketIconId", "TicketIconId")]
        public EntityCollection<TicketType> TicketTypes {
            get {
                // The collection is handed this entity plus three callbacks: the filter picks
                // which TicketType entities belong here, while attach and detach run when callers
                // add or remove items.
                if ((this._ticketTypes == null)) {
                    this._ticketTypes = new EntityCollection<TicketType>(this, "TicketTypes", this.FilterTicketTypes, this.AttachTicketTypes, this.DetachTicketTypes);
                }
                return this._ticketTypes;
            }
        }

        /// <summary>
        /// Runs on TicketTypes.Add; assigning the child's TicketIcon also sets that child's
        /// TicketIconId to this icon's key.
        /// </summary>
        private void AttachTicketTypes(TicketType entity) {
            entity.TicketIcon = this;
        }

        /// <summary>
        /// Runs on TicketTypes.Remove; clearing the child's reference also resets its TicketIconId
        /// to 0.
        /// </summary>
        private void DetachTicketTypes(TicketType entity) {
            entity.TicketIcon = null;
        }

        /// <summary>
        /// Membership is by key match: if this icon's id is 3, every TicketType whose TicketIconId
        /// is 3 shows up in TicketTypes.
        /// </summary>
        private bool FilterTicketTypes(TicketType entity) {
            return (entity.TicketIconId == this.TicketIconId);
        }

        /// <summary>
        /// Computes the primary key value.
        /// </summary>
        /// <returns>The entity primary key.</returns>
        public override object GetIdentity() {
            // The boxed key is the identity, so two instances with the same TicketIconId count as
            // the same entity.
            return this._ticketIconId;
        }
    }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Ticket")]
    public sealed class TicketResource : Entity {
        private string _email;
        private string _linkKey;
        private string _name;
        private string _parent;
        private int _resourceId;

        /// <summary>
        /// Initializes a new instance of the <see cref="TicketResource"/> class.
        /// </summary>
        public TicketResource() {
        }

        /// <summary>
        /// Gets or sets the 'Email' value.
        /// </summary>
        [DataMember()]
        public string Email {
            get {
                return this._email;
            }
            set {
                // TicketResource's string members carry only DataMember, so no length limit or
                // concurrency attribute applies to them, and only ResourceId is round-tripped as
                // an original value.
                if ((this._email != value)) {
                    this.RaiseDataMemberChanging("Email");
                    this.ValidateProperty("Email", value);
                    this._email = value;
                    this.RaiseDataMemberChanged("Email");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'LinkKey' value.
        /// </summary>
        [DataMember()]
        public string LinkKey {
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
        /// Gets or sets the 'Name' value.
        /// </summary>
        [DataMember()]
        public string Name {
            get {
                return this._name;
            }
            set {
                if ((this._name != value)) {
                    this.RaiseDataMemberChanging("Name");
                    this.ValidateProperty("Name", value);
                    this._name = value;
                    this.RaiseDataMemberChanged("Name");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'Parent' value.
        /// </summary>
        [DataMember()]
        public string Parent {
            get {
                return this._parent;
            }
            set {
                if ((this._parent != value)) {
                    this.RaiseDataMemberChanging("Parent");
                    this.ValidateProperty("Parent", value);
                    this._parent = value;
                    this.RaiseDataMemberChanged("Parent");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'ResourceId' value.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int ResourceId {
            get {
                return this._resourceId;
            }
            set {
                if ((this._resourceId != value)) {
                    // Key setter: it skips the DataMemberChanging/Changed pair and raises only
                    // PropertyChanged, like the other keys.
                    this.ValidateProperty("ResourceId", value);
                    this._resourceId = value;
                    this.RaisePropertyChanged("ResourceId");
                }
            }
        }

        /// <summary>
        /// Computes the primary key value.
        /// </summary>
        /// <returns>The entity primary key.</returns>
        public override object GetIdentity() {
            return this._resourceId;
        }
    }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Ticket")]
    public sealed class TicketStatus : Entity {
        /// <summary>
        /// ValidateProperty enforces StringLength(12) on this value.
        /// </summary>
        private string _colorRGB;
        /// <summary>
        /// Nullable, unlike TicketType.SortIndex, so a status may have no position at all.
        /// </summary>
        private int? _sortIndex;
        private EntityCollection<Task> _tasks;
        private int _ticketStatusId;
        private string _ticketStatusName;

        /// <summary>
        /// Initializes a new instance of the <see cref="TicketStatus"/> class.
        /// </summary>
        public TicketStatus() {
        }

        /// <summary>
        /// Gets or sets the 'ColorRGB' value.
        /// </summary>
        [DataMember]
        [StringLength(12)]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public string ColorRGB {
            get {
                return this._colorRGB;
            }
            set {
                if ((this._colorRGB != value)) {
                    this.RaiseDataMemberChanging("ColorRGB");
                    this.ValidateProperty("ColorRGB", value);
                    this._colorRGB = value;
                    this.RaiseDataMemberChanged("ColorRGB");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'SortIndex' value.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? SortIndex {
            get {
                return this._sortIndex;
            }
            set {
                // The lifted comparison treats null and 0 as different, so changing from null to 0
                // counts as a change and raises events.
                if ((this._sortIndex != value)) {
                    this.RaiseDataMemberChanging("SortIndex");
                    this.ValidateProperty("SortIndex", value);
                    this._sortIndex = value;
                    this.RaiseDataMemberChanged("SortIndex");
                }
            }
        }

        /// <summary>
        /// Gets the 'Tasks' association.
        /// </summary>
        [Association("TicketStatus_Task", "TicketStatusId", "TicketStatusId")]
        public EntityCollection<Task> Tasks {
            get {
                if ((this._tasks == null)) {
                    // Collects Task entities whose TicketStatusId equals this status's key; add
                    // and remove set or clear each task's TicketStatus.
                    this._tasks = new EntityCollection<Task>(this, "Tasks", this.FilterTasks, this.AttachTasks, this.DetachTasks);
                }
                return this._tasks;
            }
        }

        /// <summary>
        /// Gets or sets the 'TicketStatusId' value.
        /// </summary>
        [DataMember]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [System.ComponentModel.DataAnnotations.Schema.DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        public int TicketStatusId {
            get {
                return this._ticketStatusId;
            }
            set {
                if ((this._ticketStatusId != value)) {
                    // DatabaseGenerated(Identity) means the store assigns this value on insert, so
                    // a new status typically carries 0 until the key comes back.
                    this.ValidateProperty("TicketStatusId", value);
                    this._ticketStatusId = value;
                    this.RaisePropertyChanged("TicketStatusId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'TicketStatusName' value.
        /// </summary>
        [DataMember]
        [StringLength(128)]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public string TicketStatusName {
            get {
                return this._ticketStatusName;
            }
            set {
                if ((this._ticketStatusName != value)) {
                    this.RaiseDataMemberChanging("TicketStatusName");
                    this.ValidateProperty("TicketStatusName", value);
                    this._ticketStatusName = value;
                    this.RaiseDataMemberChanged("TicketStatusName");
                }
            }
        }

        private void AttachTasks(Task entity) {
            entity.TicketStatus = this;
        }

        private void DetachTasks(Task entity) {
            entity.TicketStatus = null;
        }

        /// <summary>
        /// Membership rule for Tasks: a task with TicketStatusId 7 belongs to the status whose key
        /// is 7.
        /// </summary>
        private bool FilterTasks(Task entity) {
            return (entity.TicketStatusId == this.TicketStatusId);
        }

        /// <summary>
        /// Computes the primary key value.
        /// </summary>
        /// <returns>The entity primary key.</returns>
        public override object GetIdentity() {
            return this._ticketStatusId;
        }

        /// <summary>
        /// The text form of a status is its name, not its key.
        /// </summary>
        public override string ToString() {
            return this.TicketStatusName;
        }
    }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Ticket")]
    public sealed class TicketType : Entity {
        private int _sortIndex;
        private EntityCollection<Task> _tasks;
        /// <summary>
        /// Holds the resolved icon object; created lazily by the TicketIcon getter rather than in
        /// the constructor.
        /// </summary>
        private EntityRef<TicketIcon> _ticketIcon;
        /// <summary>
        /// Foreign key that FilterTicketIcon compares against each candidate icon's key.
        /// </summary>
        private int _ticketIconId;
        private int _ticketTypeId;
        private string _ticketTypeName;

        /// <summary>
        /// Initializes a new instance of the <see cref="TicketType"/> class.
        /// </summary>
        public TicketType() {
        }

        /// <summary>
        /// Gets or sets the 'SortIndex' value.
        /// </summary>
        [DataMember]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int SortIndex {
            get {
                return this._sortIndex;
            }
            set {
                if ((this._sortIndex != value)) {
                    this.RaiseDataMemberChanging("SortIndex");
                    this.ValidateProperty("SortIndex", value);
                    this._sortIndex = value;
                    this.RaiseDataMemberChanged("SortIndex");
                }
            }
        }

        /// <summary>
        /// Gets the 'Tasks' association.
        /// </summary>
        [Association("TicketType_Task", "TicketTypeId", "TicketTypeId")]
        public EntityCollection<Task> Tasks {
            get {
                if ((this._tasks == null)) {
                    this._tasks = new EntityCollection<Task>(this, "Tasks", this.FilterTasks, this.AttachTasks, this.DetachTasks);
                }
                return this._tasks;
            }
        }

        /// <summary>
        /// Gets or sets the 'TicketIcon' value.
        /// </summary>
        [Association("TicketIcon_TicketType", "TicketIconId", "TicketIconId", IsForeignKey=true)]
        public TicketIcon TicketIcon {
            get {
                // The EntityRef resolves its entity through FilterTicketIcon, so the referenced
                // icon follows whatever TicketIconId currently holds.
                if ((this._ticketIcon == null)) {
                    this._ticketIcon = new EntityRef<TicketIcon>(this, "TicketIcon", this.FilterTicketIcon);
                }
                return this._ticketIcon.Entity;
            }
            set {
                // Reading through the getter, not the field, guarantees _ticketIcon exists before
                // the later _ticketIcon.Entity assignments.
                TicketIcon previous = this.TicketIcon;
                // Reference equality rather than key equality: swapping in a different instance
                // with the same id still runs the full update.
                if ((object.ReferenceEquals(previous, value) == false)) {
                    this.ValidateProperty("TicketIcon", value);
                    // The reference is cleared before Remove because Remove calls
                    // DetachTicketTypes, which sets this property to null again; with the
                    // reference already null, that nested call finds no change and returns.
                    if ((previous != null)) {
                        this._ticketIcon.Entity = null;
                        previous.TicketTypes.Remove(this);
                    }
                    // The foreign key is synced first: assigning an icon with id 5 sets
                    // TicketIconId to 5, and assigning null sets it to 0.
                    if ((value != null)) {
                        this.TicketIconId = value.TicketIconId;
                    }
                    else {
                        this.TicketIconId = default(int);
                    }
                    // The new reference is stored before Add so that AttachTicketTypes, which
                    // assigns this property again, sees the same instance and does nothing.
                    this._ticketIcon.Entity = value;
                    if ((value != null)) {
                        value.TicketTypes.Add(this);
                    }
                    // Only PropertyChanged is raised for the reference itself; the key change
                    // above has already raised its own data-member events.
                    this.RaisePropertyChanged("TicketIcon");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'TicketIconId' value.
        /// </summary>
        [DataMember]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int TicketIconId {
            get {
                return this._ticketIconId;
            }
            set {
                // Setting the id alone does not touch _ticketIcon here; the related icon is looked
                // up through FilterTicketIcon by this value.
                if ((this._ticketIconId != value)) {
                    this.RaiseDataMemberChanging("TicketIconId");
                    this.ValidateProperty("TicketIconId", value);
                    this._ticketIconId = value;
                    this.RaiseDataMemberChanged("TicketIconId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'TicketTypeId' value.
        /// </summary>
        [DataMember]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [System.ComponentModel.DataAnnotations.Schema.DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        public int TicketTypeId {
            get {
                return this._ticketTypeId;
            }
            set {
                if ((this._ticketTypeId != value)) {
                    // Store-generated key, changed only through PropertyChanged like the other
                    // keys.
                    this.ValidateProperty("TicketTypeId", value);
                    this._ticketTypeId = value;
                    this.RaisePropertyChanged("TicketTypeId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'TicketTypeName' value.
        /// </summary>
        [DataMember]
        [Required()]
        [StringLength(128)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string TicketTypeName {
            get {
                return this._ticketTypeName;
            }
            set {
                if ((this._ticketTypeName != value)) {
                    this.RaiseDataMemberChanging("TicketTypeName");
                    // Validation applies Required, which rejects null and empty strings by
                    // default, together with the 128-character limit.
                    this.ValidateProperty("TicketTypeName", value);
                    this._ticketTypeName = value;
                    this.RaiseDataMemberChanged("TicketTypeName");
                }
            }
        }

        /// <summary>
        /// Runs on Tasks.Add and points the task's TicketType back at this type.
        /// </summary>
        private void AttachTasks(Task entity) {
            entity.TicketType = this;
        }

        /// <summary>
        /// Runs on Tasks.Remove and clears the task's TicketType.
        /// </summary>
        private void DetachTasks(Task entity) {
            entity.TicketType = null;
        }

        /// <summary>
        /// A task belongs to Tasks when its TicketTypeId matches this type's key.
        /// </summary>
        private bool FilterTasks(Task entity) {
            return (entity.TicketTypeId == this.TicketTypeId);
        }

        /// <summary>
        /// Picks the icon for the EntityRef: with TicketIconId 2, only the icon whose key is 2
        /// matches, and with 0 the match is whichever icon has key 0.
        /// </summary>
        private bool FilterTicketIcon(TicketIcon entity) {
            return (entity.TicketIconId == this.TicketIconId);
        }

        /// <summary>
        /// Computes the primary key value.
        /// </summary>
        /// <returns>The entity primary key.</returns>
        public override object GetIdentity() {
            // The boxed TicketTypeId is this entity's identity.
            return this._ticketTypeId;
        }

        /// <summary>
        /// The text form of a ticket type is its name.
        /// </summary>
        public override string ToString() {
            return this.TicketTypeName;
        }
    }
}
