/*
 * Holds one row per customer and job as a client-side data entity, pairing a job's current folder
 * and storage provider with its archive folder and storage provider. Each plain setter keeps one
 * order: ignore an unchanged value, announce the change, validate against the property's
 * attributes, store, then announce completion. The two storage-provider references keep their
 * foreign-key ids and each provider's back collection in step. The private filter methods let the
 * lazily built references pick the provider whose id matches. Identity is the pair of customer id
 * and job id.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;
namespace WorkBook.Server.Services.Setup.Documents
{
    /// <summary>
    /// The data-contract namespace must match the one the service serializes with, or members will
    /// not bind when rows are read or sent back.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Documents")]
    public sealed class JobFolderCurrentAndArchiveList : Entity
    {
        private string _archiveJobFolder;
        /// <summary>
        /// Nullable, unlike the current folder id, so a row can carry no archive folder id at all.
        /// </summary>
        private int? _archiveJobFolderId;
        private int _archiveStorageProviderId;
        /// <summary>
        /// A non-nullable DateTime, so an unset value is DateTime.MinValue rather than null.
        /// </summary>
        private DateTime _closed;
        private string _currentJobFolder;
        private int _currentJobFolderId;
        private int _currentStorageProviderId;
        private int _custId;
        private string _custName;
        /// <summary>
        /// Created lazily by the association getter and null until that getter first runs; the
        /// setter relies on this by reading the getter before touching the field.
        /// </summary>
        private EntityRef<JobFolderArchivingArchiveStorageProvider> _jobFolderArchivingArchiveStorageProvider;
        private EntityRef<JobFolderArchivingCurrentStorageProvider> _jobFolderArchivingCurrentStorageProvider;
        private int _jobID;
        private string _jobNavn;
        private int _jobStatusID;
        private bool _selected;
        /// <summary>
        /// ConcurrencyCheck with RoundtripOriginal keeps the original value so it travels back with
        /// an update for the server to compare; StringLength caps the text at 1000 characters.
        /// </summary>
        [StringLength(1000), ConcurrencyCheck, DataMember, RoundtripOriginal]
        public string ArchiveJobFolder
        {
            get
            {
                return this._archiveJobFolder;
            }
            set
            {
                // String != compares by value and is case-sensitive, so assigning an equal string
                // held in another instance raises nothing, while a change of letter case alone
                // counts as a change.
                if ((this._archiveJobFolder != value))
                {
                    // Raised before the field is overwritten so change tracking can capture the
                    // state as it was; raising it after the assignment would lose the original
                    // value.
                    this.RaiseDataMemberChanging("ArchiveJobFolder");
                    // Validation sees the incoming value before it is stored, here checking the
                    // 1000-character limit.
                    this.ValidateProperty("ArchiveJobFolder", value);
                    this._archiveJobFolder = value;
                    this.RaiseDataMemberChanged("ArchiveJobFolder");
                }
            }
        }

        [ConcurrencyCheck, DataMember, RoundtripOriginal]
        public int? ArchiveJobFolderId
        {
            get
            {
                return this._archiveJobFolderId;
            }
            set
            {
                // Lifted comparison on int?: null against null counts as unchanged, while null
                // against 5, or 5 against null, counts as a change.
                if ((this._archiveJobFolderId != value))
                {
                    this.RaiseDataMemberChanging("ArchiveJobFolderId");
                    this.ValidateProperty("ArchiveJobFolderId", value);
                    this._archiveJobFolderId = value;
                    this.RaiseDataMemberChanged("ArchiveJobFolderId");
                }
            }
        }

        [ConcurrencyCheck, DataMember, RoundtripOriginal]
        public int ArchiveStorageProviderId
        {
            get
            {
                return this._archiveStorageProviderId;
            }
            set
            {
                if ((this._archiveStorageProviderId != value))
                {
                    this.RaiseDataMemberChanging("ArchiveStorageProviderId");
                    this.ValidateProperty("ArchiveStorageProviderId", value);
                    this._archiveStorageProviderId = value;
                    this.RaiseDataMemberChanged("ArchiveStorageProviderId");
                }
            }
        }

        [DataMember, ConcurrencyCheck, RoundtripOriginal]
        public DateTime Closed
        {
            get
            {
                return this._closed;
            }
            set
            {
                if ((this._closed != value))
                {
                    this.RaiseDataMemberChanging("Closed");
                    this.ValidateProperty("Closed", value);
                    this._closed = value;
                    this.RaiseDataMemberChanged("Closed");
                }
            }
        }

        [DataMember, ConcurrencyCheck, RoundtripOriginal, StringLength(1000)]
        public string CurrentJobFolder
        {
            get
            {
                return this._currentJobFolder;
            }
            set
            {
                if ((this._currentJobFolder != value))
                {
                    this.RaiseDataMemberChanging("CurrentJobFolder");
                    this.ValidateProperty("CurrentJobFolder", value);
                    this._currentJobFolder = value;
                    this.RaiseDataMemberChanged("CurrentJobFolder");
                }
            }
        }

        [ConcurrencyCheck, DataMember, RoundtripOriginal]
        public int CurrentJobFolderId
        {
            get
            {
                return this._currentJobFolderId;
            }
            set
            {
                if ((this._currentJobFolderId != value))
                {
                    this.RaiseDataMemberChanging("CurrentJobFolderId");
                    this.ValidateProperty("CurrentJobFolderId", value);
                    this._currentJobFolderId = value;
                    this.RaiseDataMemberChanged("CurrentJobFolderId");
                }
            }
        }

        [ConcurrencyCheck, DataMember, RoundtripOriginal]
        public int CurrentStorageProviderId
        {
            get
            {
                return this._currentStorageProviderId;
            }
            set
            {
                if ((this._currentStorageProviderId != value))
                {
                    this.RaiseDataMemberChanging("CurrentStorageProviderId");
                    this.ValidateProperty("CurrentStorageProviderId", value);
                    this._currentStorageProviderId = value;
                    this.RaiseDataMemberChanged("CurrentStorageProviderId");
                }
            }
        }

        /// <summary>
        /// One half of the composite key; Editable(false, AllowInitialValue=true) permits setting
        /// it only as an initial value.
        /// </summary>
        [DataMember, Key, ConcurrencyCheck, RoundtripOriginal, Editable(false, AllowInitialValue=true)]
        public int CustId
        {
            get
            {
                return this._custId;
            }
            set
            {
                // Unlike the other data setters, this one raises only a property-changed event and
                // not the data-member changing and changed pair.
                if ((this._custId != value))
                {
                    this.ValidateProperty("CustId", value);
                    this._custId = value;
                    this.RaisePropertyChanged("CustId");
                }
            }
        }

        /// <summary>
        /// Required and capped at 250 characters, so validation rejects a null or empty name.
        /// </summary>
        [ConcurrencyCheck, Required, StringLength(250), DataMember, RoundtripOriginal]
        public string CustName
        {
            get
            {
                return this._custName;
            }
            set
            {
                if ((this._custName != value))
                {
                    this.RaiseDataMemberChanging("CustName");
                    this.ValidateProperty("CustName", value);
                    this._custName = value;
                    this.RaiseDataMemberChanged("CustName");
                }
            }
        }

        /// <summary>
        /// Ties ArchiveStorageProviderId on this row to StorageProviderId on the provider;
        /// IsForeignKey marks this side as the one holding the key.
        /// </summary>
        [Association("JobFolderArchivingArchiveStorageProvider_JobFolderCurrentAndArchiveList", "ArchiveStorageProviderId", "StorageProviderId", IsForeignKey=true)]
        public JobFolderArchivingArchiveStorageProvider JobFolderArchivingArchiveStorageProvider
        {
            get
            {
                if ((this._jobFolderArchivingArchiveStorageProvider == null))
                {
                    // The filter is handed in here, so the reference finds its provider by
                    // matching ids instead of holding a direct pointer.
                    this._jobFolderArchivingArchiveStorageProvider = new EntityRef<JobFolderArchivingArchiveStorageProvider>(this, "JobFolderArchivingArchiveStorageProvider", this.FilterJobFolderArchivingArchiveStorageProvider);
                }
                return this._jobFolderArchivingArchiveStorageProvider.Entity;
            }
            set
            {
                // Reading through the getter also guarantees the EntityRef field exists before the
                // steps below assign its Entity.
                JobFolderArchivingArchiveStorageProvider previous = this.JobFolderArchivingArchiveStorageProvider;
                if ((previous != value))
                {
                    this.ValidateProperty("JobFolderArchivingArchiveStorageProvider", value);
                    // Detach from the previous provider first: clear the reference and drop this
                    // row from that provider's collection, so the row never sits in two providers'
                    // lists.
                    if ((previous != null))
                    {
                        this._jobFolderArchivingArchiveStorageProvider.Entity = null;
                        previous.JobFolderCurrentAndArchiveLists.Remove(this);
                    }
                    // The key is set before the reference because the filter compares the
                    // provider's id to ArchiveStorageProviderId. For example, assigning a provider
                    // whose StorageProviderId is 3 sets the key to 3, while assigning null sets it
                    // to 0.
                    if ((value != null))
                    {
                        this.ArchiveStorageProviderId = value.StorageProviderId;
                    }
                    else
                    {
                        this.ArchiveStorageProviderId = 0;
                    }
                    this._jobFolderArchivingArchiveStorageProvider.Entity = value;
                    if ((value != null))
                    {
                        // Adding this row to the new provider's collection last keeps both sides
                        // of the association in agreement.
                        value.JobFolderCurrentAndArchiveLists.Add(this);
                    }
                    this.RaisePropertyChanged("JobFolderArchivingArchiveStorageProvider");
                }
            }
        }

        /// <summary>
        /// Works the same way as the archive provider reference but is keyed by
        /// CurrentStorageProviderId, so a row can point at one provider for current storage and
        /// another for archive storage.
        /// </summary>
        [Association("JobFolderArchivingCurrentStorageProvider_JobFolderCurrentAndArchiveList", "CurrentStorageProviderId", "StorageProviderId", IsForeignKey=true)]
        public JobFolderArchivingCurrentStorageProvider JobFolderArchivingCurrentStorageProvider
        {
            get
            {
                if ((this._jobFolderArchivingCurrentStorageProvider == null))
                {
                    this._jobFolderArchivingCurrentStorageProvider = new EntityRef<JobFolderArchivingCurrentStorageProvider>(this, "JobFolderArchivingCurrentStorageProvider", this.FilterJobFolderArchivingCurrentStorageProvider);
                }
                return this._jobFolderArchivingCurrentStorageProvider.Entity;
            }
            set
            {
                JobFolderArchivingCurrentStorageProvider previous = this.JobFolderArchivingCurrentStorageProvider;
                if ((previous != value))
                {
                    this.ValidateProperty("JobFolderArchivingCurrentStorageProvider", value);
                    if ((previous != null))
                    {
                        this._jobFolderArchivingCurrentStorageProvider.Entity = null;
                        previous.JobFolderCurrentAndArchiveLists.Remove(this);
                    }
                    if ((value != null))
                    {
                        this.CurrentStorageProviderId = value.StorageProviderId;
                    }
                    else
                    {
                        this.CurrentStorageProviderId = 0;
                    }
                    this._jobFolderArchivingCurrentStorageProvider.Entity = value;
                    if ((value != null))
                    {
                        value.JobFolderCurrentAndArchiveLists.Add(this);
                    }
                    this.RaisePropertyChanged("JobFolderArchivingCurrentStorageProvider");
                }
            }
        }

        /// <summary>
        /// Second half of the composite key, with the same initial-value-only editing rule as
        /// CustId.
        /// </summary>
        [DataMember, Key, Editable(false, AllowInitialValue=true), RoundtripOriginal, ConcurrencyCheck]
        public int JobID
        {
            get
            {
                return this._jobID;
            }
            set
            {
                if ((this._jobID != value))
                {
                    this.ValidateProperty("JobID", value);
                    this._jobID = value;
                    this.RaisePropertyChanged("JobID");
                }
            }
        }

        /// <summary>
        /// Required and capped at 255 characters.
        /// </summary>
        [DataMember, RoundtripOriginal, Required, StringLength(255), ConcurrencyCheck]
        public string JobNavn
        {
            get
            {
                return this._jobNavn;
            }
            set
            {
                if ((this._jobNavn != value))
                {
                    this.RaiseDataMemberChanging("JobNavn");
                    this.ValidateProperty("JobNavn", value);
                    this._jobNavn = value;
                    this.RaiseDataMemberChanged("JobNavn");
                }
            }
        }

        [DataMember, ConcurrencyCheck, RoundtripOriginal]
        public int JobStatusID
        {
            get
            {
                return this._jobStatusID;
            }
            set
            {
                if ((this._jobStatusID != value))
                {
                    this.RaiseDataMemberChanging("JobStatusID");
                    this.ValidateProperty("JobStatusID", value);
                    this._jobStatusID = value;
                    this.RaiseDataMemberChanged("JobStatusID");
                }
            }
        }

        /// <summary>
        /// The only data member without ConcurrencyCheck, so it is left out of the values compared
        /// for concurrency on update.
        /// </summary>
        [DataMember, RoundtripOriginal]
        public bool Selected
        {
            get
            {
                return this._selected;
            }
            set
            {
                if ((this._selected != value))
                {
                    this.RaiseDataMemberChanging("Selected");
                    this.ValidateProperty("Selected", value);
                    this._selected = value;
                    this.RaiseDataMemberChanged("Selected");
                }
            }
        }

        /// <summary>
        /// Predicate the archive reference uses to find its provider; it reads
        /// ArchiveStorageProviderId on every call, so changing that id changes which provider
        /// matches.
        /// </summary>
        private bool FilterJobFolderArchivingArchiveStorageProvider(JobFolderArchivingArchiveStorageProvider entity)
        {
            return (entity.StorageProviderId == this.ArchiveStorageProviderId);
        }

        private bool FilterJobFolderArchivingCurrentStorageProvider(JobFolderArchivingCurrentStorageProvider entity)
        {
            return (entity.StorageProviderId == this.CurrentStorageProviderId);
        }

        /// <summary>
        /// Builds a composite identity from both key fields. For example, CustId 7 with JobID 42 is
        /// one entity, and another instance with the same pair is treated as the same entity.
        /// </summary>
        public override object GetIdentity()
        {
            return EntityKey.Create(this._custId, this._jobID);
        }
    }
}
