/*
 * Client-side entity for a named watermark. Its integer RecId is both its key and its identity,
 * and its ToString returns the name.
 */
namespace WorkBook.Server.Services.Setup.FolderReportDocument {
    #region Namespaces

    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;

    #endregion
	
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.FolderReportDocument")]
    public sealed class RepWatermark : Entity {
        
        private int _recId;
        
        private string _watermarkName;

        /// <summary>
        /// The database identity column generates RecId. Editable(false, AllowInitialValue=true)
        /// allows only an initial value, and the setter raises PropertyChanged instead of the
        /// DataMemberChanging/Changed pair.
        /// </summary>
        [DataMember()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int RecId {
            get {
                return this._recId;
            }
            set {
                if ((this._recId != value)) {
                    this.ValidateProperty("RecId", value);
                    this._recId = value;
                    this.RaisePropertyChanged("RecId");
                }
            }
        }
        
        /// <summary>
        /// Required together with StringLength(128) makes a null, empty or longer-than-128 name
        /// fail validation.
        /// </summary>
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(128)]
        [ConcurrencyCheck()]
        public string WatermarkName {
            get {
                return this._watermarkName;
            }
            set {
                if ((this._watermarkName != value)) {
                    this.RaiseDataMemberChanging("WatermarkName");
                    this.ValidateProperty("WatermarkName", value);
                    this._watermarkName = value;
                    this.RaiseDataMemberChanged("WatermarkName");
                }
            }
        }
        
        public override object GetIdentity() {
            return this._recId;
        }

        /// <summary>
        /// Returns the name as the display text. A watermark whose name is not set yet gives null.
        /// </summary>
        public override string ToString()
        {
            return WatermarkName;
        }
    }
}
