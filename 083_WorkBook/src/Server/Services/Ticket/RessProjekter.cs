/*
 * Client-side RIA Services entity keyed by ProjektID, holding single references to one Cust and
 * one Job. On the other side, each of those partners holds a single RessProjekter back-reference
 * rather than a collection, so both links are one-to-one. The Job setter copies the job's
 * ProjektID into this entity's key, so assigning a job changes the value GetIdentity returns. The
 * Cust setter changes no key. FilterCust finds the customer by comparing its CustId with RessID.
 * All data members carry ConcurrencyCheck and round-trip their original values.
 */
namespace WorkBook.Server.Services.Ticket {
    /// <summary>
    /// Serialized as a data contract under the namespace given; each DataMember property is sent
    /// under its own property name.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Ticket")]
    public sealed class RessProjekter : global::System.ServiceModel.DomainServices.Client.Entity {
        /// <summary>
        /// Stays null until the Cust getter first runs.
        /// </summary>
        private global::System.ServiceModel.DomainServices.Client.EntityRef<Cust> _cust;
        /// <summary>
        /// Stays null until the Job getter first runs.
        /// </summary>
        private global::System.ServiceModel.DomainServices.Client.EntityRef<Job> _job;
        private int _projektID;
        private string _projektNavn;
        private int _projektnr;
        private bool _projektStatus;
        private int _ressID;
        public RessProjekter() {
        }
        /// <summary>
        /// The Cust association pairs this entity's RessID with the customer's CustId and is not
        /// marked as a foreign key.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("RessProjekter_Cust", "RessID", "CustId")]
        public Cust Cust {
            get {
                // Built on first read. FilterCust selects the Cust whose CustId equals RessID.
                if ((this._cust == null)) {
                    this._cust = new global::System.ServiceModel.DomainServices.Client.EntityRef<Cust>(this, "Cust", this.FilterCust);
                }
                return this._cust.Entity;
            }
            set {
                Cust previous = this.Cust;
                if ((previous != value)) {
                    this.ValidateProperty("Cust", value);
                    // The old customer is detached on both sides: the reference is cleared, then
                    // its back-reference is set to null.
                    if ((previous != null)) {
                        this._cust.Entity = null;
                        previous.RessProjekter = null;
                    }
                    // No key is copied here, so RessID keeps its value whatever customer is
                    // assigned.
                    this._cust.Entity = value;
                    if ((value != null)) {
                        // The new customer's single back-reference is pointed at this entity.
                        value.RessProjekter = this;
                    }
                    this.RaisePropertyChanged("Cust");
                }
            }
        }
        /// <summary>
        /// This is the foreign-key side of Job_RessProjekter; ProjektID is shared with the Job and
        /// is also this entity's key.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("Job_RessProjekter", "ProjektID", "ProjektID", IsForeignKey=true)]
        public Job Job {
            get {
                if ((this._job == null)) {
                    this._job = new global::System.ServiceModel.DomainServices.Client.EntityRef<Job>(this, "Job", this.FilterJob);
                }
                return this._job.Entity;
            }
            set {
                // Reading through the getter ensures _job exists before _job.Entity is used below.
                Job previous = this.Job;
                if ((previous != value)) {
                    this.ValidateProperty("Job", value);
                    if ((previous != null)) {
                        this._job.Entity = null;
                        previous.RessProjekter = null;
                    }
                    // The key is copied before the reference is stored, so FilterJob matches the
                    // new job. For example, a Job with ProjektID 40 sets ProjektID to 40, and null
                    // sets it to 0.
                    if ((value != null)) {
                        this.ProjektID = value.ProjektID;
                    }
                    else {
                        this.ProjektID = default(int);
                    }
                    this._job.Entity = value;
                    if ((value != null)) {
                        // The new job's single back-reference is pointed at this entity last,
                        // after the key and the reference are set.
                        value.RessProjekter = this;
                    }
                    this.RaisePropertyChanged("Job");
                }
            }
        }
        /// <summary>
        /// The key here is not generated by the database or marked read-only, so its setter raises
        /// the full changing/changed pair like the other members.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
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
        /// Required, with at most 255 characters, checked by ValidateProperty before the field
        /// changes.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        public string ProjektNavn {
            get {
                return this._projektNavn;
            }
            set {
                if ((this._projektNavn != value)) {
                    this.RaiseDataMemberChanging("ProjektNavn");
                    this.ValidateProperty("ProjektNavn", value);
                    this._projektNavn = value;
                    this.RaiseDataMemberChanged("ProjektNavn");
                }
            }
        }
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int Projektnr {
            get {
                return this._projektnr;
            }
            set {
                if ((this._projektnr != value)) {
                    this.RaiseDataMemberChanging("Projektnr");
                    this.ValidateProperty("Projektnr", value);
                    this._projektnr = value;
                    this.RaiseDataMemberChanged("Projektnr");
                }
            }
        }
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool ProjektStatus {
            get {
                return this._projektStatus;
            }
            set {
                if ((this._projektStatus != value)) {
                    this.RaiseDataMemberChanging("ProjektStatus");
                    this.ValidateProperty("ProjektStatus", value);
                    this._projektStatus = value;
                    this.RaiseDataMemberChanged("ProjektStatus");
                }
            }
        }
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int RessID {
            get {
                return this._ressID;
            }
            set {
                if ((this._ressID != value)) {
                    this.RaiseDataMemberChanging("RessID");
                    this.ValidateProperty("RessID", value);
                    this._ressID = value;
                    this.RaiseDataMemberChanged("RessID");
                }
            }
        }
        /// <summary>
        /// Filter method for the 'Cust' association.
        /// </summary>
        private bool FilterCust(Cust entity) {
            // Matches a customer by comparing its CustId with RessID, not with ProjektID.
            return (entity.CustId == this.RessID);
        }
        /// <summary>
        /// Filter method for the 'Job' association.
        /// </summary>
        private bool FilterJob(Job entity) {
            // Matches the Job that shares this entity's ProjektID.
            return (entity.ProjektID == this.ProjektID);
        }
        /// <summary>
        /// Returns the identity for this entity instance, to be used to cache the
        /// entity in a Dictionary or HashTable.
        /// </summary>
        public override object GetIdentity() {
            // The identity is ProjektID, so it follows whatever the Job setter writes into that
            // key.
            return this._projektID;
        }
    }
}
