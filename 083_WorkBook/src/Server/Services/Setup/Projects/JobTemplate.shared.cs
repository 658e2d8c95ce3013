/*
 * Defines TemplateList, a client-side RIA Services entity with five serialized fields. JobID,
 * PicID and PicType form its composite key, and CopyOf and TemplateName are required strings.
 * Every setter skips unchanged values and validates before storing. Key setters then raise
 * PropertyChanged, while the two string setters raise DataMemberChanging/Changed around
 * validation, so edits to them go through the entity's change tracking.
 */
namespace WorkBook.Server.Services.Setup.Projects {
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The data-contract namespace has to match the server's contract namespace, or serialized
    /// instances will not map onto this type.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Projects" +
        "")]
    public sealed class TemplateList : Entity {
        
        private string _copyOf;
        private int _jobID;
        private int _picID;
        private int _picType;
        private string _templateName;
        
        /// <summary>
        /// Editable(false, AllowInitialValue=true) lets a key be set on a new entity but not edited
        /// afterwards. RoundtripOriginal and ConcurrencyCheck send the original value back on
        /// submit so it can be compared.
        /// </summary>
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int PicID {
            get {
                return this._picID;
            }
            set {
                // Assigning the current value returns early, so no validation runs and no event is
                // raised.
                if ((this._picID != value)) {
                    // Validation runs before the assignment, so a value that fails it leaves the
                    // field unchanged.
                    this.ValidateProperty("PicID", value);
                    this._picID = value;
                    this.RaisePropertyChanged("PicID");
                }
            }
        }
        
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int PicType {
            get {
                return this._picType;
            }
            set {
                if ((this._picType != value)) {
                    this.ValidateProperty("PicType", value);
                    this._picType = value;
                    this.RaisePropertyChanged("PicType");
                }
            }
        }
        
        [Required()]
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string CopyOf {
            get {
                return this._copyOf;
            }
            set {
                if ((this._copyOf != value)) {
                    // Raising DataMemberChanging before the write lets the entity record its
                    // original state and mark itself modified.
                    this.RaiseDataMemberChanging("CopyOf");
                    this.ValidateProperty("CopyOf", value);
                    this._copyOf = value;
                    this.RaiseDataMemberChanged("CopyOf");
                }
            }
        }
        
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int JobID {
            get {
                return this._jobID;
            }
            set {
                if ((this._jobID != value)) {
                    this.ValidateProperty("JobID", value);
                    this._jobID = value;
                    this.RaisePropertyChanged("JobID");
                }
            }
        }
        
        [Required()]
        [DataMember()]
        [StringLength(250)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string TemplateName {
            get {
                return this._templateName;
            }
            set {
                if ((this._templateName != value)) {
                    this.RaiseDataMemberChanging("TemplateName");
                    this.ValidateProperty("TemplateName", value);
                    this._templateName = value;
                    this.RaiseDataMemberChanged("TemplateName");
                }
            }
        }
        
        /// <summary>
        /// Computes the primary key value.
        /// </summary>
        /// <returns>
        /// A composite key instance if the key is composed by multiple values,
        /// otherwise the single non-null value
        /// </returns>
        public override object GetIdentity() {
            // The key is built in the order JobID, PicID, PicType. Two entities with the same
            // three values count as one identity in the entity set.
            return EntityKey.Create(this._jobID, this._picID, this._picType);
        }
    }
}
