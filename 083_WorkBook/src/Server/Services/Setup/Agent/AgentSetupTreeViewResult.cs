/*
 * Represents one node of an agent setup tree as a flat, change-tracked row. NodeId identifies the
 * node, and ParentNodeId refers to another node by its NodeId. NodeText, IconName and an optional
 * AgentId carry the node's own data. Each setter skips equal values, validates the new one, then
 * stores it between the data member changing and changed events. Only NodeId keeps its original
 * value for round trips, and no member takes part in concurrency checks.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;


namespace WorkBook.Server.Services.Setup.Agent
{
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Agent")]
    public sealed class AgentSetupTreeViewResult : Entity
    {
        private int? _agentId;
        private string _iconName;
        private int _nodeId;
        private string _nodeText;
        /// <summary>
        /// Nullable, so a node can be stored without a parent.
        /// </summary>
        private int? _parentNodeId;

        [DataMember] 
        public string NodeText {
            get { return _nodeText; }
            set {
                if (_nodeText != value) {
                    RaiseDataMemberChanging("NodeText");
                    ValidateProperty("NodeText", value);
                    _nodeText = value;
                    RaiseDataMemberChanged("NodeText");
                }
            }
        }

        [DataMember] 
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

        [Editable(false, AllowInitialValue = true)]
        [Key]
        [DataMember]
        [RoundtripOriginal]
        public int NodeId {
            get { return _nodeId; }
            set {
                if (_nodeId != value) {
                    ValidateProperty("NodeId", value);
                    _nodeId = value;
                    // The key uses RaisePropertyChanged rather than the data member events, so
                    // setting NodeId is not recorded as a modification.
                    RaisePropertyChanged("NodeId");
                }
            }
        }
        
        [DataMember] 
        public int? ParentNodeId {
            get { return _parentNodeId; }
            set {
                if (_parentNodeId != value) {
                    RaiseDataMemberChanging("ParentNodeId");
                    ValidateProperty("ParentNodeId", value);
                    _parentNodeId = value;
                    RaiseDataMemberChanged("ParentNodeId");
                }
            }
        }

        [DataMember] 
        public string IconName {
            get { return _iconName; }
            set {
                if (_iconName != value) {
                    RaiseDataMemberChanging("IconName");
                    ValidateProperty("IconName", value);
                    _iconName = value;
                    RaiseDataMemberChanged("IconName");
                }
            }
        }

        /// <summary>
        /// Identity rests on NodeId alone, so two results with the same NodeId are treated as one
        /// entity.
        /// </summary>
        public override object GetIdentity() {
            return _nodeId;
        }
    }
}
