/*
 * Client-side entity for a checkable, titled item with optional links to a group and an interest,
 * identified by the pair Id and Parent. Id and Parent are key members: their setters validate and
 * raise only PropertyChanged. The other setters wrap validation and assignment in the data-member
 * changing/changed notifications. GetIdentity builds the composite key only once Parent has a
 * value, so an item without a Parent reports no identity.
 */
namespace WorkBook.Server.Services.PipelineManagement
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// The 'InterestGroupTemp' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.PipelineManagement")]
    public sealed class InterestGroupTemp : Entity
    {
        
        private int _id;
        
        private Nullable<int> _interestGroupId;
        
        private Nullable<int> _interestId;
        
        /// <summary>
        /// This is a plain bool, so unlike the nullable links it starts as false and can never be
        /// unset. Toggling from true to false raises both events, and assigning the same state
        /// raises none.
        /// </summary>
        private bool _isChecked;
        
        /// <summary>
        /// Second half of the composite key. Because it is nullable, this is the part that decides
        /// whether GetIdentity returns a key at all.
        /// </summary>
        private Nullable<int> _parent;
        
        private string _title;
        
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int Id
        {
            get
            {
                return this._id;
            }
            set
            {
                if ((this._id != value))
                {
                    this.ValidateProperty("Id", value);
                    this._id = value;
                    this.RaisePropertyChanged("Id");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> InterestGroupId
        {
            get
            {
                return this._interestGroupId;
            }
            set
            {
                // This uses lifted comparison on Nullable<int>: 3 to null, or null to 3, counts as
                // a change, while null to null does not and raises nothing.
                if ((this._interestGroupId != value))
                {
                    this.RaiseDataMemberChanging("InterestGroupId");
                    this.ValidateProperty("InterestGroupId", value);
                    this._interestGroupId = value;
                    this.RaiseDataMemberChanged("InterestGroupId");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> InterestId
        {
            get
            {
                return this._interestId;
            }
            set
            {
                if ((this._interestId != value))
                {
                    this.RaiseDataMemberChanging("InterestId");
                    this.ValidateProperty("InterestId", value);
                    this._interestId = value;
                    this.RaiseDataMemberChanged("InterestId");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool IsChecked
        {
            get
            {
                return this._isChecked;
            }
            set
            {
                if ((this._isChecked != value))
                {
                    this.RaiseDataMemberChanging("IsChecked");
                    this.ValidateProperty("IsChecked", value);
                    this._isChecked = value;
                    this.RaiseDataMemberChanged("IsChecked");
                }
            }
        }
        
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> Parent
        {
            get
            {
                return this._parent;
            }
            set
            {
                if ((this._parent != value))
                {
                    this.ValidateProperty("Parent", value);
                    this._parent = value;
                    this.RaisePropertyChanged("Parent");
                }
            }
        }
        
        /// <summary>
        /// Required, with no length limit set here, unlike the names on the other entities in this
        /// namespace.
        /// </summary>
        [DataMember()]
        [RequiredAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string Title
        {
            get
            {
                return this._title;
            }
            set
            {
                if ((this._title != value))
                {
                    this.RaiseDataMemberChanging("Title");
                    this.ValidateProperty("Title", value);
                    this._title = value;
                    this.RaiseDataMemberChanged("Title");
                }
            }
        }
        
        public override object GetIdentity()
        {
            // Without a Parent no composite key is formed. Id 7 with Parent null yields null,
            // while Id 7 with Parent 2 yields a key built from (7, 2). Two items that share Id 7
            // under Parents 2 and 3 therefore get distinct keys.
            if (!this._parent.HasValue)
            {
                return null;
            }
            return EntityKey.Create(this._id, this._parent);
        }
    }
}
