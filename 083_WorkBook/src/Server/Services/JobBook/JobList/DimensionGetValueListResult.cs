/*
 * Represents one entry of a dimension value list on the client: an integer reference id used as
 * the key, a display name and a dimension number. RefId decides identity, RefName is what the
 * object yields as text, and DimNum is an ordinary change-tracked member.
 */
namespace WorkBook.Server.Services.JobBook.JobList {
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices;
    using System.ComponentModel.DataAnnotations;
    
    
    /// <summary>
    /// The 'DimensionGetValueListResult' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobList")]
    public sealed class DimensionGetValueListResult : Entity {
        
        private int? _dimNum;
        
        /// <summary>
        /// Key backing field; as an int it starts at 0.
        /// </summary>
        private int _refId;
        
        private string _refName;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? DimNum {
            get {
                return this._dimNum;
            }
            set {
                // An unchanged value is ignored. Otherwise the change is announced, validated,
                // stored and announced again, so the Entity base tracks it.
                if ((this._dimNum != value)) {
                    this.RaiseDataMemberChanging("DimNum");
                    this.ValidateProperty("DimNum", value);
                    this._dimNum = value;
                    this.RaiseDataMemberChanged("DimNum");
                }
            }
        }
        
        /// <summary>
        /// The 'RefId' value.
        /// </summary>
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int RefId {
            get {
                return this._refId;
            }
            set {
                // RefId skips the data-member notifications and raises only PropertyChanged, so a
                // change to it is not tracked as an edit.
                if ((this._refId != value)) {
                    this.ValidateProperty("RefId", value);
                    this._refId = value;
                    this.RaisePropertyChanged("RefId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string RefName {
            get {
                return this._refName;
            }
            set {
                if ((this._refName != value)) {
                    this.RaiseDataMemberChanging("RefName");
                    this.ValidateProperty("RefName", value);
                    this._refName = value;
                    this.RaiseDataMemberChanged("RefName");
                }
            }
        }
        
        /// <summary>
        /// Returns the value of the associated key(s).
        /// </summary>
        public override object GetIdentity() {
            // Identity uses RefId alone, so two entries with the same RefId count as one entity
            // even when their DimNum values differ.
            return this._refId;
        }
        
        public override string ToString() {
            // Text conversion gives RefName, which is null when no name was set.
            return this.RefName;
        }
    }
}
