/*
 * Models a saved resource search on the client as an RIA Services entity. It holds settings for
 * scheduled activities, ownership, export columns and flags, an optional link to an ActivityType,
 * and a collection of SearchExpression children. Scalar setters share one sequence (skip if
 * unchanged, raise changing, validate, store, raise changed), and nearly all members round-trip
 * their originals and join the concurrency check. ActivityType and ActivityTypeId must agree: the
 * association setter writes the foreign key, and FilterActivityType accepts only an ActivityType
 * whose ID equals a non-null ActivityTypeId. SearchExpressions is built lazily with callbacks that
 * point each joining or leaving expression at this search or away from it. ResourceSearchId, a
 * database-generated key, drives both that collection's filter and GetIdentity.
 */
namespace WorkBook.Server.Services.PipelineManagement.ResourceSearches {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.ServiceModel.DomainServices.Client;
    
    
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.PipelineManagement.ResourceSearches")]
    public sealed class Search : Entity {
        
        /// <summary>
        /// Nullable fields let unset activity settings travel as null rather than as 0 or a default
        /// date.
        /// </summary>
        private System.Nullable<int> _activityContactsPerDay;
        
        private System.Nullable<System.DateTime> _activityDate;
        
        private bool _activityDone;
        
        private System.Nullable<int> _activityResponsibleResourceId;
        
        private string _activityText;
        
        /// <summary>
        /// Stays null until the ActivityType getter first runs; the setter reads through that
        /// getter so the reference exists before it is written.
        /// </summary>
        private EntityRef<ActivityType> _activityType;
        
        /// <summary>
        /// Foreign key paired with the ActivityType association; null means no activity type is
        /// linked.
        /// </summary>
        private System.Nullable<int> _activityTypeId;
        
        private string _comment;
        
        private int _compId;
        
        /// <summary>
        /// Non-nullable, so a Search whose creation date was never set holds DateTime.MinValue
        /// here.
        /// </summary>
        private System.DateTime _createDate;
        
        private string _dataExportColumns;
        
        private bool _isActive;
        
        private bool _isGenerated;
        
        private bool _lockedToOwner;
        
        private bool _onlyActiveResults;
        
        private System.Nullable<int> _ownerResourceId;
        
        private int _resourceSearchId;
        
        /// <summary>
        /// Created on first read of SearchExpressions; the property has no setter, so membership
        /// changes only through the collection itself.
        /// </summary>
        private EntityCollection<SearchExpression> _searchExpressions;
        
        private bool _setToDone;
        
        private string _title;
        
        private System.Nullable<System.DateTime> _updateDate;
        
        private System.Nullable<int> _updateResourceId;
        
        private bool _useCustomerResponsible;
        
        /// <summary>
        /// RoundtripOriginal sends the value as first loaded back with an update, and
        /// ConcurrencyCheck makes that original part of the server's conflict comparison; most
        /// members here carry both.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> ActivityContactsPerDay {
            get {
                return this._activityContactsPerDay;
            }
            set {
                // Nullable != uses lifted equality: null against null is equal and skipped, while
                // null against 5 or 5 against 6 counts as a change.
                if ((this._activityContactsPerDay != value)) {
                    this.RaiseDataMemberChanging("ActivityContactsPerDay");
                    this.ValidateProperty("ActivityContactsPerDay", value);
                    this._activityContactsPerDay = value;
                    this.RaiseDataMemberChanged("ActivityContactsPerDay");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<System.DateTime> ActivityDate {
            get {
                return this._activityDate;
            }
            set {
                if ((this._activityDate != value)) {
                    this.RaiseDataMemberChanging("ActivityDate");
                    this.ValidateProperty("ActivityDate", value);
                    this._activityDate = value;
                    this.RaiseDataMemberChanged("ActivityDate");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool ActivityDone {
            get {
                return this._activityDone;
            }
            set {
                if ((this._activityDone != value)) {
                    this.RaiseDataMemberChanging("ActivityDone");
                    this.ValidateProperty("ActivityDone", value);
                    this._activityDone = value;
                    this.RaiseDataMemberChanged("ActivityDone");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> ActivityResponsibleResourceId {
            get {
                return this._activityResponsibleResourceId;
            }
            set {
                if ((this._activityResponsibleResourceId != value)) {
                    this.RaiseDataMemberChanging("ActivityResponsibleResourceId");
                    this.ValidateProperty("ActivityResponsibleResourceId", value);
                    this._activityResponsibleResourceId = value;
                    this.RaiseDataMemberChanged("ActivityResponsibleResourceId");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string ActivityText {
            get {
                return this._activityText;
            }
            set {
                if ((this._activityText != value)) {
                    this.RaiseDataMemberChanging("ActivityText");
                    this.ValidateProperty("ActivityText", value);
                    this._activityText = value;
                    this.RaiseDataMemberChanged("ActivityText");
                }
            }
        }
        
        /// <summary>
        /// ActivityTypeId on this entity matches ActivityType.ID on the other; IsForeignKey marks
        /// this side as the one holding the key.
        /// </summary>
        [Association("ActivityType_Search", "ActivityTypeId", "ID", IsForeignKey=true)]
        public ActivityType ActivityType {
            get {
                // The EntityRef is built on first access and uses FilterActivityType to decide
                // which ActivityType belongs to this search.
                if ((this._activityType == null)) {
                    this._activityType = new EntityRef<ActivityType>(this, "ActivityType", this.FilterActivityType);
                }
                return this._activityType.Entity;
            }
            set {
                // Reading through the getter both fetches the current value and guarantees
                // _activityType exists before it is written below.
                ActivityType previousValue = this.ActivityType;
                if ((previousValue != value)) {
                    this.ValidateProperty("ActivityType", value);
                    if ((previousValue != null)) {
                        // The reference is cleared before this search is removed from the old
                        // type's Searches. If that removal sets ActivityType back to null, the
                        // setter then sees null equal to null and stops rather than repeating the
                        // work.
                        this._activityType.Entity = null;
                        previousValue.Searches.Remove(this);
                    }
                    if ((value != null)) {
                        // The key is written before the reference is stored, so FilterActivityType
                        // already accepts the new value; for example, value.ID 3 sets
                        // ActivityTypeId to 3.
                        this.ActivityTypeId = value.ID;
                    }
                    else {
                        // Unlinking the type also clears the foreign key to null, which
                        // FilterActivityType then treats as matching nothing.
                        this.ActivityTypeId = new Nullable<int>();
                    }
                    this._activityType.Entity = value;
                    if ((value != null)) {
                        // Adding this search to the new type's Searches keeps both ends in step;
                        // if that Add sets ActivityType to the same value, the equality check at
                        // the top ends it.
                        value.Searches.Add(this);
                    }
                    // Only PropertyChanged is raised for the association itself; the tracked
                    // data-member change comes from the ActivityTypeId setter called above.
                    this.RaisePropertyChanged("ActivityType");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> ActivityTypeId {
            get {
                return this._activityTypeId;
            }
            set {
                if ((this._activityTypeId != value)) {
                    this.RaiseDataMemberChanging("ActivityTypeId");
                    this.ValidateProperty("ActivityTypeId", value);
                    this._activityTypeId = value;
                    this.RaiseDataMemberChanged("ActivityTypeId");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string Comment {
            get {
                return this._comment;
            }
            set {
                if ((this._comment != value)) {
                    this.RaiseDataMemberChanging("Comment");
                    this.ValidateProperty("Comment", value);
                    this._comment = value;
                    this.RaiseDataMemberChanged("Comment");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int CompId {
            get {
                return this._compId;
            }
            set {
                if ((this._compId != value)) {
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.DateTime CreateDate {
            get {
                return this._createDate;
            }
            set {
                if ((this._createDate != value)) {
                    this.RaiseDataMemberChanging("CreateDate");
                    this.ValidateProperty("CreateDate", value);
                    this._createDate = value;
                    this.RaiseDataMemberChanged("CreateDate");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string DataExportColumns {
            get {
                return this._dataExportColumns;
            }
            set {
                if ((this._dataExportColumns != value)) {
                    this.RaiseDataMemberChanging("DataExportColumns");
                    this.ValidateProperty("DataExportColumns", value);
                    this._dataExportColumns = value;
                    this.RaiseDataMemberChanged("DataExportColumns");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool IsActive {
            get {
                return this._isActive;
            }
            set {
                if ((this._isActive != value)) {
                    this.RaiseDataMemberChanging("IsActive");
                    this.ValidateProperty("IsActive", value);
                    this._isActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                }
            }
        }
        
        /// <summary>
        /// IsGenerated and SetToDone round-trip their originals but lack ConcurrencyCheck, so they
        /// are left out of the concurrency comparison.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public bool IsGenerated {
            get {
                return this._isGenerated;
            }
            set {
                if ((this._isGenerated != value)) {
                    this.RaiseDataMemberChanging("IsGenerated");
                    this.ValidateProperty("IsGenerated", value);
                    this._isGenerated = value;
                    this.RaiseDataMemberChanged("IsGenerated");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool LockedToOwner {
            get {
                return this._lockedToOwner;
            }
            set {
                if ((this._lockedToOwner != value)) {
                    this.RaiseDataMemberChanging("LockedToOwner");
                    this.ValidateProperty("LockedToOwner", value);
                    this._lockedToOwner = value;
                    this.RaiseDataMemberChanged("LockedToOwner");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool OnlyActiveResults {
            get {
                return this._onlyActiveResults;
            }
            set {
                if ((this._onlyActiveResults != value)) {
                    this.RaiseDataMemberChanging("OnlyActiveResults");
                    this.ValidateProperty("OnlyActiveResults", value);
                    this._onlyActiveResults = value;
                    this.RaiseDataMemberChanged("OnlyActiveResults");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> OwnerResourceId {
            get {
                return this._ownerResourceId;
            }
            set {
                if ((this._ownerResourceId != value)) {
                    this.RaiseDataMemberChanging("OwnerResourceId");
                    this.ValidateProperty("OwnerResourceId", value);
                    this._ownerResourceId = value;
                    this.RaiseDataMemberChanged("OwnerResourceId");
                }
            }
        }
        
        /// <summary>
        /// The database assigns this key on insert (Identity). Editable(false,
        /// AllowInitialValue=true) allows only a first value to be given, and a new Search reads 0
        /// until a value is assigned.
        /// </summary>
        [DataMember()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int ResourceSearchId {
            get {
                return this._resourceSearchId;
            }
            set {
                // As with the other key, no changing notification is raised here, only
                // PropertyChanged.
                if ((this._resourceSearchId != value)) {
                    this.ValidateProperty("ResourceSearchId", value);
                    this._resourceSearchId = value;
                    this.RaisePropertyChanged("ResourceSearchId");
                }
            }
        }
        
        /// <summary>
        /// Children are the SearchExpression entities whose ResourceSearchId equals this search's
        /// ResourceSearchId.
        /// </summary>
        [Association("Search_SearchExpression", "ResourceSearchId", "ResourceSearchId")]
        public EntityCollection<SearchExpression> SearchExpressions {
            get {
                if ((this._searchExpressions == null)) {
                    // Three callbacks are passed in: the filter decides membership, and attach and
                    // detach keep each child's Search reference in step as it joins or leaves.
                    this._searchExpressions = new EntityCollection<SearchExpression>(this, "SearchExpressions", this.FilterSearchExpressions, this.AttachSearchExpressions, this.DetachSearchExpressions);
                }
                return this._searchExpressions;
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        public bool SetToDone {
            get {
                return this._setToDone;
            }
            set {
                if ((this._setToDone != value)) {
                    this.RaiseDataMemberChanging("SetToDone");
                    this.ValidateProperty("SetToDone", value);
                    this._setToDone = value;
                    this.RaiseDataMemberChanged("SetToDone");
                }
            }
        }
        
        /// <summary>
        /// ValidateProperty checks Required and StringLength(250): null, an empty string or a
        /// 251-character title fails, while 250 characters passes.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(250)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string Title {
            get {
                return this._title;
            }
            set {
                if ((this._title != value)) {
                    this.RaiseDataMemberChanging("Title");
                    this.ValidateProperty("Title", value);
                    this._title = value;
                    this.RaiseDataMemberChanged("Title");
                }
            }
        }
        
        /// <summary>
        /// UpdateDate and UpdateResourceId are ordinary tracked values; nothing in this class sets
        /// them when other members change.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<System.DateTime> UpdateDate {
            get {
                return this._updateDate;
            }
            set {
                if ((this._updateDate != value)) {
                    this.RaiseDataMemberChanging("UpdateDate");
                    this.ValidateProperty("UpdateDate", value);
                    this._updateDate = value;
                    this.RaiseDataMemberChanged("UpdateDate");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> UpdateResourceId {
            get {
                return this._updateResourceId;
            }
            set {
                if ((this._updateResourceId != value)) {
                    this.RaiseDataMemberChanging("UpdateResourceId");
                    this.ValidateProperty("UpdateResourceId", value);
                    this._updateResourceId = value;
                    this.RaiseDataMemberChanged("UpdateResourceId");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool UseCustomerResponsible {
            get {
                return this._useCustomerResponsible;
            }
            set {
                if ((this._useCustomerResponsible != value)) {
                    this.RaiseDataMemberChanging("UseCustomerResponsible");
                    this.ValidateProperty("UseCustomerResponsible", value);
                    this._useCustomerResponsible = value;
                    this.RaiseDataMemberChanged("UseCustomerResponsible");
                }
            }
        }
        
        /// <summary>
        /// Accepts an ActivityType only when ActivityTypeId has a value equal to its ID. With
        /// ActivityTypeId null and an ActivityType of ID 0, GetValueOrDefault gives 0 and the
        /// numbers match, but HasValue is false, so the result is false. With ActivityTypeId 3,
        /// only ID 3 passes.
        /// </summary>
        private bool FilterActivityType(ActivityType entity)
        {
            int num = entity.ID;
            Nullable<int> activityTypeId = this.ActivityTypeId;
            return (num == activityTypeId.GetValueOrDefault()) 
                        && activityTypeId.HasValue;
        }
        
        /// <summary>
        /// Runs when an expression joins the collection; pointing its Search here ties the child to
        /// this parent.
        /// </summary>
        private void AttachSearchExpressions(SearchExpression entity)
        {
            entity.Search = this;
        }
        
        /// <summary>
        /// Runs when an expression leaves the collection; setting its Search to null unties the
        /// child from this parent.
        /// </summary>
        private void DetachSearchExpressions(SearchExpression entity)
        {
            entity.Search = null;
        }
        
        /// <summary>
        /// Membership is tested by key value alone: with ResourceSearchId 42, any loaded expression
        /// holding 42 is included.
        /// </summary>
        private bool FilterSearchExpressions(SearchExpression entity)
        {
            return (entity.ResourceSearchId == this.ResourceSearchId);
        }
        
        /// <summary>
        /// Identity reads the backing field, so entity sets match Search instances by
        /// ResourceSearchId.
        /// </summary>
        public override object GetIdentity() {
            return this._resourceSearchId;
        }
    }
}
