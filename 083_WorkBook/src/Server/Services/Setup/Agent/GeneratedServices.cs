/*
 * Client-side entity types for an agent setup service. AgentItemEx holds an agent's settings and
 * owns a filtered collection of AgentParameterEx rows, linked by Guid keys. AgentParameter is
 * linked to an Agent entity through its integer AgentId. Every data setter takes the same path:
 * compare with the stored value, raise DataMemberChanging, validate, store, then raise
 * DataMemberChanged, so the Entity base class can track edits and notify bound views. GetIdentity
 * supplies each entity's identity for tracking: a single Guid for the two Ex types, and a pair of
 * AgentId and ParameterNo for AgentParameter.
 */
namespace WorkBook.Server.Services.Setup.Agent {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// The data contract is matched by name and by this namespace when entities are serialized to
    /// and from the service, so the namespace and the DataMember property names have to stay in
    /// step with the service side.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Agent")]
    public sealed class AgentItemEx : Entity {
        
        /// <summary>
        /// The backing fields are private, and outside AgentParameters' lazy creation they change
        /// only through the property setters, so every edit passes through change notification and
        /// validation.
        /// </summary>
        private int _agentId;
        
        private string _agentName;
        
        /// <summary>
        /// Stays null until AgentParameters is first read; the getter then creates it once and
        /// reuses it afterwards.
        /// </summary>
        private EntityCollection<AgentParameterEx> _agentParameters;
        
        private Nullable<int> _applyToCompany;
        
        private string _emailNoticeTo;
        
        private int _emailNoticeType;
        
        private System.Guid _key;
        
        private System.Guid _parentKey;
        
        private string _testEmail;
        
        private bool _testMode;
        
        private string _version;
        
        /// <remarks>
        /// Generated for property 'AgentId'.
        /// </remarks>
        [DataMember()]
        public int AgentId {
            get {
                return this._agentId;
            }
            set {
                // Equal values are ignored, so assigning the same AgentId again neither validates
                // nor marks the entity as changed.
                if ((this._agentId != value)) {
                    // Changing is raised before validation and storage, and Changed after the
                    // field is written, so the base class sees the old value before and the new
                    // value after; keeping ValidateProperty ahead of the assignment means a value
                    // is checked before it lands in the field.
                    this.RaiseDataMemberChanging("AgentId");
                    this.ValidateProperty("AgentId", value);
                    this._agentId = value;
                    this.RaiseDataMemberChanged("AgentId");
                }
            }
        }
        
        /// <remarks>
        /// Generated for property 'AgentName'.
        /// </remarks>
        [DataMember()]
        public string AgentName {
            get {
                return this._agentName;
            }
            set {
                // String inequality compares contents, so assigning an equal string held in
                // another instance is a no-op, while null versus an empty string counts as a
                // change.
                if ((this._agentName != value)) {
                    this.RaiseDataMemberChanging("AgentName");
                    this.ValidateProperty("AgentName", value);
                    this._agentName = value;
                    this.RaiseDataMemberChanged("AgentName");
                }
            }
        }
        
        /// <remarks>
        /// Generated for property 'AgentParameters'.
        /// </remarks>
        [Association("Agent_Parameter", "Key", "ParentKey")]
        public EntityCollection<AgentParameterEx> AgentParameters {
            get {
                if ((this._agentParameters == null)) {
                    // The collection is bound to this entity under the name AgentParameters and
                    // only admits items that FilterAgentParameters accepts, so an AgentParameterEx
                    // appears here when its ParentKey equals this item's Key.
                    this._agentParameters = new EntityCollection<AgentParameterEx>(this, "AgentParameters", this.FilterAgentParameters);
                }
                return this._agentParameters;
            }
        }
        
        /// <remarks>
        /// Generated for property 'ApplyToCompany'.
        /// </remarks>
        [DataMember()]
        public Nullable<int> ApplyToCompany {
            get {
                return this._applyToCompany;
            }
            set {
                // The nullable comparison is lifted: null against null counts as equal and skips
                // the update, while null against 5 counts as different, so both clearing and
                // setting a company go through notification.
                if ((this._applyToCompany != value)) {
                    this.RaiseDataMemberChanging("ApplyToCompany");
                    this.ValidateProperty("ApplyToCompany", value);
                    this._applyToCompany = value;
                    this.RaiseDataMemberChanged("ApplyToCompany");
                }
            }
        }
        
        /// <remarks>
        /// Generated for property 'EmailNoticeTo'.
        /// </remarks>
        [DataMember()]
        public string EmailNoticeTo {
            get {
                return this._emailNoticeTo;
            }
            set {
                if ((this._emailNoticeTo != value)) {
                    this.RaiseDataMemberChanging("EmailNoticeTo");
                    this.ValidateProperty("EmailNoticeTo", value);
                    this._emailNoticeTo = value;
                    this.RaiseDataMemberChanged("EmailNoticeTo");
                }
            }
        }
        
        /// <remarks>
        /// Generated for property 'EmailNoticeType'.
        /// </remarks>
        [DataMember()]
        public int EmailNoticeType {
            get {
                return this._emailNoticeType;
            }
            set {
                if ((this._emailNoticeType != value)) {
                    this.RaiseDataMemberChanging("EmailNoticeType");
                    this.ValidateProperty("EmailNoticeType", value);
                    this._emailNoticeType = value;
                    this.RaiseDataMemberChanged("EmailNoticeType");
                }
            }
        }
        
        /// <remarks>
        /// Generated for property 'Key'.
        /// </remarks>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public System.Guid Key {
            get {
                return this._key;
            }
            set {
                // Unlike the other setters, Key raises only PropertyChanged and not the
                // DataMemberChanging/Changed pair; Editable(false, AllowInitialValue=true) permits
                // an initial value but marks the key as not editable afterwards, and GetIdentity
                // returns it.
                if ((this._key != value)) {
                    this.ValidateProperty("Key", value);
                    this._key = value;
                    this.RaisePropertyChanged("Key");
                }
            }
        }
        
        /// <remarks>
        /// Generated for property 'ParentKey'.
        /// </remarks>
        [DataMember()]
        public System.Guid ParentKey {
            get {
                return this._parentKey;
            }
            set {
                // This ParentKey is a plain data member of the item itself; FilterAgentParameters
                // does not read it but compares each child's ParentKey with this item's Key.
                if ((this._parentKey != value)) {
                    this.RaiseDataMemberChanging("ParentKey");
                    this.ValidateProperty("ParentKey", value);
                    this._parentKey = value;
                    this.RaiseDataMemberChanged("ParentKey");
                }
            }
        }
        
        /// <remarks>
        /// Generated for property 'TestEmail'.
        /// </remarks>
        [DataMember()]
        public string TestEmail {
            get {
                return this._testEmail;
            }
            set {
                if ((this._testEmail != value)) {
                    this.RaiseDataMemberChanging("TestEmail");
                    this.ValidateProperty("TestEmail", value);
                    this._testEmail = value;
                    this.RaiseDataMemberChanged("TestEmail");
                }
            }
        }
        
        /// <remarks>
        /// Generated for property 'TestMode'.
        /// </remarks>
        [DataMember()]
        public bool TestMode {
            get {
                return this._testMode;
            }
            set {
                if ((this._testMode != value)) {
                    this.RaiseDataMemberChanging("TestMode");
                    this.ValidateProperty("TestMode", value);
                    this._testMode = value;
                    this.RaiseDataMemberChanged("TestMode");
                }
            }
        }
        
        /// <remarks>
        /// Generated for property 'Version'.
        /// </remarks>
        [DataMember()]
        public string Version {
            get {
                return this._version;
            }
            set {
                if ((this._version != value)) {
                    this.RaiseDataMemberChanging("Version");
                    this.ValidateProperty("Version", value);
                    this._version = value;
                    this.RaiseDataMemberChanged("Version");
                }
            }
        }
        
        /// <remarks>
        /// Generated as part of filtering AgentParameters.
        /// </remarks>
        private bool FilterAgentParameters(AgentParameterEx entity) {
            // Example: with Key A, a parameter whose ParentKey is A is accepted and one whose
            // ParentKey is B is not.
            return (entity.ParentKey == this.Key);
        }
        
        /// <summary>
        /// Identity is the Guid key alone, so two AgentItemEx instances with the same Key are
        /// treated as the same entity.
        /// </summary>
        public override object GetIdentity() {
            return this._key;
        }
    }
    
    /// <remarks>
    /// Generated based on type <see cref="T:WorkBook.Server.Services.Setup.Agent.AgentParameter"/>.
    /// </remarks>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Agent")]
    public sealed class AgentParameter : Entity {
        
        /// <summary>
        /// Reference to the owning Agent, created lazily by the Agent getter and resolved through
        /// FilterAgent.
        /// </summary>
        private EntityRef<Agent> _agent;
        
        private int _agentId;
        
        private Nullable<int> _dataType;
        
        private string _parameterDescription;
        
        private int _parameterNo;
        
        private string _parameterValue;
        
        private bool _parOutputCompleated;
        
        private string _rowSource1;
        
        private string _rowSource2;
        
        /// <remarks>
        /// Generated for property 'Agent'.
        /// </remarks>
        [Association("Agent_AgentParameter", "AgentId", "AgentId", IsForeignKey=true)]
        public Agent Agent {
            get {
                // The setter relies on this lazy creation: its first step reads this.Agent, so
                // _agent is non-null by the time _agent.Entity is read below.
                if ((this._agent == null)) {
                    this._agent = new EntityRef<Agent>(this, "Agent", this.FilterAgent);
                }
                return this._agent.Entity;
            }
            set {
                if ((this.Agent != value)) {
                    this.ValidateProperty("Agent", value);
                    // The old agent is detached first: the reference is cleared and then this
                    // parameter is removed from that agent's AgentParameters, so the old link is
                    // gone on both sides before the new one is made.
                    Agent previousValue = this._agent.Entity;
                    if ((previousValue != null)) {
                        this._agent.Entity = null;
                        previousValue.AgentParameters.Remove(this);
                    }
                    // AgentId is copied from the new agent, or reset to 0 when the agent is
                    // cleared, before the reference is stored, so FilterAgent, which compares
                    // AgentIds, agrees with the new agent. Example: assigning an Agent with
                    // AgentId 12 sets AgentId to 12, stores the reference, then adds this
                    // parameter to that agent's AgentParameters.
                    if ((value != null)) {
                        this.AgentId = value.AgentId;
                    }
                    else {
                        this.AgentId = default(int);
                    }
                    this._agent.Entity = value;
                    if ((value != null)) {
                        value.AgentParameters.Add(this);
                    }
                    // Only PropertyChanged is raised for Agent itself; the tracked data change is
                    // recorded through the AgentId setter above.
                    this.RaisePropertyChanged("Agent");
                }
            }
        }
        
        /// <remarks>
        /// Generated for property 'AgentId'.
        /// </remarks>
        [ConcurrencyCheck()]
        [DataMember()]
        [Key()]
        [RoundtripOriginal()]
        public int AgentId {
            get {
                return this._agentId;
            }
            set {
                // AgentId is both part of the identity and the foreign key to Agent;
                // RoundtripOriginal keeps its original value for submission and ConcurrencyCheck
                // includes it in the concurrency comparison. Setting it here does not update the
                // Agent reference.
                if ((this._agentId != value)) {
                    this.RaiseDataMemberChanging("AgentId");
                    this.ValidateProperty("AgentId", value);
                    this._agentId = value;
                    this.RaiseDataMemberChanged("AgentId");
                }
            }
        }
        
        /// <remarks>
        /// Generated for property 'DataType'.
        /// </remarks>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> DataType {
            get {
                return this._dataType;
            }
            set {
                // Same lifted nullable comparison as elsewhere, so a change from null to a value
                // or back is always treated as an edit.
                if ((this._dataType != value)) {
                    this.RaiseDataMemberChanging("DataType");
                    this.ValidateProperty("DataType", value);
                    this._dataType = value;
                    this.RaiseDataMemberChanged("DataType");
                }
            }
        }
        
        /// <remarks>
        /// Generated for property 'ParameterDescription'.
        /// </remarks>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(250)]
        public string ParameterDescription {
            get {
                return this._parameterDescription;
            }
            set {
                // StringLength(250) on ParameterDescription is among the rules ValidateProperty
                // checks here, before the value is stored.
                if ((this._parameterDescription != value)) {
                    this.RaiseDataMemberChanging("ParameterDescription");
                    this.ValidateProperty("ParameterDescription", value);
                    this._parameterDescription = value;
                    this.RaiseDataMemberChanged("ParameterDescription");
                }
            }
        }
        
        /// <remarks>
        /// Generated for property 'ParameterNo'.
        /// </remarks>
        [ConcurrencyCheck()]
        [DataMember()]
        [Key()]
        [RoundtripOriginal()]
        public int ParameterNo {
            get {
                return this._parameterNo;
            }
            set {
                // ParameterNo is the second half of the composite identity, so changing it gives
                // the parameter a different AgentId and ParameterNo pair.
                if ((this._parameterNo != value)) {
                    this.RaiseDataMemberChanging("ParameterNo");
                    this.ValidateProperty("ParameterNo", value);
                    this._parameterNo = value;
                    this.RaiseDataMemberChanged("ParameterNo");
                }
            }
        }
        
        /// <remarks>
        /// Generated for property 'ParameterValue'.
        /// </remarks>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public string ParameterValue {
            get {
                return this._parameterValue;
            }
            set {
                if ((this._parameterValue != value)) {
                    this.RaiseDataMemberChanging("ParameterValue");
                    this.ValidateProperty("ParameterValue", value);
                    this._parameterValue = value;
                    this.RaiseDataMemberChanged("ParameterValue");
                }
            }
        }
        
        /// <remarks>
        /// Generated for property 'ParOutputCompleated'.
        /// </remarks>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public bool ParOutputCompleated {
            get {
                return this._parOutputCompleated;
            }
            set {
                // Like the other members of this type, this flag is marked RoundtripOriginal and
                // ConcurrencyCheck, so its original value takes part in submission alongside the
                // current one.
                if ((this._parOutputCompleated != value)) {
                    this.RaiseDataMemberChanging("ParOutputCompleated");
                    this.ValidateProperty("ParOutputCompleated", value);
                    this._parOutputCompleated = value;
                    this.RaiseDataMemberChanged("ParOutputCompleated");
                }
            }
        }
        
        /// <remarks>
        /// Generated for property 'RowSource1'.
        /// </remarks>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(1000)]
        public string RowSource1 {
            get {
                return this._rowSource1;
            }
            set {
                // RowSource1 and RowSource2 are each limited to 1000 characters by their
                // StringLength attribute, checked here before storing.
                if ((this._rowSource1 != value)) {
                    this.RaiseDataMemberChanging("RowSource1");
                    this.ValidateProperty("RowSource1", value);
                    this._rowSource1 = value;
                    this.RaiseDataMemberChanged("RowSource1");
                }
            }
        }
        
        /// <remarks>
        /// Generated for property 'RowSource2'.
        /// </remarks>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(1000)]
        public string RowSource2 {
            get {
                return this._rowSource2;
            }
            set {
                if ((this._rowSource2 != value)) {
                    this.RaiseDataMemberChanging("RowSource2");
                    this.ValidateProperty("RowSource2", value);
                    this._rowSource2 = value;
                    this.RaiseDataMemberChanged("RowSource2");
                }
            }
        }
        
        /// <remarks>
        /// Generated as part of filtering Agent.
        /// </remarks>
        private bool FilterAgent(Agent entity) {
            // An Agent matches when its AgentId equals this parameter's AgentId; for example, a
            // parameter with AgentId 7 resolves to the Agent whose AgentId is 7.
            return (entity.AgentId == this.AgentId);
        }
        
        public override object GetIdentity() {
            // The composite key takes AgentId first and ParameterNo second; parameters 1 and 2 of
            // agent 7 get identities (7, 1) and (7, 2), and two parameters sharing both numbers
            // are the same entity.
            return EntityKey.Create(this._agentId, this._parameterNo);
        }
    }
    
    /// <remarks>
    /// Generated based on type <see cref="T:WorkBook.Server.Services.Setup.Agent.AgentParameterEx"/>.
    /// </remarks>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Agent")]
    public sealed class AgentParameterEx : Entity {
        
        /// <summary>
        /// Unlike AgentParameter, the only attributes here besides DataMember are those on Key;
        /// AgentId and ParameterNo are plain data members, and the entity is identified by its Guid
        /// Key.
        /// </summary>
        private int _agentId;
        
        private Nullable<int> _dataType;
        
        private System.Guid _key;
        
        private string _parameterDescription;
        
        private int _parameterNo;
        
        private string _parameterValue;
        
        /// <summary>
        /// Links this row to the AgentItemEx whose Key equals it; no reference property points
        /// back, so the link exists only through this value and the parent's filter.
        /// </summary>
        private System.Guid _parentKey;
        
        /// <remarks>
        /// Generated for property 'AgentId'.
        /// </remarks>
        [DataMember()]
        public int AgentId {
            get {
                return this._agentId;
            }
            set {
                if ((this._agentId != value)) {
                    this.RaiseDataMemberChanging("AgentId");
                    this.ValidateProperty("AgentId", value);
                    this._agentId = value;
                    this.RaiseDataMemberChanged("AgentId");
                }
            }
        }
        
        /// <remarks>
        /// Generated for property 'DataType'.
        /// </remarks>
        [DataMember()]
        public Nullable<int> DataType {
            get {
                return this._dataType;
            }
            set {
                if ((this._dataType != value)) {
                    this.RaiseDataMemberChanging("DataType");
                    this.ValidateProperty("DataType", value);
                    this._dataType = value;
                    this.RaiseDataMemberChanged("DataType");
                }
            }
        }
        
        /// <remarks>
        /// Generated for property 'Key'.
        /// </remarks>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public System.Guid Key {
            get {
                return this._key;
            }
            set {
                // Same Key handling as on AgentItemEx: only PropertyChanged is raised, and the
                // value is the identity returned by GetIdentity.
                if ((this._key != value)) {
                    this.ValidateProperty("Key", value);
                    this._key = value;
                    this.RaisePropertyChanged("Key");
                }
            }
        }
        
        /// <remarks>
        /// Generated for property 'ParameterDescription'.
        /// </remarks>
        [DataMember()]
        public string ParameterDescription {
            get {
                return this._parameterDescription;
            }
            set {
                if ((this._parameterDescription != value)) {
                    this.RaiseDataMemberChanging("ParameterDescription");
                    this.ValidateProperty("ParameterDescription", value);
                    this._parameterDescription = value;
                    this.RaiseDataMemberChanged("ParameterDescription");
                }
            }
        }
        
        /// <remarks>
        /// Generated for property 'ParameterNo'.
        /// </remarks>
        [DataMember()]
        public int ParameterNo {
            get {
                return this._parameterNo;
            }
            set {
                if ((this._parameterNo != value)) {
                    this.RaiseDataMemberChanging("ParameterNo");
                    this.ValidateProperty("ParameterNo", value);
                    this._parameterNo = value;
                    this.RaiseDataMemberChanged("ParameterNo");
                }
            }
        }
        
        /// <remarks>
        /// Generated for property 'ParameterValue'.
        /// </remarks>
        [DataMember()]
        public string ParameterValue {
            get {
                return this._parameterValue;
            }
            set {
                if ((this._parameterValue != value)) {
                    this.RaiseDataMemberChanging("ParameterValue");
                    this.ValidateProperty("ParameterValue", value);
                    this._parameterValue = value;
                    this.RaiseDataMemberChanged("ParameterValue");
                }
            }
        }
        
        /// <remarks>
        /// Generated for property 'ParentKey'.
        /// </remarks>
        [DataMember()]
        public System.Guid ParentKey {
            get {
                return this._parentKey;
            }
            set {
                // Setting ParentKey to another item's Key decides which AgentItemEx's
                // AgentParameters collection accepts this row.
                if ((this._parentKey != value)) {
                    this.RaiseDataMemberChanging("ParentKey");
                    this.ValidateProperty("ParentKey", value);
                    this._parentKey = value;
                    this.RaiseDataMemberChanged("ParentKey");
                }
            }
        }
        
        /// <summary>
        /// Identity is the Guid Key alone, so AgentId and ParameterNo take no part in it, unlike
        /// AgentParameter's composite key.
        /// </summary>
        public override object GetIdentity() {
            return this._key;
        }
    }
}
