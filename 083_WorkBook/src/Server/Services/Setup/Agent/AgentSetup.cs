/*
 * Holds one agent setup record on the client side of a domain service, with each data member
 * serialized through its data contract and tracked for changes by the Entity base class.
 * AgentSetupId is the key, and it serves as both the entity identity and the link to a single
 * Agent. That Agent is read lazily through an EntityRef that matches on AgentSetupId. The Agent
 * setter keeps both ends of the link consistent by detaching the previous Agent, copying the new
 * Agent's key and then setting the back reference. Every scalar setter runs the same fixed
 * sequence of changing hook, changing notice, validation, assignment, changed notice and changed
 * hook.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;
using ComponentModel = System.ComponentModel;

namespace WorkBook.Server.Services.Setup.Agent
{
    /// <summary>
    /// The 'AgentSetup' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Agent")]
    public sealed partial class AgentSetup : Entity
    {
        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete.
        /// </summary>
        partial void OnCreated();

        #endregion
        /// <summary>
        /// Runs OnCreated last, so an implementation in another part of the class sees the fully
        /// constructed entity; if no part implements it, the call does nothing.
        /// </summary>
        public AgentSetup()
        {
            this.OnCreated();
        }

        /// <summary>
        /// Stays null until the Agent getter first runs, which creates it on demand.
        /// </summary>
        private EntityRef<Agent> _agent;

        /// <summary>
        /// Gets or sets the 'Agent' value.
        /// </summary>
        [ComponentModel::DataAnnotations.AssociationAttribute("Agent_AgentSetup", "AgentSetupId", "AgentSetupId", IsForeignKey=true)]
        public Agent Agent
        {
            get
            {
                if ((this._agent == null))
                {
                    // The filter picks the associated Agent as the one whose AgentSetupId equals
                    // this entity's AgentSetupId, so the link depends entirely on that key.
                    this._agent = new EntityRef<Agent>(this, "Agent", this.FilterAgent);
                }
                return this._agent.Entity;
            }
            set
            {
                // Reads through the getter rather than the field, which makes sure _agent exists
                // before the later writes to _agent.Entity.
                Agent previous = this.Agent;
                // Compares references, so assigning the Agent already linked changes nothing and
                // raises no events.
                if ((previous != value))
                {
                    // Validation runs before any field or link is touched.
                    this.ValidateProperty("Agent", value);
                    if ((previous != null))
                    {
                        // Unlinks the old Agent on both sides, so it no longer points back to this
                        // setup after the switch.
                        this._agent.Entity = null;
                        previous.AgentSetups = null;
                    }
                    if ((value != null))
                    {
                        // Copies the new Agent's key so FilterAgent matches it; for example, an
                        // Agent with AgentSetupId 7 sets this entity's AgentSetupId to 7.
                        this.AgentSetupId = value.AgentSetupId;
                    }
                    else
                    {
                        // Clearing the Agent resets the shared key to 0, which also changes this
                        // entity's identity.
                        this.AgentSetupId = default(int);
                    }
                    // Set only after the key is updated, so the stored entity and the filter
                    // agree.
                    this._agent.Entity = value;
                    if ((value != null))
                    {
                        // The back reference is a single entity rather than a collection, which
                        // makes the link one to one.
                        value.AgentSetups = this;
                    }
                    // Agent carries no DataMember attribute, so it raises a plain property change
                    // instead of a data member change.
                    this.RaisePropertyChanged("Agent");
                }
            }
        }

        /// <summary>
        /// Concurrency checked and round-tripped, so its original value travels with updates;
        /// limited to 255 characters.
        /// </summary>
        private string _agentFamily;

        /// <summary>
        /// Gets or sets the 'AgentFamily' value.
        /// </summary>
        [ComponentModel::DataAnnotations.ConcurrencyCheckAttribute()]
        [ComponentModel::DataAnnotations.RoundtripOriginalAttribute()]
        [ComponentModel::DataAnnotations.StringLengthAttribute(255)]
        [DataMember()]
        public string AgentFamily
        {
            get
            {
                return this._agentFamily;
            }
            set
            {
                // String inequality compares contents, so assigning an equal string raises no
                // events.
                if ((this._agentFamily != value))
                {
                    // The changing hook and changing notice run before validation, and the changed
                    // hook runs only after the new value is stored.
                    this.OnAgentFamilyChanging(value);
                    this.RaiseDataMemberChanging("AgentFamily");
                    this.ValidateProperty("AgentFamily", value);
                    this._agentFamily = value;
                    this.RaiseDataMemberChanged("AgentFamily");
                    this.OnAgentFamilyChanged();
                }
            }
        }
        partial void OnAgentFamilyChanging(string value);
        partial void OnAgentFamilyChanged();

        /// <summary>
        /// Required, concurrency checked and round-tripped; limited to 250 characters.
        /// </summary>
        private string _agentName;

        /// <summary>
        /// Gets or sets the 'AgentName' value.
        /// </summary>
        [ComponentModel::DataAnnotations.ConcurrencyCheckAttribute()]
        [ComponentModel::DataAnnotations.RequiredAttribute()]
        [ComponentModel::DataAnnotations.RoundtripOriginalAttribute()]
        [DataMember()]
        [ComponentModel::DataAnnotations.StringLengthAttribute(250)]
        public string AgentName
        {
            get
            {
                return this._agentName;
            }
            set
            {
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
        partial void OnAgentNameChanging(string value);
        partial void OnAgentNameChanged();

        /// <summary>
        /// Entity key, returned by GetIdentity and shared with the Agent link, so changing it also
        /// changes which Agent matches.
        /// </summary>
        private int _agentSetupId;

        /// <summary>
        /// Gets or sets the 'AgentSetupId' value.
        /// </summary>
        [ComponentModel::DataAnnotations.ConcurrencyCheckAttribute()]
        [ComponentModel::DataAnnotations.KeyAttribute()]
        [ComponentModel::DataAnnotations.RoundtripOriginalAttribute()]
        [DataMember()]
        public int AgentSetupId
        {
            get
            {
                return this._agentSetupId;
            }
            set
            {
                // An unchanged key raises no events and does not revalidate.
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
        partial void OnAgentSetupIdChanging(int value);
        partial void OnAgentSetupIdChanged();

        /// <summary>
        /// Concurrency checked and round-tripped; limited to 500 characters.
        /// </summary>
        private string _className;

        /// <summary>
        /// Gets or sets the 'ClassName' value.
        /// </summary>
        [ComponentModel::DataAnnotations.ConcurrencyCheckAttribute()]
        [ComponentModel::DataAnnotations.RoundtripOriginalAttribute()]
        [ComponentModel::DataAnnotations.StringLengthAttribute(500)]
        [DataMember()]
        public string ClassName
        {
            get
            {
                return this._className;
            }
            set
            {
                if ((this._className != value))
                {
                    this.OnClassNameChanging(value);
                    this.RaiseDataMemberChanging("ClassName");
                    this.ValidateProperty("ClassName", value);
                    this._className = value;
                    this.RaiseDataMemberChanged("ClassName");
                    this.OnClassNameChanged();
                }
            }
        }
        partial void OnClassNameChanging(string value);
        partial void OnClassNameChanged();

        /// <summary>
        /// Nullable, so no expiry is stored as null.
        /// </summary>
        private System.Nullable<System.DateTime> _expiryDate;

        /// <summary>
        /// Gets or sets the 'ExpiryDate' value.
        /// </summary>
        [ComponentModel::DataAnnotations.ConcurrencyCheckAttribute()]
        [ComponentModel::DataAnnotations.RoundtripOriginalAttribute()]
        [DataMember()]
        public System.Nullable<System.DateTime> ExpiryDate
        {
            get
            {
                return this._expiryDate;
            }
            set
            {
                // The lifted comparison treats two nulls as equal and null against a date as
                // different, so only a real change raises events.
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
        partial void OnExpiryDateChanging(System.Nullable<System.DateTime> value);
        partial void OnExpiryDateChanged();

        /// <summary>
        /// Concurrency checked and round-tripped; limited to 1000 characters.
        /// </summary>
        private string _helpFileURL;

        /// <summary>
        /// Gets or sets the 'HelpFileURL' value.
        /// </summary>
        [ComponentModel::DataAnnotations.ConcurrencyCheckAttribute()]
        [ComponentModel::DataAnnotations.RoundtripOriginalAttribute()]
        [ComponentModel::DataAnnotations.StringLengthAttribute(1000)]
        [DataMember()]
        public string HelpFileURL
        {
            get
            {
                return this._helpFileURL;
            }
            set
            {
                if ((this._helpFileURL != value))
                {
                    this.OnHelpFileURLChanging(value);
                    this.RaiseDataMemberChanging("HelpFileURL");
                    this.ValidateProperty("HelpFileURL", value);
                    this._helpFileURL = value;
                    this.RaiseDataMemberChanged("HelpFileURL");
                    this.OnHelpFileURLChanged();
                }
            }
        }
        partial void OnHelpFileURLChanging(string value);
        partial void OnHelpFileURLChanged();

        /// <summary>
        /// Concurrency checked and round-tripped; limited to 200 characters.
        /// </summary>
        private string _version;

        /// <summary>
        /// Gets or sets the 'Version' value.
        /// </summary>
        [ComponentModel::DataAnnotations.ConcurrencyCheckAttribute()]
        [ComponentModel::DataAnnotations.RoundtripOriginalAttribute()]
        [ComponentModel::DataAnnotations.StringLengthAttribute(200)]
        [DataMember()]
        public string Version
        {
            get
            {
                return this._version;
            }
            set
            {
                if ((this._version != value))
                {
                    this.OnVersionChanging(value);
                    this.RaiseDataMemberChanging("Version");
                    this.ValidateProperty("Version", value);
                    this._version = value;
                    this.RaiseDataMemberChanged("Version");
                    this.OnVersionChanged();
                }
            }
        }
        partial void OnVersionChanging(string value);
        partial void OnVersionChanged();

        /// <summary>
        /// Predicate used by the Agent EntityRef; it reads the current AgentSetupId on each call,
        /// so changing the key changes which Agent is found.
        /// </summary>
        private bool FilterAgent(Agent entity)
        {
            return (entity.AgentSetupId == AgentSetupId);
        }

        /// <summary>
        /// Computes the value of the entity's identity.
        /// </summary>
        public override object GetIdentity()
        {
            // Returns the boxed key, so two AgentSetup instances with the same AgentSetupId have
            // the same identity.
            return this._agentSetupId;
        }
    }
}
