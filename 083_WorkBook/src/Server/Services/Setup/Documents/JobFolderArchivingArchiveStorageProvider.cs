/*
 * Client-side RIA Services entity for a storage provider with a database-assigned
 * StorageProviderId key, a required ClassName, an optional Name and an IsActive flag. Its
 * JobFolderCurrentAndArchiveLists collection holds the list entries whose ArchiveStorageProviderId
 * equals this StorageProviderId. Adding an entry to that collection sets the entry's
 * back-reference to this provider, and removing one clears it. ToString builds a display label
 * from Name, falling back to the last dot-separated segment of ClassName. Setters validate before
 * storing and do nothing when the value is unchanged.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.Setup.Documents
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ComponentModel.DataAnnotations.Schema;
    
    
    /// <summary>
    /// The 'JobFolderArchivingArchiveStorageProvider' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Documents")]
    public sealed partial class JobFolderArchivingArchiveStorageProvider : Entity
    {
        #region Extensibility Method Definitions

        #endregion
    
        #region Factory Method
    
        #endregion
    
        #region Constructor
    
        /// <summary>
        /// Initializes a new instance of the <see cref="JobFolderArchivingArchiveStorageProvider"/> class.
        /// </summary>
        public JobFolderArchivingArchiveStorageProvider()
        {
        }
        #endregion

        #region Property ClassName
    
        /// <summary>
        /// Required and at most 500 characters. Besides being persisted, it supplies the ToString
        /// label whenever Name is null.
        /// </summary>
        private string _className;
    
        /// <summary>
        /// Gets or sets the 'ClassName' value.
        /// </summary>
        [Required()]
        [StringLength(500)]
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string ClassName
        {
            get
            {
                return this._className;
            }
            set
            {
                // Equal contents short-circuit the setter, so no hooks, validation or events run.
                if ((this._className != value))
                {
                    this.OnClassNameChanging(value);
                    this.RaiseDataMemberChanging("ClassName");
                    // Validation precedes the write, so a null or over-long class name throws and
                    // leaves the stored value untouched.
                    this.ValidateProperty("ClassName", value);
                    this._className = value;
                    this.RaiseDataMemberChanged("ClassName");
                    this.OnClassNameChanged();
                }
            }
        }

        partial void OnClassNameChanging(string value);

        partial void OnClassNameChanged();

        #endregion
    
        #region Property IsActive
    
        /// <summary>
        /// Defaults to false on a new instance until it is set explicitly.
        /// </summary>
        private bool _isActive;
    
        /// <summary>
        /// Gets or sets the 'IsActive' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool IsActive
        {
            get
            {
                return this._isActive;
            }
            set
            {
                if ((this._isActive != value))
                {
                    this.OnIsActiveChanging(value);
                    this.RaiseDataMemberChanging("IsActive");
                    this.ValidateProperty("IsActive", value);
                    this._isActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                    this.OnIsActiveChanged();
                }
            }
        }

        partial void OnIsActiveChanging(bool value);

        partial void OnIsActiveChanged();

        #endregion
    
        #region Association JobFolderArchivingArchiveStorageProvider_JobFolderCurrentAndArchiveList
    
        /// <summary>
        /// Created lazily on first read and kept for the entity's lifetime.
        /// </summary>
        private EntityCollection<JobFolderCurrentAndArchiveList> _jobFolderCurrentAndArchiveLists;
    
        /// <summary>
        /// Gets or sets the <see cref="JobFolderCurrentAndArchiveList"/> entities related to this <see cref="JobFolderArchivingArchiveStorageProvider"/>.
        /// </summary>
        [Association("JobFolderArchivingArchiveStorageProvider_JobFolderCurrentAndArchiveList", "StorageProviderId", "ArchiveStorageProviderId")]
        public EntityCollection<JobFolderCurrentAndArchiveList> JobFolderCurrentAndArchiveLists
        {
            get
            {
                if ((this._jobFolderCurrentAndArchiveLists == null))
                {
                    // The filter picks which loaded entries belong to this provider. The attach
                    // and detach callbacks run when entries are added to or removed from the
                    // collection.
                    this._jobFolderCurrentAndArchiveLists = new EntityCollection<JobFolderCurrentAndArchiveList>(this, "JobFolderCurrentAndArchiveLists", this.FilterJobFolderCurrentAndArchiveLists, this.AttachJobFolderCurrentAndArchiveLists, this.DetachJobFolderCurrentAndArchiveLists);
                }
                return this._jobFolderCurrentAndArchiveLists;
            }
        }
    
        private void AttachJobFolderCurrentAndArchiveLists(JobFolderCurrentAndArchiveList entity)
        {
            // Pointing the entry's archive-provider reference at this instance keeps both sides of
            // the relationship consistent.
            entity.JobFolderArchivingArchiveStorageProvider = this;
        }
    
        private void DetachJobFolderCurrentAndArchiveLists(JobFolderCurrentAndArchiveList entity)
        {
            // Removal only clears the entry's reference to this provider; the entry itself is not
            // deleted here.
            entity.JobFolderArchivingArchiveStorageProvider = null;
        }
    
        private bool FilterJobFolderCurrentAndArchiveLists(JobFolderCurrentAndArchiveList entity)
        {
            // Membership test on the foreign key. With StorageProviderId 3, an entry whose
            // ArchiveStorageProviderId is 3 belongs here, and one with 4 does not.
            return (entity.ArchiveStorageProviderId == this.StorageProviderId);
        }
        #endregion
    
        #region Property Name
    
        private string _name;
    
        /// <summary>
        /// Gets or sets the 'Name' value.
        /// </summary>
        [StringLength(255)]
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string Name
        {
            get
            {
                return this._name;
            }
            set
            {
                if ((this._name != value))
                {
                    this.OnNameChanging(value);
                    this.RaiseDataMemberChanging("Name");
                    this.ValidateProperty("Name", value);
                    this._name = value;
                    this.RaiseDataMemberChanged("Name");
                    this.OnNameChanged();
                }
            }
        }

        partial void OnNameChanging(string value);

        partial void OnNameChanged();

        #endregion
    
        #region Property StorageProviderId
    
        /// <summary>
        /// DatabaseGenerated Identity means the store supplies this value. A new unsaved instance
        /// holds 0 until the store assigns one.
        /// </summary>
        private int _storageProviderId;
    
        /// <summary>
        /// Gets or sets the 'StorageProviderId' value.
        /// </summary>
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [DatabaseGeneratedAttribute(DatabaseGeneratedOption.Identity)]
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int StorageProviderId
        {
            get
            {
                return this._storageProviderId;
            }
            set
            {
                if ((this._storageProviderId != value))
                {
                    // The key setter has no partial hooks and raises only PropertyChanged.
                    this.ValidateProperty("StorageProviderId", value);
                    this._storageProviderId = value;
                    this.RaisePropertyChanged("StorageProviderId");
                }
            }
        }

        #endregion
    
        #region Entity Identity
    
        /// <summary>
        /// Returns the unique identifier for this <see cref="Entity"/> instance.
        /// </summary>
        /// <returns>The primary key value of this <see cref="Entity"/> instance.</returns>
        public override object GetIdentity()
        {
            // The boxed StorageProviderId is the entity's identity, the same value the association
            // filter matches against.
            return this._storageProviderId;
        }
        #endregion


        public override string ToString()
        {
            // Name wins whenever it is not null; an empty Name is returned as is. Otherwise the
            // last dot-separated piece of ClassName is used: "Storage.Providers.DiskProvider"
            // gives "DiskProvider", and a ClassName without dots comes back whole.
            return Name ?? ClassName.Split('.').Last();
        }
    }
}

#pragma warning restore 1591
