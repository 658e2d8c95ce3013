/*
 * Client-side data classes hold records exchanged with a domain service: storage-provider
 * settings, file types, job folder setups, people records, rich-text documents and a document lock
 * result. Most setters follow one sequence: compare with the current value, raise the changing
 * notification, validate, assign, then raise the changed notification, so change tracking and
 * validation see every real change in the same order. Entities report their key through
 * GetIdentity, and two of them resolve a parent through an EntityRef with a filter delegate. The
 * setters of those parent references also update the parent's side. Classes share no state with
 * one another.
 */
namespace WorkBook.Server.Services.StorageProvider
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Windows;
    
    
    /// <summary>
    /// The 'DBStorageProviderSetting' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.StorageProvider")]
    public sealed class DBStorageProviderSetting : Entity
    {
        
        #region Member Variables

        /// <summary>
        /// Left null until DBStorageProvider is first read; from then on it holds the parent
        /// reference and resolves it with FilterDBStorageProvider instead of storing a separate
        /// parent id.
        /// </summary>
        private EntityRef<DBStorageProvider> _dbStorageProvider;
        private bool _isHidden;
        private bool _isRequired;
        private Nullable<System.DateTime> _lastUpdated;
        /// <summary>
        /// Together with _storageProviderId this forms the two-part key that GetIdentity builds;
        /// while it is null the entity reports no identity.
        /// </summary>
        private string _settingName;
        private string _settingType;
        private string _settingValue;
        /// <summary>
        /// Foreign key to the parent provider and also the second half of this entity's key; the
        /// DBStorageProvider setter writes it whenever the parent changes.
        /// </summary>
        private int _storageProviderId;

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="DBStorageProviderSetting"/> class.
        /// </summary>
        public DBStorageProviderSetting()
        {
        }
        
        #region Parent Properties

        /// <summary>
        /// Gets or sets the 'Parent' DBStorageProvider.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("DBStorageProvider_DBStorageProviderSetting", "StorageProviderId", "StorageProviderId", IsForeignKey=true)]
        public DBStorageProvider DBStorageProvider
        {
            // The reference is created on first access, so every later read, including the one at
            // the start of the setter, finds _dbStorageProvider already set.
            get
            {
                if ((this._dbStorageProvider == null))
                {
                    this._dbStorageProvider = new EntityRef<DBStorageProvider>(this, "DBStorageProvider", this.FilterDBStorageProvider);
                }
                // The EntityRef looks the parent up through FilterDBStorageProvider, so the result
                // follows the current StorageProviderId rather than a stored object.
                return this._dbStorageProvider.Entity;
            }
            set
            {
                // Reading through the property rather than the field makes sure the EntityRef
                // exists before the steps below assign its Entity.
                DBStorageProvider previousValue = this.DBStorageProvider;
                // Reference comparison: assigning the same parent again does nothing, so no
                // validation, collection update or notification happens.
                if ((previousValue != value))
                {
                    // Validation runs before any link is touched, so the old parent is still fully
                    // attached while the new value is checked.
                    this.ValidateProperty("DBStorageProvider", value);
                    if ((previousValue != null))
                    {
                        // The reference is cleared before the old parent's collection is updated,
                        // so this entity no longer points at the old parent while that collection
                        // changes.
                        this._dbStorageProvider.Entity = null;
                        // Keeps the other side of the one-to-many association in step; without
                        // this the old provider would still list this setting among its settings.
                        previousValue.DBStorageProviderSettings.Remove(this);
                    }
                    if ((value != null))
                    {
                        // Copies the new parent's id into the foreign key; since StorageProviderId
                        // is also part of this entity's key, GetIdentity changes too. Example:
                        // moving a setting from provider 3 to provider 8 turns its key from the
                        // name with 3 into the name with 8.
                        this.StorageProviderId = value.StorageProviderId;
                    }
                    else
                    {
                        // Detaching from a parent resets the foreign key to 0, after which the
                        // filter would only match a provider whose id is 0.
                        this.StorageProviderId = default(int);
                    }
                    // Assigned after the foreign key, so the reference and StorageProviderId
                    // already agree when the new parent's collection receives this entity.
                    this._dbStorageProvider.Entity = value;
                    if ((value != null))
                    {
                        // Adds this setting to the new parent's collection, so navigating from
                        // either side gives the same pair.
                        value.DBStorageProviderSettings.Add(this);
                    }
                    // Only a property change is raised for the reference itself; the
                    // change-tracked member that moved with it is StorageProviderId, whose own
                    // setter already raised its changing and changed notifications.
                    this.RaisePropertyChanged("DBStorageProvider");
                }
            }
        }
        
        /// <summary>
        /// Predicate handed to the EntityRef: a candidate provider matches when its
        /// StorageProviderId equals this setting's. Example: a setting with StorageProviderId 5
        /// matches the loaded provider whose id is 5 and no other.
        /// </summary>
        private bool FilterDBStorageProvider(DBStorageProvider entity)
        {
            return (entity.StorageProviderId == this.StorageProviderId);
        }

        #endregion

        #region Data Properties

        /// <summary>
        /// Gets or sets the 'IsHidden' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsHidden
        {
            get
            {
                return this._isHidden;
            }
            set
            {
                // The comparison comes first, so assigning the value already held raises no
                // notifications and skips validation.
                if ((this._isHidden != value))
                {
                    // The changing notification is raised while the old value is still in the
                    // field; RoundtripOriginal and ConcurrencyCheck mark that original value to be
                    // sent back and compared when the entity is updated.
                    this.RaiseDataMemberChanging("IsHidden");
                    // Validation sees the incoming value before the field is written, so a value
                    // that fails is checked before the entity holds it.
                    this.ValidateProperty("IsHidden", value);
                    this._isHidden = value;
                    this.RaiseDataMemberChanged("IsHidden");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'IsRequired' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsRequired
        {
            get
            {
                return this._isRequired;
            }
            set
            {
                // Same compare, notify, validate, assign order as IsHidden; being a bool it starts
                // as false and can never be null.
                if ((this._isRequired != value))
                {
                    this.RaiseDataMemberChanging("IsRequired");
                    this.ValidateProperty("IsRequired", value);
                    this._isRequired = value;
                    this.RaiseDataMemberChanged("IsRequired");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'LastUpdated' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<System.DateTime> LastUpdated
        {
            get
            {
                return this._lastUpdated;
            }
            set
            {
                // Lifted comparison on a nullable date: null against null counts as equal and
                // skips every step below, while null against any date, or two different dates,
                // counts as a change.
                if ((this._lastUpdated != value))
                {
                    this.RaiseDataMemberChanging("LastUpdated");
                    // No Required attribute applies to LastUpdated, so a null date is an accepted
                    // value here.
                    this.ValidateProperty("LastUpdated", value);
                    this._lastUpdated = value;
                    this.RaiseDataMemberChanged("LastUpdated");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'SettingName' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string SettingName
        {
            get
            {
                return this._settingName;
            }
            set
            {
                // String inequality compares contents, so assigning an equal string held in a
                // different instance is not treated as a change.
                if ((this._settingName != value))
                {
                    this.RaiseDataMemberChanging("SettingName");
                    // Required and StringLength(255) apply to the incoming name; this member is
                    // part of the key, so it is checked before the identity it feeds can change.
                    this.ValidateProperty("SettingName", value);
                    // Because this field is part of the key, writing it changes the value
                    // GetIdentity returns, from null to a key the first time a name is set.
                    this._settingName = value;
                    this.RaiseDataMemberChanged("SettingName");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'SettingType' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string SettingType
        {
            get
            {
                return this._settingType;
            }
            set
            {
                // Required and capped at 255 characters like SettingName, but not part of the key,
                // so changing it leaves the identity as it was.
                if ((this._settingType != value))
                {
                    this.RaiseDataMemberChanging("SettingType");
                    this.ValidateProperty("SettingType", value);
                    this._settingType = value;
                    this.RaiseDataMemberChanged("SettingType");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'SettingValue' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string SettingValue
        {
            get
            {
                return this._settingValue;
            }
            set
            {
                // Unlike SettingName and SettingType no Required attribute applies, so null is
                // accepted; only the 255-character length limit is checked.
                if ((this._settingValue != value))
                {
                    this.RaiseDataMemberChanging("SettingValue");
                    this.ValidateProperty("SettingValue", value);
                    this._settingValue = value;
                    this.RaiseDataMemberChanged("SettingValue");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'StorageProviderId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int StorageProviderId
        {
            get
            {
                return this._storageProviderId;
            }
            set
            {
                // Also written by the DBStorageProvider setter; setting it directly changes the
                // key and the filter's match value but does not touch any provider's settings
                // collection.
                if ((this._storageProviderId != value))
                {
                    this.RaiseDataMemberChanging("StorageProviderId");
                    this.ValidateProperty("StorageProviderId", value);
                    this._storageProviderId = value;
                    this.RaiseDataMemberChanged("StorageProviderId");
                }
            }
        }

        #endregion

        /// <summary>
        /// Computes a value from the key properties of the <see cref="DBStorageProviderSetting"/> instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies the current instance.</returns>
        public override object GetIdentity()
        {
            // Without a name there is no usable key, so null is returned. Example: a new setting
            // with StorageProviderId 4 and no name yields null; once named, it yields a key built
            // from that name and 4.
            if ((this._settingName == null))
            {
                return null;
            }
            // The key is built from the name first and the provider id second, matching the two
            // key properties; both must agree for two settings to share an identity.
            return EntityKey.Create(this._settingName, this._storageProviderId);
        }
    }
    
    /// <summary>
    /// The 'FileType' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.StorageProvider")]
    public sealed class FileType : Entity
    {
        
        #region Member Variables

        /// <summary>
        /// Description allows up to 1024 characters, four times the 255 allowed for Extension and
        /// IconFile.
        /// </summary>
        private string _description;
        private string _extension;
        /// <summary>
        /// Database-assigned identity key; a FileType not yet saved keeps the default 0.
        /// </summary>
        private int _fileTypeID;
        private string _iconFile;

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="FileType"/> class.
        /// </summary>
        public FileType()
        {
        }

        #region Data Properties

        /// <summary>
        /// Gets or sets the 'Description' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(1024)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Description
        {
            get
            {
                return this._description;
            }
            set
            {
                if ((this._description != value))
                {
                    this.RaiseDataMemberChanging("Description");
                    this.ValidateProperty("Description", value);
                    this._description = value;
                    this.RaiseDataMemberChanged("Description");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'Extension' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Extension
        {
            get
            {
                return this._extension;
            }
            set
            {
                if ((this._extension != value))
                {
                    this.RaiseDataMemberChanging("Extension");
                    this.ValidateProperty("Extension", value);
                    this._extension = value;
                    this.RaiseDataMemberChanged("Extension");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'FileTypeID' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int FileTypeID
        {
            get
            {
                return this._fileTypeID;
            }
            set
            {
                if ((this._fileTypeID != value))
                {
                    // This setter skips the changing and changed pair and raises only a property
                    // change; Editable(false, AllowInitialValue=true) lets the key receive an
                    // initial value but marks it as not editable afterwards.
                    this.ValidateProperty("FileTypeID", value);
                    this._fileTypeID = value;
                    this.RaisePropertyChanged("FileTypeID");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'IconFile' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string IconFile
        {
            get
            {
                return this._iconFile;
            }
            set
            {
                if ((this._iconFile != value))
                {
                    this.RaiseDataMemberChanging("IconFile");
                    this.ValidateProperty("IconFile", value);
                    this._iconFile = value;
                    this.RaiseDataMemberChanged("IconFile");
                }
            }
        }

        #endregion

        /// <summary>
        /// Computes a value from the key properties of the <see cref="FileType"/> instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies the current instance.</returns>
        public override object GetIdentity()
        {
            // The int key is returned boxed; two unsaved instances both still holding 0 report the
            // same identity.
            return this._fileTypeID;
        }
    }
    
    /// <summary>
    /// The 'JobFolderSetup' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.StorageProvider")]
    public sealed class JobFolderSetup : Entity
    {
        
        #region Member Variables

        /// <summary>
        /// ClientSubfolder and Title are capped at 100 characters, lower than the 255 used by most
        /// string members elsewhere.
        /// </summary>
        private string _clientSubfolder;
        /// <summary>
        /// CompId, DepartmentId and StorageProviderId are nullable, so null is a state distinct
        /// from 0; FolderType is a plain int that starts at 0.
        /// </summary>
        private Nullable<int> _compId;
        private Nullable<int> _departmentId;
        private int _folderType;
        private bool _isActive;
        private bool _isOptional;
        /// <summary>
        /// Database-assigned key returned by GetIdentity; it stays 0 on a setup that has not been
        /// saved.
        /// </summary>
        private int _jobFolderId;
        private Nullable<int> _storageProviderId;
        private string _title;
        private bool _useProjectFolder;

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="JobFolderSetup"/> class.
        /// </summary>
        public JobFolderSetup()
        {
        }

        #region Data Properties

        /// <summary>
        /// Gets or sets the 'ClientSubfolder' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(100)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ClientSubfolder
        {
            get
            {
                return this._clientSubfolder;
            }
            set
            {
                if ((this._clientSubfolder != value))
                {
                    this.RaiseDataMemberChanging("ClientSubfolder");
                    this.ValidateProperty("ClientSubfolder", value);
                    this._clientSubfolder = value;
                    this.RaiseDataMemberChanged("ClientSubfolder");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'CompId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> CompId
        {
            get
            {
                return this._compId;
            }
            set
            {
                // Nullable comparison: null to 0 counts as a change and raises both notifications,
                // while null to null raises nothing.
                if ((this._compId != value))
                {
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'DepartmentId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> DepartmentId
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
        /// Gets or sets the 'FolderType' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        /// Gets or sets the 'IsActive' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        /// Gets or sets the 'IsOptional' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        /// Gets or sets the 'JobFolderId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int JobFolderId
        {
            get
            {
                return this._jobFolderId;
            }
            set
            {
                if ((this._jobFolderId != value))
                {
                    // Like the other identity keys marked non-editable, this setter raises only a
                    // property change and no changing or changed notification.
                    this.ValidateProperty("JobFolderId", value);
                    this._jobFolderId = value;
                    this.RaisePropertyChanged("JobFolderId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'StorageProviderId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> StorageProviderId
        {
            get
            {
                return this._storageProviderId;
            }
            set
            {
                // Nullable here, unlike the int StorageProviderId on DBStorageProviderSetting and
                // RichTextDocument; this class holds no EntityRef, so the id does not resolve to a
                // provider entity.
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
        /// Gets or sets the 'Title' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(100)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                    // Title is Required and limited to 100 characters, so null or an over-long
                    // title is checked by validation before the field changes.
                    this.ValidateProperty("Title", value);
                    this._title = value;
                    this.RaiseDataMemberChanged("Title");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'UseProjectFolder' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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

        #endregion

        /// <summary>
        /// Computes a value from the key properties of the <see cref="JobFolderSetup"/> instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies the current instance.</returns>
        public override object GetIdentity()
        {
            // Only the database-assigned id is used; two setups with equal titles but different
            // ids have different identities.
            return this._jobFolderId;
        }

        /// <summary>
        /// Returns a string representation of this instance using the format: '{Title}'.
        /// </summary>
        /// <returns>A string representation of this instance.</returns>
        public override string ToString()
        {
            // Returns Title unchanged, so a setup with no title yet gives null rather than a
            // placeholder string.
            return Title;
        }
    }
    
    /// <summary>
    /// The 'LockDocumentResult' complex object.
    /// Inherits from,
    /// <see cref="ComplexObject"/>.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.StorageProvider")]
    public sealed class LockDocumentResult : ComplexObject
    {
        
        #region Member Variables

        /// <summary>
        /// A complex object has no key and no GetIdentity, and none of its members carry
        /// RoundtripOriginal or ConcurrencyCheck attributes.
        /// </summary>
        private Nullable<int> _currentlyEditingUserId;
        private string _currentlyEditingUsername;
        private bool _success;

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="LockDocumentResult"/> class.
        /// </summary>
        public LockDocumentResult()
        {
        }

        #region Data Properties

        /// <summary>
        /// Gets or sets the 'CurrentlyEditingUserId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> CurrentlyEditingUserId
        {
            get
            {
                return this._currentlyEditingUserId;
            }
            set
            {
                // Nullable comparison: null to null raises nothing, while null to any id or one id
                // to another counts as a change.
                if ((this._currentlyEditingUserId != value))
                {
                    this.RaiseDataMemberChanging("CurrentlyEditingUserId");
                    this.ValidateProperty("CurrentlyEditingUserId", value);
                    this._currentlyEditingUserId = value;
                    this.RaiseDataMemberChanged("CurrentlyEditingUserId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'CurrentlyEditingUsername' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CurrentlyEditingUsername
        {
            get
            {
                return this._currentlyEditingUsername;
            }
            set
            {
                // Contents comparison on strings, with no Required or length attribute, so any
                // string including null passes validation.
                if ((this._currentlyEditingUsername != value))
                {
                    this.RaiseDataMemberChanging("CurrentlyEditingUsername");
                    this.ValidateProperty("CurrentlyEditingUsername", value);
                    this._currentlyEditingUsername = value;
                    this.RaiseDataMemberChanged("CurrentlyEditingUsername");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'Success' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool Success
        {
            get
            {
                return this._success;
            }
            set
            {
                // Success starts as false, so an instance whose Success was never assigned reports
                // false.
                if ((this._success != value))
                {
                    this.RaiseDataMemberChanging("Success");
                    this.ValidateProperty("Success", value);
                    this._success = value;
                    this.RaiseDataMemberChanged("Success");
                }
            }
        }

        #endregion
    }
    
    /// <summary>
    /// The 'LogEmp' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.StorageProvider")]
    public sealed class LogEmp : Entity
    {
        
        #region Member Variables

        /// <summary>
        /// Serves both as this entity's key and as the value the RichTextStorageLog filter compares
        /// against.
        /// </summary>
        private int _ressID;
        private string _ressNavn;
        /// <summary>
        /// Left null until RichTextStorageLog is first read, then reused for every later lookup and
        /// assignment.
        /// </summary>
        private EntityRef<RichTextStorageLog> _richTextStorageLog;

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="LogEmp"/> class.
        /// </summary>
        public LogEmp()
        {
        }
        
        #region Parent Properties

        /// <summary>
        /// Gets or sets the 'Parent' RichTextStorageLog.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("RichTextStorageLog_LogEmp", "RessID", "RessId", IsForeignKey=true)]
        public RichTextStorageLog RichTextStorageLog
        {
            get
            {
                if ((this._richTextStorageLog == null))
                {
                    // Created with FilterRichTextStorageLog, so the log is found by matching its
                    // RessId against RessID.
                    this._richTextStorageLog = new EntityRef<RichTextStorageLog>(this, "RichTextStorageLog", this.FilterRichTextStorageLog);
                }
                return this._richTextStorageLog.Entity;
            }
            set
            {
                // Reading through the getter creates the EntityRef if needed, so the assignments
                // to its Entity below never meet a null field.
                RichTextStorageLog previousValue = this.RichTextStorageLog;
                if ((previousValue != value))
                {
                    // Validation happens before the old link is cleared, so nothing has been
                    // detached while the new value is checked.
                    this.ValidateProperty("RichTextStorageLog", value);
                    if ((previousValue != null))
                    {
                        // The reference is cleared before the old log's back-reference is reset,
                        // so this entity no longer points at the old log while that happens.
                        this._richTextStorageLog.Entity = null;
                        // Each side holds a single reference rather than a collection, so
                        // detaching clears the old log's LogEmp instead of removing from a list.
                        previousValue.LogEmp = null;
                    }
                    if ((value != null))
                    {
                        // Copies the log's RessId into RessID, which is also this entity's key, so
                        // attaching another log changes GetIdentity. Example: attaching a log with
                        // RessId 12 sets RessID to 12 and the identity to 12.
                        this.RessID = value.RessId;
                    }
                    else
                    {
                        // Detaching resets RessID, and with it the key, to 0.
                        this.RessID = default(int);
                    }
                    // Assigned after RessID so the filter and the stored reference agree when the
                    // log's back-reference is set next.
                    this._richTextStorageLog.Entity = value;
                    if ((value != null))
                    {
                        // Sets the log's back-reference so navigation from either side gives the
                        // same pair.
                        value.LogEmp = this;
                    }
                    this.RaisePropertyChanged("RichTextStorageLog");
                }
            }
        }
        
        /// <summary>
        /// Predicate for the EntityRef; the log's RessId is compared with this entity's RessID, two
        /// members that differ only in casing.
        /// </summary>
        private bool FilterRichTextStorageLog(RichTextStorageLog entity)
        {
            return (entity.RessId == this.RessID);
        }

        #endregion

        #region Data Properties

        /// <summary>
        /// Gets or sets the 'RessID' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int RessID
        {
            get
            {
                return this._ressID;
            }
            set
            {
                if ((this._ressID != value))
                {
                    // This key setter raises the changing and changed notifications and has no
                    // Editable attribute, unlike RessID on Ress.
                    this.RaiseDataMemberChanging("RessID");
                    this.ValidateProperty("RessID", value);
                    this._ressID = value;
                    this.RaiseDataMemberChanged("RessID");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'RessNavn' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string RessNavn
        {
            get
            {
                return this._ressNavn;
            }
            set
            {
                if ((this._ressNavn != value))
                {
                    this.RaiseDataMemberChanging("RessNavn");
                    // Required and limited to 255 characters, so null or an over-long name is
                    // checked before assignment.
                    this.ValidateProperty("RessNavn", value);
                    this._ressNavn = value;
                    this.RaiseDataMemberChanged("RessNavn");
                }
            }
        }

        #endregion

        /// <summary>
        /// Computes a value from the key properties of the <see cref="LogEmp"/> instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies the current instance.</returns>
        public override object GetIdentity()
        {
            // The key is the same value the parent setter copies from the log, so attaching a
            // different log changes this identity.
            return this._ressID;
        }
    }
    
    /// <summary>
    /// The 'Ress' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.StorageProvider")]
    public sealed class Ress : Entity
    {
        
        #region Member Variables

        /// <summary>
        /// RessFld carries neither Required nor StringLength, so any string including null passes
        /// validation.
        /// </summary>
        private string _ressFld;
        private int _ressID;
        private string _ressNavn;

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="Ress"/> class.
        /// </summary>
        public Ress()
        {
        }

        #region Data Properties

        /// <summary>
        /// Gets or sets the 'RessFld' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string RessFld
        {
            get
            {
                return this._ressFld;
            }
            set
            {
                if ((this._ressFld != value))
                {
                    this.RaiseDataMemberChanging("RessFld");
                    this.ValidateProperty("RessFld", value);
                    this._ressFld = value;
                    this.RaiseDataMemberChanged("RessFld");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'RessID' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int RessID
        {
            get
            {
                return this._ressID;
            }
            set
            {
                if ((this._ressID != value))
                {
                    // Non-editable database-assigned key: only a property change is raised, with
                    // no changing or changed notification.
                    this.ValidateProperty("RessID", value);
                    this._ressID = value;
                    this.RaisePropertyChanged("RessID");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'RessNavn' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string RessNavn
        {
            get
            {
                return this._ressNavn;
            }
            set
            {
                if ((this._ressNavn != value))
                {
                    this.RaiseDataMemberChanging("RessNavn");
                    this.ValidateProperty("RessNavn", value);
                    this._ressNavn = value;
                    this.RaiseDataMemberChanged("RessNavn");
                }
            }
        }

        #endregion

        /// <summary>
        /// Computes a value from the key properties of the <see cref="Ress"/> instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies the current instance.</returns>
        public override object GetIdentity()
        {
            // Returned boxed; unsaved instances all holding 0 share the same identity.
            return this._ressID;
        }
    }
    
    /// <summary>
    /// The 'RichTextDocument' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.StorageProvider")]
    public sealed class RichTextDocument : Entity
    {
        
        #region Member Variables

        /// <summary>
        /// Apart from the key, members here carry only DataMember, so no original values are
        /// roundtripped and no concurrency check applies to them.
        /// </summary>
        private Nullable<System.DateTime> _lastModified;
        private string _lastModifiedBy;
        private bool _openedByOtherUser;
        private string _openedByUsername;
        private string _plainTextData;
        private int _refId;
        private int _refType;
        /// <summary>
        /// Holds whatever array was assigned; the setter compares array references, not contents.
        /// </summary>
        private byte[] _richTextData;
        private int _richTextStorageId;
        private string _storageProviderFilename;
        private int _storageProviderId;

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="RichTextDocument"/> class.
        /// </summary>
        public RichTextDocument()
        {
        }

        #region Data Properties

        /// <summary>
        /// Gets or sets the 'LastModified' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<System.DateTime> LastModified
        {
            get
            {
                return this._lastModified;
            }
            set
            {
                // Nullable comparison: null to null is not a change, null to a date is.
                if ((this._lastModified != value))
                {
                    this.RaiseDataMemberChanging("LastModified");
                    this.ValidateProperty("LastModified", value);
                    this._lastModified = value;
                    this.RaiseDataMemberChanged("LastModified");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'LastModifiedBy' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string LastModifiedBy
        {
            get
            {
                return this._lastModifiedBy;
            }
            set
            {
                if ((this._lastModifiedBy != value))
                {
                    this.RaiseDataMemberChanging("LastModifiedBy");
                    this.ValidateProperty("LastModifiedBy", value);
                    this._lastModifiedBy = value;
                    this.RaiseDataMemberChanged("LastModifiedBy");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'OpenedByOtherUser' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool OpenedByOtherUser
        {
            get
            {
                return this._openedByOtherUser;
            }
            set
            {
                // Bool starts as false, so an instance never set reports false.
                if ((this._openedByOtherUser != value))
                {
                    this.RaiseDataMemberChanging("OpenedByOtherUser");
                    this.ValidateProperty("OpenedByOtherUser", value);
                    this._openedByOtherUser = value;
                    this.RaiseDataMemberChanged("OpenedByOtherUser");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'OpenedByUsername' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string OpenedByUsername
        {
            get
            {
                return this._openedByUsername;
            }
            set
            {
                if ((this._openedByUsername != value))
                {
                    this.RaiseDataMemberChanging("OpenedByUsername");
                    this.ValidateProperty("OpenedByUsername", value);
                    this._openedByUsername = value;
                    this.RaiseDataMemberChanged("OpenedByUsername");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'PlainTextData' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PlainTextData
        {
            get
            {
                return this._plainTextData;
            }
            set
            {
                if ((this._plainTextData != value))
                {
                    this.RaiseDataMemberChanging("PlainTextData");
                    this.ValidateProperty("PlainTextData", value);
                    this._plainTextData = value;
                    this.RaiseDataMemberChanged("PlainTextData");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'RefId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int RefId
        {
            get
            {
                return this._refId;
            }
            set
            {
                // RefId and RefType are separate ints; neither setter checks one against the
                // other.
                if ((this._refId != value))
                {
                    this.RaiseDataMemberChanging("RefId");
                    this.ValidateProperty("RefId", value);
                    this._refId = value;
                    this.RaiseDataMemberChanged("RefId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'RefType' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int RefType
        {
            get
            {
                return this._refType;
            }
            set
            {
                if ((this._refType != value))
                {
                    this.RaiseDataMemberChanging("RefType");
                    this.ValidateProperty("RefType", value);
                    this._refType = value;
                    this.RaiseDataMemberChanged("RefType");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'RichTextData' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] RichTextData
        {
            get
            {
                return this._richTextData;
            }
            set
            {
                // Array inequality compares references: assigning a new array with identical bytes
                // counts as a change, while altering bytes inside the current array raises
                // nothing.
                if ((this._richTextData != value))
                {
                    this.RaiseDataMemberChanging("RichTextData");
                    this.ValidateProperty("RichTextData", value);
                    this._richTextData = value;
                    this.RaiseDataMemberChanged("RichTextData");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'RichTextStorageId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int RichTextStorageId
        {
            get
            {
                return this._richTextStorageId;
            }
            set
            {
                if ((this._richTextStorageId != value))
                {
                    // Non-editable key: only a property change is raised, and the value may be
                    // assigned initially but is not meant to be edited afterwards.
                    this.ValidateProperty("RichTextStorageId", value);
                    this._richTextStorageId = value;
                    this.RaisePropertyChanged("RichTextStorageId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'StorageProviderFilename' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string StorageProviderFilename
        {
            get
            {
                return this._storageProviderFilename;
            }
            set
            {
                if ((this._storageProviderFilename != value))
                {
                    this.RaiseDataMemberChanging("StorageProviderFilename");
                    this.ValidateProperty("StorageProviderFilename", value);
                    this._storageProviderFilename = value;
                    this.RaiseDataMemberChanged("StorageProviderFilename");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'StorageProviderId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int StorageProviderId
        {
            get
            {
                return this._storageProviderId;
            }
            set
            {
                // Plain int with no EntityRef in this class, so it identifies a provider without
                // resolving a provider entity.
                if ((this._storageProviderId != value))
                {
                    this.RaiseDataMemberChanging("StorageProviderId");
                    this.ValidateProperty("StorageProviderId", value);
                    this._storageProviderId = value;
                    this.RaiseDataMemberChanged("StorageProviderId");
                }
            }
        }

        #endregion

        /// <summary>
        /// Computes a value from the key properties of the <see cref="RichTextDocument"/> instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies the current instance.</returns>
        public override object GetIdentity()
        {
            // Identity rests only on RichTextStorageId; documents sharing RefId, RefType or
            // provider still differ when their ids differ.
            return this._richTextStorageId;
        }
    }
}
