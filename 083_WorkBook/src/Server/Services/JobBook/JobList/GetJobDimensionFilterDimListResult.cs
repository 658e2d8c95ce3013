/*
 * Represents one dimension choice for a job dimension filter: a dimension number, its name and a
 * row number. The key is the nullable DimNum rather than RowId. Identity therefore follows the
 * dimension number, and RowId is just a change-tracked data member.
 */
namespace WorkBook.Server.Services.JobBook.JobList {
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices;
    using System.ComponentModel.DataAnnotations;
    
    
    /// <summary>
    /// The 'GetJobDimensionFilterDimListResult' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobList")]
    public sealed class GetJobDimensionFilterDimListResult : Entity {
        
        private string _dimName;
        
        private int? _dimNum;
        
        /// <summary>
        /// _rowId is not the key here; it is tracked like DimName.
        /// </summary>
        private int _rowId;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DimName {
            get {
                return this._dimName;
            }
            set {
                if ((this._dimName != value)) {
                    this.RaiseDataMemberChanging("DimName");
                    this.ValidateProperty("DimName", value);
                    this._dimName = value;
                    this.RaiseDataMemberChanged("DimName");
                }
            }
        }
        
        /// <summary>
        /// The 'DimNum' value.
        /// </summary>
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? DimNum {
            get {
                return this._dimNum;
            }
            set {
                // As the key, DimNum is validated and raises only PropertyChanged, so a change to
                // it bypasses data-member change tracking.
                if ((this._dimNum != value)) {
                    this.ValidateProperty("DimNum", value);
                    this._dimNum = value;
                    this.RaisePropertyChanged("DimNum");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int RowId {
            get {
                return this._rowId;
            }
            set {
                // Because RowId is an ordinary member here, a change to it goes through the full
                // changing, validate, store, changed sequence.
                if ((this._rowId != value)) {
                    this.RaiseDataMemberChanging("RowId");
                    this.ValidateProperty("RowId", value);
                    this._rowId = value;
                    this.RaiseDataMemberChanged("RowId");
                }
            }
        }
        
        /// <summary>
        /// Returns the value of the associated key(s).
        /// </summary>
        public override object GetIdentity() {
            // Returns DimNum boxed. When DimNum has no value, boxing the int? yields null. Rows
            // with the same DimNum share one identity regardless of RowId.
            return this._dimNum;
        }
        
        public override string ToString() {
            // Text conversion yields DimName.
            return this.DimName;
        }
    }
}
