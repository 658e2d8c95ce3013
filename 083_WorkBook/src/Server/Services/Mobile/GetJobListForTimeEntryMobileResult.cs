/*
 * Carries one entry of the mobile time-entry job list as a client entity with customer text, job
 * text and an integer key. Setters validate before storing and raise change notices around the
 * write. GetIdentity exposes JobId so the entity set can tell rows apart.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.Mobile {
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.ComponentModel.DataAnnotations;
    
    
    /// <summary>
    /// This namespace ties the members to the contract the mobile service serializes with; a
    /// different value would stop them from matching.
    /// </summary>
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Mobile")]
    public sealed class GetJobListForTimeEntryMobileResult : Entity {
        private string _jobCust;
        private int _jobId;
        private string _jobText;
        [DataMemberAttribute()]
        public string JobCust {
            get {
                return this._jobCust;
            }
            set {
                // String inequality compares by value, so assigning equal text held in a new
                // string object raises nothing and skips validation.
                if ((this._jobCust != value)) {
                    this.RaiseDataMemberChanging("JobCust");
                    this.ValidateProperty("JobCust", value);
                    this._jobCust = value;
                    this.RaiseDataMemberChanged("JobCust");
                }
            }
        }
        
        /// <summary>
        /// JobId may receive its initial value from loaded data but is declared non-editable after
        /// that, and its notice skips the data-member changing event.
        /// </summary>
        [DataMemberAttribute()]
        [KeyAttribute()]
        [EditableAttribute(false, AllowInitialValue=true)]
        [RoundtripOriginalAttribute()]
        public int JobId {
            get {
                return this._jobId;
            }
            set {
                if ((this._jobId != value)) {
                    this.ValidateProperty("JobId", value);
                    this._jobId = value;
                    this.RaisePropertyChanged("JobId");
                }
            }
        }
        
        [DataMemberAttribute()]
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
        /// Rows that share a JobId resolve to one identity.
        /// </summary>
        public override object GetIdentity() {
            return this._jobId;
        }
    }
}
#pragma warning restore 1591
