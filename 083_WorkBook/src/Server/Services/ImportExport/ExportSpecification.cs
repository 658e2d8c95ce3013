/*
 * Client-side entity holding one export definition: a company number, a default file name, an
 * export name, a stored procedure name and an XML transform, keyed by ExportId. Each setter does
 * nothing when the new value equals the stored one. Otherwise, every setter except ExportId's
 * raises a data-member changing notice, validates the value against the property's attributes,
 * stores it and raises a changed notice, so the base Entity can track the edit. ExportId validates
 * and stores, then raises only a plain property change. GetIdentity hands the base class the key
 * it uses to match instances.
 */
namespace WorkBook.Server.Services.ImportExport {
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.Runtime.Serialization;
    using System.Xml.Linq;
    
    
    /// <summary>
    /// The 'ExportSpecification' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.ImportEx" +
        "port")]
    public sealed class ExportSpecification : Entity {
        
        private int _compId;
        
        private string _defaultFileName;
        
        private int _exportId;
        
        private string _exportName;
        
        private string _storedProcedure;
        
        /// <summary>
        /// XElement does not overload !=, so the setter compares references. A new element with
        /// identical content still counts as a change, while editing the held element in place
        /// raises no notification.
        /// </summary>
        private XElement _transformFile;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ExportSpecification"/> class.
        /// </summary>
        public ExportSpecification() {
        }
        
        /// <summary>
        /// Gets or sets the 'CompId' value.
        /// </summary>
        [RoundtripOriginalAttribute()]
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        public int CompId {
            get {
                return this._compId;
            }
            set {
                // Equal ints short-circuit the whole sequence, so reassigning the same CompId
                // neither notifies nor revalidates.
                if ((this._compId != value)) {
                    this.RaiseDataMemberChanging("CompId");
                    // Validation runs between the changing and changed notices, and it sees the
                    // incoming value before the field is overwritten.
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'DefaultFileName' value.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [StringLengthAttribute(255)]
        [ConcurrencyCheckAttribute()]
        public string DefaultFileName {
            get {
                return this._defaultFileName;
            }
            set {
                // String != compares by value, so assigning an equal string is a no-op. Null and
                // empty are different, so switching between them still counts as a change.
                if ((this._defaultFileName != value)) {
                    this.RaiseDataMemberChanging("DefaultFileName");
                    // Checks StringLength(255) on the incoming value. For example, a 256-character
                    // name is checked here before it is stored.
                    this.ValidateProperty("DefaultFileName", value);
                    this._defaultFileName = value;
                    this.RaiseDataMemberChanged("DefaultFileName");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ExportId' value.
        /// </summary>
        [DataMemberAttribute()]
        [KeyAttribute()]
        [RoundtripOriginalAttribute()]
        [DatabaseGeneratedAttribute(DatabaseGeneratedOption.Identity)]
        [EditableAttribute(false, AllowInitialValue=true)]
        [ConcurrencyCheckAttribute()]
        public int ExportId {
            get {
                return this._exportId;
            }
            set {
                // ExportId is the key, is database-generated, and is marked editable only for its
                // initial value. Unlike the other setters, it raises no data-member changing or
                // changed notices.
                if ((this._exportId != value)) {
                    this.ValidateProperty("ExportId", value);
                    this._exportId = value;
                    this.RaisePropertyChanged("ExportId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ExportName' value.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [StringLengthAttribute(255)]
        [ConcurrencyCheckAttribute()]
        public string ExportName {
            get {
                return this._exportName;
            }
            set {
                if ((this._exportName != value)) {
                    this.RaiseDataMemberChanging("ExportName");
                    this.ValidateProperty("ExportName", value);
                    this._exportName = value;
                    this.RaiseDataMemberChanged("ExportName");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'StoredProcedure' value.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [StringLengthAttribute(128)]
        [ConcurrencyCheckAttribute()]
        public string StoredProcedure {
            get {
                return this._storedProcedure;
            }
            set {
                if ((this._storedProcedure != value)) {
                    this.RaiseDataMemberChanging("StoredProcedure");
                    // The limit checked here is 128 characters, not the 255 used by the other
                    // string properties.
                    this.ValidateProperty("StoredProcedure", value);
                    this._storedProcedure = value;
                    this.RaiseDataMemberChanged("StoredProcedure");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'TransformFile' value.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public XElement TransformFile {
            get {
                return this._transformFile;
            }
            set {
                // Unlike the string properties, TransformFile carries no length rule, so
                // validation only applies whatever checks the base class performs.
                if ((this._transformFile != value)) {
                    this.RaiseDataMemberChanging("TransformFile");
                    this.ValidateProperty("TransformFile", value);
                    this._transformFile = value;
                    this.RaiseDataMemberChanged("TransformFile");
                }
            }
        }
        
        /// <summary>
        /// Computes a value from the key properties of the 'ExportSpecification' entity.
        /// </summary>
        public override object GetIdentity() {
            // Returns the boxed key. A new entity whose identity the database has not yet
            // generated reports the int default of 0 until ExportId is set.
            return this._exportId;
        }
    }
}
