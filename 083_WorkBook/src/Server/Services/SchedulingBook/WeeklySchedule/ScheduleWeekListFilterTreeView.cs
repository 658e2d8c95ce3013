/*
 * Client-side RIA Services entity for one node of a filter tree. Each row carries its own NodeId,
 * an optional ParentNodeId naming another node, display text, an icon type and two scope values.
 * All six members are nullable and all are marked ConcurrencyCheck and RoundtripOriginal, so an
 * update sends their original values back for comparison. NodeId is both the key and the identity.
 */
#pragma warning disable 1591
namespace WorkBook.Server.Services.SchedulingBook.WeeklySchedule
{
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.SchedulingBook.WeeklySchedule")]
    public sealed class ScheduleWeekListFilterTreeView : Entity
    {
        private int? _iconType;
        private int? _nodeId;
        private string _nodeText;
        /// <summary>
        /// A node refers to its parent only through this id; the type holds no reference to a
        /// parent object.
        /// </summary>
        private int? _parentNodeId;
        private int? _scope;
        private int? _scopeRefId;

        public ScheduleWeekListFilterTreeView()
        {
        }

        [DataMember]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
        /// The key is nullable, so a node without NodeId has a null identity. As with the other
        /// keys in this namespace, the setter raises only PropertyChanged rather than the
        /// data-member changing/changed pair.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck()]
        [Editable(false, AllowInitialValue = true)]
        [Key()]
        [RoundtripOriginal()]
        public int? NodeId
        {
            get { return _nodeId; }
            set
            {
                if (_nodeId != value)
                {
                    ValidateProperty("NodeId", value);
                    _nodeId = value;
                    RaisePropertyChanged("NodeId");
                }
            }
        }

        [DataMember]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string NodeText
        {
            get { return _nodeText; }
            set
            {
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
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int? ParentNodeId
        {
            get { return _parentNodeId; }
            set
            {
                // Lifted != on int? treats null and 0 as different. Moving ParentNodeId from null
                // to 0 therefore counts as a change and raises both events.
                if (_parentNodeId != value)
                {
                    RaiseDataMemberChanging("ParentNodeId");
                    ValidateProperty("ParentNodeId", value);
                    _parentNodeId = value;
                    RaiseDataMemberChanged("ParentNodeId");
                }
            }
        }

        [DataMember]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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

        [DataMember]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
        /// Boxing _nodeId yields a null reference when NodeId has no value, otherwise a boxed int.
        /// </summary>
        public override object GetIdentity()
        {
            return _nodeId;
        }
    }
}
#pragma warning restore 1591
