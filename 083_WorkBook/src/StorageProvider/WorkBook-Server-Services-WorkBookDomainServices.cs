/*
 * Declares client-side WCF RIA Services entity types for a directory view, directory and file
 * records, and post codes. Each type is a DataContract-serialized subclass of Entity whose
 * properties wrap private backing fields. Every non-key setter follows the same order: return
 * early when the value is unchanged, announce the pending change to the entity's change tracking,
 * validate the incoming value against its data-annotation attributes, store it, then announce
 * completion. Key setters skip the changing/changed pair and raise only PropertyChanged.
 * GetIdentity returns the key field so the framework can match instances by key, and the types
 * share no state with one another.
 */
namespace StorageProvider
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices;
    
    
    /// <summary>
    /// The 'DBStorageDirView' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/StorageProvider")]
    public sealed class DBStorageDirView : Entity
    {
        private DateTime? _createdDate;
        
        /// <summary>
        /// Backs the key of this view; because it is a nullable int, a freshly created instance has
        /// no key until one is assigned.
        /// </summary>
        private int? _directoryID;
        
        private string _directoryName;
        
        private string _fullDirectoryName;

        private DateTime? _modifiedDate;
        
        private int? _parentDirectoryID;

        /// <summary>
        /// ConcurrencyCheck with RoundtripOriginal marks the value for optimistic concurrency and
        /// sends its original value back on submit. Editable(false, AllowInitialValue=true) permits
        /// only the first assignment of the key.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int? DirectoryID
        {
            get
            {
                return this._directoryID;
            }
            set
            {
                // The lifted comparison on int? treats two nulls as equal, so assigning null over
                // null does nothing. Null to 5 counts as a change and passes this test.
                if ((this._directoryID != value))
                {
                    // Validation runs before the field is written, so the attributes above are
                    // checked against the new value rather than the stored one.
                    this.ValidateProperty("DirectoryID", value);
                    this._directoryID = value;
                    // Only PropertyChanged is raised here, not the data-member changing/changed
                    // pair, so the key is not recorded as an edited data member.
                    this.RaisePropertyChanged("DirectoryID");
                }
            }
        }
        
        /// <summary>
        /// StringLength(210) is enforced by the ValidateProperty call in the setter, and
        /// ConcurrencyCheck plus RoundtripOriginal send the original name back for the server's
        /// concurrency comparison.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(210)]
        public string DirectoryName
        {
            get
            {
                return this._directoryName;
            }
            set
            {
                // String != compares by value and ordinally, so reassigning an equal string raises
                // no events and triggers no validation. Changing only the letter case, such as
                // "Docs" to "docs", still counts as a change.
                if ((this._directoryName != value))
                {
                    // Raised before validation and assignment so the entity can capture its state
                    // before the first edit. Moving it after the assignment would let change
                    // tracking see the new value as the original.
                    this.RaiseDataMemberChanging("DirectoryName");
                    this.ValidateProperty("DirectoryName", value);
                    this._directoryName = value;
                    // Raised only after the field holds the new value, so listeners reading the
                    // property observe the updated name.
                    this.RaiseDataMemberChanged("DirectoryName");
                }
            }
        }
        
        /// <summary>
        /// The full path is allowed up to 500 characters, a longer limit than the 210 allowed for
        /// the single directory name above.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(500)]
        public string FullDirectoryName
        {
            get
            {
                return this._fullDirectoryName;
            }
            set
            {
                if ((this._fullDirectoryName != value))
                {
                    this.RaiseDataMemberChanging("FullDirectoryName");
                    this.ValidateProperty("FullDirectoryName", value);
                    this._fullDirectoryName = value;
                    this.RaiseDataMemberChanged("FullDirectoryName");
                }
            }
        }
        
        /// <summary>
        /// Nullable, so a directory with no parent carries null. Like the other members, it takes
        /// part in concurrency checks with its original value round-tripped.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int? ParentDirectoryID
        {
            get
            {
                return this._parentDirectoryID;
            }
            set
            {
                if ((this._parentDirectoryID != value))
                {
                    this.RaiseDataMemberChanging("ParentDirectoryID");
                    this.ValidateProperty("ParentDirectoryID", value);
                    this._parentDirectoryID = value;
                    this.RaiseDataMemberChanged("ParentDirectoryID");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public DateTime? CreatedDate
        {
            get
            {
                return this._createdDate;
            }
            set
            {
                // DateTime equality compares ticks only and ignores Kind, so assigning the same
                // instant tagged Utc instead of Local does not count as a change and raises
                // nothing.
                if ((this._createdDate != value))
                {
                    this.RaiseDataMemberChanging("CreatedDate");
                    this.ValidateProperty("CreatedDate", value);
                    this._createdDate = value;
                    this.RaiseDataMemberChanged("CreatedDate");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public DateTime? ModifiedDate
        {
            get
            {
                return this._modifiedDate;
            }
            set
            {
                if ((this._modifiedDate != value))
                {
                    this.RaiseDataMemberChanging("ModifiedDate");
                    this.ValidateProperty("ModifiedDate", value);
                    this._modifiedDate = value;
                    this.RaiseDataMemberChanged("ModifiedDate");
                }
            }
        }
        /// <summary>
        /// Returns the key of the entity.
        /// </summary>
        /// <returns>The key of the entity.</returns>
        public override object GetIdentity()
        {
            // Boxing an int? that has no value produces null, so an instance whose DirectoryID is
            // unset reports a null identity.
            return this._directoryID;
        }
    }
    
    /// <summary>
    /// The 'DirectoryStructure' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/StorageProvider")]
    public sealed class DirectoryStructure : Entity
    {
        private DateTime? _createdDate;
        
        /// <summary>
        /// Unlike the view's key, this key is a non-nullable int, so an unassigned instance reports
        /// 0 as its identity.
        /// </summary>
        private int _directoryID;
        
        private string _directoryName;
        
        private string _fullDirectoryName;

        private DateTime? _modifiedDate;
        
        private int? _parentDirectoryID;
        
        /// <summary>
        /// None of the non-key members of this type carry ConcurrencyCheck, RoundtripOriginal or
        /// StringLength, so ValidateProperty has no length limit to enforce on them.
        /// </summary>
        [DataMember()]
        public DateTime? CreatedDate
        {
            get
            {
                return this._createdDate;
            }
            set
            {
                if ((this._createdDate != value))
                {
                    this.RaiseDataMemberChanging("CreatedDate");
                    this.ValidateProperty("CreatedDate", value);
                    this._createdDate = value;
                    this.RaiseDataMemberChanged("CreatedDate");
                }
            }
        }
        
        /// <summary>
        /// Only the key carries RoundtripOriginal here, so it is the single original value this
        /// entity round-trips on submit.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int DirectoryID
        {
            get
            {
                return this._directoryID;
            }
            set
            {
                // A plain int comparison: setting 0 on a new instance is no change, so it neither
                // validates nor raises PropertyChanged.
                if ((this._directoryID != value))
                {
                    // Validation against Editable(false, AllowInitialValue=true) happens before
                    // the field is written, so the rule applies to the value being set.
                    this.ValidateProperty("DirectoryID", value);
                    this._directoryID = value;
                    // As in the other key setters, only PropertyChanged is raised, keeping key
                    // assignment outside the data-member change notifications.
                    this.RaisePropertyChanged("DirectoryID");
                }
            }
        }
        
        [DataMember()]
        public string DirectoryName
        {
            get
            {
                return this._directoryName;
            }
            set
            {
                if ((this._directoryName != value))
                {
                    this.RaiseDataMemberChanging("DirectoryName");
                    this.ValidateProperty("DirectoryName", value);
                    this._directoryName = value;
                    this.RaiseDataMemberChanged("DirectoryName");
                }
            }
        }
        
        [DataMember()]
        public string FullDirectoryName
        {
            get
            {
                return this._fullDirectoryName;
            }
            set
            {
                if ((this._fullDirectoryName != value))
                {
                    this.RaiseDataMemberChanging("FullDirectoryName");
                    this.ValidateProperty("FullDirectoryName", value);
                    this._fullDirectoryName = value;
                    this.RaiseDataMemberChanged("FullDirectoryName");
                }
            }
        }
        
        [DataMember()]
        public DateTime? ModifiedDate
        {
            get
            {
                return this._modifiedDate;
            }
            set
            {
                if ((this._modifiedDate != value))
                {
                    this.RaiseDataMemberChanging("ModifiedDate");
                    this.ValidateProperty("ModifiedDate", value);
                    this._modifiedDate = value;
                    this.RaiseDataMemberChanged("ModifiedDate");
                }
            }
        }
        
        /// <summary>
        /// A null parent ID is a legal value here, since no Required attribute constrains it.
        /// </summary>
        [DataMember()]
        public int? ParentDirectoryID
        {
            get
            {
                return this._parentDirectoryID;
            }
            set
            {
                if ((this._parentDirectoryID != value))
                {
                    this.RaiseDataMemberChanging("ParentDirectoryID");
                    this.ValidateProperty("ParentDirectoryID", value);
                    this._parentDirectoryID = value;
                    this.RaiseDataMemberChanged("ParentDirectoryID");
                }
            }
        }
        /// <summary>
        /// Returns the key of the entity.
        /// </summary>
        /// <returns>The key of the entity.</returns>
        public override object GetIdentity()
        {
            // The int key is boxed on return, so the identity is never null and defaults to 0.
            return this._directoryID;
        }
    }
    
    /// <summary>
    /// The 'FileStructure' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/StorageProvider")]
    public sealed class FileStructure : Entity
    {

        /// <summary>
        /// This directory reference is an ordinary nullable data member, not a key, so its setter
        /// goes through the full changing/validate/changed sequence.
        /// </summary>
        private int? _directoryID;
        
        private string _directoryName;
        
        private string _fileExtension;
        
        /// <summary>
        /// Key backing field; FileID is the only member of this type carrying Key, Editable or
        /// RoundtripOriginal.
        /// </summary>
        private int _fileID;
        
        private string _fileURL;
        
        private string _fullDirectoryName;

        private DateTime? _modifiedDate;
        
        private string _originalName;
        
        private string _size;
        
        private string _uniqueName;
        
        private DateTime? _uploadedDate;
        
        /// <summary>
        /// A file carries its directory's ID and names as plain data members, with no relationship
        /// attributes tying it to a directory entity.
        /// </summary>
        [DataMember()]
        public int? DirectoryID
        {
            get
            {
                return this._directoryID;
            }
            set
            {
                if ((this._directoryID != value))
                {
                    this.RaiseDataMemberChanging("DirectoryID");
                    this.ValidateProperty("DirectoryID", value);
                    this._directoryID = value;
                    this.RaiseDataMemberChanged("DirectoryID");
                }
            }
        }
        
        [DataMember()]
        public string DirectoryName
        {
            get
            {
                return this._directoryName;
            }
            set
            {
                if ((this._directoryName != value))
                {
                    this.RaiseDataMemberChanging("DirectoryName");
                    this.ValidateProperty("DirectoryName", value);
                    this._directoryName = value;
                    this.RaiseDataMemberChanged("DirectoryName");
                }
            }
        }
        
        [DataMember()]
        public string FileExtension
        {
            get
            {
                return this._fileExtension;
            }
            set
            {
                if ((this._fileExtension != value))
                {
                    this.RaiseDataMemberChanging("FileExtension");
                    this.ValidateProperty("FileExtension", value);
                    this._fileExtension = value;
                    this.RaiseDataMemberChanged("FileExtension");
                }
            }
        }
        
        /// <summary>
        /// Editable(false, AllowInitialValue=true) lets the key be set once, and RoundtripOriginal
        /// returns that original value on submit.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int FileID
        {
            get
            {
                return this._fileID;
            }
            set
            {
                // An int comparison, so a second assignment of the same ID is ignored without
                // validation or notification.
                if ((this._fileID != value))
                {
                    this.ValidateProperty("FileID", value);
                    this._fileID = value;
                    // Only PropertyChanged is raised, so setting the key is not tracked as an edit
                    // to a data member.
                    this.RaisePropertyChanged("FileID");
                }
            }
        }
        
        [DataMember()]
        public string FileURL
        {
            get
            {
                return this._fileURL;
            }
            set
            {
                if ((this._fileURL != value))
                {
                    this.RaiseDataMemberChanging("FileURL");
                    this.ValidateProperty("FileURL", value);
                    this._fileURL = value;
                    this.RaiseDataMemberChanged("FileURL");
                }
            }
        }
        
        [DataMember()]
        public string FullDirectoryName
        {
            get
            {
                return this._fullDirectoryName;
            }
            set
            {
                if ((this._fullDirectoryName != value))
                {
                    this.RaiseDataMemberChanging("FullDirectoryName");
                    this.ValidateProperty("FullDirectoryName", value);
                    this._fullDirectoryName = value;
                    this.RaiseDataMemberChanged("FullDirectoryName");
                }
            }
        }
        
        [DataMember()]
        public DateTime? ModifiedDate
        {
            get
            {
                return this._modifiedDate;
            }
            set
            {
                if ((this._modifiedDate != value))
                {
                    this.RaiseDataMemberChanging("ModifiedDate");
                    this.ValidateProperty("ModifiedDate", value);
                    this._modifiedDate = value;
                    this.RaiseDataMemberChanged("ModifiedDate");
                }
            }
        }
        
        [DataMember()]
        public string OriginalName
        {
            get
            {
                return this._originalName;
            }
            set
            {
                if ((this._originalName != value))
                {
                    this.RaiseDataMemberChanging("OriginalName");
                    this.ValidateProperty("OriginalName", value);
                    this._originalName = value;
                    this.RaiseDataMemberChanged("OriginalName");
                }
            }
        }
        
        /// <summary>
        /// Size is held as a string, so any comparison or arithmetic on it needs parsing first; the
        /// setter checks only whether the text differs from the stored text.
        /// </summary>
        [DataMember()]
        public string Size
        {
            get
            {
                return this._size;
            }
            set
            {
                // Two strings that name the same size but differ in text, such as "10" and "10.0",
                // differ here and count as a change.
                if ((this._size != value))
                {
                    this.RaiseDataMemberChanging("Size");
                    this.ValidateProperty("Size", value);
                    this._size = value;
                    this.RaiseDataMemberChanged("Size");
                }
            }
        }
        
        [DataMember()]
        public string UniqueName
        {
            get
            {
                return this._uniqueName;
            }
            set
            {
                if ((this._uniqueName != value))
                {
                    this.RaiseDataMemberChanging("UniqueName");
                    this.ValidateProperty("UniqueName", value);
                    this._uniqueName = value;
                    this.RaiseDataMemberChanged("UniqueName");
                }
            }
        }
        
        /// <summary>
        /// Like ModifiedDate, this compares ticks only, so a change of DateTime.Kind alone raises
        /// no events.
        /// </summary>
        [DataMember()]
        public DateTime? UploadedDate
        {
            get
            {
                return this._uploadedDate;
            }
            set
            {
                if ((this._uploadedDate != value))
                {
                    this.RaiseDataMemberChanging("UploadedDate");
                    this.ValidateProperty("UploadedDate", value);
                    this._uploadedDate = value;
                    this.RaiseDataMemberChanged("UploadedDate");
                }
            }
        }
        /// <summary>
        /// Returns the key of the entity.
        /// </summary>
        /// <returns>The key of the entity.</returns>
        public override object GetIdentity()
        {
            // Returns the boxed int FileID, which is 0 until a key has been assigned.
            return this._fileID;
        }
    }
}

namespace WorkBook.Server.Services
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices;
    /// <summary>
    /// The 'PostCode' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services")]
    public sealed class PostCode : Entity
    {

        private string _byNavn;

        private string _gadeNavn;
        
        private string _landeKode;
        
        private int _postCodeId;
        
        private string _postnr;
        
        /// <summary>
        /// StringLength(250) and the concurrency attributes apply to ByNavn; it has no Required
        /// attribute, so null passes validation.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(250)]
        public string ByNavn
        {
            get
            {
                return this._byNavn;
            }
            set
            {
                if ((this._byNavn != value))
                {
                    this.RaiseDataMemberChanging("ByNavn");
                    this.ValidateProperty("ByNavn", value);
                    this._byNavn = value;
                    this.RaiseDataMemberChanged("ByNavn");
                }
            }
        }
        
        /// <summary>
        /// GadeNavn may be up to 255 characters and may be null, since only the length is
        /// constrained.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(255)]
        public string GadeNavn
        {
            get
            {
                return this._gadeNavn;
            }
            set
            {
                if ((this._gadeNavn != value))
                {
                    this.RaiseDataMemberChanging("GadeNavn");
                    this.ValidateProperty("GadeNavn", value);
                    this._gadeNavn = value;
                    this.RaiseDataMemberChanged("GadeNavn");
                }
            }
        }
        
        /// <summary>
        /// Required and StringLength(5) are both checked by ValidateProperty before storage, so
        /// null or an empty string fails Required and a six-character value fails the length rule.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(5)]
        public string LandeKode
        {
            get
            {
                return this._landeKode;
            }
            set
            {
                if ((this._landeKode != value))
                {
                    this.RaiseDataMemberChanging("LandeKode");
                    this.ValidateProperty("LandeKode", value);
                    this._landeKode = value;
                    this.RaiseDataMemberChanged("LandeKode");
                }
            }
        }
        
        /// <summary>
        /// This key also carries ConcurrencyCheck and RoundtripOriginal, so it takes part in the
        /// concurrency comparison along with the other members.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int PostCodeId
        {
            get
            {
                return this._postCodeId;
            }
            set
            {
                // The int comparison skips validation when the same ID is assigned again, so a
                // repeated initial assignment is a no-op.
                if ((this._postCodeId != value))
                {
                    this.ValidateProperty("PostCodeId", value);
                    this._postCodeId = value;
                    // Raising only PropertyChanged keeps key changes out of the data-member change
                    // notifications used for edits.
                    this.RaisePropertyChanged("PostCodeId");
                }
            }
        }
        
        /// <summary>
        /// Postnr is required and limited to 50 characters, a much wider limit than the 5 allowed
        /// for LandeKode.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(50)]
        public string Postnr
        {
            get
            {
                return this._postnr;
            }
            set
            {
                // An ordinal string comparison: assigning the same text again does nothing, while
                // adding whitespace, such as "8000 " against "8000", counts as a change and is
                // validated.
                if ((this._postnr != value))
                {
                    this.RaiseDataMemberChanging("Postnr");
                    this.ValidateProperty("Postnr", value);
                    this._postnr = value;
                    this.RaiseDataMemberChanged("Postnr");
                }
            }
        }
        /// <summary>
        /// Returns the key of the entity.
        /// </summary>
        /// <returns>The key of the entity.</returns>
        public override object GetIdentity()
        {
            // Returns the boxed int PostCodeId, so the identity is 0 until a key has been set.
            return this._postCodeId;
        }
    }
}
