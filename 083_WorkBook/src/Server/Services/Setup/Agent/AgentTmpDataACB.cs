/*
 * Holds one row of temporary agent data as a change-tracked entity. Its key, RecordId, is
 * generated by the database. AgentId, Id and ParmNo are nullable, and Description is a string.
 * Each setter ignores an equal assignment, validates the new value, then stores it between the
 * data member changing and changed events, which marks the entity modified. Every member keeps its
 * original value for the round trip and takes part in concurrency checks, and ToString shows the
 * description.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;


namespace WorkBook.Server.Services.Setup.Agent
{
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Agent")]
    public sealed class AgentTmpDataAcb : Entity
    {
        private int? _agentId;
        private string _description;
        private int? _id;
        private int? _parmNo;
        /// <summary>
        /// Holds the default 0 on a new instance until the database assigns the identity value.
        /// </summary>
        private int _recordId;

        [DataMember]
        [RoundtripOriginal]
        [Editable(false, AllowInitialValue = true)]
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [ConcurrencyCheck]
        public int RecordId {
            get { return _recordId; }
            set {
                // Re-assigning the current key has no effect, because the comparison exits before
                // validation and notification.
                if (_recordId != value) {
                    ValidateProperty("RecordId", value);
                    _recordId = value;
                    RaisePropertyChanged("RecordId");
                }
            }
        }

        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? AgentId {
            get { return _agentId; }
            set {
                if (_agentId != value) {
                    RaiseDataMemberChanging("AgentId");
                    ValidateProperty("AgentId", value);
                    _agentId = value;
                    RaiseDataMemberChanged("AgentId");
                }
            }
        }

        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? Id {
            get { return _id; }
            set {
                if (_id != value) {
                    RaiseDataMemberChanging("Id");
                    ValidateProperty("Id", value);
                    _id = value;
                    RaiseDataMemberChanged("Id");
                }
            }
        }

        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        [StringLength(300)]
        public string Description {
            get { return _description; }
            set {
                if (_description != value) {
                    RaiseDataMemberChanging("Description");
                    // ValidateProperty applies the 300-character limit here, and a null value
                    // passes it.
                    ValidateProperty("Description", value);
                    _description = value;
                    RaiseDataMemberChanged("Description");
                }
            }
        }

        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? ParmNo {
            get { return _parmNo; }
            set {
                if (_parmNo != value) {
                    RaiseDataMemberChanging("ParmNo");
                    ValidateProperty("ParmNo", value);
                    _parmNo = value;
                    RaiseDataMemberChanged("ParmNo");
                }
            }
        }

        public override object GetIdentity() {
            // Identity is RecordId alone, so an unsaved row carries the default 0 as its identity.
            return _recordId;
        }

        public override string ToString() {
            // Returns null while Description is unset.
            return Description;
        }

    }
}
