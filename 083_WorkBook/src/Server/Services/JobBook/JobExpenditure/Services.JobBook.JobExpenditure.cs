/*
 * Holds one job record on the client side of a WCF RIA Services domain service, as an Entity whose
 * properties the framework serializes and change-tracks. Each setter skips equal values, validates
 * the new value against its data annotations, stores it, then raises notifications. The order
 * matters: validation runs before the field changes, so a rejected value leaves the entity as it
 * was.
 */
namespace WorkBook.Server.Services.JobBook.JobExpenditure {
    /// <summary>
    /// The two string pieces join into one data contract namespace, which must match the server
    /// side's contract for the serializer to map the entity.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobExpenditur" +
        "e")]
    public sealed class Job : System.ServiceModel.DomainServices.Client.Entity {
        
        /// <summary>
        /// Backing field for the key; GetIdentity reads it directly, so the entity's identity
        /// follows this field.
        /// </summary>
        private int _jobID;
        
        private string _jobNavn;
        
        private int _jobStatusID;
        
        private int _journNo;
        
        private int _postMethodExt;
        
        private int _projektID;
        
        private int _selID;
        
        public Job() {
        }

        /// <summary>
        /// Editable(false, AllowInitialValue=true) allows the key to be set when the entity is
        /// first filled but not edited afterward.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMember()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        public int JobID {
            get {
                return this._jobID;
            }
            set {
                // The key setter raises only RaisePropertyChanged, not the data-member changing
                // and changed pair, so setting it does not go through the data-member change path
                // that the other properties use.
                if ((this._jobID != value)) {
                    this.ValidateProperty("JobID", value);
                    this._jobID = value;
                    this.RaisePropertyChanged("JobID");
                }
            }
        }

        /// <summary>
        /// Required plus StringLength(255) make ValidateProperty reject null or longer names.
        /// ConcurrencyCheck and RoundtripOriginal send the original value back on update so the
        /// server can detect conflicting edits.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [System.Runtime.Serialization.DataMember()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string JobNavn {
            get {
                return this._jobNavn;
            }
            set {
                if ((this._jobNavn != value)) {
                    // Changing is raised before validation and assignment so the entity can record
                    // its state before the value moves.
                    this.RaiseDataMemberChanging("JobNavn");
                    this.ValidateProperty("JobNavn", value);
                    this._jobNavn = value;
                    this.RaiseDataMemberChanged("JobNavn");
                }
            }
        }

        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMember()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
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

        [System.Runtime.Serialization.DataMember()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int JournNo {
            get {
                return this._journNo;
            }
            set {
                if ((this._journNo != value)) {
                    this.RaiseDataMemberChanging("JournNo");
                    this.ValidateProperty("JournNo", value);
                    this._journNo = value;
                    this.RaiseDataMemberChanged("JournNo");
                }
            }
        }

        [System.Runtime.Serialization.DataMember()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int PostMethodExt {
            get {
                return this._postMethodExt;
            }
            set {
                if ((this._postMethodExt != value)) {
                    this.RaiseDataMemberChanging("PostMethodExt");
                    this.ValidateProperty("PostMethodExt", value);
                    this._postMethodExt = value;
                    this.RaiseDataMemberChanged("PostMethodExt");
                }
            }
        }

        [System.Runtime.Serialization.DataMember()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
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

        /// <summary>
        /// Unlike the other non-key members, SelID has no ConcurrencyCheck, so only its original
        /// value is round-tripped and it does not take part in conflict detection.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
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
        /// Returns the key boxed as object, so two instances with the same JobID count as the same
        /// entity, for example JobID 42 on both.
        /// </summary>
        public override object GetIdentity() {
            return this._jobID;
        }
        
        /// <summary>
        /// Yields the key and name joined by " - ", e.g. JobID 42 and name "Roof" give "42 - Roof".
        /// A null name leaves only "42 - ".
        /// </summary>
        public override string ToString() {
            return JobID.ToString() + " - " + JobNavn;
        }
    }
}
