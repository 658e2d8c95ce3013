/*
 * Represents one selectable row of temporary agent data for a grid as a change-tracked entity. Its
 * key, RecordId, is generated by the database. Nullable AgentId, Id and ParmNo, a Description and
 * an IsSelected flag carry the row's data. Every setter ignores equal values, validates the new
 * one, then stores it. Non-key members raise data member changing and changed events around the
 * store, so any edit marks the entity modified. All members keep their originals for the round
 * trip and take part in concurrency checks, and identity comes from RecordId only.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;


namespace WorkBook.Server.Services.Setup.Agent
{
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Agent")]
    public sealed class AgentTmpDataGrid : Entity
    {
        private int? _agentId;
        private string _description;
        private int? _id;
        /// <summary>
        /// Defaults to false, so a newly created row starts unselected.
        /// </summary>
        private bool _isSelected;
        private int? _parmNo;
        /// <summary>
        /// Stays 0 on a new instance until the database assigns the identity value.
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
                if (_recordId != value) {
                    ValidateProperty("RecordId", value);
                    _recordId = value;
                    // Only a plain property change is raised for the key, so assigning it is not
                    // tracked as an edit.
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

        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public bool IsSelected {
            get { return _isSelected; }
            set {
                if (_isSelected != value) {
                    RaiseDataMemberChanging("IsSelected");
                    ValidateProperty("IsSelected", value);
                    // Selection goes through the data member events like the other fields. A
                    // change to IsSelected alone therefore marks the row modified, and the change
                    // is sent with its original value for the concurrency check.
                    _isSelected = value;
                    RaiseDataMemberChanged("IsSelected");
                }
            }
        }

        public override object GetIdentity() {
            // Before the database assigns the key, this returns the default 0.
            return _recordId;
        }

    }
}
