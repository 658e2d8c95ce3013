/*
 * Client-side RIA Services entity for a storage provider with the same shape as the archive
 * provider: a database-assigned StorageProviderId key, a required ClassName, an optional Name and
 * an IsActive flag. Its JobFolderCurrentAndArchiveLists collection holds the entries whose
 * CurrentStorageProviderId, rather than ArchiveStorageProviderId, equals this key. Adding or
 * removing entries sets or clears each entry's current-provider reference. ToString labels the
 * provider by Name or by the last segment of ClassName. Each setter skips unchanged values and
 * validates before storing.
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
    /// The 'JobFolderArchivingCurrentStorageProvider' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Documents")]
    public sealed partial class JobFolderArchivingCurrentStorageProvider : Entity
    {
        #region Extensibility Method Definitions

        #endregion
    
        #region Factory Method
    
        #endregion
    
        #region Constructor
    
        /// <summary>
        /// Initializes a new instance of the <see cref="JobFolderArchivingCurrentStorageProvider"/> class.
        /// </summary>
        public JobFolderArchivingCurrentStorageProvider()
        {
        }
        #endregion

        #region Property ClassName
    
        /// <summary>
        /// At most 500 characters and required. It doubles as the ToString fallback when Name is
        /// null.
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
                // Assigning the same string is a no-op: no hook, no validation and no
                // notification.
                if ((this._className != value))
                {
                    this.OnClassNameChanging(value);
                    this.RaiseDataMemberChanging("ClassName");
                    // Throws before the field changes if the value is null or longer than 500
                    // characters.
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
        /// False for a newly constructed instance.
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
    
        #region Association JobFolderArchivingCurrentStorageProvider_JobFolderCurrentAndArchiveList
    
        /// <summary>
        /// Built on first access and then reused.
        /// </summary>
        private EntityCollection<JobFolderCurrentAndArchiveList> _jobFolderCurrentAndArchiveLists;
    
        /// <summary>
        /// Gets or sets the <see cref="JobFolderCurrentAndArchiveList"/> entities related to this <see cref="JobFolderArchivingCurrentStorageProvider"/>.
        /// </summary>
        [Association("JobFolderArchivingCurrentStorageProvider_JobFolderCurrentAndArchiveList", "StorageProviderId", "CurrentStorageProviderId")]
        public EntityCollection<JobFolderCurrentAndArchiveList> JobFolderCurrentAndArchiveLists
        {
            get
            {
                if ((this._jobFolderCurrentAndArchiveLists == null))
                {
                    // Wires the filter, attach and detach callbacks so that membership follows the
                    // entries' CurrentStorageProviderId.
                    this._jobFolderCurrentAndArchiveLists = new EntityCollection<JobFolderCurrentAndArchiveList>(this, "JobFolderCurrentAndArchiveLists", this.FilterJobFolderCurrentAndArchiveLists, this.AttachJobFolderCurrentAndArchiveLists, this.DetachJobFolderCurrentAndArchiveLists);
                }
                return this._jobFolderCurrentAndArchiveLists;
            }
        }
    
        private void AttachJobFolderCurrentAndArchiveLists(JobFolderCurrentAndArchiveList entity)
        {
            // Sets the entry's current-provider reference to this instance when the entry joins
            // the collection.
            entity.JobFolderArchivingCurrentStorageProvider = this;
        }
    
        private void DetachJobFolderCurrentAndArchiveLists(JobFolderCurrentAndArchiveList entity)
        {
            // Clears the reference when the entry leaves the collection, without removing the
            // entry itself.
            entity.JobFolderArchivingCurrentStorageProvider = null;
        }
    
        private bool FilterJobFolderCurrentAndArchiveLists(JobFolderCurrentAndArchiveList entity)
        {
            // Matches on the current-provider foreign key. A provider with StorageProviderId 8
            // collects entries whose CurrentStorageProviderId is 8, even if their
            // ArchiveStorageProviderId is something else.
            return (entity.CurrentStorageProviderId == this.StorageProviderId);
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
        /// Identity column filled by the store. It stays 0 on a new instance until the store
        /// assigns a value.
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
                    // Key changes are validated but raise only PropertyChanged, with no partial
                    // hooks.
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
            // The identity is the boxed StorageProviderId, which the association filter compares
            // against.
            return this._storageProviderId;
        }
        #endregion


        public override string ToString()
        {
            // A non-null Name, even an empty one, is returned directly. Otherwise the text after
            // the last dot of ClassName is returned: "A.B.FileStore" gives "FileStore".
            return Name ?? ClassName.Split('.').Last();
        }
    }
}

#pragma warning restore 1591
