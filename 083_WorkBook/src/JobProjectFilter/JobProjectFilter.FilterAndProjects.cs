/*
 * Client-side entity classes whose property setters route every change through the base Entity's
 * change tracking, validation and property-changed notifications. Ordinary members call
 * RaiseDataMemberChanging, then ValidateProperty, then store the value, then
 * RaiseDataMemberChanged. Key members only validate, store and call RaisePropertyChanged.
 * JobFilter links to itself through ParentItemID: a lazily built EntityRef to the parent and an
 * EntityCollection of children, whose callbacks keep the foreign key, the reference and the
 * collection in step. Each class's GetIdentity builds the identity from its Key members, either as
 * a single value or as an EntityKey over several values.
 */
namespace JobProjectFilter
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;

    /// <summary>
    /// A node in a parent/child tree of filters, identified by the Guid ID; ParentItemID names the
    /// parent node, and null marks a node with no parent.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/JobProjectFilter")]
    public sealed class JobFilter : Entity
    {
        private int _filterId;
        
        private int _filterType;
        
        private System.Guid _id;
        
        /// <summary>
        /// Stays null until the JobFilter1 getter first runs; the setter reads that getter before
        /// using the field, so it is never null there.
        /// </summary>
        private EntityRef<JobFilter> _jobFilter1;
        
        /// <summary>
        /// Built on first read of JobFilters, not in a constructor.
        /// </summary>
        private EntityCollection<JobFilter> _jobFilters;
        
        private string _name;
        
        private Nullable<System.Guid> _parentItemID;
        
        private Nullable<bool> _pinned;
        
        /// <summary>
        /// ConcurrencyCheck together with RoundtripOriginal means the value as first loaded is kept
        /// and sent back with changes, so it can take part in the optimistic concurrency check.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public int FilterId
        {
            get
            {
                return this._filterId;
            }
            set
            {
                // The equality guard means assigning the current value raises no events and runs
                // no validation.
                if ((this._filterId != value))
                {
                    // The changing notice comes before the field is written, so the entity's
                    // change tracking sees the change before the old value is lost.
                    this.RaiseDataMemberChanging("FilterId");
                    this.ValidateProperty("FilterId", value);
                    this._filterId = value;
                    this.RaiseDataMemberChanged("FilterId");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int FilterType
        {
            get
            {
                return this._filterType;
            }
            set
            {
                if ((this._filterType != value))
                {
                    this.RaiseDataMemberChanging("FilterType");
                    this.ValidateProperty("FilterType", value);
                    this._filterType = value;
                    this.RaiseDataMemberChanged("FilterType");
                }
            }
        }
        
        /// <summary>
        /// Key of the entity; Editable(false, AllowInitialValue=true) allows a value to be set
        /// initially but not edited afterwards.
        /// </summary>
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public System.Guid ID
        {
            get
            {
                return this._id;
            }
            set
            {
                // Key setters skip the RaiseDataMemberChanging/RaiseDataMemberChanged pair that
                // the other members use and raise only a plain property-changed notice.
                if ((this._id != value))
                {
                    this.ValidateProperty("ID", value);
                    this._id = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }
        
        /// <summary>
        /// Required, so ValidateProperty reports an error for a null value; a length limit is not
        /// declared.
        /// </summary>
        [Required()]
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string Name
        {
            get
            {
                return this._name;
            }
            set
            {
                if ((this._name != value))
                {
                    this.RaiseDataMemberChanging("Name");
                    this.ValidateProperty("Name", value);
                    this._name = value;
                    this.RaiseDataMemberChanged("Name");
                }
            }
        }
        
        /// <summary>
        /// Foreign key to the parent's ID. Both association filters below treat null as "no match",
        /// so a node with null here has no parent and belongs to no JobFilters collection.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<System.Guid> ParentItemID
        {
            get
            {
                return this._parentItemID;
            }
            set
            {
                if ((this._parentItemID != value))
                {
                    this.RaiseDataMemberChanging("ParentItemID");
                    this.ValidateProperty("ParentItemID", value);
                    this._parentItemID = value;
                    this.RaiseDataMemberChanged("ParentItemID");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public Nullable<bool> Pinned
        {
            get
            {
                return this._pinned;
            }
            set
            {
                if ((this._pinned != value))
                {
                    this.RaiseDataMemberChanging("Pinned");
                    this.ValidateProperty("Pinned", value);
                    this._pinned = value;
                    this.RaiseDataMemberChanged("Pinned");
                }
            }
        }
        
        /// <summary>
        /// Parent side of the self-association: this node's ParentItemID is matched against another
        /// JobFilter's ID.
        /// </summary>
        [Association("JobFilter_JobFilter", "ParentItemID", "ID", IsForeignKey=true)]
        public JobFilter JobFilter1
        {
            get
            {
                if ((this._jobFilter1 == null))
                {
                    // The filter delegate is used to find the parent among loaded JobFilter
                    // entities: the one whose ID equals this ParentItemID.
                    this._jobFilter1 = new EntityRef<JobFilter>(this, "JobFilter1", this.FilterJobFilter1);
                }
                return this._jobFilter1.Entity;
            }
            set
            {
                // Reading through the property, not the field, also creates _jobFilter1 if needed,
                // so the writes to _jobFilter1.Entity below cannot hit a null field.
                JobFilter previousValue = this.JobFilter1;
                if ((previousValue != value))
                {
                    this.ValidateProperty("JobFilter1", value);
                    if ((previousValue != null))
                    {
                        // The reference is cleared before Remove because Remove runs
                        // DetachJobFilters, which sets JobFilter1 to null and re-enters this
                        // setter; with the reference already null, that nested call finds no
                        // change and does nothing.
                        this._jobFilter1.Entity = null;
                        previousValue.JobFilters.Remove(this);
                    }
                    // The foreign key is set before the reference, so ParentItemID and JobFilter1
                    // agree once the new parent is in place; a null parent also clears
                    // ParentItemID.
                    if ((value != null))
                    {
                        this.ParentItemID = value.ID;
                    }
                    else
                    {
                        this.ParentItemID = null;
                    }
                    // The reference is stored before Add for the same reason as above: Add runs
                    // AttachJobFilters, which sets JobFilter1 to this same parent, so the nested
                    // call sees previousValue == value and stops.
                    this._jobFilter1.Entity = value;
                    if ((value != null))
                    {
                        value.JobFilters.Add(this);
                    }
                    this.RaisePropertyChanged("JobFilter1");
                }
            }
        }
        
        /// <summary>
        /// Child side of the same association: the collection holds the JobFilters whose
        /// ParentItemID equals this node's ID.
        /// </summary>
        [Association("JobFilter_JobFilter", "ID", "ParentItemID")]
        public EntityCollection<JobFilter> JobFilters
        {
            get
            {
                if ((this._jobFilters == null))
                {
                    // The attach and detach callbacks make Add and Remove on this collection also
                    // set or clear the child's JobFilter1, and through it the child's
                    // ParentItemID.
                    this._jobFilters = new EntityCollection<JobFilter>(this, "JobFilters", this.FilterJobFilters, this.AttachJobFilters, this.DetachJobFilters);
                }
                return this._jobFilters;
            }
        }
        
        /// <summary>
        /// Example: with ParentItemID null, this returns false for every candidate, so JobFilter1
        /// stays null; with ParentItemID set to G, only the entity whose ID is G matches.
        /// </summary>
        private bool FilterJobFilter1(JobFilter entity)
        {
            System.Guid relatedValue = entity.ID;
            if ((this.ParentItemID == null))
            {
                return false;
            }
            return Equals(relatedValue, this.ParentItemID.GetValueOrDefault());
        }
        
        private void AttachJobFilters(JobFilter entity)
        {
            // Called when a child is added to JobFilters; moves the child under this node,
            // detaching it from any previous parent first.
            entity.JobFilter1 = this;
        }
        
        private void DetachJobFilters(JobFilter entity)
        {
            // Called when a child is removed from JobFilters; leaves the child with no parent and
            // a null ParentItemID.
            entity.JobFilter1 = null;
        }
        
        /// <summary>
        /// A candidate with a null ParentItemID never matches, so a node with no parent appears in
        /// no JobFilters collection.
        /// </summary>
        private bool FilterJobFilters(JobFilter entity)
        {
            System.Nullable<System.Guid> relatedValue = entity.ParentItemID;
            if ((relatedValue == null))
            {
                return false;
            }
            return Equals(relatedValue.GetValueOrDefault(), this.ID);
        }
        
        /// <summary>
        /// Identity is the Guid key alone, so two instances with the same ID count as the same
        /// entity.
        /// </summary>
        public override object GetIdentity()
        {
            return this._id;
        }
    }
    
    /// <summary>
    /// A row identified by the pair EnumHdrId and EnumVal, with EnumDescr1 as its text.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/JobProjectFilter")]
    public sealed class JobStatus : Entity
    {
        private string _enumDescr1;
        
        private int _enumHdrId;
        
        private int _enumVal;
        
        /// <summary>
        /// Required and limited to 500 characters by StringLength.
        /// </summary>
        [StringLength(500)]
        [ConcurrencyCheck()]
        [Required()]
        [RoundtripOriginal()]
        [DataMember()]
        public string EnumDescr1
        {
            get
            {
                return this._enumDescr1;
            }
            set
            {
                if ((this._enumDescr1 != value))
                {
                    this.RaiseDataMemberChanging("EnumDescr1");
                    this.ValidateProperty("EnumDescr1", value);
                    this._enumDescr1 = value;
                    this.RaiseDataMemberChanged("EnumDescr1");
                }
            }
        }
        
        /// <summary>
        /// Half of the composite key; it is marked ReadOnly and editable only as an initial value.
        /// </summary>
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [ReadOnly(true)]
        [RoundtripOriginal()]
        [DataMember()]
        public int EnumHdrId
        {
            get
            {
                return this._enumHdrId;
            }
            set
            {
                if ((this._enumHdrId != value))
                {
                    this.ValidateProperty("EnumHdrId", value);
                    this._enumHdrId = value;
                    this.RaisePropertyChanged("EnumHdrId");
                }
            }
        }
        
        [Key()]
        [ReadOnly(true)]
        [DataMember()]
        [RoundtripOriginal()]
        [Editable(false, AllowInitialValue=true)]
        public int EnumVal
        {
            get
            {
                return this._enumVal;
            }
            set
            {
                if ((this._enumVal != value))
                {
                    this.ValidateProperty("EnumVal", value);
                    this._enumVal = value;
                    this.RaisePropertyChanged("EnumVal");
                }
            }
        }
        
        /// <summary>
        /// Example: EnumHdrId 3 with EnumVal 7 gives the key (3, 7); another row with the same pair
        /// has the same identity, while (3, 8) is a different entity.
        /// </summary>
        public override object GetIdentity()
        {
            return EntityKey.Create(this._enumHdrId, this._enumVal);
        }
        
        /// <summary>
        /// Returns a string representation of this instance.
        /// </summary>
        /// <returns>
        /// The value of the &lt;see cref="EnumDescr1"/&gt; property.
        /// </returns>
        public override string ToString()
        {
            return this.EnumDescr1.ToString();
        }
    }
    
    /// <summary>
    /// Identified by three members together: CustId, ProjectId and UserId. The same ProjectId can
    /// therefore occur once for each customer and user combination.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/JobProjectFilter")]
    public sealed class Project : Entity
    {
        private int _custId;
        
        private string _custName;
        
        private string _projectIcon;
        
        private int _projectId;
        
        private string _projectName;
        
        private int _projectNumber;
        
        private int _sortOrder;
        
        private int _userId;
        
        /// <summary>
        /// First member of the three-part key; it is ReadOnly and settable only as an initial
        /// value, like ProjectId and UserId.
        /// </summary>
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [DataMember()]
        [Key()]
        [ReadOnly(true)]
        public int CustId
        {
            get
            {
                return this._custId;
            }
            set
            {
                if ((this._custId != value))
                {
                    this.ValidateProperty("CustId", value);
                    this._custId = value;
                    this.RaisePropertyChanged("CustId");
                }
            }
        }
        
        /// <summary>
        /// Required and limited to 250 characters.
        /// </summary>
        [Required()]
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(250)]
        [ConcurrencyCheck()]
        public string CustName
        {
            get
            {
                return this._custName;
            }
            set
            {
                if ((this._custName != value))
                {
                    this.RaiseDataMemberChanging("CustName");
                    this.ValidateProperty("CustName", value);
                    this._custName = value;
                    this.RaiseDataMemberChanged("CustName");
                }
            }
        }
        
        /// <summary>
        /// Required and limited to 12 characters.
        /// </summary>
        [ConcurrencyCheck()]
        [StringLength(12)]
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        public string ProjectIcon
        {
            get
            {
                return this._projectIcon;
            }
            set
            {
                if ((this._projectIcon != value))
                {
                    this.RaiseDataMemberChanging("ProjectIcon");
                    this.ValidateProperty("ProjectIcon", value);
                    this._projectIcon = value;
                    this.RaiseDataMemberChanged("ProjectIcon");
                }
            }
        }
        
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [ReadOnly(true)]
        [RoundtripOriginal()]
        [DataMember()]
        public int ProjectId
        {
            get
            {
                return this._projectId;
            }
            set
            {
                if ((this._projectId != value))
                {
                    this.ValidateProperty("ProjectId", value);
                    this._projectId = value;
                    this.RaisePropertyChanged("ProjectId");
                }
            }
        }
        
        /// <summary>
        /// Not Required, so null passes validation; only the 269-character limit applies.
        /// </summary>
        [StringLength(269)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public string ProjectName
        {
            get
            {
                return this._projectName;
            }
            set
            {
                if ((this._projectName != value))
                {
                    this.RaiseDataMemberChanging("ProjectName");
                    this.ValidateProperty("ProjectName", value);
                    this._projectName = value;
                    this.RaiseDataMemberChanged("ProjectName");
                }
            }
        }
        
        /// <summary>
        /// Plain tracked integer, not part of the key; no range is declared for it.
        /// </summary>
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public int ProjectNumber
        {
            get
            {
                return this._projectNumber;
            }
            set
            {
                if ((this._projectNumber != value))
                {
                    this.RaiseDataMemberChanging("ProjectNumber");
                    this.ValidateProperty("ProjectNumber", value);
                    this._projectNumber = value;
                    this.RaiseDataMemberChanged("ProjectNumber");
                }
            }
        }
        
        /// <summary>
        /// Plain tracked integer with no declared range; any int value passes validation.
        /// </summary>
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public int SortOrder
        {
            get
            {
                return this._sortOrder;
            }
            set
            {
                if ((this._sortOrder != value))
                {
                    this.RaiseDataMemberChanging("SortOrder");
                    this.ValidateProperty("SortOrder", value);
                    this._sortOrder = value;
                    this.RaiseDataMemberChanged("SortOrder");
                }
            }
        }
        
        [RoundtripOriginal()]
        [Key()]
        [ReadOnly(true)]
        [Editable(false, AllowInitialValue=true)]
        [DataMember()]
        public int UserId
        {
            get
            {
                return this._userId;
            }
            set
            {
                if ((this._userId != value))
                {
                    this.ValidateProperty("UserId", value);
                    this._userId = value;
                    this.RaisePropertyChanged("UserId");
                }
            }
        }
        
        /// <summary>
        /// Example: CustId 5, ProjectId 12 and UserId 3 give the key (5, 12, 3); changing any one
        /// of the three gives a different identity.
        /// </summary>
        public override object GetIdentity()
        {
            return EntityKey.Create(this._custId, this._projectId, this._userId);
        }
    }
    
    /// <summary>
    /// Identified by CustId and ResId; AccessLevel and Display are ordinary tracked members with no
    /// declared range.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/JobProjectFilter")]
    public sealed class ResAccess : Entity
    {
        private int _accessLevel;
        
        private int _custId;
        
        private bool _display;
        
        private int _recId;
        
        private int _resId;
        
        [RoundtripOriginal()]
        [DataMember()]
        [ConcurrencyCheck()]
        public int AccessLevel
        {
            get
            {
                return this._accessLevel;
            }
            set
            {
                if ((this._accessLevel != value))
                {
                    this.RaiseDataMemberChanging("AccessLevel");
                    this.ValidateProperty("AccessLevel", value);
                    this._accessLevel = value;
                    this.RaiseDataMemberChanged("AccessLevel");
                }
            }
        }
        
        /// <summary>
        /// A key member that also carries ConcurrencyCheck; unlike the Project keys it is not
        /// marked ReadOnly.
        /// </summary>
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [Key()]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        public int CustId
        {
            get
            {
                return this._custId;
            }
            set
            {
                if ((this._custId != value))
                {
                    this.ValidateProperty("CustId", value);
                    this._custId = value;
                    this.RaisePropertyChanged("CustId");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public bool Display
        {
            get
            {
                return this._display;
            }
            set
            {
                if ((this._display != value))
                {
                    this.RaiseDataMemberChanging("Display");
                    this.ValidateProperty("Display", value);
                    this._display = value;
                    this.RaiseDataMemberChanged("Display");
                }
            }
        }
        
        /// <summary>
        /// DatabaseGenerated Computed marks the value as produced by the store. The setter still
        /// goes through change tracking and validation like any other member.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [DatabaseGenerated(DatabaseGeneratedOption.Computed)]
        [ConcurrencyCheck()]
        public int RecId
        {
            get
            {
                return this._recId;
            }
            set
            {
                if ((this._recId != value))
                {
                    this.RaiseDataMemberChanging("RecId");
                    this.ValidateProperty("RecId", value);
                    this._recId = value;
                    this.RaiseDataMemberChanged("RecId");
                }
            }
        }
        
        [RoundtripOriginal()]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [ConcurrencyCheck()]
        [Key()]
        public int ResId
        {
            get
            {
                return this._resId;
            }
            set
            {
                if ((this._resId != value))
                {
                    this.ValidateProperty("ResId", value);
                    this._resId = value;
                    this.RaisePropertyChanged("ResId");
                }
            }
        }
        
        /// <summary>
        /// Example: CustId 5 with ResId 40 gives the key (5, 40); RecId plays no part in identity.
        /// </summary>
        public override object GetIdentity()
        {
            return EntityKey.Create(this._custId, this._resId);
        }
    }
    
    /// <summary>
    /// Identified by ProjektID alone; RessID is an ordinary tracked member, not part of the key.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/JobProjectFilter")]
    public sealed class RessProjekter : Entity
    {
        private int _projektID;
        
        private string _projektNavn;
        
        private int _ressID;
        
        [DataMember()]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [Editable(false, AllowInitialValue=true)]
        public int ProjektID
        {
            get
            {
                return this._projektID;
            }
            set
            {
                if ((this._projektID != value))
                {
                    this.ValidateProperty("ProjektID", value);
                    this._projektID = value;
                    this.RaisePropertyChanged("ProjektID");
                }
            }
        }
        
        /// <summary>
        /// Required and limited to 255 characters.
        /// </summary>
        [Required()]
        [DataMember()]
        [StringLength(255)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string ProjektNavn
        {
            get
            {
                return this._projektNavn;
            }
            set
            {
                if ((this._projektNavn != value))
                {
                    this.RaiseDataMemberChanging("ProjektNavn");
                    this.ValidateProperty("ProjektNavn", value);
                    this._projektNavn = value;
                    this.RaiseDataMemberChanged("ProjektNavn");
                }
            }
        }
        
        /// <summary>
        /// Not a key member, so changing it keeps the identity and goes through the changing and
        /// changed notices.
        /// </summary>
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public int RessID
        {
            get
            {
                return this._ressID;
            }
            set
            {
                if ((this._ressID != value))
                {
                    this.RaiseDataMemberChanging("RessID");
                    this.ValidateProperty("RessID", value);
                    this._ressID = value;
                    this.RaiseDataMemberChanged("RessID");
                }
            }
        }
        
        /// <summary>
        /// Identity is ProjektID alone. Two instances with the same ProjektID but different RessID
        /// values count as one entity.
        /// </summary>
        public override object GetIdentity()
        {
            return this._projektID;
        }
    }
}
