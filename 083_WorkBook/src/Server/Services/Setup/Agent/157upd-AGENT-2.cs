/*
 * Defines three client-side RIA Services entities for scheduled agents. Agent holds an agent's
 * settings under an integer key, with lazily built child collections of parameters and schedules
 * and a single reference to its setup row. The collections decide membership by filters that
 * compare foreign keys with AgentId, and their attach and detach callbacks set or clear each
 * child's Agent back reference. The setup reference setter keeps both sides linked by clearing the
 * old setup's Agent and pointing the new one at this agent. AgentGroupEx is a Guid-keyed named
 * group whose Agents collection is filtered by matching each item's ParentKey against the group
 * Key.
 */
namespace WorkBook.Server.Services.Setup.Agent
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    
    
    /// <summary>
    /// The 'Agent' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Agent")]
    public sealed partial class Agent : Entity
    {
        
        private int _agentId;
        
        private string _agentName;
        
        /// <summary>
        /// Stays null until the AgentParameters getter first runs and builds the collection.
        /// </summary>
        private EntityCollection<AgentParameter> _agentParameters;
        
        private EntityCollection<AgentSchedule> _agentSchedules;
        
        private int _agentSetupId;
        
        /// <summary>
        /// Wraps the single related AgentSetup; it too is created lazily in the getter, and the
        /// setter reads through that getter so it is never used before it exists.
        /// </summary>
        private EntityRef<AgentSetup> _agentSetups;
        
        private global::System.Nullable<int> _applyToCompany;
        
        private string _emailNoticeTo;
        
        private int _emailNoticeType;
        
        /// <summary>
        /// Nullable, so an agent with no expiry is stored as null.
        /// </summary>
        private global::System.Nullable<System.DateTime> _expiryDate;

        private string _testEmail;
        
        private bool _testMode;
        
        #region Extensibility Method Definitions
        
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        /// <summary>
        /// Paired hooks around each scalar property change, receiving the new value before the
        /// write and running after it; the association properties have no hooks.
        /// </summary>
        partial void OnAgentIdChanging(int value);
        partial void OnAgentIdChanged();
        partial void OnAgentNameChanging(string value);
        partial void OnAgentNameChanged();
        partial void OnAgentSetupIdChanging(int value);
        partial void OnAgentSetupIdChanged();
        partial void OnApplyToCompanyChanging(global::System.Nullable<int> value);
        partial void OnApplyToCompanyChanged();
        partial void OnEmailNoticeToChanging(string value);
        partial void OnEmailNoticeToChanged();
        partial void OnEmailNoticeTypeChanging(int value);
        partial void OnEmailNoticeTypeChanged();
        partial void OnExpiryDateChanging(global::System.Nullable<System.DateTime> value);
        partial void OnExpiryDateChanged();
        partial void OnTestEmailChanging(string value);
        partial void OnTestEmailChanged();
        partial void OnTestModeChanging(bool value);
        partial void OnTestModeChanged();
        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="Agent"/> class.
        /// </summary>
        public Agent()
        {
            // Only invokes OnCreated; the collections and reference are not built here but on
            // first access.
            this.OnCreated();
        }
        
        /// <summary>
        /// Gets or sets the 'AgentId' value.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int AgentId
        {
            get
            {
                return this._agentId;
            }
            set
            {
                // Value comparison on the int key, so reassigning the same id raises nothing.
                if ((this._agentId != value))
                {
                    this.OnAgentIdChanging(value);
                    this.ValidateProperty("AgentId", value);
                    this._agentId = value;
                    // The key setter raises a plain property change instead of the
                    // RaiseDataMemberChanging and RaiseDataMemberChanged pair used by the data
                    // setters.
                    this.RaisePropertyChanged("AgentId");
                    this.OnAgentIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'AgentName' value.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(250)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string AgentName
        {
            get
            {
                return this._agentName;
            }
            set
            {
                // String content comparison; an equal name skips validation and all notices. When
                // a value does change, Required and StringLength(250) are enforced by the
                // ValidateProperty call below.
                if ((this._agentName != value))
                {
                    this.OnAgentNameChanging(value);
                    this.RaiseDataMemberChanging("AgentName");
                    this.ValidateProperty("AgentName", value);
                    this._agentName = value;
                    this.RaiseDataMemberChanged("AgentName");
                    this.OnAgentNameChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets the 'AgentParameters' collection.
        /// </summary>
        [Association("Agent_AgentParameter", "AgentId", "AgentId")]
        public EntityCollection<AgentParameter> AgentParameters
        {
            get
            {
                // The collection is created once and reused on later reads.
                if ((this._agentParameters == null))
                {
                    // The collection is given this entity as owner, plus three callbacks:
                    // FilterAgentParameters decides which AgentParameter entities belong here by
                    // AgentId, AttachAgentParameters links an added child back to this agent, and
                    // DetachAgentParameters clears that link when a child is removed.
                    this._agentParameters = new EntityCollection<AgentParameter>(this, "AgentParameters", this.FilterAgentParameters, this.AttachAgentParameters, this.DetachAgentParameters);
                }
                return this._agentParameters;
            }
        }
        
        /// <summary>
        /// Gets the 'AgentSchedules' collection.
        /// </summary>
        [Association("Agent_AgentSchedule", "AgentId", "AgentId")]
        public EntityCollection<AgentSchedule> AgentSchedules
        {
            get
            {
                if ((this._agentSchedules == null))
                {
                    // Built the same way as the parameters collection, with the schedule filter
                    // and the attach and detach callbacks matching on AgentId.
                    this._agentSchedules = new EntityCollection<AgentSchedule>(this, "AgentSchedules", this.FilterAgentSchedules, this.AttachAgentSchedules, this.DetachAgentSchedules);
                }
                return this._agentSchedules;
            }
        }
        
        /// <summary>
        /// Gets or sets the 'AgentSetupId' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int AgentSetupId
        {
            get
            {
                return this._agentSetupId;
            }
            set
            {
                // FilterAgentSetups compares against this value, so it decides which AgentSetup
                // the AgentSetups reference resolves to.
                if ((this._agentSetupId != value))
                {
                    this.OnAgentSetupIdChanging(value);
                    this.RaiseDataMemberChanging("AgentSetupId");
                    this.ValidateProperty("AgentSetupId", value);
                    this._agentSetupId = value;
                    this.RaiseDataMemberChanged("AgentSetupId");
                    this.OnAgentSetupIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'AgentSetups' value.
        /// </summary>
        [Association("Agent_AgentSetup", "AgentSetupId", "AgentSetupId")]
        public AgentSetup AgentSetups
        {
            get
            {
                if ((this._agentSetups == null))
                {
                    // Built with a filter only; the reference setter below handles linking the
                    // other side itself.
                    this._agentSetups = new EntityRef<AgentSetup>(this, "AgentSetups", this.FilterAgentSetups);
                }
                return this._agentSetups.Entity;
            }
            set
            {
                // Reading through the getter ensures _agentSetups exists before the setter touches
                // it.
                AgentSetup previous = this.AgentSetups;
                // Reference comparison, so assigning the setup already held does nothing.
                if ((previous != value))
                {
                    // Validation runs before either side of the link is touched.
                    this.ValidateProperty("AgentSetups", value);
                    if ((previous != null))
                    {
                        // This side is cleared before the old setup's Agent is nulled, so by that
                        // time this reference no longer points at it. The order is unlink old,
                        // link new; both happen before the single property notice.
                        this._agentSetups.Entity = null;
                        previous.Agent = null;
                    }
                    // The setter does not change AgentSetupId here.
                    this._agentSetups.Entity = value;
                    if ((value != null))
                    {
                        // Completes the two-way link, so the new setup's Agent points at this
                        // agent. Assigning null only unlinks the previous setup and leaves the
                        // reference empty.
                        value.Agent = this;
                    }
                    // One notice covers the whole swap, raised after both sides are consistent.
                    this.RaisePropertyChanged("AgentSetups");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ApplyToCompany' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public global::System.Nullable<int> ApplyToCompany
        {
            get
            {
                return this._applyToCompany;
            }
            set
            {
                if ((this._applyToCompany != value))
                {
                    this.OnApplyToCompanyChanging(value);
                    this.RaiseDataMemberChanging("ApplyToCompany");
                    this.ValidateProperty("ApplyToCompany", value);
                    this._applyToCompany = value;
                    this.RaiseDataMemberChanged("ApplyToCompany");
                    this.OnApplyToCompanyChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'EmailNoticeTo' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public string EmailNoticeTo
        {
            get
            {
                return this._emailNoticeTo;
            }
            set
            {
                // Unlike most Agent properties, EmailNoticeTo has no ConcurrencyCheck and no
                // StringLength, so validation here has no length rule for it.
                if ((this._emailNoticeTo != value))
                {
                    this.OnEmailNoticeToChanging(value);
                    this.RaiseDataMemberChanging("EmailNoticeTo");
                    this.ValidateProperty("EmailNoticeTo", value);
                    this._emailNoticeTo = value;
                    this.RaiseDataMemberChanged("EmailNoticeTo");
                    this.OnEmailNoticeToChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'EmailNoticeType' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int EmailNoticeType
        {
            get
            {
                return this._emailNoticeType;
            }
            set
            {
                if ((this._emailNoticeType != value))
                {
                    this.OnEmailNoticeTypeChanging(value);
                    this.RaiseDataMemberChanging("EmailNoticeType");
                    this.ValidateProperty("EmailNoticeType", value);
                    this._emailNoticeType = value;
                    this.RaiseDataMemberChanged("EmailNoticeType");
                    this.OnEmailNoticeTypeChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ExpiryDate' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public global::System.Nullable<System.DateTime> ExpiryDate
        {
            get
            {
                return this._expiryDate;
            }
            set
            {
                // Lifted nullable comparison: a null expiry replaced by a date, or a date replaced
                // by null, counts as a change, while two equal dates do not.
                if ((this._expiryDate != value))
                {
                    this.OnExpiryDateChanging(value);
                    this.RaiseDataMemberChanging("ExpiryDate");
                    this.ValidateProperty("ExpiryDate", value);
                    this._expiryDate = value;
                    this.RaiseDataMemberChanged("ExpiryDate");
                    this.OnExpiryDateChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'TestEmail' value.
        /// </summary>
        [DataMember()]
        [StringLength(255)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string TestEmail
        {
            get
            {
                return this._testEmail;
            }
            set
            {
                if ((this._testEmail != value))
                {
                    this.OnTestEmailChanging(value);
                    this.RaiseDataMemberChanging("TestEmail");
                    this.ValidateProperty("TestEmail", value);
                    this._testEmail = value;
                    this.RaiseDataMemberChanged("TestEmail");
                    this.OnTestEmailChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'TestMode' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool TestMode
        {
            get
            {
                return this._testMode;
            }
            set
            {
                if ((this._testMode != value))
                {
                    this.OnTestModeChanging(value);
                    this.RaiseDataMemberChanging("TestMode");
                    this.ValidateProperty("TestMode", value);
                    this._testMode = value;
                    this.RaiseDataMemberChanged("TestMode");
                    this.OnTestModeChanged();
                }
            }
        }
        
        /// <summary>
        /// Called by the AgentParameters collection when an entity is added to it, so the child's
        /// Agent reference points at this agent.
        /// </summary>
        private void AttachAgentParameters(AgentParameter entity)
        {
            entity.Agent = this;
        }
        
        /// <summary>
        /// The reverse of attach, called on removal, which leaves the child without an owner agent.
        /// </summary>
        private void DetachAgentParameters(AgentParameter entity)
        {
            entity.Agent = null;
        }
        
        /// <summary>
        /// Membership test: a parameter is shown in this agent's collection only when its AgentId
        /// equals this AgentId. For example, agent 5 lists parameters with AgentId 5 and none with
        /// AgentId 6.
        /// </summary>
        private bool FilterAgentParameters(AgentParameter entity)
        {
            return (entity.AgentId == this.AgentId);
        }
        
        /// <summary>
        /// Same linking rule as for parameters, applied to schedules added to AgentSchedules.
        /// </summary>
        private void AttachAgentSchedules(AgentSchedule entity)
        {
            entity.Agent = this;
        }
        
        /// <summary>
        /// Clears the schedule's Agent when it leaves the collection.
        /// </summary>
        private void DetachAgentSchedules(AgentSchedule entity)
        {
            entity.Agent = null;
        }
        
        /// <summary>
        /// Schedules belong to this agent by AgentId equality, the same test as for parameters.
        /// </summary>
        private bool FilterAgentSchedules(AgentSchedule entity)
        {
            return (entity.AgentId == this.AgentId);
        }
        
        /// <summary>
        /// The reference resolves to the AgentSetup whose AgentSetupId matches this agent's
        /// AgentSetupId.
        /// </summary>
        private bool FilterAgentSetups(AgentSetup entity)
        {
            return (entity.AgentSetupId == this.AgentSetupId);
        }

        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity()
        {
            // Returns the boxed int key from the field, so identity follows AgentId.
            return _agentId;
        }
    }
    
    /// <summary>
    /// The 'AgentGroupEx' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Agent")]
    public sealed partial class AgentGroupEx : Entity
    {
        
        /// <summary>
        /// Items in this group, built lazily on first read of Agents.
        /// </summary>
        private EntityCollection<AgentItemEx> _agents;
        
        /// <summary>
        /// Guid key of the group; other entities' ParentKey values are compared against it to
        /// decide which items belong to this group.
        /// </summary>
        private System.Guid _key;
        
        private string _name;
        
        #region Extensibility Method Definitions
        
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        partial void OnKeyChanging(System.Guid value);
        partial void OnKeyChanged();
        partial void OnNameChanging(string value);
        partial void OnNameChanged();
        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="AgentGroupEx"/> class.
        /// </summary>
        public AgentGroupEx()
        {
            this.OnCreated();
        }
        
        /// <summary>
        /// Gets the 'Agents' collection.
        /// </summary>
        [Association("Agent_Parent_Child", "Key", "ParentKey")]
        public EntityCollection<AgentItemEx> Agents
        {
            get
            {
                if ((this._agents == null))
                {
                    // Created with a filter only and no attach or detach callbacks, so membership
                    // rests entirely on an item's ParentKey equalling this Key.
                    this._agents = new EntityCollection<AgentItemEx>(this, "Agents", this.FilterAgents);
                }
                return this._agents;
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Key' value.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public System.Guid Key
        {
            get
            {
                return this._key;
            }
            set
            {
                // Guid equality compares the full value; a different key raises a plain property
                // change rather than the data-member notices.
                if ((this._key != value))
                {
                    this.OnKeyChanging(value);
                    this.ValidateProperty("Key", value);
                    this._key = value;
                    this.RaisePropertyChanged("Key");
                    this.OnKeyChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Name' value.
        /// </summary>
        [DataMember()]
        public string Name
        {
            get
            {
                return this._name;
            }
            set
            {
                // Name carries no Required or StringLength attribute, so ValidateProperty below
                // has none of those rules to apply to it.
                if ((this._name != value))
                {
                    this.OnNameChanging(value);
                    this.RaiseDataMemberChanging("Name");
                    this.ValidateProperty("Name", value);
                    this._name = value;
                    this.RaiseDataMemberChanged("Name");
                    this.OnNameChanged();
                }
            }
        }
        
        private bool FilterAgents(AgentItemEx entity)
        {
            // An AgentItemEx belongs here when its ParentKey equals this group's Key, matching the
            // Key-to-ParentKey association on Agents.
            return (entity.ParentKey == this.Key);
        }
        
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity()
        {
            // Returns the boxed Guid key, so identity follows the group's Key.
            return _key;
        }
    }
}
