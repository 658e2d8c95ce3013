/*
 * Defines a client-side tree-node entity that WCF RIA Services carries as a data contract. Each
 * public property wraps one private field. Its setter does nothing when the new value equals the
 * current one. Otherwise it announces the change, validates, stores the value and announces
 * completion, so the entity's change tracking sees the edit. NodeId is the key and is also what
 * GetIdentity returns, so the entity set tells instances apart by it. Properties marked
 * RoundtripOriginal keep their original values to send back on submit.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;

namespace WorkBook.Server.Services.SchedulingBook
{
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.SchedulingBook")]
    public sealed class ScheduleWeekListFilterTreeView : Entity
    {
        /// <summary>
        /// These backing fields are nullable, so each can hold no value. The lifted != in the
        /// setters treats two nulls as equal and raises no events.
        /// </summary>
        private bool? _checked;
        private int? _iconType;
        private int? _nodeId;
        private string _nodeText;
        private int? _parentNodeId;
        private int? _scope;
        private int? _scopeRefId;

        public ScheduleWeekListFilterTreeView()
        {
        }

        [DataMember]
        [RoundtripOriginal]
        public bool? Checked
        {
            get { return _checked; }
            set
            {
                // An identical value is skipped, so no validation or change events run. Validation
                // happens before the store, so if ValidateProperty throws, the field keeps its
                // previous value.
                if (_checked != value)
                {
                    RaiseDataMemberChanging("Checked");
                    ValidateProperty("Checked", value);
                    _checked = value;
                    RaiseDataMemberChanged("Checked");
                }
            }
        }

        /// <summary>
        /// ConcurrencyCheck marks this property for optimistic concurrency checks on submit, as it
        /// does NodeId, NodeText, ParentNodeId, Scope and ScopeRefId. Checked carries no such mark.
        /// </summary>
        [RoundtripOriginal]
        [DataMember]
        [ConcurrencyCheck]
        public int? IconType
        {
            get { return _iconType; }
            set
            {
                if (_iconType != value)
                {
                    RaiseDataMemberChanging("IconType");
                    ValidateProperty("IconType", value);
                    _iconType = value;
                    RaiseDataMemberChanged("IconType");
                }
            }
        }

        /// <summary>
        /// This key property can be set only as an initial value and is not editable afterwards.
        /// </summary>
        [ConcurrencyCheck]
        [DataMember]
        [Editable(false, AllowInitialValue = true)]
        [Key]
        [RoundtripOriginal]
        public int? NodeId
        {
            get { return _nodeId; }
            set
            {
                // Unlike the other setters, this one raises only a plain property-changed
                // notification. It skips the data-member changing and changed pair that they use.
                if (_nodeId != value)
                {
                    ValidateProperty("NodeId", value);
                    _nodeId = value;
                    RaisePropertyChanged("NodeId");
                }
            }
        }

        [RoundtripOriginal]
        [DataMember]
        [ConcurrencyCheck]
        public string NodeText
        {
            get { return _nodeText; }
            set
            {
                // String != compares contents, so assigning an equal string from a different
                // instance raises no events.
                if (_nodeText != value)
                {
                    RaiseDataMemberChanging("NodeText");
                    ValidateProperty("NodeText", value);
                    _nodeText = value;
                    RaiseDataMemberChanged("NodeText");
                }
            }
        }

        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? ParentNodeId
        {
            get { return _parentNodeId; }
            set
            {
                if (_parentNodeId != value)
                {
                    RaiseDataMemberChanging("ParentNodeId");
                    ValidateProperty("ParentNodeId", value);
                    _parentNodeId = value;
                    RaiseDataMemberChanged("ParentNodeId");
                }
            }
        }

        [RoundtripOriginal]
        [DataMember]
        [ConcurrencyCheck]
        public int? Scope
        {
            get { return _scope; }
            set
            {
                if (_scope != value)
                {
                    RaiseDataMemberChanging("Scope");
                    ValidateProperty("Scope", value);
                    _scope = value;
                    RaiseDataMemberChanged("Scope");
                }
            }
        }

        [ConcurrencyCheck]
        [DataMember]
        [RoundtripOriginal]
        public int? ScopeRefId
        {
            get { return _scopeRefId; }
            set
            {
                if (_scopeRefId != value)
                {
                    RaiseDataMemberChanging("ScopeRefId");
                    ValidateProperty("ScopeRefId", value);
                    _scopeRefId = value;
                    RaiseDataMemberChanged("ScopeRefId");
                }
            }
        }

        /// <summary>
        /// The key serves as the identity, so a null NodeId yields a null identity.
        /// </summary>
        public override object GetIdentity()
        {
            return _nodeId;
        }
    }
}
