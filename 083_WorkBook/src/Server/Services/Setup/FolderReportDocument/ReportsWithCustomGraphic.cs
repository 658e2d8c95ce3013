/*
 * Client-side entity that lists a report with flags for a custom layout and a custom watermark.
 * Its key and identity are the report name rather than the numeric ReportId, so two entries with
 * the same name count as one entity even if their ids differ. ToString shows that same name. Each
 * setter stops on an unchanged value, validates, stores the value and notifies.
 */
namespace WorkBook.Server.Services.Setup.FolderReportDocument {
    #region Namespaces

    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;

    #endregion
	
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.FolderReportDocument")]
    public sealed class ReportsWithCustomGraphic : Entity {
        
        private bool _customLayoutEnabled;
        
        private bool _customWatermarkEnabled;
        
        private int _reportId;
        
        private string _reportName;

        /// <summary>
        /// ReportId is an ordinary tracked member and not part of the key. Changing it therefore
        /// goes through DataMemberChanging/Changed, and its original value is sent back for the
        /// concurrency check.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int ReportId {
            get {
                return this._reportId;
            }
            set {
                if ((this._reportId != value)) {
                    this.RaiseDataMemberChanging("ReportId");
                    this.ValidateProperty("ReportId", value);
                    this._reportId = value;
                    this.RaiseDataMemberChanged("ReportId");
                }
            }
        }

        /// <summary>
        /// This is the key member. Editable(false, AllowInitialValue=true) allows the name to be
        /// set on a new entity only, and its setter raises just PropertyChanged. The string
        /// comparison is by value, so reassigning an equal name does nothing.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string ReportName {
            get {
                return this._reportName;
            }
            set {
                if ((this._reportName != value)) {
                    this.ValidateProperty("ReportName", value);
                    this._reportName = value;
                    this.RaisePropertyChanged("ReportName");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool CustomLayoutEnabled {
            get {
                return this._customLayoutEnabled;
            }
            set {
                if ((this._customLayoutEnabled != value)) {
                    this.RaiseDataMemberChanging("CustomLayoutEnabled");
                    this.ValidateProperty("CustomLayoutEnabled", value);
                    this._customLayoutEnabled = value;
                    this.RaiseDataMemberChanged("CustomLayoutEnabled");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool CustomWatermarkEnabled {
            get {
                return this._customWatermarkEnabled;
            }
            set {
                if ((this._customWatermarkEnabled != value)) {
                    this.RaiseDataMemberChanging("CustomWatermarkEnabled");
                    this.ValidateProperty("CustomWatermarkEnabled", value);
                    this._customWatermarkEnabled = value;
                    this.RaiseDataMemberChanged("CustomWatermarkEnabled");
                }
            }
        }
        
        /// <summary>
        /// Returns the name itself: a report named "Invoice" has the identity "Invoice", so the
        /// entity container matches entries by the text of their names.
        /// </summary>
        public override object GetIdentity() {
            return this._reportName;
        }

        public override string ToString()
        {
            return ReportName;
        }
    }
}
