/*
 * Client-side RIA Services entity for one row of a mileage job list, keyed by JobId and carrying a
 * company id, a hide flag and display text. Every setter ignores assignments of the current value,
 * and the non-key setters wrap the field write in changing/changed notifications. The base Entity
 * uses those notifications to track edits and send them back with their original values.
 */
namespace WorkBook.Server.Services.TimeAndExpense.Mileage {
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics.CodeAnalysis;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// The 'JobListForMileage' entity class.
    /// </summary>
    /// <remarks>
    /// Primary key: 'JobId'
    /// </remarks>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.TimeAndExpense.Mileage")]
    public sealed class JobListForMileage : Entity {
        private int _compId;
        private bool _hideThisJob;
        private int _jobId;
        private string _jobText;

        /// <summary>
        /// CompId is sent back with its original value and is included in the optimistic
        /// concurrency comparison on update.
        /// </summary>
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        public int CompId {
            get {
                return this._compId;
            }
            set {
                // Returning early on an equal value means a no-op assignment raises no events and
                // leaves the entity's change state as it was.
                if ((this._compId != value)) {
                    // The changing/changed pair brackets the write so the base Entity can record
                    // the prior value before the field is overwritten.
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }

        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public bool hideThisJob {
            get {
                return this._hideThisJob;
            }
            set {
                if ((this._hideThisJob != value)) {
                    this.RaiseDataMemberChanging("hideThisJob");
                    this.ValidateProperty("hideThisJob", value);
                    this._hideThisJob = value;
                    this.RaiseDataMemberChanged("hideThisJob");
                }
            }
        }

        /// <summary>
        /// As the key, JobId may be given an initial value but is not editable afterwards.
        /// </summary>
        [EditableAttribute(false, AllowInitialValue=true)]
        [RoundtripOriginalAttribute()]
        [KeyAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        public int JobId {
            get {
                return this._jobId;
            }
            set {
                if ((this._jobId != value)) {
                    this.ValidateProperty("JobId", value);
                    this._jobId = value;
                    // Unlike the other setters, the key setter raises only a plain
                    // PropertyChanged, without the changing/changed pair.
                    this.RaisePropertyChanged("JobId");
                }
            }
        }

        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public string JobText {
            get {
                return this._jobText;
            }
            set {
                if ((this._jobText != value)) {
                    this.RaiseDataMemberChanging("JobText");
                    this.ValidateProperty("JobText", value);
                    this._jobText = value;
                    this.RaiseDataMemberChanged("JobText");
                }
            }
        }
        
        /// <summary>
        /// The key returned here is the value the entity is identified by within its entity set, so
        /// two instances with the same JobId count as the same entity.
        /// </summary>
        public override object GetIdentity() {
            return _jobId;
        }
        
        /// <summary>
        /// Builds display text such as JobId 12 and JobText "Paint" giving "12 - Paint"; a null
        /// JobText yields "12 - ", because concatenating null gives an empty string.
        /// </summary>
        public override string ToString() {
            return (this.JobId + (" - " + this.JobText));
        }
    }
}
