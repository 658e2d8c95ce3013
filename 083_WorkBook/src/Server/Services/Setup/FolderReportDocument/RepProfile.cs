/*
 * Client-side entity for a report profile: an integer id that serves as its identity, a required
 * name of at most 255 characters and a flag for adding new reports automatically. Each setter
 * stops on an unchanged value, validates, stores the value and then raises change notification so
 * edits reach the change set.
 */
namespace WorkBook.Server.Services.Setup.FolderReportDocument {
    #region Namespaces

    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;

    #endregion
	
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.FolderReportDocument")]
    public sealed class RepProfile : Entity {
        
        private bool _autoAddNewReports;
        
        private int _repProfileId;
        
        private string _repProfileName;

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool AutoAddNewReports {
            get {
                return this._autoAddNewReports;
            }
            set {
                if ((this._autoAddNewReports != value)) {
                    this.RaiseDataMemberChanging("AutoAddNewReports");
                    this.ValidateProperty("AutoAddNewReports", value);
                    this._autoAddNewReports = value;
                    this.RaiseDataMemberChanged("AutoAddNewReports");
                }
            }
        }
        
        /// <summary>
        /// This is the key and identity of the profile. Editable(false, AllowInitialValue=true)
        /// lets the id be set on a new entity only, and its setter raises PropertyChanged without
        /// the DataMemberChanging/Changed pair.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int RepProfileId {
            get {
                return this._repProfileId;
            }
            set {
                if ((this._repProfileId != value)) {
                    this.ValidateProperty("RepProfileId", value);
                    this._repProfileId = value;
                    this.RaisePropertyChanged("RepProfileId");
                }
            }
        }
        
        /// <summary>
        /// Required together with StringLength(255) makes a null, empty or longer-than-255 name
        /// fail validation in the setter. The original value is sent back for the concurrency check
        /// on update.
        /// </summary>
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(255)]
        [ConcurrencyCheck()]
        public string RepProfileName {
            get {
                return this._repProfileName;
            }
            set {
                if ((this._repProfileName != value)) {
                    this.RaiseDataMemberChanging("RepProfileName");
                    this.ValidateProperty("RepProfileName", value);
                    this._repProfileName = value;
                    this.RaiseDataMemberChanged("RepProfileName");
                }
            }
        }
        
        /// <summary>
        /// The identity is the plain id, so two profiles with the same RepProfileId are treated as
        /// the same entity.
        /// </summary>
        public override object GetIdentity() {
            return this._repProfileId;
        }
    }
}
