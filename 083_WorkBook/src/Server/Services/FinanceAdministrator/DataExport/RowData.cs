/*
 * Carries one exported row as an array of strings through the domain service, as a complex object
 * whose setter validates the new value and raises change notifications around each change.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.DataExport {
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;   
    
    
    /// <summary>
    /// Class to hold a row of data.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdminis" +
        "trator.DataExport")]
    public sealed class RowData : ComplexObject {
        
        private string[] _data;
        
        public RowData() {
        }

        /// <summary>
        /// The row of data to hold.
        /// </summary>
        [DataMember()]
        public string[] Data {
            get {
                return this._data;
            }
            set {
                // Arrays compare by reference, so assigning the same instance raises no events,
                // and edits to elements inside the array are never announced.
                if ((this._data != value)) {
                    this.RaiseDataMemberChanging("Data");
                    this.ValidateProperty("Data", value);
                    this._data = value;
                    this.RaiseDataMemberChanged("Data");
                }
            }
        }
    }
}
