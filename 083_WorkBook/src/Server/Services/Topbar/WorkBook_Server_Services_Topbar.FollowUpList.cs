/*
 * Holds one follow-up list row on the client as a WCF RIA Services entity, identified by the pair
 * ChildId and ParentId. Each setter returns early when the value is unchanged. The two key setters
 * validate, assign and raise PropertyChanged. The other setters wrap validation and assignment in
 * DataMemberChanging and DataMemberChanged. DescriptionText, Icon and RefTypeCode carry Required,
 * so their setters' validation checks that a value is given. GetIdentity combines both key fields
 * into one EntityKey.
 */
namespace WorkBook.Server.Services.Topbar {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// The 'FollowUpList' entity class.
    /// </summary>
    /// <remarks>
    /// Namespace: WorkBook.Server.Services.Topbar
    /// Primary Key: ParentId, ChildId
    /// </remarks>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Topbar")]
    public sealed class FollowUpList : Entity {
        
        /// <summary>
        /// First of the two key fields. ChildId and ParentId together, not either one alone,
        /// identify a row.
        /// </summary>
        private int _childId;
        
        private string _descriptionText;
        
        private string _icon;
        
        /// <summary>
        /// ItemId, JobId, RefId and SortNum are nullable ints, so a row can lack any of them.
        /// ChildId, ParentId and Records are plain ints that default to 0.
        /// </summary>
        private int? _itemId;
        
        private int? _jobId;
        
        private int _parentId;
        
        private int _records;
        
        private int? _refId;
        
        private string _refTypeCode;

        private int? _sortNum;

        /// <summary>
        /// Initializes a new instance of the <see cref="FollowUpList"/> class.
        /// </summary>
        public FollowUpList() {
        }
        
        /// <summary>
        /// This is a key member with Editable(false, AllowInitialValue=true): it may be set when
        /// the entity is first filled but is read-only afterwards.
        /// </summary>
        [Key()]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int ChildId {
            get {
                return this._childId;
            }
            set {
                // The key setter skips the data-member events and raises only PropertyChanged.
                // Setting 0 on a new instance matches the default and raises nothing.
                if ((this._childId != value)) {
                    this.ValidateProperty("ChildId", value);
                    this._childId = value;
                    this.RaisePropertyChanged("ChildId");
                }
            }
        }
        
        /// <summary>
        /// Required rejects null and, by its default, empty strings. ValidateProperty in this
        /// setter therefore refuses a missing description before it reaches the field.
        /// </summary>
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        [Required()]
        public string DescriptionText {
            get {
                return this._descriptionText;
            }
            set {
                if ((this._descriptionText != value)) {
                    this.RaiseDataMemberChanging("DescriptionText");
                    this.ValidateProperty("DescriptionText", value);
                    this._descriptionText = value;
                    this.RaiseDataMemberChanged("DescriptionText");
                }
            }
        }
        
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        [Required()]
        public string Icon {
            get {
                return this._icon;
            }
            set {
                if ((this._icon != value)) {
                    this.RaiseDataMemberChanging("Icon");
                    this.ValidateProperty("Icon", value);
                    this._icon = value;
                    this.RaiseDataMemberChanged("Icon");
                }
            }
        }
        
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public System.Nullable<int> ItemId {
            get {
                return this._itemId;
            }
            set {
                // The lifted != on int? treats null and 0 as different values. Clearing ItemId
                // from 0 to null still counts as a change and raises both events.
                if ((this._itemId != value)) {
                    this.RaiseDataMemberChanging("ItemId");
                    this.ValidateProperty("ItemId", value);
                    this._itemId = value;
                    this.RaiseDataMemberChanged("ItemId");
                }
            }
        }
        
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public System.Nullable<int> JobId {
            get {
                return this._jobId;
            }
            set {
                if ((this._jobId != value)) {
                    this.RaiseDataMemberChanging("JobId");
                    this.ValidateProperty("JobId", value);
                    this._jobId = value;
                    this.RaiseDataMemberChanged("JobId");
                }
            }
        }
        
        [Key()]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int ParentId {
            get {
                return this._parentId;
            }
            set {
                if ((this._parentId != value)) {
                    this.ValidateProperty("ParentId", value);
                    this._parentId = value;
                    this.RaisePropertyChanged("ParentId");
                }
            }
        }
        
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public int Records {
            get {
                return this._records;
            }
            set {
                // Records uses plain int comparison, and 0 is both the default and a real count.
                // Setting 0 on a fresh instance raises no events.
                if ((this._records != value)) {
                    this.RaiseDataMemberChanging("Records");
                    this.ValidateProperty("Records", value);
                    this._records = value;
                    this.RaiseDataMemberChanged("Records");
                }
            }
        }
        
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public System.Nullable<int> RefId {
            get {
                return this._refId;
            }
            set {
                if ((this._refId != value)) {
                    this.RaiseDataMemberChanging("RefId");
                    this.ValidateProperty("RefId", value);
                    this._refId = value;
                    this.RaiseDataMemberChanged("RefId");
                }
            }
        }
        
        /// <summary>
        /// RefTypeCode is Required like DescriptionText and Icon, so an empty or null code is
        /// checked in the setter's validation.
        /// </summary>
        [RoundtripOriginal()]
        [Required()]
        [ConcurrencyCheck()]
        [DataMember()]
        public string RefTypeCode {
            get {
                return this._refTypeCode;
            }
            set {
                if ((this._refTypeCode != value)) {
                    this.RaiseDataMemberChanging("RefTypeCode");
                    this.ValidateProperty("RefTypeCode", value);
                    this._refTypeCode = value;
                    this.RaiseDataMemberChanged("RefTypeCode");
                }
            }
        }
        
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public System.Nullable<int> SortNum {
            get {
                return this._sortNum;
            }
            set {
                // SortNum is nullable, so a row can have no sort position. Going from null to any
                // number counts as a change.
                if ((this._sortNum != value)) {
                    this.RaiseDataMemberChanging("SortNum");
                    this.ValidateProperty("SortNum", value);
                    this._sortNum = value;
                    this.RaiseDataMemberChanged("SortNum");
                }
            }
        }
        
        /// <summary>
        /// Computes a value from the key property values identifying this instance.
        /// </summary>
        /// <returns>An <see cref="object"/> instance identifying this instance.</returns>
        public override object GetIdentity() {
            // Builds a composite key from both key fields, ChildId first and ParentId second. Rows
            // that share a ParentId but differ in ChildId are separate entities.
            return EntityKey.Create(this._childId, this._parentId);
        }
    }
}
