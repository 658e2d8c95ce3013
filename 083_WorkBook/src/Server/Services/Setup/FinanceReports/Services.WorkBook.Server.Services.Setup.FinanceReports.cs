/*
 * Defines four client-side entity types for report setup data, each deriving from the RIA Services
 * Entity class and carried over the wire through data-contract attributes. Most setters take the
 * same path: compare with the stored value, announce the pending change, validate the value
 * against the member's attributes, store it, then announce completion. This keeps the entity's
 * change tracking and property-change notifications in step. Each type hands its key to the entity
 * container through GetIdentity, so instances with the same key are treated as one. RepSetup1 also
 * holds a one-to-one link to a Rep entity, matched on RepId, and keeps both ends of that link
 * pointing at each other.
 */
namespace WorkBook.Server.Services.Setup.FinanceReports
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// The data-contract namespace must match the one the service uses for this type, or serialized
    /// members will not map onto these properties. The same namespace appears on every entity in
    /// this file.
    /// </summary>
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.FinanceReports")]
    public sealed class Reports : Entity
    {
        
        private string _companyName;
        
        private int _compId;
        
        private string _empName;
        
        /// <summary>
        /// Backing field for the Guid key. It is also what GetIdentity returns, so it must be set
        /// before the entity is attached or looked up by identity.
        /// </summary>
        private System.Guid _identifier;
        
        /// <summary>
        /// Nullable, so this field has three states: null, false and true. The setter treats null
        /// and false as different values.
        /// </summary>
        private System.Nullable<bool> _isCompDependent;
        
        private string _repCaption;
        
        private int _repId;
        
        private int _repSetupId;
        
        private string _title;
        
        private System.DateTime _updateDate;
        
        [DataMemberAttribute()]
        public string CompanyName
        {
            get
            {
                return this._companyName;
            }
            set
            {
                // The setter compares with the current value first, so assigning the same value
                // raises no changing or changed notification and does not mark the entity
                // modified. For strings, != compares text, so an equal string from another
                // instance is not a change, while null and the empty string differ.
                if ((this._companyName != value))
                {
                    // The order matters: RaiseDataMemberChanging comes before validation and
                    // assignment so change tracking can record the state before the edit.
                    // RaiseDataMemberChanged after the store publishes the new value.
                    this.RaiseDataMemberChanging("CompanyName");
                    this.ValidateProperty("CompanyName", value);
                    this._companyName = value;
                    this.RaiseDataMemberChanged("CompanyName");
                }
            }
        }
        
        [DataMemberAttribute()]
        public int CompId
        {
            get
            {
                return this._compId;
            }
            set
            {
                if ((this._compId != value))
                {
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string EmpName
        {
            get
            {
                return this._empName;
            }
            set
            {
                if ((this._empName != value))
                {
                    this.RaiseDataMemberChanging("EmpName");
                    this.ValidateProperty("EmpName", value);
                    this._empName = value;
                    this.RaiseDataMemberChanged("EmpName");
                }
            }
        }
        
        /// <summary>
        /// Key member of Reports. Editable(false, AllowInitialValue=true) allows the first
        /// assignment, and ValidateProperty enforces that attribute on later ones. ReadOnly(true)
        /// marks it as not user-editable for bound UI.
        /// </summary>
        [DataMemberAttribute()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [ReadOnly(true)]
        [RoundtripOriginal()]
        public System.Guid Identifier
        {
            get
            {
                return this._identifier;
            }
            set
            {
                // Key setters skip RaiseDataMemberChanging and RaiseDataMemberChanged and only
                // validate, store and raise RaisePropertyChanged. As a result, a key assignment
                // goes through a different notification path from the other data members.
                if ((this._identifier != value))
                {
                    this.ValidateProperty("Identifier", value);
                    this._identifier = value;
                    this.RaisePropertyChanged("Identifier");
                }
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<bool> IsCompDependent
        {
            get
            {
                return this._isCompDependent;
            }
            set
            {
                // The lifted != on a nullable bool counts null to false, or false to null, as a
                // change. Only identical states, including null to null, skip the notifications.
                if ((this._isCompDependent != value))
                {
                    this.RaiseDataMemberChanging("IsCompDependent");
                    this.ValidateProperty("IsCompDependent", value);
                    this._isCompDependent = value;
                    this.RaiseDataMemberChanged("IsCompDependent");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string RepCaption
        {
            get
            {
                return this._repCaption;
            }
            set
            {
                if ((this._repCaption != value))
                {
                    this.RaiseDataMemberChanging("RepCaption");
                    this.ValidateProperty("RepCaption", value);
                    this._repCaption = value;
                    this.RaiseDataMemberChanged("RepCaption");
                }
            }
        }
        
        [DataMemberAttribute()]
        public int RepId
        {
            get
            {
                return this._repId;
            }
            set
            {
                if ((this._repId != value))
                {
                    this.RaiseDataMemberChanging("RepId");
                    this.ValidateProperty("RepId", value);
                    this._repId = value;
                    this.RaiseDataMemberChanged("RepId");
                }
            }
        }
        
        [DataMemberAttribute()]
        public int RepSetupId
        {
            get
            {
                return this._repSetupId;
            }
            set
            {
                if ((this._repSetupId != value))
                {
                    this.RaiseDataMemberChanging("RepSetupId");
                    this.ValidateProperty("RepSetupId", value);
                    this._repSetupId = value;
                    this.RaiseDataMemberChanged("RepSetupId");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string Title
        {
            get
            {
                return this._title;
            }
            set
            {
                if ((this._title != value))
                {
                    this.RaiseDataMemberChanging("Title");
                    this.ValidateProperty("Title", value);
                    this._title = value;
                    this.RaiseDataMemberChanged("Title");
                }
            }
        }
        
        [DataMemberAttribute()]
        public System.DateTime UpdateDate
        {
            get
            {
                return this._updateDate;
            }
            set
            {
                if ((this._updateDate != value))
                {
                    this.RaiseDataMemberChanging("UpdateDate");
                    this.ValidateProperty("UpdateDate", value);
                    this._updateDate = value;
                    this.RaiseDataMemberChanged("UpdateDate");
                }
            }
        }
        
        /// <summary>
        /// Returns the Guid key boxed as an object. The entity container compares these values to
        /// decide whether two Reports instances are the same entity.
        /// </summary>
        public override object GetIdentity()
        {
            return this._identifier;
        }
    }
    
    /// <summary>
    /// Setup record keyed by an identity integer. Every data member is marked RoundtripOriginal and
    /// ConcurrencyCheck, so original values travel back with updates and take part in the
    /// optimistic concurrency check on submit.
    /// </summary>
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.FinanceReports")]
    public sealed class RepSetup : Entity
    {
        
        private int _compId;
        
        private int _repId;
        
        private int _repSetupId;
        
        private string _title;
        
        /// <summary>
        /// The three update fields here are all nullable, so a record can exist with none of them
        /// filled in. RepSetup1 by contrast makes UpdateResId a plain int.
        /// </summary>
        private System.Nullable<System.DateTime> _updateDate;
        
        private System.Nullable<int> _updateResId;
        
        private System.Nullable<int> _updateType;
        
        /// <summary>
        /// ConcurrencyCheck on an ordinary column means a change to it made elsewhere since loading
        /// will make a submit conflict. RoundtripOriginal ensures the loaded value is sent back for
        /// that comparison.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int CompId
        {
            get
            {
                return this._compId;
            }
            set
            {
                if ((this._compId != value))
                {
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int RepId
        {
            get
            {
                return this._repId;
            }
            set
            {
                if ((this._repId != value))
                {
                    this.RaiseDataMemberChanging("RepId");
                    this.ValidateProperty("RepId", value);
                    this._repId = value;
                    this.RaiseDataMemberChanged("RepId");
                }
            }
        }
        
        /// <summary>
        /// DatabaseGenerated(Identity) means the database assigns this key. A newly created
        /// RepSetup carries the int default 0 until the server returns the stored row.
        /// </summary>
        [DataMemberAttribute()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int RepSetupId
        {
            get
            {
                return this._repSetupId;
            }
            set
            {
                // Like the other key setters, this one raises only RaisePropertyChanged. It is the
                // way the server-assigned id reaches bindings once the entity has been stored.
                if ((this._repSetupId != value))
                {
                    this.ValidateProperty("RepSetupId", value);
                    this._repSetupId = value;
                    this.RaisePropertyChanged("RepSetupId");
                }
            }
        }
        
        /// <summary>
        /// StringLength(200) is checked by ValidateProperty in the setter, so a longer title is
        /// rejected before it is stored.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [StringLength(200)]
        [ConcurrencyCheck()]
        public string Title
        {
            get
            {
                return this._title;
            }
            set
            {
                if ((this._title != value))
                {
                    this.RaiseDataMemberChanging("Title");
                    this.ValidateProperty("Title", value);
                    this._title = value;
                    this.RaiseDataMemberChanged("Title");
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<System.DateTime> UpdateDate
        {
            get
            {
                return this._updateDate;
            }
            set
            {
                if ((this._updateDate != value))
                {
                    this.RaiseDataMemberChanging("UpdateDate");
                    this.ValidateProperty("UpdateDate", value);
                    this._updateDate = value;
                    this.RaiseDataMemberChanged("UpdateDate");
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> UpdateResId
        {
            get
            {
                return this._updateResId;
            }
            set
            {
                if ((this._updateResId != value))
                {
                    this.RaiseDataMemberChanging("UpdateResId");
                    this.ValidateProperty("UpdateResId", value);
                    this._updateResId = value;
                    this.RaiseDataMemberChanged("UpdateResId");
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> UpdateType
        {
            get
            {
                return this._updateType;
            }
            set
            {
                if ((this._updateType != value))
                {
                    this.RaiseDataMemberChanging("UpdateType");
                    this.ValidateProperty("UpdateType", value);
                    this._updateType = value;
                    this.RaiseDataMemberChanged("UpdateType");
                }
            }
        }
        
        /// <summary>
        /// Identity is the integer key. Several unsaved instances that still hold 0 report the same
        /// identity value.
        /// </summary>
        public override object GetIdentity()
        {
            return this._repSetupId;
        }
    }

    /// <summary>
    /// Same columns as RepSetup, plus a navigable link to a Rep entity. Here UpdateResId is
    /// non-nullable, so it reads 0 where RepSetup would hold null.
    /// </summary>
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.FinanceReports")]
    public sealed class RepSetup1 : Entity
    {
        
        private int _compId;
        
        /// <summary>
        /// Created lazily by the Rep getter and not at construction. Until Rep is first read, this
        /// field is null.
        /// </summary>
        private EntityRef<Rep> _rep;
        
        private int _repId;
        
        private int _repSetupId;
        
        private string _title;
        
        private System.Nullable<System.DateTime> _updateDate;
        
        /// <summary>
        /// Plain int, so the value is never null and defaults to 0 on a new instance.
        /// </summary>
        private int _updateResId;
        
        private System.Nullable<int> _updateType;
        
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int CompId
        {
            get
            {
                return this._compId;
            }
            set
            {
                if ((this._compId != value))
                {
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }
        
        /// <summary>
        /// The association pairs this entity's RepId with the RepId of a Rep. It is not a data
        /// member, so it is not serialized with this entity and has no original value to
        /// round-trip.
        /// </summary>
        [Association("RepSetup1_Rep", "RepId", "RepId")]
        public Rep Rep
        {
            get
            {
                // On first access the EntityRef is built with FilterRep. Reading Entity then
                // resolves the associated Rep as the one whose RepId equals this entity's RepId.
                if ((this._rep == null))
                {
                    this._rep = new EntityRef<Rep>(this, "Rep", this.FilterRep);
                }
                return this._rep.Entity;
            }
            set
            {
                // Reading through the getter, and not the field, is required here. It makes sure
                // _rep has been created before the _rep.Entity assignments below, which would
                // otherwise dereference null when no Rep had been read yet.
                Rep previous = this.Rep;
                // Reference comparison: assigning the Rep that is already linked does nothing. The
                // same object, reached through two separate reads, also counts as unchanged.
                if ((previous != value))
                {
                    this.ValidateProperty("Rep", value);
                    // The old link is broken on both sides first. This entity's reference is
                    // cleared, then the previous Rep's RepSetup1 back-reference is cleared, so the
                    // previous Rep is not left pointing here.
                    if ((previous != null))
                    {
                        this._rep.Entity = null;
                        previous.RepSetup1 = null;
                    }
                    this._rep.Entity = value;
                    // The new Rep's back-reference is pointed at this instance, which keeps the
                    // pair symmetric. Assigning null only detaches and sets no back-reference.
                    if ((value != null))
                    {
                        value.RepSetup1 = this;
                    }
                    // Uses RaisePropertyChanged and not the data-member pair, because the link
                    // itself is not a tracked data member.
                    this.RaisePropertyChanged("Rep");
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int RepId
        {
            get
            {
                return this._repId;
            }
            set
            {
                if ((this._repId != value))
                {
                    this.RaiseDataMemberChanging("RepId");
                    this.ValidateProperty("RepId", value);
                    this._repId = value;
                    this.RaiseDataMemberChanged("RepId");
                }
            }
        }
        
        /// <summary>
        /// Identity key assigned by the database, with the same notification path as RepSetup's
        /// key. The attribute order differs from RepSetup, but the set of attributes is the same.
        /// </summary>
        [DataMemberAttribute()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [ConcurrencyCheck()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [RoundtripOriginal()]
        public int RepSetupId
        {
            get
            {
                return this._repSetupId;
            }
            set
            {
                if ((this._repSetupId != value))
                {
                    this.ValidateProperty("RepSetupId", value);
                    this._repSetupId = value;
                    this.RaisePropertyChanged("RepSetupId");
                }
            }
        }
        
        [DataMemberAttribute()]
        [StringLength(200)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string Title
        {
            get
            {
                return this._title;
            }
            set
            {
                if ((this._title != value))
                {
                    this.RaiseDataMemberChanging("Title");
                    this.ValidateProperty("Title", value);
                    this._title = value;
                    this.RaiseDataMemberChanged("Title");
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<System.DateTime> UpdateDate
        {
            get
            {
                return this._updateDate;
            }
            set
            {
                if ((this._updateDate != value))
                {
                    this.RaiseDataMemberChanging("UpdateDate");
                    this.ValidateProperty("UpdateDate", value);
                    this._updateDate = value;
                    this.RaiseDataMemberChanged("UpdateDate");
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int UpdateResId
        {
            get
            {
                return this._updateResId;
            }
            set
            {
                if ((this._updateResId != value))
                {
                    this.RaiseDataMemberChanging("UpdateResId");
                    this.ValidateProperty("UpdateResId", value);
                    this._updateResId = value;
                    this.RaiseDataMemberChanged("UpdateResId");
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> UpdateType
        {
            get
            {
                return this._updateType;
            }
            set
            {
                if ((this._updateType != value))
                {
                    this.RaiseDataMemberChanging("UpdateType");
                    this.ValidateProperty("UpdateType", value);
                    this._updateType = value;
                    this.RaiseDataMemberChanged("UpdateType");
                }
            }
        }
        
        /// <summary>
        /// Filter the EntityRef uses to find the linked Rep. It reads the current RepId on each
        /// call; for example, with RepId 7 only a Rep whose RepId is 7 matches.
        /// </summary>
        private bool FilterRep(Rep entity)
        {
            return (entity.RepId == this.RepId);
        }
        
        /// <summary>
        /// Returns the identity key boxed as an object, in the same way as RepSetup.
        /// </summary>
        public override object GetIdentity()
        {
            return this._repSetupId;
        }

        /// <summary>
        /// Shows the key and title joined by " - ". For example, RepSetupId 12 with Title "Balance"
        /// gives "12 - Balance". A null Title formats as empty, giving "12 - ".
        /// </summary>
        public override string ToString()
        {
            return String.Format("{0} - {1}", this.RepSetupId, this.Title);
        }
    }

    /// <summary>
    /// One group row under a report setup, linked through RepSetupId and keyed by its own identity
    /// GrpId. Most members are concurrency-checked and round-tripped like RepSetup.
    /// </summary>
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.FinanceReports")]
    public sealed class RepSetupGrp : Entity
    {
        
        private System.Nullable<int> _amountFormat;
        
        private int _dtlType;
        
        private System.Nullable<long> _formatBackColor;
        
        /// <summary>
        /// Array-typed field. Equality in its setter is by reference and not by content.
        /// </summary>
        private byte[] _formatBackColorHex;
        
        private bool _formatBold;
        
        private System.Nullable<int> _formatIndent;
        
        private bool _formatItalic;
        
        private string _grpDescr;
        
        private int _grpId;
        
        private string _grpName;
        
        private System.Nullable<int> _grpNum;
        
        private int _repSetupId;
        
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> AmountFormat
        {
            get
            {
                return this._amountFormat;
            }
            set
            {
                if ((this._amountFormat != value))
                {
                    this.RaiseDataMemberChanging("AmountFormat");
                    this.ValidateProperty("AmountFormat", value);
                    this._amountFormat = value;
                    this.RaiseDataMemberChanged("AmountFormat");
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int DtlType
        {
            get
            {
                return this._dtlType;
            }
            set
            {
                if ((this._dtlType != value))
                {
                    this.RaiseDataMemberChanging("DtlType");
                    this.ValidateProperty("DtlType", value);
                    this._dtlType = value;
                    this.RaiseDataMemberChanged("DtlType");
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<long> FormatBackColor
        {
            get
            {
                return this._formatBackColor;
            }
            set
            {
                if ((this._formatBackColor != value))
                {
                    this.RaiseDataMemberChanging("FormatBackColor");
                    this.ValidateProperty("FormatBackColor", value);
                    this._formatBackColor = value;
                    this.RaiseDataMemberChanged("FormatBackColor");
                }
            }
        }
        
        /// <summary>
        /// The only member of this type that carries RoundtripOriginal without ConcurrencyCheck.
        /// Its original value is sent back, but a change to it elsewhere does not make a submit
        /// conflict.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        public byte[] FormatBackColorHex
        {
            get
            {
                return this._formatBackColorHex;
            }
            set
            {
                // != on arrays compares references. A new array with identical bytes still raises
                // the change notifications. Editing bytes inside the stored array in place goes
                // through no setter, so it raises nothing and is not tracked.
                if ((this._formatBackColorHex != value))
                {
                    this.RaiseDataMemberChanging("FormatBackColorHex");
                    this.ValidateProperty("FormatBackColorHex", value);
                    this._formatBackColorHex = value;
                    this.RaiseDataMemberChanged("FormatBackColorHex");
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool FormatBold
        {
            get
            {
                return this._formatBold;
            }
            set
            {
                if ((this._formatBold != value))
                {
                    this.RaiseDataMemberChanging("FormatBold");
                    this.ValidateProperty("FormatBold", value);
                    this._formatBold = value;
                    this.RaiseDataMemberChanged("FormatBold");
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> FormatIndent
        {
            get
            {
                return this._formatIndent;
            }
            set
            {
                if ((this._formatIndent != value))
                {
                    this.RaiseDataMemberChanging("FormatIndent");
                    this.ValidateProperty("FormatIndent", value);
                    this._formatIndent = value;
                    this.RaiseDataMemberChanged("FormatIndent");
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool FormatItalic
        {
            get
            {
                return this._formatItalic;
            }
            set
            {
                if ((this._formatItalic != value))
                {
                    this.RaiseDataMemberChanging("FormatItalic");
                    this.ValidateProperty("FormatItalic", value);
                    this._formatItalic = value;
                    this.RaiseDataMemberChanged("FormatItalic");
                }
            }
        }
        
        /// <summary>
        /// StringLength(500) is enforced through ValidateProperty. A longer description is rejected
        /// before the field changes.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [StringLength(500)]
        [ConcurrencyCheck()]
        public string GrpDescr
        {
            get
            {
                return this._grpDescr;
            }
            set
            {
                if ((this._grpDescr != value))
                {
                    this.RaiseDataMemberChanging("GrpDescr");
                    this.ValidateProperty("GrpDescr", value);
                    this._grpDescr = value;
                    this.RaiseDataMemberChanged("GrpDescr");
                }
            }
        }
        
        /// <summary>
        /// Database-assigned identity key of the group. It reads 0 on a new, unsaved group.
        /// </summary>
        [DataMemberAttribute()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int GrpId
        {
            get
            {
                return this._grpId;
            }
            set
            {
                if ((this._grpId != value))
                {
                    this.ValidateProperty("GrpId", value);
                    this._grpId = value;
                    this.RaisePropertyChanged("GrpId");
                }
            }
        }
        
        /// <summary>
        /// Group names are limited to 128 characters by the StringLength check in the setter.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [StringLength(128)]
        [ConcurrencyCheck()]
        public string GrpName
        {
            get
            {
                return this._grpName;
            }
            set
            {
                if ((this._grpName != value))
                {
                    this.RaiseDataMemberChanging("GrpName");
                    this.ValidateProperty("GrpName", value);
                    this._grpName = value;
                    this.RaiseDataMemberChanged("GrpName");
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> GrpNum
        {
            get
            {
                return this._grpNum;
            }
            set
            {
                if ((this._grpNum != value))
                {
                    this.RaiseDataMemberChanging("GrpNum");
                    this.ValidateProperty("GrpNum", value);
                    this._grpNum = value;
                    this.RaiseDataMemberChanged("GrpNum");
                }
            }
        }
        
        /// <summary>
        /// Plain integer column holding the owning setup's key. No association is declared on it in
        /// this type, so setting it only changes the value and links to no RepSetup object.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int RepSetupId
        {
            get
            {
                return this._repSetupId;
            }
            set
            {
                if ((this._repSetupId != value))
                {
                    this.RaiseDataMemberChanging("RepSetupId");
                    this.ValidateProperty("RepSetupId", value);
                    this._repSetupId = value;
                    this.RaiseDataMemberChanged("RepSetupId");
                }
            }
        }
        
        /// <summary>
        /// Returns GrpId boxed as the identity the entity container uses to tell group instances
        /// apart.
        /// </summary>
        public override object GetIdentity()
        {
            return this._grpId;
        }
    }
}
