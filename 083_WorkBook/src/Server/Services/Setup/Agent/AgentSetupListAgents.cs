/*
 * Holds one agent setup entry on the client as a change-tracked entity keyed by AgentSetupId, with
 * a description that also serves as its display text. Each setter validates the new value before
 * storing it and raises change notifications. Both values keep their originals for the round trip
 * and take part in concurrency checks.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;


namespace WorkBook.Server.Services.Setup.Agent
{
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Agent")]
    public sealed class AgentSetupListAgents : Entity
    {
        private string _agentDescr;
        private int _agentSetupId;

        [Editable(false, AllowInitialValue = true)]
        [Key]
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int AgentSetupId {
            get { return _agentSetupId; }
            set {
                // Assigning the value it already holds returns early, so no validation or
                // notification runs.
                if (_agentSetupId != value) {
                    ValidateProperty("AgentSetupId", value);
                    _agentSetupId = value;
                    // The key raises a plain property change rather than the data member events,
                    // so setting it is not recorded as an edit of the entity.
                    RaisePropertyChanged("AgentSetupId");
                }
            }
        }

        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        [StringLength(709)]
        public string AgentDescr {
            get { return _agentDescr; }
            set {
                if (_agentDescr != value) {
                    RaiseDataMemberChanging("AgentDescr");
                    ValidateProperty("AgentDescr", value);
                    _agentDescr = value;
                    RaiseDataMemberChanged("AgentDescr");
                }
            }
        }

        /// <summary>
        /// The entity set uses this value to tell instances apart, so two entries with the same
        /// AgentSetupId count as one entity.
        /// </summary>
        public override object GetIdentity() {
            return _agentSetupId;
        }

        public override string ToString() {
            // Returns null while no description is set.
            return AgentDescr;
        }

    }
}
