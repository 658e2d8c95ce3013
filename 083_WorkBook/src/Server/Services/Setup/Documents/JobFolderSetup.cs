/*
 * Describes one job-folder configuration as a client-side data entity: where its root lives, how
 * job subfolders are laid out, which scope and storage it belongs to, and a set of on/off flags
 * and update details. Every setter except the key's follows one order: ignore an unchanged value,
 * announce the change, validate against the property's attributes, store, then announce
 * completion. The key, JobFolderId, is generated by the database and alone serves as the entity's
 * identity. ToString shows the Title.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;
namespace WorkBook.Server.Services.Setup.Documents
{
    /// <summary>
    /// Uses the same contract namespace as the other entities in this namespace, so the serializer
    /// binds its members the same way.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Documents")]
    public sealed class JobFolderSetup : Entity
    {
        /// <summary>
        /// Fields typed int? or DateTime? may hold null, meaning no value is set; the plain int and
        /// bool fields default to 0 and false instead.
        /// </summary>
        private int? _archiveFolderId;
        private string _clientSubfolder;
        private int? _compId;
        private int? _departmentId;
        private string _folderRootPath;
        private string _folderRootUnc;
        /// <summary>
        /// A plain int with no range attribute, so validation accepts any integer.
        /// </summary>
        private int _folderType;
        private bool _isActive;
        private bool _isOptional;
        private int _jobFolderId;
        private string _jobSubFolderStructurePath;
        private bool _showInApp;
        private int? _storageProviderId;
        private string _title;
        private string _tmpCd;
        private int? _tmpId;
        private DateTime? _updateDate;
        private int? _updateResId;
        private int? _updateType;
        private bool _useCustomerFolder;
        private bool _useProjectFolder;
        /// <summary>
        /// ConcurrencyCheck with RoundtripOriginal keeps the original value so it is sent back with
        /// updates for the server to compare against the stored row.
        /// </summary>
        [DataMember, ConcurrencyCheck, RoundtripOriginal]
        public int? ArchiveFolderId
        {
            get
            {
                return this._archiveFolderId;
            }
            set
            {
                // Lifted comparison on int?: null against null is unchanged, so re-assigning null
                // raises no events; null against 4 counts as a change.
                if ((this._archiveFolderId != value))
                {
                    // Raised before the field changes so change tracking can record the prior
                    // state; moving it after the assignment would lose the original.
                    this.RaiseDataMemberChanging("ArchiveFolderId");
                    // Checks the incoming value against the property's attributes before it is
                    // stored.
                    this.ValidateProperty("ArchiveFolderId", value);
                    this._archiveFolderId = value;
                    this.RaiseDataMemberChanged("ArchiveFolderId");
                }
            }
        }

        /// <summary>
        /// Capped at 100 characters by StringLength.
        /// </summary>
        [ConcurrencyCheck, RoundtripOriginal, DataMember, StringLength(100)]
        public string ClientSubfolder
        {
            get
            {
                return this._clientSubfolder;
            }
            set
            {
                // String != compares contents case-sensitively, so "Docs" replacing "docs" counts
                // as a change, while an equal string held in another instance does not.
                if ((this._clientSubfolder != value))
                {
                    this.RaiseDataMemberChanging("ClientSubfolder");
                    this.ValidateProperty("ClientSubfolder", value);
                    this._clientSubfolder = value;
                    this.RaiseDataMemberChanged("ClientSubfolder");
                }
            }
        }

        [RoundtripOriginal, DataMember, ConcurrencyCheck]
        public int? CompId
        {
            get
            {
                return this._compId;
            }
            set
            {
                if ((this._compId != value))
                {
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }

        [ConcurrencyCheck, RoundtripOriginal, DataMember]
        public int? DepartmentId
        {
            get
            {
                return this._departmentId;
            }
            set
            {
                if ((this._departmentId != value))
                {
                    this.RaiseDataMemberChanging("DepartmentId");
                    this.ValidateProperty("DepartmentId", value);
                    this._departmentId = value;
                    this.RaiseDataMemberChanged("DepartmentId");
                }
            }
        }

        /// <summary>
        /// Capped at 500 characters, the same limit as FolderRootUnc and JobSubFolderStructurePath.
        /// </summary>
        [ConcurrencyCheck, DataMember, StringLength(500), RoundtripOriginal]
        public string FolderRootPath
        {
            get
            {
                return this._folderRootPath;
            }
            set
            {
                if ((this._folderRootPath != value))
                {
                    this.RaiseDataMemberChanging("FolderRootPath");
                    this.ValidateProperty("FolderRootPath", value);
                    this._folderRootPath = value;
                    this.RaiseDataMemberChanged("FolderRootPath");
                }
            }
        }

        [StringLength(500), RoundtripOriginal, ConcurrencyCheck, DataMember]
        public string FolderRootUnc
        {
            get
            {
                return this._folderRootUnc;
            }
            set
            {
                if ((this._folderRootUnc != value))
                {
                    this.RaiseDataMemberChanging("FolderRootUnc");
                    this.ValidateProperty("FolderRootUnc", value);
                    this._folderRootUnc = value;
                    this.RaiseDataMemberChanged("FolderRootUnc");
                }
            }
        }

        /// <summary>
        /// With no validation attribute, the call below only runs the property-level checks and
        /// lets any integer through.
        /// </summary>
        [DataMember, ConcurrencyCheck, RoundtripOriginal]
        public int FolderType
        {
            get
            {
                return this._folderType;
            }
            set
            {
                if ((this._folderType != value))
                {
                    this.RaiseDataMemberChanging("FolderType");
                    this.ValidateProperty("FolderType", value);
                    this._folderType = value;
                    this.RaiseDataMemberChanged("FolderType");
                }
            }
        }

        /// <summary>
        /// Default false until set, so a new configuration starts inactive unless the value is
        /// assigned.
        /// </summary>
        [DataMember, ConcurrencyCheck, RoundtripOriginal]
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
                    this.RaiseDataMemberChanging("IsActive");
                    this.ValidateProperty("IsActive", value);
                    this._isActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                }
            }
        }

        /// <summary>
        /// Starts false by default like the other flags here.
        /// </summary>
        [DataMember, RoundtripOriginal, ConcurrencyCheck]
        public bool IsOptional
        {
            get
            {
                return this._isOptional;
            }
            set
            {
                if ((this._isOptional != value))
                {
                    this.RaiseDataMemberChanging("IsOptional");
                    this.ValidateProperty("IsOptional", value);
                    this._isOptional = value;
                    this.RaiseDataMemberChanged("IsOptional");
                }
            }
        }

        /// <summary>
        /// The key, generated as an identity value by the database; Editable(false,
        /// AllowInitialValue=true) allows it to be set only as an initial value, not changed
        /// afterwards.
        /// </summary>
        [DataMember, Key, RoundtripOriginal, ConcurrencyCheck, DatabaseGenerated(DatabaseGeneratedOption.Identity), Editable(false, AllowInitialValue=true)]
        public int JobFolderId
        {
            get
            {
                return this._jobFolderId;
            }
            set
            {
                // Raises only a property-changed event, without the data-member changing and
                // changed pair that the other setters use.
                if ((this._jobFolderId != value))
                {
                    this.ValidateProperty("JobFolderId", value);
                    this._jobFolderId = value;
                    this.RaisePropertyChanged("JobFolderId");
                }
            }
        }

        /// <summary>
        /// Capped at 500 characters.
        /// </summary>
        [ConcurrencyCheck, RoundtripOriginal, StringLength(500), DataMember]
        public string JobSubFolderStructurePath
        {
            get
            {
                return this._jobSubFolderStructurePath;
            }
            set
            {
                if ((this._jobSubFolderStructurePath != value))
                {
                    this.RaiseDataMemberChanging("JobSubFolderStructurePath");
                    this.ValidateProperty("JobSubFolderStructurePath", value);
                    this._jobSubFolderStructurePath = value;
                    this.RaiseDataMemberChanged("JobSubFolderStructurePath");
                }
            }
        }

        [ConcurrencyCheck, RoundtripOriginal, DataMember]
        public bool ShowInApp
        {
            get
            {
                return this._showInApp;
            }
            set
            {
                if ((this._showInApp != value))
                {
                    this.RaiseDataMemberChanging("ShowInApp");
                    this.ValidateProperty("ShowInApp", value);
                    this._showInApp = value;
                    this.RaiseDataMemberChanged("ShowInApp");
                }
            }
        }

        /// <summary>
        /// Nullable, so the configuration may name no storage provider at all.
        /// </summary>
        [ConcurrencyCheck, RoundtripOriginal, DataMember]
        public int? StorageProviderId
        {
            get
            {
                return this._storageProviderId;
            }
            set
            {
                if ((this._storageProviderId != value))
                {
                    this.RaiseDataMemberChanging("StorageProviderId");
                    this.ValidateProperty("StorageProviderId", value);
                    this._storageProviderId = value;
                    this.RaiseDataMemberChanged("StorageProviderId");
                }
            }
        }

        /// <summary>
        /// The only Required member, capped at 100 characters; ToString relies on it for display.
        /// </summary>
        [ConcurrencyCheck, Required, StringLength(100), RoundtripOriginal, DataMember]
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

        /// <summary>
        /// Capped at 50 characters.
        /// </summary>
        [DataMember, RoundtripOriginal, StringLength(50), ConcurrencyCheck]
        public string TmpCd
        {
            get
            {
                return this._tmpCd;
            }
            set
            {
                if ((this._tmpCd != value))
                {
                    this.RaiseDataMemberChanging("TmpCd");
                    this.ValidateProperty("TmpCd", value);
                    this._tmpCd = value;
                    this.RaiseDataMemberChanged("TmpCd");
                }
            }
        }

        [RoundtripOriginal, DataMember, ConcurrencyCheck]
        public int? TmpId
        {
            get
            {
                return this._tmpId;
            }
            set
            {
                if ((this._tmpId != value))
                {
                    this.RaiseDataMemberChanging("TmpId");
                    this.ValidateProperty("TmpId", value);
                    this._tmpId = value;
                    this.RaiseDataMemberChanged("TmpId");
                }
            }
        }

        /// <summary>
        /// DateTime? comparison is lifted over DateTime equality, which compares ticks only; two
        /// values with the same ticks but different Kind are equal and raise no events.
        /// </summary>
        [ConcurrencyCheck, RoundtripOriginal, DataMember]
        public DateTime? UpdateDate
        {
            get
            {
                return this._updateDate;
            }
            set
            {
                if ((this._updateDate != value))
                {
                    this.RaiseDataMemberChanging("UpdateDate");
                    this.ValidateProperty("UpdateDate", value);
                    this._updateDate = value;
                    this.RaiseDataMemberChanged("UpdateDate");
                }
            }
        }

        /// <summary>
        /// Nullable, so it may name no updater.
        /// </summary>
        [ConcurrencyCheck, DataMember, RoundtripOriginal]
        public int? UpdateResId
        {
            get
            {
                return this._updateResId;
            }
            set
            {
                if ((this._updateResId != value))
                {
                    this.RaiseDataMemberChanging("UpdateResId");
                    this.ValidateProperty("UpdateResId", value);
                    this._updateResId = value;
                    this.RaiseDataMemberChanged("UpdateResId");
                }
            }
        }

        [RoundtripOriginal, DataMember, ConcurrencyCheck]
        public int? UpdateType
        {
            get
            {
                return this._updateType;
            }
            set
            {
                if ((this._updateType != value))
                {
                    this.RaiseDataMemberChanging("UpdateType");
                    this.ValidateProperty("UpdateType", value);
                    this._updateType = value;
                    this.RaiseDataMemberChanged("UpdateType");
                }
            }
        }

        /// <summary>
        /// Starts false by default, as do the other bool flags.
        /// </summary>
        [RoundtripOriginal, DataMember, ConcurrencyCheck]
        public bool UseCustomerFolder
        {
            get
            {
                return this._useCustomerFolder;
            }
            set
            {
                if ((this._useCustomerFolder != value))
                {
                    this.RaiseDataMemberChanging("UseCustomerFolder");
                    this.ValidateProperty("UseCustomerFolder", value);
                    this._useCustomerFolder = value;
                    this.RaiseDataMemberChanged("UseCustomerFolder");
                }
            }
        }

        [ConcurrencyCheck, RoundtripOriginal, DataMember]
        public bool UseProjectFolder
        {
            get
            {
                return this._useProjectFolder;
            }
            set
            {
                if ((this._useProjectFolder != value))
                {
                    this.RaiseDataMemberChanging("UseProjectFolder");
                    this.ValidateProperty("UseProjectFolder", value);
                    this._useProjectFolder = value;
                    this.RaiseDataMemberChanged("UseProjectFolder");
                }
            }
        }
    
        /// <summary>
        /// Identity is the single integer key, so two instances with the same JobFolderId, say 12,
        /// are treated as the same entity.
        /// </summary>
        public override object GetIdentity()
        {
            return this._jobFolderId;
        }
        
        /// <summary>
        /// Returns Title as the text form of the entity; the result is null while Title has not
        /// been set.
        /// </summary>
        public override string ToString()
        {
            return Title;
        }
    }
}
