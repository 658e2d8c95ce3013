/*
 * Holds one resource search result row on the client as a change-tracked entity: contact and
 * parent names and ids, email, post title, three flags and an optional search id, keyed by RecID.
 * Every setter except the key's follows the same sequence: return early if the value is unchanged,
 * raise the changing notification, validate the proposed value, store it, then raise the changed
 * notification. The RecID setter validates and stores but raises only a plain property-changed
 * notification. GetIdentity returns RecID.
 */
using System.ServiceModel.DomainServices.Client;
using System.ServiceModel.DomainServices.Client.ApplicationServices;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using WorkBook.Server.Services.PipelineManagement.ResourceSearches;

namespace WorkBook.Server.Services.PipelineManagement.ResourceSearches
{
    /// <remarks>
    ///  This is the client-side representation of the server-side entity, SearchResultList.
    /// </remarks>   
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.PipelineManagement.ResourceSearches")]
    public sealed class SearchResultList : Entity
    {
        /// <summary>
        /// Within this class, the backing fields are assigned only by the property setters, so
        /// every change made through the class passes through the compare, validate and notify
        /// sequence.
        /// </summary>
        private string _contactName;
        /// <summary>
        /// Null means no value. The lifted != in the setter treats null and null as equal, so
        /// assigning null over null raises nothing, while going from null to 3 raises both
        /// notifications.
        /// </summary>
        private int? _contactResourceId;
        private string _email;
        /// <summary>
        /// Plain bool flags start false on a new instance. Assigning false first raises no
        /// notifications, and only a switch to true does.
        /// </summary>
        private bool _include;
        private bool _isPinned;
        private bool _manual;
        private string _parentName;
        private int? _parentResourceId;
        private string _postTitle;
        private int _recID;
        private int? _searchId;

        [DataMember]
        public string ContactName
        {
            get { return _contactName; }
            set
            {
                // String != compares text, not references. Assigning an equal string held in
                // another instance leaves the entity untouched and raises no notifications.
                if (_contactName != value)
                {
                    // The changing notification fires while the old value is still stored. The
                    // changed notification fires only after the new value has been assigned.
                    RaiseDataMemberChanging("ContactName");
                    // Validation receives the proposed value before the field is overwritten, so
                    // the property's data annotations are checked against what is about to be
                    // stored.
                    ValidateProperty("ContactName", value);
                    _contactName = value;
                    RaiseDataMemberChanged("ContactName");
                }
            }
        }

        [DataMember]
        public int? ContactResourceId
        {
            get { return _contactResourceId; }
            set
            {
                if (_contactResourceId != value)
                {
                    RaiseDataMemberChanging("ContactResourceId");
                    ValidateProperty("ContactResourceId", value);
                    _contactResourceId = value;
                    RaiseDataMemberChanged("ContactResourceId");
                }
            }
        }

        [DataMember]
        public string Email
        {
            get { return _email; }
            set
            {
                if (_email != value)
                {
                    RaiseDataMemberChanging("Email");
                    ValidateProperty("Email", value);
                    _email = value;
                    RaiseDataMemberChanged("Email");
                }
            }
        }

        [DataMember]
        public bool Include
        {
            get { return _include; }
            set
            {
                if (_include != value)
                {
                    RaiseDataMemberChanging("Include");
                    ValidateProperty("Include", value);
                    _include = value;
                    RaiseDataMemberChanged("Include");
                }
            }
        }

        [DataMember]
        public bool IsPinned
        {
            get { return _isPinned; }
            set
            {
                if (_isPinned != value)
                {
                    RaiseDataMemberChanging("IsPinned");
                    ValidateProperty("IsPinned", value);
                    _isPinned = value;
                    RaiseDataMemberChanged("IsPinned");
                }
            }
        }

        [DataMember]
        public bool Manual
        {
            get { return _manual; }
            set
            {
                if (_manual != value)
                {
                    RaiseDataMemberChanging("Manual");
                    ValidateProperty("Manual", value);
                    _manual = value;
                    RaiseDataMemberChanged("Manual");
                }
            }
        }

        [DataMember]
        public string ParentName
        {
            get { return _parentName; }
            set
            {
                if (_parentName != value)
                {
                    RaiseDataMemberChanging("ParentName");
                    ValidateProperty("ParentName", value);
                    _parentName = value;
                    RaiseDataMemberChanged("ParentName");
                }
            }
        }

        [DataMember]
        public int? ParentResourceId
        {
            get { return _parentResourceId; }
            set
            {
                if (_parentResourceId != value)
                {
                    RaiseDataMemberChanging("ParentResourceId");
                    ValidateProperty("ParentResourceId", value);
                    _parentResourceId = value;
                    RaiseDataMemberChanged("ParentResourceId");
                }
            }
        }

        [DataMember]
        public string PostTitle
        {
            get { return _postTitle; }
            set
            {
                if (_postTitle != value)
                {
                    RaiseDataMemberChanging("PostTitle");
                    ValidateProperty("PostTitle", value);
                    _postTitle = value;
                    RaiseDataMemberChanged("PostTitle");
                }
            }
        }

        /// <summary>
        /// RoundtripOriginal keeps the original key to send back with updates. Editable(false,
        /// AllowInitialValue = true) marks the key as settable initially but not editable
        /// afterwards.
        /// </summary>
        [RoundtripOriginal]
        [DataMember]
        [Key]
        [Editable(false, AllowInitialValue = true)]
        public int RecID
        {
            get { return _recID; }
            set
            {
                if (_recID != value)
                {
                    // Unlike every other setter here, the key skips the DataMemberChanging/Changed
                    // pair and raises only a property-changed notification after validation.
                    ValidateProperty("RecID", value);
                    _recID = value;
                    RaisePropertyChanged("RecID");
                }
            }
        }

        [DataMember]
        public int? SearchId
        {
            get { return _searchId; }
            set
            {
                if (_searchId != value)
                {
                    RaiseDataMemberChanging("SearchId");
                    ValidateProperty("SearchId", value);
                    _searchId = value;
                    RaiseDataMemberChanged("SearchId");
                }
            }
        }

        /// <summary>
        /// Identity is the boxed RecID. Two instances with RecID 42 report the same identity, and
        /// an instance whose RecID was never set reports 0.
        /// </summary>
        public override object GetIdentity()
        {
            return _recID;
        }
    }
}
