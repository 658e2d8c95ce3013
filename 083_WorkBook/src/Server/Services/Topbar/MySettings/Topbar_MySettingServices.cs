/*
 * Client-side entity and complex-object types for a settings area, built on the domain-services
 * client base classes: an inbox rule, key mapping setups with their mappings and relations,
 * languages, a mail test result and an employee car. Each data property setter follows one
 * sequence: skip if unchanged, raise the changing notice, validate, store, then raise the changed
 * notice. Key properties skip the changing and changed pair and raise only a plain property
 * change. KeyMapping and KeyMappingRelation each point at a KeyMappingSetup through a
 * KeyMappingSetupId foreign key. Setting that reference rewrites the foreign key and moves the
 * child between the setups' collections, while each setup's collection selects its children by
 * matching their foreign key to its own Id.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel.DomainServices.Client;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace WorkBook.Server.Services.Topbar.MySettings
{
    /// <summary>
    /// Entity identified by its database-generated Id, carrying a ReferenceId and ReferenceType
    /// pair and an optional ResourceId; every data member is concurrency-checked and round-trips
    /// its original value to the server.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Topbar.MySettings")]
    public sealed class InboxAutoImportRule : Entity
    {
        /// <summary>
        /// Backing fields have no initializers, so a new rule starts with all ints at 0 and
        /// ResourceId null until the setters or deserialization fill them.
        /// </summary>
        private int _id;
        private int _referenceId;
        private int _referenceType;
        private Nullable<int> _resourceId;
    
        public InboxAutoImportRule()
        {
        }
    
        /// <summary>
        /// Editable(false, AllowInitialValue=true) allows the key to be given a first value but not
        /// edited later, and DatabaseGenerated(Identity) marks it as assigned by the store, so a
        /// rule created on the client keeps Id 0 until it is saved.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [ConcurrencyCheck()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Key()]
        [RoundtripOriginal()]
        public int Id
        {
            get
            {
                return this._id;
            }
            set
            {
                // The equality guard means assigning the current value does nothing: no validation
                // runs and no notification is raised, so the entity is not marked as modified by a
                // no-op assignment.
                if ((this._id != value))
                {
                    // The key setter validates and raises only RaisePropertyChanged, skipping the
                    // data-member changing and changed pair that the other properties use; if
                    // validation rejects the value by throwing, the field keeps its old value
                    // because the store comes after it.
                    this.ValidateProperty("Id", value);
                    this._id = value;
                    this.RaisePropertyChanged("Id");
                }
            }
        }
    
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int ReferenceId
        {
            get
            {
                return this._referenceId;
            }
            set
            {
                if ((this._referenceId != value))
                {
                    // The changing notice is raised before validation and the store, and the
                    // changed notice after, so the base class sees the member both before and
                    // after the new value lands.
                    this.RaiseDataMemberChanging("ReferenceId");
                    this.ValidateProperty("ReferenceId", value);
                    this._referenceId = value;
                    this.RaiseDataMemberChanged("ReferenceId");
                }
            }
        }
   
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int ReferenceType
        {
            get
            {
                return this._referenceType;
            }
            set
            {
                if ((this._referenceType != value))
                {
                    this.RaiseDataMemberChanging("ReferenceType");
                    this.ValidateProperty("ReferenceType", value);
                    this._referenceType = value;
                    this.RaiseDataMemberChanged("ReferenceType");
                }
            }
        }
    
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> ResourceId
        {
            get
            {
                return this._resourceId;
            }
            set
            {
                // Nullable comparison treats null and a number as different and two nulls as
                // equal, so going from null to 5 raises notifications while null to null does not.
                if ((this._resourceId != value))
                {
                    this.RaiseDataMemberChanging("ResourceId");
                    this.ValidateProperty("ResourceId", value);
                    this._resourceId = value;
                    this.RaiseDataMemberChanged("ResourceId");
                }
            }
        }

        #region Identity

        /// <summary>
        /// Returns the 'primary key' value of this 'InboxAutoImportRule' instance.
        /// </summary>
        public override object GetIdentity()
        {
            // Returns the boxed key the entity container uses to tell instances apart; an unsaved
            // rule answers 0 until the server supplies its Id.
            return this._id;
        }

        #endregion
    }

    /// <summary>
    /// Entity for one key mapping row with a key code, a modifier code and an optional CommandId,
    /// owned by a KeyMappingSetup through the KeyMappingSetupId foreign key.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Topbar.MySettings")]
    public sealed class KeyMapping : Entity
    {
        
        private Nullable<int> _commandId;
        private int _Id;
        private int _keyCode;
        /// <summary>
        /// Created lazily by the KeyMappingSetup getter, which the setter also reads first, so no
        /// path touches this field before it exists.
        /// </summary>
        private EntityRef<KeyMappingSetup> _keyMappingSetup;
        private int _keyMappingSetupId;
        private int _modifierCode;
    
        public KeyMapping()
        {
        }
    
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> CommandId
        {
            get
            {
                return this._commandId;
            }
            set
            {
                if ((this._commandId != value))
                {
                    this.RaiseDataMemberChanging("CommandId");
                    this.ValidateProperty("CommandId", value);
                    this._commandId = value;
                    this.RaiseDataMemberChanged("CommandId");
                }
            }
        }
    
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Key()]
        public int Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                if ((this._Id != value))
                {
                    this.ValidateProperty("Id", value);
                    this._Id = value;
                    this.RaisePropertyChanged("Id");
                }
            }
        }
    
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int KeyCode
        {
            get
            {
                return this._keyCode;
            }
            set
            {
                if ((this._keyCode != value))
                {
                    this.RaiseDataMemberChanging("KeyCode");
                    this.ValidateProperty("KeyCode", value);
                    this._keyCode = value;
                    this.RaiseDataMemberChanged("KeyCode");
                }
            }
        }
    
        /// <summary>
        /// The association name matches the one on KeyMappingSetup.KeyMappings, pairing the two
        /// ends; IsForeignKey=true marks this side as holding KeyMappingSetupId, which points at
        /// the setup's Id.
        /// </summary>
        [Association("KeyMappingSetup_KeyMapping", "KeyMappingSetupId", "Id", IsForeignKey=true)]
        public KeyMappingSetup KeyMappingSetup
        {
            get
            {
                // The reference is built on first access with FilterKeyMappingSetup, which picks
                // the loaded setup whose Id equals this mapping's KeyMappingSetupId.
                if ((this._keyMappingSetup == null))
                {
                    this._keyMappingSetup = new EntityRef<KeyMappingSetup>(this, "KeyMappingSetup", this.FilterKeyMappingSetup);
                }
                return this._keyMappingSetup.Entity;
            }
            set
            {
                // Reading through the getter, not the field, ensures the EntityRef has been
                // created before the later steps assign its Entity property.
                KeyMappingSetup previousValue = this.KeyMappingSetup;
                if ((previousValue != value))
                {
                    this.ValidateProperty("KeyMappingSetup", value);
                    // The reference is cleared before removing this mapping from the old setup's
                    // collection; when that removal calls back into this setter with null, the
                    // getter already returns null, so the call finds no change and returns without
                    // recursing.
                    if ((previousValue != null))
                    {
                        this._keyMappingSetup.Entity = null;
                        previousValue.KeyMappings.Remove(this);
                    }
                    // The foreign key follows the new setup, for example a setup with Id 7 sets
                    // KeyMappingSetupId to 7, while clearing the setup resets it to 0.
                    if ((value != null))
                    {
                        this.KeyMappingSetupId = value.Id;
                    }
                    else
                    {
                        this.KeyMappingSetupId = default(int);
                    }
                    // The reference is stored before adding to the new setup's collection, so any
                    // callback that sets this property to that same setup finds it unchanged and
                    // stops.
                    this._keyMappingSetup.Entity = value;
                    if ((value != null))
                    {
                        value.KeyMappings.Add(this);
                    }
                    // Only the navigation property is announced here; the foreign key change
                    // already raised its own notifications through the KeyMappingSetupId setter.
                    this.RaisePropertyChanged("KeyMappingSetup");
                }
            }
        }
   
        /// <summary>
        /// The foreign key that FilterKeyMappingSetup and the setup's FilterKeyMappings compare
        /// against; it is changed by the KeyMappingSetup setter as well as directly.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int KeyMappingSetupId
        {
            get
            {
                return this._keyMappingSetupId;
            }
            set
            {
                if ((this._keyMappingSetupId != value))
                {
                    this.RaiseDataMemberChanging("KeyMappingSetupId");
                    this.ValidateProperty("KeyMappingSetupId", value);
                    this._keyMappingSetupId = value;
                    this.RaiseDataMemberChanged("KeyMappingSetupId");
                }
            }
        }
    
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int ModifierCode
        {
            get
            {
                return this._modifierCode;
            }
            set
            {
                if ((this._modifierCode != value))
                {
                    this.RaiseDataMemberChanging("ModifierCode");
                    this.ValidateProperty("ModifierCode", value);
                    this._modifierCode = value;
                    this.RaiseDataMemberChanged("ModifierCode");
                }
            }
        }

        /// <summary>
        /// Matches a setup by Id against this mapping's foreign key; with the key still 0 it
        /// matches only a setup whose Id is also 0, such as one not yet saved.
        /// </summary>
        private bool FilterKeyMappingSetup(KeyMappingSetup entity)
        {
            return (entity.Id == this.KeyMappingSetupId);
        }

        #region Identity

        /// <summary>
        /// Returns the 'primary key' value of this 'KeyMapping' instance.
        /// </summary>
        public override object GetIdentity()
        {
            // Identity is the database-generated Id, so two unsaved mappings both report 0 until
            // saved.
            return this._Id;
        }

        #endregion
    }

    /// <summary>
    /// Entity linking a KeyMappingSetup to an optional company and an optional resource, with an
    /// IsDefault flag; it joins its setup through KeyMappingSetupId the same way KeyMapping does.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Topbar.MySettings")]
    public sealed class KeyMappingRelation : Entity
    {
        
        private Nullable<int> _companyId;
        private int _Id;
        private bool _isDefault;
        /// <summary>
        /// Lazily created reference to the owning setup; the getter builds it with
        /// FilterKeyMappingSetup before the first read.
        /// </summary>
        private EntityRef<KeyMappingSetup> _keyMappingSetup;
        private int _keyMappingSetupId;
        private Nullable<int> _resourceId;
    
        public KeyMappingRelation()
        {
        }
    
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> CompanyId
        {
            get
            {
                return this._companyId;
            }
            set
            {
                if ((this._companyId != value))
                {
                    this.RaiseDataMemberChanging("CompanyId");
                    this.ValidateProperty("CompanyId", value);
                    this._companyId = value;
                    this.RaiseDataMemberChanged("CompanyId");
                }
            }
        }
    
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Key()]
        public int Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                if ((this._Id != value))
                {
                    this.ValidateProperty("Id", value);
                    this._Id = value;
                    this.RaisePropertyChanged("Id");
                }
            }
        }
    
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool IsDefault
        {
            get
            {
                return this._isDefault;
            }
            set
            {
                if ((this._isDefault != value))
                {
                    this.RaiseDataMemberChanging("IsDefault");
                    this.ValidateProperty("IsDefault", value);
                    this._isDefault = value;
                    this.RaiseDataMemberChanged("IsDefault");
                }
            }
        }
    
        /// <summary>
        /// Pairs with KeyMappingSetup.KeyMappingRelations through the shared association name, and
        /// IsForeignKey=true places the KeyMappingSetupId column on this side.
        /// </summary>
        [Association("KeyMappingSetup_KeyMappingRelation", "KeyMappingSetupId", "Id", IsForeignKey=true)]
        public KeyMappingSetup KeyMappingSetup
        {
            get
            {
                if ((this._keyMappingSetup == null))
                {
                    this._keyMappingSetup = new EntityRef<KeyMappingSetup>(this, "KeyMappingSetup", this.FilterKeyMappingSetup);
                }
                return this._keyMappingSetup.Entity;
            }
            set
            {
                // Going through the getter makes sure the EntityRef exists before the setter
                // assigns its Entity property.
                KeyMappingSetup previousValue = this.KeyMappingSetup;
                if ((previousValue != value))
                {
                    this.ValidateProperty("KeyMappingSetup", value);
                    // The reference is cleared first so that the removal's callback, which sets
                    // this property to null, sees no change and does not recurse.
                    if ((previousValue != null))
                    {
                        this._keyMappingSetup.Entity = null;
                        previousValue.KeyMappingRelations.Remove(this);
                    }
                    // The foreign key copies the new setup's Id, or falls back to 0 when the setup
                    // is cleared.
                    if ((value != null))
                    {
                        this.KeyMappingSetupId = value.Id;
                    }
                    else
                    {
                        this.KeyMappingSetupId = default(int);
                    }
                    // The reference is stored before the Add so that a callback setting this
                    // property to the same setup finds it already in place and does nothing.
                    this._keyMappingSetup.Entity = value;
                    if ((value != null))
                    {
                        value.KeyMappingRelations.Add(this);
                    }
                    this.RaisePropertyChanged("KeyMappingSetup");
                }
            }
        }
    
        /// <summary>
        /// The foreign key compared by both this relation's filter and the setup's
        /// FilterKeyMappingRelations.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int KeyMappingSetupId
        {
            get
            {
                return this._keyMappingSetupId;
            }
            set
            {
                if ((this._keyMappingSetupId != value))
                {
                    this.RaiseDataMemberChanging("KeyMappingSetupId");
                    this.ValidateProperty("KeyMappingSetupId", value);
                    this._keyMappingSetupId = value;
                    this.RaiseDataMemberChanged("KeyMappingSetupId");
                }
            }
        }
    
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> ResourceId
        {
            get
            {
                return this._resourceId;
            }
            set
            {
                if ((this._resourceId != value))
                {
                    this.RaiseDataMemberChanging("ResourceId");
                    this.ValidateProperty("ResourceId", value);
                    this._resourceId = value;
                    this.RaiseDataMemberChanged("ResourceId");
                }
            }
        }

        /// <summary>
        /// A setup matches when its Id equals this relation's foreign key; an unset key of 0
        /// matches only a setup whose Id is also 0.
        /// </summary>
        private bool FilterKeyMappingSetup(KeyMappingSetup entity)
        {
            return (entity.Id == this.KeyMappingSetupId);
        }

        #region Identity

        /// <summary>
        /// Returns the 'primary key' value of this 'KeyMappingRelation' instance.
        /// </summary>
        public override object GetIdentity()
        {
            // Identity is the store-generated Id, so it is 0 for a relation that has not been
            // saved.
            return this._Id;
        }

        #endregion
    }

    /// <summary>
    /// Parent entity grouping named collections of KeyMapping and KeyMappingRelation children; both
    /// collections are derived from the children's foreign keys, not stored as data members.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Topbar.MySettings")]
    public sealed class KeyMappingSetup : Entity
    {
        
        private int _Id;
        /// <summary>
        /// Both collections stay null until first read, when their getters build them with the
        /// filter and the attach and detach callbacks.
        /// </summary>
        private EntityCollection<KeyMappingRelation> _keyMappingRelations;        
        private EntityCollection<KeyMapping> _keyMappings;
        private string _name;
        
        public KeyMappingSetup()
        {
        }
    
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Key()]
        public int Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                if ((this._Id != value))
                {
                    this.ValidateProperty("Id", value);
                    this._Id = value;
                    this.RaisePropertyChanged("Id");
                }
            }
        }

        /// <summary>
        /// The principal end of the association: this Id matches the relations' KeyMappingSetupId,
        /// and no IsForeignKey is set because the key lives on the child.
        /// </summary>
        [Association("KeyMappingSetup_KeyMappingRelation", "Id", "KeyMappingSetupId")]
        public EntityCollection<KeyMappingRelation> KeyMappingRelations
        {
            get
            {
                if ((this._keyMappingRelations == null))
                {
                    // The filter decides which loaded relations belong here, while the attach and
                    // detach callbacks run when relations are added to or removed from this
                    // collection.
                    this._keyMappingRelations = new EntityCollection<KeyMappingRelation>(this, "KeyMappingRelations", this.FilterKeyMappingRelations, this.AttachKeyMappingRelations, this.DetachKeyMappingRelations);
                }
                return this._keyMappingRelations;
            }
        }

        [Association("KeyMappingSetup_KeyMapping", "Id", "KeyMappingSetupId")]
        public EntityCollection<KeyMapping> KeyMappings
        {
            get
            {
                if ((this._keyMappings == null))
                {
                    // Built the same way as KeyMappingRelations, so membership is decided by each
                    // mapping's foreign key matching this setup's Id.
                    this._keyMappings = new EntityCollection<KeyMapping>(this, "KeyMappings", this.FilterKeyMappings, this.AttachKeyMappings, this.DetachKeyMappings);
                }
                return this._keyMappings;
            }
        }
    
        /// <summary>
        /// StringLength(255) is checked by ValidateProperty in the setter; with no Required
        /// attribute a null name is accepted.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(255)]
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
        /// Routes an added relation through its own KeyMappingSetup setter, which sets its foreign
        /// key to this Id and removes it from any previous setup's collection.
        /// </summary>
        private void AttachKeyMappingRelations(KeyMappingRelation entity)
        {
            entity.KeyMappingSetup = this;
        }
        
        /// <summary>
        /// Clearing the relation's reference through its setter also resets its KeyMappingSetupId
        /// to 0.
        /// </summary>
        void DetachKeyMappingRelations(KeyMappingRelation entity)
        {
            entity.KeyMappingSetup = null;
        }

        /// <summary>
        /// Membership is by foreign key only; while this setup is unsaved with Id 0, any relation
        /// whose key is also 0 matches.
        /// </summary>
        private bool FilterKeyMappingRelations(KeyMappingRelation entity)
        {
            return (entity.KeyMappingSetupId == this.Id);
        }
        
        /// <summary>
        /// An added mapping is pointed at this setup through its setter, which rewrites the
        /// mapping's foreign key and detaches it from its old setup.
        /// </summary>
        private void AttachKeyMappings(KeyMapping entity)
        {
            entity.KeyMappingSetup = this;
        }
        
        /// <summary>
        /// Detaching goes through the mapping's setter, leaving the mapping with no setup and a
        /// foreign key of 0.
        /// </summary>
        void DetachKeyMappings(KeyMapping entity)
        {
            entity.KeyMappingSetup = null;
        }

        /// <summary>
        /// Selects mappings whose KeyMappingSetupId equals this Id, so a mapping with key 3 appears
        /// only under the setup whose Id is 3.
        /// </summary>
        private bool FilterKeyMappings(KeyMapping entity)
        {
            return (entity.KeyMappingSetupId == this.Id);
        }

        #region Identity

        /// <summary>
        /// Returns the 'primary key' value of this 'KeyMappingSetup' instance.
        /// </summary>
        public override object GetIdentity()
        {
            // Identity is the store-generated Id, 0 until the setup is saved.
            return this._Id;
        }

        #endregion

        /// <summary>
        /// Returns a string that represents the current object.
        /// </summary>
        /// <returns>A string that represents the current object.</returns>
        public override string ToString()
        {
            // Shows the setup by its Name, which is null for a setup whose name was never set.
            return Name;
        }
    }

    /// <summary>
    /// Entity for a language keyed by its LCID, with a required display name of at most 255
    /// characters and an IsTranslated flag.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Topbar.MySettings")]
    public sealed class Lang : Entity
    {
        
        private bool _isTranslated;
        private string _langName;
        private int _lcid;

        public Lang()
        {
        }

        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool IsTranslated
        {
            get
            {
                return this._isTranslated;
            }
            set
            {
                if ((this._isTranslated != value))
                {
                    this.RaiseDataMemberChanging("IsTranslated");
                    this.ValidateProperty("IsTranslated", value);
                    this._isTranslated = value;
                    this.RaiseDataMemberChanged("IsTranslated");
                }
            }
        }
    
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [Required()]
        [StringLength(255)]
        public string LangName
        {
            get
            {
                return this._langName;
            }
            set
            {
                if ((this._langName != value))
                {
                    this.RaiseDataMemberChanging("LangName");
                    this.ValidateProperty("LangName", value);
                    this._langName = value;
                    this.RaiseDataMemberChanged("LangName");
                }
            }
        }
    
        /// <summary>
        /// Unlike the other keys this one has no DatabaseGenerated attribute, so the creator
        /// supplies the LCID; Editable(false, AllowInitialValue=true) lets it be set once and not
        /// changed afterwards.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [Key()]
        public int LCID
        {
            get
            {
                return this._lcid;
            }
            set
            {
                if ((this._lcid != value))
                {
                    this.ValidateProperty("LCID", value);
                    this._lcid = value;
                    this.RaisePropertyChanged("LCID");
                }
            }
        }

        #region Identity

        /// <summary>
        /// Returns the 'primary key' value of this 'Lang' instance.
        /// </summary>
        public override object GetIdentity()
        {
            // Identity is the LCID itself, so two Lang instances with the same LCID count as the
            // same entity.
            return this._lcid;
        }

        #endregion

        /// <summary>
        /// Returns a string that represents the current object.
        /// </summary>
        /// <returns>A string that represents the current object.</returns>
        public override string ToString()
        {
            // Displays the language by LangName, which Required and StringLength constrain through
            // the setter's validation.
            return LangName;
        }
    }

    /// <summary>
    /// Complex object, not an entity, carrying the outcome of a mail test: a success flag, a
    /// message, a link and a list of folder structures; it has no key, no identity and no
    /// concurrency or round-trip attributes.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Topbar.MySettings")]
    public sealed class MailTestResult : ComplexObject
    {
        private List<IMAPFolderStructure> _folders;
        private string _link;
        private string _message;
        private bool _success;

        public MailTestResult()
        {
        }

        /// <summary>
        /// Display(AutoGenerateField=false) keeps this list out of automatically generated UI
        /// fields. The setter compares list references, so assigning a different list with equal
        /// contents still raises notifications, while editing the existing list raises none.
        /// </summary>
        [DataMember()]
        [Display(AutoGenerateField=false)]
        public List<IMAPFolderStructure> Folders
        {
            get
            {
                return this._folders;
            }
            set
            {
                if ((this._folders != value))
                {
                    this.RaiseDataMemberChanging("Folders");
                    this.ValidateProperty("Folders", value);
                    this._folders = value;
                    this.RaiseDataMemberChanged("Folders");
                }
            }
        }
    
        [DataMember()]
        public string Link
        {
            get
            {
                return this._link;
            }
            set
            {
                // String comparison is by value, so assigning an equal string in a new instance
                // raises no notifications.
                if ((this._link != value))
                {
                    this.RaiseDataMemberChanging("Link");
                    this.ValidateProperty("Link", value);
                    this._link = value;
                    this.RaiseDataMemberChanged("Link");
                }
            }
        }
    
        [DataMember()]
        public string Message
        {
            get
            {
                return this._message;
            }
            set
            {
                if ((this._message != value))
                {
                    this.RaiseDataMemberChanging("Message");
                    this.ValidateProperty("Message", value);
                    this._message = value;
                    this.RaiseDataMemberChanged("Message");
                }
            }
        }
    
        [DataMember()]
        public bool Success
        {
            get
            {
                return this._success;
            }
            set
            {
                // The boolean guard means setting Success to the value it already holds leaves the
                // object untouched.
                if ((this._success != value))
                {
                    this.RaiseDataMemberChanging("Success");
                    this.ValidateProperty("Success", value);
                    this._success = value;
                    this.RaiseDataMemberChanged("Success");
                }
            }
        }
    }

    /// <summary>
    /// Entity recording a car for an employee, with name, registration, an EmpId, a FromDate and an
    /// active flag, keyed by a store-generated RecordId.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Topbar.MySettings")]
    public sealed class MileageEmployeeCar : Entity
    {
        
        private string _carName;
        private string _carRegNo;
        private int _empId;
        /// <summary>
        /// A new instance starts at DateTime's default value, the minimum date, until FromDate is
        /// assigned.
        /// </summary>
        private System.DateTime _fromDate;
        private bool _isActive;
        private int _recordId;
    
        public MileageEmployeeCar()
        {
        }

        /// <summary>
        /// StringLength(128) on both car text fields is enforced by the ValidateProperty call in
        /// each setter; null passes because neither is Required.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(128)]        
        public string CarName
        {
            get
            {
                return this._carName;
            }
            set
            {
                if ((this._carName != value))
                {
                    this.RaiseDataMemberChanging("CarName");
                    this.ValidateProperty("CarName", value);
                    this._carName = value;
                    this.RaiseDataMemberChanged("CarName");
                }
            }
        }
    
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(128)]        
        public string CarRegNo
        {
            get
            {
                return this._carRegNo;
            }
            set
            {
                if ((this._carRegNo != value))
                {
                    this.RaiseDataMemberChanging("CarRegNo");
                    this.ValidateProperty("CarRegNo", value);
                    this._carRegNo = value;
                    this.RaiseDataMemberChanged("CarRegNo");
                }
            }
        }
    
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int EmpId
        {
            get
            {
                return this._empId;
            }
            set
            {
                if ((this._empId != value))
                {
                    this.RaiseDataMemberChanging("EmpId");
                    this.ValidateProperty("EmpId", value);
                    this._empId = value;
                    this.RaiseDataMemberChanged("EmpId");
                }
            }
        }
    
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.DateTime FromDate
        {
            get
            {
                return this._fromDate;
            }
            set
            {
                // DateTime inequality compares ticks only, so values that differ solely in
                // DateTimeKind count as equal and raise no change.
                if ((this._fromDate != value))
                {
                    this.RaiseDataMemberChanging("FromDate");
                    this.ValidateProperty("FromDate", value);
                    this._fromDate = value;
                    this.RaiseDataMemberChanged("FromDate");
                }
            }
        }
    
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool IsActive
        {
            get
            {
                return this._isActive;
            }
            set
            {
                if ((this._isActive != value))
                {
                    this.RaiseDataMemberChanging("IsActive");
                    this.ValidateProperty("IsActive", value);
                    this._isActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                }
            }
        }
    
        /// <summary>
        /// Store-generated key: editable only as an initial value and 0 on a car created on the
        /// client until it is saved.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Key()]
        public int RecordId
        {
            get
            {
                return this._recordId;
            }
            set
            {
                if ((this._recordId != value))
                {
                    this.ValidateProperty("RecordId", value);
                    this._recordId = value;
                    this.RaisePropertyChanged("RecordId");
                }
            }
        }

        #region Identity

        /// <summary>
        /// Returns the 'primary key' value of this 'MileageEmployeeCar' instance.
        /// </summary>
        public override object GetIdentity()
        {
            // Identity is RecordId, the value the entity container uses to match this car across
            // loads and saves.
            return this._recordId;
        }

        #endregion
    }
}
