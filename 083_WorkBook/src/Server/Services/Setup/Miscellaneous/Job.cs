/*
 * Represents one job row on the client as a tracked entity with a numeric key, a required name,
 * and status, project and a third numeric reference value. Each setter skips unchanged values,
 * then validates against the property's attributes before storing and raises change notifications
 * through the base Entity, so an edit is recorded and an invalid value never reaches the field.
 * GetIdentity exposes the key to the entity set, and ToString builds a display text from the key
 * and the name.
 */
namespace WorkBook.Server.Services.Setup.Miscellaneous {
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;
    
    
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Miscellaneous")]
    public sealed class Job : Entity {
        
        private int _jobID;

        private string _jobNavn;
        
        private int _jobStatusID;
        
        private int _projektID;
        
        private int _selID;
        
        public Job() {
        }

        /// <summary>
        /// The key can be set while the entity is new but is not editable afterwards. Its setter
        /// raises only a plain property change, not the data-member changing and changed pair that
        /// the other setters use.
        /// </summary>
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [DataMember()]
        [RoundtripOriginal()]
        public int JobID {
            get {
                return this._jobID;
            }
            set {
                // Assigning the current value does nothing, so no validation runs and no change
                // event fires.
                if ((this._jobID != value)) {
                    this.ValidateProperty("JobID", value);
                    this._jobID = value;
                    this.RaisePropertyChanged("JobID");
                }
            }
        }
        
        /// <summary>
        /// ValidateProperty enforces both attributes, so a null or empty name, or one of 256
        /// characters, throws before the field is written.
        /// </summary>
        [Required()]
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(255)]
        public string JobNavn {
            get {
                return this._jobNavn;
            }
            set {
                if ((this._jobNavn != value)) {
                    // The changing notice comes before validation and storage, so the base class
                    // sees the pending change while the old value is still in place.
                    this.RaiseDataMemberChanging("JobNavn");
                    this.ValidateProperty("JobNavn", value);
                    this._jobNavn = value;
                    this.RaiseDataMemberChanged("JobNavn");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        public int JobStatusID {
            get {
                return this._jobStatusID;
            }
            set {
                if ((this._jobStatusID != value)) {
                    this.RaiseDataMemberChanging("JobStatusID");
                    this.ValidateProperty("JobStatusID", value);
                    this._jobStatusID = value;
                    this.RaiseDataMemberChanged("JobStatusID");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        public int ProjektID {
            get {
                return this._projektID;
            }
            set {
                if ((this._projektID != value)) {
                    this.RaiseDataMemberChanging("ProjektID");
                    this.ValidateProperty("ProjektID", value);
                    this._projektID = value;
                    this.RaiseDataMemberChanged("ProjektID");
                }
            }
        }
        
        [DataMember()]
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
        /// Returns the boxed key, which the entity set uses to tell loaded jobs apart.
        /// </summary>
        public override object GetIdentity() {
			return this._jobID;
        }

        public override string ToString() {
			// For JobID 7 and JobNavn "Design" this gives "7 - Design"; a null name gives "7 - ".
			return this.JobID + " - " + this.JobNavn;
        }
    }
}
