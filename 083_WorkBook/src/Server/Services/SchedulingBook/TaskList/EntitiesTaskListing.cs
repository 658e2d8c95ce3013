/*
 * Defines two client-side data-contract entities: a grouping row keyed by a nullable group id, and
 * a tag keyed by a database-generated id. Each non-key setter returns early when the value is
 * unchanged. Otherwise it raises the changing notice, validates the new value against the
 * property's attributes, stores it and then raises the changed notice. Key setters skip that
 * changing/changed pair and raise only a property notice. GetIdentity exposes each key as the
 * entity's identity.
 */
namespace WorkBook.Server.Services.SchedulingBook.TaskList {
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;


    /// <summary>
    /// The 'ScheduleTaskListGroupListResult' entity class.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.SchedulingBook.TaskList")]
    public sealed class ScheduleTaskListGroupListResult : Entity {
        
        private string _columnName;
        
        private int? _groupId;
        
        private string _groupTitle;
        
        public ScheduleTaskListGroupListResult() {
        }
        
        [DataMember()]
        public string ColumnName {
            get {
                return _columnName;
            }
            set {
                // The inequality guard compares strings by value, so assigning an equal string
                // raises no notices and runs no validation.
                if ((this._columnName != value)) {
                    this.RaiseDataMemberChanging("ColumnName");
                    this.ValidateProperty("ColumnName", value);
                    this._columnName = value;
                    this.RaiseDataMemberChanged("ColumnName");
                }
            }
        }
        
        /// <summary>
        /// GroupId is the entity key; Editable(false, AllowInitialValue=true) permits only an
        /// initial assignment, and RoundtripOriginal sends its original value back with updates.
        /// </summary>
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [DataMember()]
        public int? GroupId {
            get {
                return _groupId;
            }
            set {
                // For int?, != is true when exactly one side is null, so clearing the key to null
                // still validates and notifies.
                if ((this._groupId != value)) {
                    this.ValidateProperty("GroupId", value);
                    this._groupId = value;
                    // Key changes raise a plain property notice instead of the data-member
                    // changing/changed pair used by the other setters.
                    this.RaisePropertyChanged("GroupId");
                }
            }
        }
        
        [DataMember()]
        public string GroupTitle {
            get {
                return _groupTitle;
            }
            set {
                if ((this._groupTitle != value)) {
                    this.RaiseDataMemberChanging("GroupTitle");
                    this.ValidateProperty("GroupTitle", value);
                    this._groupTitle = value;
                    this.RaiseDataMemberChanged("GroupTitle");
                }
            }
        }
        
        /// <summary>
        /// Returns the boxed group id, which is null for a row whose GroupId is unset.
        /// </summary>
        public override object GetIdentity() {
            return _groupId;
        }
    }

    /// <summary>
    /// The 'Tag' entity class.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.SchedulingBook.TaskList")]
    public sealed class Tag : Entity {
        
        private bool _isActive;
        
        private string _tagDescription;
        
        private int _tagId;
        
        private string _tagName;
        
        public Tag() {
        }
        
        /// <summary>
        /// IsActive, TagDescription, TagId and TagName all carry ConcurrencyCheck with
        /// RoundtripOriginal, so their original values travel back with an update for comparison.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool IsActive {
            get {
                return _isActive;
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
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string TagDescription {
            get {
                return _tagDescription;
            }
            set {
                if ((this._tagDescription != value)) {
                    this.RaiseDataMemberChanging("TagDescription");
                    this.ValidateProperty("TagDescription", value);
                    this._tagDescription = value;
                    this.RaiseDataMemberChanged("TagDescription");
                }
            }
        }
        
        /// <summary>
        /// DatabaseGenerated(Identity) marks the id as produced by the database; a Tag built on the
        /// client holds the int default 0 until a value is assigned.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [ConcurrencyCheck()]
        public int TagId {
            get {
                return _tagId;
            }
            set {
                if ((this._tagId != value)) {
                    this.ValidateProperty("TagId", value);
                    this._tagId = value;
                    this.RaisePropertyChanged("TagId");
                }
            }
        }
        
        /// <summary>
        /// TagName is required and limited to 50 characters; the ValidateProperty call in the
        /// setter checks these rules before the field is stored.
        /// </summary>
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(50)]
        [ConcurrencyCheck()]
        public string TagName {
            get {
                return _tagName;
            }
            set {
                if ((this._tagName != value)) {
                    this.RaiseDataMemberChanging("TagName");
                    this.ValidateProperty("TagName", value);
                    this._tagName = value;
                    this.RaiseDataMemberChanged("TagName");
                }
            }
        }
        
        /// <summary>
        /// Returns the boxed TagId, so every Tag whose id is still 0 reports the same identity
        /// value.
        /// </summary>
        public override object GetIdentity() {
            return _tagId;
        }
        
        /// <summary>
        /// Returns TagName directly, so the text is null until a name is set.
        /// </summary>
        public override string ToString() {
            return this.TagName;
        }
    }
}
