/*
 * Client-side data entities for resource folders, the records RessSelAfd holds, storage providers
 * and their settings, each derived from the RIA Services client Entity base so that changes can be
 * tracked, validated and sent back to the server. Almost every property setter does the same
 * steps: it compares the new value with the field, raises the data-member changing notification,
 * validates the incoming value, writes the field and raises the changed notification. Key
 * properties on three of the types only validate and raise plain property change. StorageProvider
 * and StorageProviderSetting are linked both ways: a collection on the provider and a reference on
 * the setting, kept consistent by callbacks and by the setting's reference setter. Each type
 * overrides GetIdentity to return its key, which the client uses to tell loaded instances apart.
 */
namespace WorkBook.Server.Services.Setup.Documents {
    using System;
    using System.ServiceModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Ink;
    using System.Windows.Input;
    using System.Windows.Media.Animation;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    
    
    /// <summary>
    /// The namespace given here is the one the data contract serializer writes for this type, so
    /// changing it changes the serialized contract.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Documents" +
        "")]
    public sealed class RessourceFolder : Entity {
        
        /// <summary>
        /// Nullable, so null means no job folder is linked; the lifted != in the setter treats null
        /// and null as equal and null and 0 as different.
        /// </summary>
        private Nullable<int> _jobFolderId;
        
        private int _mFldID;
        
        private string _mFldName;
        
        private string _mFldNameUNC;
        
        private int _ressTypeID;
        
        private Nullable<int> _storageProviderId;
        
        private string _subFolderStructurePath;
        
        public RessourceFolder() {
        }
        
        /// <summary>
        /// ConcurrencyCheck together with RoundtripOriginal makes RIA Services keep the original
        /// value and send it back with updates, so the server can compare it for optimistic
        /// concurrency; every data member in these types carries both.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> JobFolderId {
            get {
                return this._jobFolderId;
            }
            set {
                // Assigning the value the field already holds returns at once, so no change
                // notifications are raised and no validation runs.
                if ((this._jobFolderId != value)) {
                    // The changing notification is raised before the field is written, so the
                    // entity can record its state while the old value is still in place.
                    this.RaiseDataMemberChanging("JobFolderId");
                    this.ValidateProperty("JobFolderId", value);
                    this._jobFolderId = value;
                    this.RaiseDataMemberChanged("JobFolderId");
                }
            }
        }
        
        /// <summary>
        /// As the key, mFldID may be given an initial value on a new instance but is marked not
        /// editable afterwards.
        /// </summary>
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int mFldID {
            get {
                return this._mFldID;
            }
            set {
                // Unlike the data-member setters, the key setter raises only a plain property
                // change and no data-member changing/changed pair.
                if ((this._mFldID != value)) {
                    this.ValidateProperty("mFldID", value);
                    this._mFldID = value;
                    this.RaisePropertyChanged("mFldID");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [StringLength(200)]
        [RoundtripOriginal()]
        public string mFldName {
            get {
                return this._mFldName;
            }
            set {
                if ((this._mFldName != value)) {
                    this.RaiseDataMemberChanging("mFldName");
                    this.ValidateProperty("mFldName", value);
                    this._mFldName = value;
                    this.RaiseDataMemberChanged("mFldName");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [StringLength(250)]
        [RoundtripOriginal()]
        public string mFldNameUNC {
            get {
                return this._mFldNameUNC;
            }
            set {
                if ((this._mFldNameUNC != value)) {
                    this.RaiseDataMemberChanging("mFldNameUNC");
                    this.ValidateProperty("mFldNameUNC", value);
                    this._mFldNameUNC = value;
                    this.RaiseDataMemberChanged("mFldNameUNC");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int RessTypeID {
            get {
                return this._ressTypeID;
            }
            set {
                if ((this._ressTypeID != value)) {
                    this.RaiseDataMemberChanging("RessTypeID");
                    this.ValidateProperty("RessTypeID", value);
                    this._ressTypeID = value;
                    this.RaiseDataMemberChanged("RessTypeID");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> StorageProviderId {
            get {
                return this._storageProviderId;
            }
            set {
                if ((this._storageProviderId != value)) {
                    this.RaiseDataMemberChanging("StorageProviderId");
                    this.ValidateProperty("StorageProviderId", value);
                    this._storageProviderId = value;
                    this.RaiseDataMemberChanged("StorageProviderId");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [StringLength(500)]
        [RoundtripOriginal()]
        public string SubFolderStructurePath {
            get {
                return this._subFolderStructurePath;
            }
            set {
                if ((this._subFolderStructurePath != value)) {
                    this.RaiseDataMemberChanging("SubFolderStructurePath");
                    this.ValidateProperty("SubFolderStructurePath", value);
                    this._subFolderStructurePath = value;
                    this.RaiseDataMemberChanged("SubFolderStructurePath");
                }
            }
        }
        
        /// <summary>
        /// The boxed mFldID is the identity the client uses to match instances, so two
        /// RessourceFolder objects with mFldID 7 count as the same entity.
        /// </summary>
        public override object GetIdentity() {
            return this._mFldID;
        }
    }


    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Documents" +
        "")]
    public sealed class RessSelAfd : Entity {
        
        private int _afdID;
        
        private string _afdNavn;
        
        private int _selID;
        
        public RessSelAfd() {
        }
        
        /// <summary>
        /// The identity is generated by the database, so a new instance holds 0 here until the
        /// server supplies the real value.
        /// </summary>
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [DataMember()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int AfdID {
            get {
                return this._afdID;
            }
            set {
                if ((this._afdID != value)) {
                    this.ValidateProperty("AfdID", value);
                    this._afdID = value;
                    this.RaisePropertyChanged("AfdID");
                }
            }
        }
        
        /// <summary>
        /// Required makes a null or empty AfdNavn fail validation, and StringLength caps it at 255
        /// characters.
        /// </summary>
        [DataMember()]
        [Required()]
        [ConcurrencyCheck()]
        [StringLength(255)]
        [RoundtripOriginal()]
        public string AfdNavn {
            get {
                return this._afdNavn;
            }
            set {
                if ((this._afdNavn != value)) {
                    this.RaiseDataMemberChanging("AfdNavn");
                    this.ValidateProperty("AfdNavn", value);
                    this._afdNavn = value;
                    this.RaiseDataMemberChanged("AfdNavn");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int SelID {
            get {
                return this._selID;
            }
            set {
                if ((this._selID != value)) {
                    this.RaiseDataMemberChanging("SelID");
                    this.ValidateProperty("SelID", value);
                    this._selID = value;
                    this.RaiseDataMemberChanged("SelID");
                }
            }
        }
        
        /// <summary>
        /// AfdID is the only key, so it is the whole identity.
        /// </summary>
        public override object GetIdentity() {
            return this._afdID;
        }

		public override string ToString()
		{
			// Returns AfdNavn as it stands, so an instance whose name is not yet set yields null
			// rather than a placeholder text.
			return this.AfdNavn;
		}
    }
    
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Documents" +
        "")]
    public sealed class StorageProvider : Entity {
        
        private string _className;
        
        private bool _isActive;
        
        private string _name;

        private int _storageProviderId;
        
        /// <summary>
        /// Created lazily by the StorageProviderSettings getter the first time it is read.
        /// </summary>
        private EntityCollection<StorageProviderSetting> _storageProviderSettings;
        
        public StorageProvider() {
        }
        
        /// <summary>
        /// Required together with the ToString fallback below means ClassName is the value shown
        /// when Name is null.
        /// </summary>
        [DataMember()]
        [Required()]
        [ConcurrencyCheck()]
        [StringLength(500)]
        [RoundtripOriginal()]
        public string ClassName {
            get {
                return this._className;
            }
            set {
                if ((this._className != value)) {
                    this.RaiseDataMemberChanging("ClassName");
                    this.ValidateProperty("ClassName", value);
                    this._className = value;
                    this.RaiseDataMemberChanged("ClassName");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
        
        [DataMember()]
        [ConcurrencyCheck()]
        [StringLength(255)]
        [RoundtripOriginal()]
        public string Name {
            get {
                return this._name;
            }
            set {
                if ((this._name != value)) {
                    this.RaiseDataMemberChanging("Name");
                    this.ValidateProperty("Name", value);
                    this._name = value;
                    this.RaiseDataMemberChanged("Name");
                }
            }
        }
        
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [DataMember()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int StorageProviderId {
            get {
                return this._storageProviderId;
            }
            set {
                if ((this._storageProviderId != value)) {
                    this.ValidateProperty("StorageProviderId", value);
                    this._storageProviderId = value;
                    this.RaisePropertyChanged("StorageProviderId");
                }
            }
        }
        
        /// <summary>
        /// The association pairs this provider's StorageProviderId with the StorageProviderId of
        /// each setting, the same name used on the setting's side.
        /// </summary>
        [Association("StorageProvider_StorageProviderSetting", "StorageProviderId", "StorageProviderId")]
        public EntityCollection<StorageProviderSetting> StorageProviderSettings {
            get {
                if ((this._storageProviderSettings == null)) {
                    // The filter decides which loaded settings belong in the collection, and the
                    // attach and detach callbacks run as settings are added or removed, so the
                    // setting's back-reference follows the collection.
                    this._storageProviderSettings = new EntityCollection<StorageProviderSetting>(this, "StorageProviderSettings", this.FilterStorageProviderSettings, this.AttachStorageProviderSettings, this.DetachStorageProviderSettings);
                }
                return this._storageProviderSettings;
            }
        }
        
        private void AttachStorageProviderSettings(StorageProviderSetting entity) {
            // Goes through the setting's StorageProvider setter, which also copies this provider's
            // StorageProviderId into the setting's foreign key.
            entity.StorageProvider = this;
        }
        
        private void DetachStorageProviderSettings(StorageProviderSetting entity) {
            // Clearing the reference makes the setting's setter reset its StorageProviderId to 0.
            entity.StorageProvider = null;
        }
        
        private bool FilterStorageProviderSettings(StorageProviderSetting entity) {
            // Equals on the two boxed ints compares their values, so a setting with
            // StorageProviderId 4 belongs to the provider whose id is 4.
            return (Equals(entity.StorageProviderId, this.StorageProviderId));
        }
        
        public override object GetIdentity() {
            return this._storageProviderId;
        }

		public override string ToString()
		{
			// Name wins whenever it is not null, even if it is an empty string; otherwise the last
			// dot-separated part of ClassName is used, so "A.B.FileStore" gives "FileStore".
			return this.Name ?? this.ClassName.Split('.').Last();
		}
    }
    
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Documents" +
        "")]
    public sealed class StorageProviderSetting : Entity {
        
        private bool _isHidden;
        
        private bool _isRequired;
        
        /// <summary>
        /// Nullable, so a setting can exist with no last-updated time recorded.
        /// </summary>
        private Nullable<System.DateTime> _lastUpdated;
        
        private int _recId;

        private string _settingName;

        private string _settingType;
        
        private string _settingValue;
        
        private EntityRef<StorageProvider> _storageProvider;
        
        private int _storageProviderId;
        
        public StorageProviderSetting() {
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool IsHidden {
            get {
                return this._isHidden;
            }
            set {
                if ((this._isHidden != value)) {
                    this.RaiseDataMemberChanging("IsHidden");
                    this.ValidateProperty("IsHidden", value);
                    this._isHidden = value;
                    this.RaiseDataMemberChanged("IsHidden");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool IsRequired {
            get {
                return this._isRequired;
            }
            set {
                if ((this._isRequired != value)) {
                    this.RaiseDataMemberChanging("IsRequired");
                    this.ValidateProperty("IsRequired", value);
                    this._isRequired = value;
                    this.RaiseDataMemberChanged("IsRequired");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<System.DateTime> LastUpdated {
            get {
                return this._lastUpdated;
            }
            set {
                if ((this._lastUpdated != value)) {
                    this.RaiseDataMemberChanging("LastUpdated");
                    this.ValidateProperty("LastUpdated", value);
                    this._lastUpdated = value;
                    this.RaiseDataMemberChanged("LastUpdated");
                }
            }
        }
        
        /// <summary>
        /// Marked as computed by the database, so its value comes from the server and it is not
        /// part of the key.
        /// </summary>
        [DataMember()]
        [DatabaseGenerated(DatabaseGeneratedOption.Computed)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int RecId {
            get {
                return this._recId;
            }
            set {
                if ((this._recId != value)) {
                    this.RaiseDataMemberChanging("RecId");
                    this.ValidateProperty("RecId", value);
                    this._recId = value;
                    this.RaiseDataMemberChanged("RecId");
                }
            }
        }

		/// <summary>
		/// SettingName is one half of the composite key; the other half is StorageProviderId, so
		/// two providers can each have a setting with the same name.
		/// </summary>
		[Key()]
		[DataMember()]
		[ConcurrencyCheck()]
		[StringLength(255)]
		[RoundtripOriginal()]
		[Required()]
		public string SettingName
		{
			get
			{
				return this._settingName;
			}
			set
			{
				if ((this._settingName != value))
				{
					this.RaiseDataMemberChanging("SettingName");
					this.ValidateProperty("SettingName", value);
					this._settingName = value;
					this.RaiseDataMemberChanged("SettingName");
				}
			}
		}
        
        [DataMember()]
        [Required()]
        [ConcurrencyCheck()]
        [StringLength(255)]
        [RoundtripOriginal()]
        public string SettingType {
            get {
                return this._settingType;
            }
            set {
                if ((this._settingType != value)) {
                    this.RaiseDataMemberChanging("SettingType");
                    this.ValidateProperty("SettingType", value);
                    this._settingType = value;
                    this.RaiseDataMemberChanged("SettingType");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [StringLength(255)]
        [RoundtripOriginal()]
        public string SettingValue {
            get {
                return this._settingValue;
            }
            set {
                if ((this._settingValue != value)) {
                    this.RaiseDataMemberChanging("SettingValue");
                    this.ValidateProperty("SettingValue", value);
                    this._settingValue = value;
                    this.RaiseDataMemberChanged("SettingValue");
                }
            }
        }
        
        /// <summary>
        /// IsForeignKey marks this side as the one holding StorageProviderId, which points at the
        /// provider's key.
        /// </summary>
        [Association("StorageProvider_StorageProviderSetting", "StorageProviderId", "StorageProviderId", IsForeignKey=true)]
        public StorageProvider StorageProvider {
            get {
                if ((this._storageProvider == null)) {
                    // The reference is created on first read and finds its provider among loaded
                    // entities through FilterStorageProvider.
                    this._storageProvider = new EntityRef<StorageProvider>(this, "StorageProvider", this.FilterStorageProvider);
                }
                return this._storageProvider.Entity;
            }
            set {
                // Reading through the getter also creates _storageProvider when it is still null,
                // which the lines writing _storageProvider.Entity below rely on.
                StorageProvider previousValue = this.StorageProvider;
                if ((previousValue != value)) {
                    this.ValidateProperty("StorageProvider", value);
                    // The old provider is detached first: the reference is cleared and this
                    // setting is removed from that provider's collection.
                    if ((previousValue != null)) {
                        this._storageProvider.Entity = null;
                        previousValue.StorageProviderSettings.Remove(this);
                    }
                    if ((value != null)) {
                        // The foreign key is copied from the new provider, or reset to 0 when the
                        // reference is cleared, before the reference itself is set.
                        this.StorageProviderId = value.StorageProviderId;
                    }
                    else {
                        this.StorageProviderId = default(int);
                    }
                    this._storageProvider.Entity = value;
                    if ((value != null)) {
                        // Adding this setting to the new provider's collection keeps both sides of
                        // the association in agreement.
                        value.StorageProviderSettings.Add(this);
                    }
                    this.RaisePropertyChanged("StorageProvider");
                }
            }
        }
        
        /// <summary>
        /// StorageProviderId is both the foreign key to the provider and part of this entity's
        /// composite key, and unlike the other key setters it raises the data-member
        /// changing/changed pair.
        /// </summary>
        [Key()]
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int StorageProviderId {
            get {
                return this._storageProviderId;
            }
            set {
                if ((this._storageProviderId != value)) {
                    this.RaiseDataMemberChanging("StorageProviderId");
                    this.ValidateProperty("StorageProviderId", value);
                    this._storageProviderId = value;
                    this.RaiseDataMemberChanged("StorageProviderId");
                }
            }
        }
        
        private bool FilterStorageProvider(StorageProvider entity) {
            // Same value comparison as the provider's filter, seen from the other side: a provider
            // matches when its id equals this setting's StorageProviderId.
            return (Equals(entity.StorageProviderId, this.StorageProviderId));
        }
        
        public override object GetIdentity() {
			// Returns null while SettingName is unset; otherwise a composite key of name and
			// provider id, so a setting named "Path" under provider 3 has the identity ("Path",
			// 3).
			return this.SettingName == null ? (object)null : EntityKey.Create(this.SettingName, this.StorageProviderId);
        }
    }
}
