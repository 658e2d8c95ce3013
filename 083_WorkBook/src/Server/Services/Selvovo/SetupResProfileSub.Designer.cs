#pragma warning disable 1591

namespace WorkBook.Server.Services.Selvovo {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'SetupResProfileSub' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Selvovo")]
    public sealed partial class SetupResProfileSub : Entity {
        
        private bool _isActive;
        
        private int _profileId;
        
        private EntityCollection<ResourceProfile> _resourceProfiles;
        
        private int _subjectId;
        
        private global::System.Nullable<int> _subjectNum;
        
        private string _title;
        
        #region Extensibility Method Definitions
        
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        partial void OnIsActiveChanging(bool value);
        partial void OnIsActiveChanged();
        partial void OnProfileIdChanging(int value);
        partial void OnProfileIdChanged();
        partial void OnSubjectIdChanging(int value);
        partial void OnSubjectIdChanged();
        partial void OnSubjectNumChanging(global::System.Nullable<int> value);
        partial void OnSubjectNumChanged();
        partial void OnTitleChanging(string value);
        partial void OnTitleChanged();
        #endregion
        
        /// <summary>
        /// Initializes a new instance of the <see cref="SetupResProfileSub"/> class.
        /// </summary>
        public SetupResProfileSub() {
            this.OnCreated();
        }
        
        /// <summary>
        /// Gets or sets the 'IsActive' value.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool IsActive {
            get {
                return this._isActive;
            }
            set {
                if ((this._isActive != value)) {
                    this.OnIsActiveChanging(value);
                    this.RaiseDataMemberChanging("IsActive");
                    this.ValidateProperty("IsActive", value);
                    this._isActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                    this.OnIsActiveChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ProfileId' value.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int ProfileId {
            get {
                return this._profileId;
            }
            set {
                if ((this._profileId != value)) {
                    this.OnProfileIdChanging(value);
                    this.RaiseDataMemberChanging("ProfileId");
                    this.ValidateProperty("ProfileId", value);
                    this._profileId = value;
                    this.RaiseDataMemberChanged("ProfileId");
                    this.OnProfileIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets the 'ResourceProfiles' collection.
        /// </summary>
        [Association("SetupResProfileSub_ResourceProfile", "SubjectId", "SubjectId")]
        public EntityCollection<ResourceProfile> ResourceProfiles {
            get {
                if ((this._resourceProfiles == null)) {
                    this._resourceProfiles = new EntityCollection<ResourceProfile>(this, "ResourceProfiles", this.FilterResourceProfiles, this.AttachResourceProfiles, this.DetachResourceProfiles);
                }
                return this._resourceProfiles;
            }
        }
        
        /// <summary>
        /// Gets or sets the 'SubjectId' value.
        /// </summary>
        [DataMemberAttribute()]
        [KeyAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Editable(false, AllowInitialValue=true)]
        public int SubjectId {
            get {
                return this._subjectId;
            }
            set {
                if ((this._subjectId != value)) {
                    this.OnSubjectIdChanging(value);
                    this.ValidateProperty("SubjectId", value);
                    this._subjectId = value;
                    this.RaisePropertyChanged("SubjectId");
                    this.OnSubjectIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'SubjectNum' value.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public global::System.Nullable<int> SubjectNum {
            get {
                return this._subjectNum;
            }
            set {
                if ((this._subjectNum != value)) {
                    this.OnSubjectNumChanging(value);
                    this.RaiseDataMemberChanging("SubjectNum");
                    this.ValidateProperty("SubjectNum", value);
                    this._subjectNum = value;
                    this.RaiseDataMemberChanged("SubjectNum");
                    this.OnSubjectNumChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Title' value.
        /// </summary>
        [DataMemberAttribute()]
        [Required()]
        [StringLength(255)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string Title {
            get {
                return this._title;
            }
            set {
                if ((this._title != value)) {
                    this.OnTitleChanging(value);
                    this.RaiseDataMemberChanging("Title");
                    this.ValidateProperty("Title", value);
                    this._title = value;
                    this.RaiseDataMemberChanged("Title");
                    this.OnTitleChanged();
                }
            }
        }
        
        /// <summary>
        /// Called by the 'ResourceProfiles' collection when one of its entities is added.
        /// </summary>
        /// <param name="entity">The new 'ResourceProfile' entity.</param>
        private void AttachResourceProfiles(ResourceProfile entity) {
            entity.SetupResProfileSub = this;
        }
        
        /// <summary>
        /// Called by the 'ResourceProfiles' collection when one of its entities is removed.
        /// </summary>
        /// <param name="entity">The removed 'ResourceProfile' entity.</param>
        private void DetachResourceProfiles(ResourceProfile entity) {
            entity.SetupResProfileSub = null;
        }
        
        /// <summary>
        /// Called by the 'ResourceProfiles' collection to determine which entities to include.
        /// </summary>
        /// <param name="entity">The 'ResourceProfile' entity to check.</param>
        /// <returns><c>true</c> if the entity should be a member of the collection; otherwise, <c>false</c>.</returns>
        private bool FilterResourceProfiles(ResourceProfile entity) {
            return (((global::System.Nullable<int>)(entity.SubjectId)) == this.SubjectId);
        }
        
        /// <summary>
        /// Returns the key of this entity.
        /// </summary>
        /// <returns>The entity key.</returns>
        public override object GetIdentity() {
            return this._subjectId;
        }

        /// <summary>
        /// Returns the human readable string that represents this entity.
        /// </summary>
        /// <returns>The string.</returns>
        public override string ToString() {
            return this.Title;
        }
    }
}

#pragma warning restore 1591
