/*
 * Client-side RIA Services entity for a job, keyed by JobID, with a required name, a project id, a
 * nullable mileage group id, a SelID used for concurrency checks, and two flags for whether
 * material and voucher registration are allowed. Each setter skips assignments that do not change
 * the value. Each non-key setter raises a changing notification, validates the value against the
 * property's attributes, writes the field and then raises a changed notification, so the base
 * Entity can track edits. All properties round-trip their original values.
 */
namespace WorkBook.Server.Services.TimeAndExpense.Mileage {
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics.CodeAnalysis;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// The 'Job' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.TimeAndExpense.Mileage")]
    public sealed class Job : Entity {
        /// <summary>
        /// Backing fields hold the current values; original values for the round trip are kept by
        /// the base Entity, not here.
        /// </summary>
        private int _jobID;
        private string _jobNavn;
        private bool _materialRegAllowed;
        private int? _mileageGrpId;
        private int _projektID;
        private int _selID;
        private bool _vouchRegAllowed;

        /// <summary>
        /// JobID is the key, so it can be set when the entity is created but not edited afterwards.
        /// </summary>
        [EditableAttribute(false, AllowInitialValue=true)]
        [RoundtripOriginalAttribute()]
        [KeyAttribute()]
        [DataMemberAttribute()]
        public int JobID {
            get {
                return this._jobID;
            }
            set {
                if ((this._jobID != value)) {
                    this.ValidateProperty("JobID", value);
                    this._jobID = value;
                    // The key setter raises only PropertyChanged and omits the changing/changed
                    // pair used by the other setters.
                    this.RaisePropertyChanged("JobID");
                }
            }
        }

        /// <summary>
        /// JobNavn must be present and at most 255 characters; a null or empty name fails Required,
        /// and a 256-character name fails StringLength when ValidateProperty runs.
        /// </summary>
        [DataMemberAttribute()]
        [StringLengthAttribute(255)]
        [RequiredAttribute()]
        [RoundtripOriginalAttribute()]
        public string JobNavn {
            get {
                return this._jobNavn;
            }
            set {
                if ((this._jobNavn != value)) {
                    this.RaiseDataMemberChanging("JobNavn");
                    // Validation runs before the field is written, so the attribute rules are
                    // checked against the incoming value.
                    this.ValidateProperty("JobNavn", value);
                    this._jobNavn = value;
                    this.RaiseDataMemberChanged("JobNavn");
                }
            }
        }

        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public bool MaterialRegAllowed {
            get {
                return this._materialRegAllowed;
            }
            set {
                if ((this._materialRegAllowed != value)) {
                    this.RaiseDataMemberChanging("MaterialRegAllowed");
                    this.ValidateProperty("MaterialRegAllowed", value);
                    this._materialRegAllowed = value;
                    this.RaiseDataMemberChanged("MaterialRegAllowed");
                }
            }
        }

        /// <summary>
        /// MileageGrpId is nullable, so a job may have no mileage group.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public int? MileageGrpId {
            get {
                return this._mileageGrpId;
            }
            set {
                // The lifted != on int? treats null and 5 as different and two nulls as equal, so
                // clearing an already null group raises nothing.
                if ((this._mileageGrpId != value)) {
                    this.RaiseDataMemberChanging("MileageGrpId");
                    this.ValidateProperty("MileageGrpId", value);
                    this._mileageGrpId = value;
                    this.RaiseDataMemberChanged("MileageGrpId");
                }
            }
        }

        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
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
        /// SelID is the only property of Job marked ConcurrencyCheck, so it is compared against the
        /// stored value when an update is submitted.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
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

        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public bool VouchRegAllowed {
            get {
                return this._vouchRegAllowed;
            }
            set {
                if ((this._vouchRegAllowed != value)) {
                    this.RaiseDataMemberChanging("VouchRegAllowed");
                    this.ValidateProperty("VouchRegAllowed", value);
                    this._vouchRegAllowed = value;
                    this.RaiseDataMemberChanged("VouchRegAllowed");
                }
            }
        }
        
        /// <summary>
        /// Identity is the JobID key, which the entity set uses to match instances.
        /// </summary>
        public override object GetIdentity() {
            return _jobID;
        }
    }
}
