/*
 * Client-side entity for a report list entry, keyed by an integer report id and carrying a
 * caption. Each setter acts only when the new value differs from the stored one.
 */
namespace WorkBook.Server.Services.Setup.FolderReportDocument {
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The data contract namespace has to match the one the service serializes with, or the members
    /// will not bind when the entity is deserialized.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.FolderReportDocument")]
    public sealed class ReportListResult : Entity {
        
        private string _reportCaption;
        
        private int _reportId;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ReportListResult"/> class.
        /// </summary>
        public ReportListResult() {
        }
        
        /// <summary>
        /// Gets or sets the 'ReportCaption' value.
        /// </summary>
        [DataMember()]
        public string ReportCaption {
            get {
                return this._reportCaption;
            }
            set {
                if ((this._reportCaption != value)) {
                    // The caption raises data-member changing and changed around the assignment,
                    // while ReportId raises only a property-changed notification.
                    this.RaiseDataMemberChanging("ReportCaption");
                    this.ValidateProperty("ReportCaption", value);
                    this._reportCaption = value;
                    this.RaiseDataMemberChanged("ReportCaption");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ReportId' value.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int ReportId {
            get {
                return this._reportId;
            }
            set {
                if ((this._reportId != value)) {
                    this.ValidateProperty("ReportId", value);
                    this._reportId = value;
                    this.RaisePropertyChanged("ReportId");
                }
            }
        }
        
        /// <summary>
        /// The boxed report id is the identity, so two instances with the same id count as the same
        /// entity.
        /// </summary>
        public override object GetIdentity() {
            return this._reportId;
        }
        
        /// <summary>
        /// Returns null when no caption has been set.
        /// </summary>
        public override string ToString() {
            return this.ReportCaption;
        }
    }
}
