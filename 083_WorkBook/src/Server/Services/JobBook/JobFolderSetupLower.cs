/*
 * Client-side entity for one job folder setup record, used with WCF RIA Services. Each column
 * lives in a private backing field and is exposed through a public property marked for
 * serialization, validation and optimistic concurrency. Every setter except the key's runs the
 * same steps: skip when the value is unchanged, announce the coming change so the entity can track
 * it, validate against the property's attributes, store, then announce the finished change. The
 * key JobFolderId also feeds GetIdentity, so entity sets match instances by that number, and
 * ToString shows Title, so bound lists display the title text.
 */
namespace WorkBook.Server.Services.JobBook {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    
    
    /// <summary>
    /// The 'JobFolderSetupLower' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook")]
    public sealed class JobFolderSetupLower : Entity {
        
        /// <summary>
        /// Backing fields hold only the current values. The constructor sets none of them, so a new
        /// instance starts with null in the nullable and string fields, 0 in the ints and false in
        /// the bools, until values are assigned or deserialized.
        /// </summary>
        private Nullable<int> _compId;
        
        private Nullable<int> _departmentId;
        
        private string _folderRootPath;
        
        private string _folderRootUnc;
        
        private int _folderType;
        
        private bool _isActive;
        
        private bool _isOptional;
        
        /// <summary>
        /// Key value. It is 0 on a new instance until something assigns it, and GetIdentity reads
        /// this field directly rather than going through the property.
        /// </summary>
        private int _jobFolderId;
        
        private bool _showInApp;
        
        private Nullable<int> _storageProviderId;
        
        /// <summary>
        /// Null on a new instance; ToString returns it as is.
        /// </summary>
        private string _title;
        
        private string _tmpCd;
        
        private Nullable<int> _tmpId;
        
        private Nullable<System.DateTime> _updateDate;
        
        private Nullable<int> _updateResId;
        
        private Nullable<int> _updateType;

        /// <summary>
        /// Default constructor.
        /// </summary>
        public JobFolderSetupLower() {
        }
        
        /// <summary>
        /// Gets the value of the 'CompId' property.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> CompId {
            // Every property here carries ConcurrencyCheck and RoundtripOriginal. Its value as
            // first loaded is therefore kept and sent back with updates, so the server can compare
            // it with the stored row before it applies a change.
            get {
                return this._compId;
            }
            // Setter sequence shared by all non-key properties: equality check, change notice,
            // validation, write, completion notice. The order matters because the framework has to
            // see the old value before it is overwritten.
            set {
                // Lifted Nullable comparison: null against null counts as equal and skips
                // everything, while null against 5 differs. Clearing or filling a value therefore
                // always goes through tracking and validation.
                if ((this._compId != value)) {
                    // Raised while _compId still holds the old value, so the entity can record the
                    // original for change tracking and for the round-trip to the server.
                    this.RaiseDataMemberChanging("CompId");
                    // Checks the new value against the attributes declared on this property before
                    // the field is assigned.
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    // Raised after the write, so listeners such as bound controls read the new
                    // value when they are notified.
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }
        
        /// <summary>
        /// Gets the value of the 'DepartmentId' property.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> DepartmentId {
            get {
                return this._departmentId;
            }
            set {
                if ((this._departmentId != value)) {
                    this.RaiseDataMemberChanging("DepartmentId");
                    this.ValidateProperty("DepartmentId", value);
                    this._departmentId = value;
                    this.RaiseDataMemberChanged("DepartmentId");
                }
            }
        }
        
        /// <summary>
        /// Gets the value of the 'FolderRootPath' property.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(500)]
        public string FolderRootPath {
            // FolderRootPath is capped at 500 characters by StringLength: a 500-character path
            // passes validation and a 501-character one does not. Null passes, because
            // StringLength does not measure a missing value.
            get {
                return this._folderRootPath;
            }
            set {
                // String != compares content, so assigning a different string object with the same
                // text is treated as no change and raises nothing.
                if ((this._folderRootPath != value)) {
                    this.RaiseDataMemberChanging("FolderRootPath");
                    this.ValidateProperty("FolderRootPath", value);
                    this._folderRootPath = value;
                    this.RaiseDataMemberChanged("FolderRootPath");
                }
            }
        }
        
        /// <summary>
        /// Gets the value of the 'FolderRootUnc' property.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(500)]
        public string FolderRootUnc {
            get {
                return this._folderRootUnc;
            }
            set {
                if ((this._folderRootUnc != value)) {
                    this.RaiseDataMemberChanging("FolderRootUnc");
                    this.ValidateProperty("FolderRootUnc", value);
                    this._folderRootUnc = value;
                    this.RaiseDataMemberChanged("FolderRootUnc");
                }
            }
        }
        
        /// <summary>
        /// Gets the value of the 'FolderType' property.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int FolderType {
            // FolderType is a plain int, so it cannot be cleared to null. Setting 0 on a new
            // instance raises nothing, because 0 is already the default and the guard sees no
            // change.
            get {
                return this._folderType;
            }
            set {
                if ((this._folderType != value)) {
                    this.RaiseDataMemberChanging("FolderType");
                    this.ValidateProperty("FolderType", value);
                    this._folderType = value;
                    this.RaiseDataMemberChanged("FolderType");
                }
            }
        }
        
        /// <summary>
        /// Gets the value of the 'IsActive' property.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool IsActive {
            // IsActive, IsOptional and ShowInApp default to false. Setting false on a fresh
            // instance fires no events and leaves the entity untouched.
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
        /// Gets the value of the 'IsOptional' property.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool IsOptional {
            get {
                return this._isOptional;
            }
            set {
                if ((this._isOptional != value)) {
                    this.RaiseDataMemberChanging("IsOptional");
                    this.ValidateProperty("IsOptional", value);
                    this._isOptional = value;
                    this.RaiseDataMemberChanged("IsOptional");
                }
            }
        }
        
        /// <summary>
        /// Gets the value of the 'JobFolderId' property.
        /// </summary>
        [Key()]
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Editable(false, AllowInitialValue=true)]
        public int JobFolderId {
            // Entity key. DatabaseGenerated(Identity) marks it as produced by the database, and
            // Editable(false, AllowInitialValue = true) lets it take a first value but treats it
            // as read-only after that.
            get {
                return this._jobFolderId;
            }
            set {
                // Unlike the other setters, this one makes no RaiseDataMemberChanging call and
                // uses the plain RaisePropertyChanged, so assigning the key is not announced as a
                // data-member change.
                if ((this._jobFolderId != value)) {
                    this.ValidateProperty("JobFolderId", value);
                    this._jobFolderId = value;
                    this.RaisePropertyChanged("JobFolderId");
                }
            }
        }
        
        /// <summary>
        /// Gets the value of the 'ShowInApp' property.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool ShowInApp {
            get {
                return this._showInApp;
            }
            set {
                if ((this._showInApp != value)) {
                    this.RaiseDataMemberChanging("ShowInApp");
                    this.ValidateProperty("ShowInApp", value);
                    this._showInApp = value;
                    this.RaiseDataMemberChanged("ShowInApp");
                }
            }
        }
        
        /// <summary>
        /// Gets the value of the 'StorageProviderId' property.
        /// </summary>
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
        
        /// <summary>
        /// Gets the value of the 'Title' property.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [Required()]
        [StringLength(100)]
        public string Title {
            // Title is Required and capped at 100 characters. Null or an empty string fails
            // validation, an 8-character title such as Drawings passes, and a 101-character title
            // fails.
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
        /// Gets the value of the 'TmpCd' property.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(50)]
        public string TmpCd {
            // TmpCd allows at most 50 characters; null passes, since StringLength measures only a
            // present string.
            get {
                return this._tmpCd;
            }
            set {
                if ((this._tmpCd != value)) {
                    this.RaiseDataMemberChanging("TmpCd");
                    this.ValidateProperty("TmpCd", value);
                    this._tmpCd = value;
                    this.RaiseDataMemberChanged("TmpCd");
                }
            }
        }
        
        /// <summary>
        /// Gets the value of the 'TmpId' property.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> TmpId {
            get {
                return this._tmpId;
            }
            set {
                if ((this._tmpId != value)) {
                    this.RaiseDataMemberChanging("TmpId");
                    this.ValidateProperty("TmpId", value);
                    this._tmpId = value;
                    this.RaiseDataMemberChanged("TmpId");
                }
            }
        }
        
        /// <summary>
        /// Gets the value of the 'UpdateDate' property.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<System.DateTime> UpdateDate {
            get {
                return this._updateDate;
            }
            set {
                // DateTime equality compares ticks only, so a new value with the same ticks but a
                // different Kind counts as unchanged and is not stored.
                if ((this._updateDate != value)) {
                    this.RaiseDataMemberChanging("UpdateDate");
                    this.ValidateProperty("UpdateDate", value);
                    this._updateDate = value;
                    this.RaiseDataMemberChanged("UpdateDate");
                }
            }
        }
        
        /// <summary>
        /// Gets the value of the 'UpdateResId' property.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> UpdateResId {
            get {
                return this._updateResId;
            }
            set {
                if ((this._updateResId != value)) {
                    this.RaiseDataMemberChanging("UpdateResId");
                    this.ValidateProperty("UpdateResId", value);
                    this._updateResId = value;
                    this.RaiseDataMemberChanged("UpdateResId");
                }
            }
        }
        
        /// <summary>
        /// Gets the value of the 'UpdateType' property.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> UpdateType {
            get {
                return this._updateType;
            }
            set {
                if ((this._updateType != value)) {
                    this.RaiseDataMemberChanging("UpdateType");
                    this.ValidateProperty("UpdateType", value);
                    this._updateType = value;
                    this.RaiseDataMemberChanged("UpdateType");
                }
            }
        }
        
        /// <summary>
        /// Computes the key for this instance.
        /// </summary>
        /// <returns>The key for this instance.</returns>
        public override object GetIdentity() {
            // Returns the boxed key, so instances with the same JobFolderId share one identity in
            // lookups. Every unsaved instance reports 0 until its key is assigned.
            return this._jobFolderId;
        }
        
        /// <summary>
        /// Returns the string representation for this instance.
        /// </summary>
        /// <returns>The string representation for this instance.</returns>
        public override string ToString() {
            // Returns Title unchanged, which is null for an instance whose title was never set.
            return this.Title;
        }
    }
}
