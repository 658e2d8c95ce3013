/*
 * Defines the client-side file type entity. DocumentSearchDomainContext loads it through
 * GetFileTypesQuery into its FileTypes set, which is created with EntitySetOperations.None. Each
 * record pairs a numeric id with a description, an extension and an icon file name. The setters
 * follow the same order as the other entities: compare, validate, store, notify. ToString combines
 * the description and extension into display text.
 */
namespace WorkBook.Server.Services.Documents {
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;

    using System.ComponentModel.DataAnnotations.Schema;
    
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Documents")]
    public sealed class FileType : Entity {
        
        private string _description;
        
        private string _extension;
        
        private int _fileTypeID;
        
        private string _iconFile;

        public FileType() {
        }

        /// <summary>
        /// Description allows up to 1024 characters, while Extension and IconFile allow 255. None
        /// of the three strings is Required, so null passes validation.
        /// </summary>
        [StringLength(1024)]
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
		public string Description {
			get {
				return this._description;
			}
			set {
				if ((this._description != value)) {
					this.RaiseDataMemberChanging("Description");
                    this.ValidateProperty("Description", value);
					this._description = value;
					this.RaiseDataMemberChanged("Description");
				}
			}
		}
        
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(255)]
        [ConcurrencyCheck()]
        public string Extension {
            get {
                return this._extension;
            }
            set {
                if ((this._extension != value)) {
                    this.RaiseDataMemberChanging("Extension");
                    this.ValidateProperty("Extension", value);
                    this._extension = value;
                    this.RaiseDataMemberChanged("Extension");
                }
            }
        }
        
        /// <summary>
        /// DatabaseGenerated(Identity) marks the id as assigned by the database. Editable with
        /// AllowInitialValue permits only that first assignment.
        /// </summary>
        [Key()]
        [DataMember()]
        [RoundtripOriginal()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Editable(false, AllowInitialValue=true)]
        [ConcurrencyCheck()]
        public int FileTypeID {
            get {
                return this._fileTypeID;
            }
            set {
                // As with any key here, the setter raises plain RaisePropertyChanged rather than
                // the data-member changing and changed pair.
                if ((this._fileTypeID != value)) {
                    this.ValidateProperty("FileTypeID", value);
                    this._fileTypeID = value;
                    this.RaisePropertyChanged("FileTypeID");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(255)]
        [ConcurrencyCheck()]
        public string IconFile {
            get {
                return this._iconFile;
            }
            set {
                if ((this._iconFile != value)) {
                    this.RaiseDataMemberChanging("IconFile");
                    this.ValidateProperty("IconFile", value);
                    this._iconFile = value;
                    this.RaiseDataMemberChanged("IconFile");
                }
            }
        }

        /// <summary>
        /// The identity is FileTypeID, so the entity set treats loaded rows with the same id as one
        /// entity.
        /// </summary>
        public override object GetIdentity() {
            return this._fileTypeID;
        }

        public override string ToString() {
            // Null parts concatenate as empty text. Description "Text file" with Extension ".txt"
            // gives "Text file (.txt)", and both null give " ()".
            return Description + " (" + Extension + ")";
        }
    }
}
