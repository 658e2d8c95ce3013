/*
 * Defines two client-side entities for a time-and-expense service that track edits and send
 * original values back on submit. Each data-member setter does nothing when the value is
 * unchanged; otherwise it raises a changing notification, validates the value, stores it, and
 * raises a changed notification. RessProjekter links to a JobTime through a lazily created
 * EntityRef matched on ProjektID. Its JobTime setter keeps both ends of that link and the key
 * value in step. SubsistenceAllowance stands alone and is keyed on a database-generated
 * SubsistenceId.
 */
namespace WorkBook.Server.Services.TimeAndExpense {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// The contract namespace must match the one the server serializes under, or the members would
    /// not deserialize into this type.
    /// </summary>
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.TimeAndExpens" +
        "e")]
    public sealed class RessProjekter : System.ServiceModel.DomainServices.Client.Entity {
        
        /// <summary>
        /// Stays null until the JobTime getter or setter first runs and creates it.
        /// </summary>
        private System.ServiceModel.DomainServices.Client.EntityRef<WorkBook.Server.Services.TimeAndExpense.JobTime> _jobTime;
        
        /// <summary>
        /// Serves both as this entity's key and as the foreign key matched against
        /// JobTime.ProjektID.
        /// </summary>
        private int _projektID;
        
        private string _projektNavn;
        
        private int _ressID;
        
        public RessProjekter() {
        }

        /// <summary>
        /// IsForeignKey marks this side as the holder of the key, so assigning a JobTime rewrites
        /// this entity's ProjektID.
        /// </summary>
        [AssociationAttribute("JobTime_RessProjekter", "ProjektID", "ProjektID", IsForeignKey=true)]
        public JobTime JobTime {
            get {
                if ((this._jobTime == null)) {
                    // FilterJobTime is passed so the reference resolves to the JobTime whose
                    // ProjektID equals this entity's current ProjektID.
                    this._jobTime = new System.ServiceModel.DomainServices.Client.EntityRef<JobTime>(this, "JobTime", this.FilterJobTime);
                }
                return this._jobTime.Entity;
            }
            set {
                // Reading through the property rather than the field forces the EntityRef to
                // exist, so _jobTime is non-null at the later assignments.
                JobTime previousValue = this.JobTime;
                if ((previousValue != value)) {
                    this.ValidateProperty("JobTime", value);
                    // The old partner is detached and its back-reference cleared first, so it no
                    // longer points at this entity.
                    if ((previousValue != null)) {
                        this._jobTime.Entity = null;
                        previousValue.RessProjekter = null;
                    }
                    if ((value != null)) {
                        // Copies the key so the association stays consistent. For example,
                        // assigning a JobTime with ProjektID 42 sets ProjektID to 42, and
                        // assigning null resets it to 0.
                        this.ProjektID = value.ProjektID;
                    }
                    else {
                        this.ProjektID = default(int);
                    }
                    this._jobTime.Entity = value;
                    if ((value != null)) {
                        // Sets the back-reference on the new JobTime so both sides of the link
                        // point at each other.
                        value.RessProjekter = this;
                    }
                    // The association is not a data member, so only a plain property-changed
                    // notification is raised.
                    this.RaisePropertyChanged("JobTime");
                }
            }
        }
        
        /// <summary>
        /// RoundtripOriginal and ConcurrencyCheck send the original value with updates so the
        /// server can detect conflicting edits.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [KeyAttribute()]
        public int ProjektID {
            get {
                return this._projektID;
            }
            set {
                // The equality check skips notifications and validation when the same value is
                // assigned again.
                if ((this._projektID != value)) {
                    this.RaiseDataMemberChanging("ProjektID");
                    this.ValidateProperty("ProjektID", value);
                    this._projektID = value;
                    this.RaiseDataMemberChanged("ProjektID");
                }
            }
        }
        
        /// <summary>
        /// ValidateProperty checks this value against Required and the 255-character limit before
        /// it is stored.
        /// </summary>
        [ConcurrencyCheckAttribute()]
        [RequiredAttribute()]
        [RoundtripOriginalAttribute()]
        [StringLengthAttribute(255)]
        [DataMemberAttribute()]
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
        
        /// <summary>
        /// Carries no key or association attributes, so changing it does not affect identity or the
        /// JobTime link.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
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
        
        private bool FilterJobTime(JobTime entity) {
            // Compares with the live ProjektID property, so the match follows any later key
            // change.
            return (entity.ProjektID == this.ProjektID);
        }
        
        public override object GetIdentity() {
            // The key is returned as identity, so two instances with the same ProjektID count as
            // the same entity.
            return this._projektID;
        }
    }
    
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.TimeAndExpens" +
        "e")]
    public sealed class SubsistenceAllowance : System.ServiceModel.DomainServices.Client.Entity {
        
        private bool _active;
        
        private int _calculatorUnit;
        
        private int _compId;
        
        private int _currencyId;
        
        private string _helpText;
        
        private int _subsistenceId;
        
        private string _subsistenceName;
        
        /// <summary>
        /// Nullable, so a missing rate stays distinct from a rate of zero.
        /// </summary>
        private System.Nullable<decimal> _unitRate;
        
        public SubsistenceAllowance() {
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public bool Active {
            get {
                return this._active;
            }
            set {
                if ((this._active != value)) {
                    this.RaiseDataMemberChanging("Active");
                    this.ValidateProperty("Active", value);
                    this._active = value;
                    this.RaiseDataMemberChanged("Active");
                }
            }
        }
        
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        public int CalculatorUnit {
            get {
                return this._calculatorUnit;
            }
            set {
                if ((this._calculatorUnit != value)) {
                    this.RaiseDataMemberChanging("CalculatorUnit");
                    this.ValidateProperty("CalculatorUnit", value);
                    this._calculatorUnit = value;
                    this.RaiseDataMemberChanged("CalculatorUnit");
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public int CompId {
            get {
                return this._compId;
            }
            set {
                if ((this._compId != value)) {
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }
        
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        public int CurrencyId {
            get {
                return this._currencyId;
            }
            set {
                if ((this._currencyId != value)) {
                    this.RaiseDataMemberChanging("CurrencyId");
                    this.ValidateProperty("CurrencyId", value);
                    this._currencyId = value;
                    this.RaiseDataMemberChanged("CurrencyId");
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public string HelpText {
            get {
                return this._helpText;
            }
            set {
                if ((this._helpText != value)) {
                    this.RaiseDataMemberChanging("HelpText");
                    this.ValidateProperty("HelpText", value);
                    this._helpText = value;
                    this.RaiseDataMemberChanged("HelpText");
                }
            }
        }
        
        /// <summary>
        /// The database assigns this key. Editable(false, AllowInitialValue=true) allows it to be
        /// set only as an initial value, not edited afterwards.
        /// </summary>
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [EditableAttribute(false, AllowInitialValue=true)]
        [KeyAttribute()]
        [RoundtripOriginalAttribute()]
        public int SubsistenceId {
            get {
                return this._subsistenceId;
            }
            set {
                // Unlike the other setters, this one raises only PropertyChanged and skips the
                // data-member changing and changed hooks.
                if ((this._subsistenceId != value)) {
                    this.ValidateProperty("SubsistenceId", value);
                    this._subsistenceId = value;
                    this.RaisePropertyChanged("SubsistenceId");
                }
            }
        }
        
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        [RequiredAttribute()]
        [StringLengthAttribute(200)]
        public string SubsistenceName {
            get {
                return this._subsistenceName;
            }
            set {
                if ((this._subsistenceName != value)) {
                    this.RaiseDataMemberChanging("SubsistenceName");
                    this.ValidateProperty("SubsistenceName", value);
                    this._subsistenceName = value;
                    this.RaiseDataMemberChanged("SubsistenceName");
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public System.Nullable<decimal> UnitRate {
            get {
                return this._unitRate;
            }
            set {
                // Lifted nullable comparison: null against a number counts as a change, while null
                // against null does not.
                if ((this._unitRate != value)) {
                    this.RaiseDataMemberChanging("UnitRate");
                    this.ValidateProperty("UnitRate", value);
                    this._unitRate = value;
                    this.RaiseDataMemberChanged("UnitRate");
                }
            }
        }
        
        public override object GetIdentity() {
            // The identity is the database-generated key, so new unsaved instances can all share
            // the default value 0.
            return this._subsistenceId;
        }
        
        public override string ToString() {
            // Returns the name for display, and yields null while SubsistenceName is unset.
            return this.SubsistenceName;
        }
    }
}
