/*
 * Two RIA Services client entities for follow-up data. FollowUpItemStructure is keyed by ItemId
 * and exposes its related FollowUpListUserView entities through an association on ItemId; the
 * collection is built on first access and filtered, attached and detached by the three private
 * callbacks. FollowUpListOverview is a separate entity keyed by Id that holds a nullable follow-up
 * flag and a nullable item count. In both, the key setters raise only PropertyChanged, while the
 * other properties go through the full changing/validate/changed sequence.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;


namespace WorkBook.Server.Services.Topbar
{
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Topbar")]
    public sealed class FollowUpItemStructure : Entity
    {
        /// <summary>
        /// Stays null until FollowUpListUserViews is first read; it is never assigned anywhere
        /// else.
        /// </summary>
        private EntityCollection<FollowUpListUserView> _followUpListUserViews;
        private int _itemId;
        private string _refTypeCode;

        public FollowUpItemStructure()
        {
        }

        /// <summary>
        /// The association pairs this entity's ItemId with the ItemId of each FollowUpListUserView.
        /// </summary>
        [Association("FollowUpItemStructure_FollowUpListUserView", "ItemId", "ItemId")]
        public EntityCollection<FollowUpListUserView> FollowUpListUserViews
        {
            get
            {
                // Lazy creation: the first getter call builds the collection with the filter and
                // attach/detach callbacks, and every later call returns that same instance.
                if (_followUpListUserViews == null)
                {
                    _followUpListUserViews = new EntityCollection<FollowUpListUserView>(this, "FollowUpListUserViews", FilterFollowUpListUserViews, AttachFollowUpListUserViews, DetachFollowUpListUserViews);
                }
                return _followUpListUserViews;
            }
        }

        [DataMember]
        [Key]
        [ConcurrencyCheck]
        [Editable(false, AllowInitialValue = true)]
        [RoundtripOriginal]
        public int ItemId
        {
            get { return _itemId; }
            set
            {
                if (_itemId != value)
                {
                    ValidateProperty("ItemId", value);
                    _itemId = value;
                    RaisePropertyChanged("ItemId");
                }
            }
        }

        /// <summary>
        /// Not Required: null passes validation, and only a length over 128 characters is rejected.
        /// </summary>
        [DataMember]
        [StringLength(128)]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public string RefTypeCode
        {
            get { return _refTypeCode; }
            set
            {
                if (_refTypeCode != value)
                {
                    RaiseDataMemberChanging("RefTypeCode");
                    ValidateProperty("RefTypeCode", value);
                    _refTypeCode = value;
                    RaiseDataMemberChanged("RefTypeCode");
                }
            }
        }

        private void AttachFollowUpListUserViews(FollowUpListUserView entity)
        {
            // Called when a view is added to the collection; it sets the view's back-reference so
            // both sides of the association point at each other.
            entity.FollowUpItemStructure = this;
        }

        private void DetachFollowUpListUserViews(FollowUpListUserView entity)
        {
            // Called when a view is removed; it clears the back-reference to match.
            entity.FollowUpItemStructure = null;
        }

        private bool FilterFollowUpListUserViews(FollowUpListUserView entity)
        {
            // Decides which views belong in the collection: for example, with ItemId 7, only views
            // whose ItemId is 7 are included.
            return entity.ItemId == ItemId;
        }

        public override object GetIdentity()
        {
            return _itemId;
        }
    }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Topbar")]
    public sealed class FollowUpListOverview : Entity
    {
        /// <summary>
        /// Nullable bool, so there are three states: true, false, or null for no value.
        /// </summary>
        private bool? _followUpRequired;
        private int _id;
        /// <summary>
        /// Nullable, so null is distinct from a count of 0.
        /// </summary>
        private int? _sumItems;

        public FollowUpListOverview()
        {
        }

        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public bool? FollowUpRequired
        {
            get { return _followUpRequired; }
            set
            {
                if (_followUpRequired != value)
                {
                    RaiseDataMemberChanging("FollowUpRequired");
                    ValidateProperty("FollowUpRequired", value);
                    _followUpRequired = value;
                    RaiseDataMemberChanged("FollowUpRequired");
                }
            }
        }

        [DataMember]
        [Key]
        [ConcurrencyCheck]
        [Editable(false, AllowInitialValue = true)]
        [RoundtripOriginal]
        public int Id
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    ValidateProperty("Id", value);
                    _id = value;
                    RaisePropertyChanged("Id");
                }
            }
        }

        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public int? SumItems
        {
            get { return _sumItems; }
            set
            {
                if (_sumItems != value)
                {
                    RaiseDataMemberChanging("SumItems");
                    ValidateProperty("SumItems", value);
                    _sumItems = value;
                    RaiseDataMemberChanged("SumItems");
                }
            }
        }

        /// <summary>
        /// Entity sets match overview instances by Id alone.
        /// </summary>
        public override object GetIdentity()
        {
            return _id;
        }
    }
}
