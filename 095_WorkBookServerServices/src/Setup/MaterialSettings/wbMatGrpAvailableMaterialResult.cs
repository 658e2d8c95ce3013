/*
 * Holds one row of a LINQ to SQL query result: a nullable material id and a description, each
 * mapped to a column through its backing field. A nested metadata class, linked by the
 * MetadataType attribute, marks MatId as the key.
 */
namespace WorkBook.Server.Services.Setup.MaterialSettings {
    
    
    [System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(wbMatGrpAvailableMaterialResult.wbMatGrpAvailableMaterialResultMetaData))]
    public class wbMatGrpAvailableMaterialResult {
        
        private System.Nullable<int> _MatId;
        
        private string _MatDescription;
        
        public wbMatGrpAvailableMaterialResult() {
        }
        
        /// <summary>
        /// Storage names the backing field, so LINQ to SQL can fill _MatId directly without going
        /// through the setter.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MatId", DbType="Int")]
        public System.Nullable<int> MatId {
            get {
                return this._MatId;
            }
            set {
                // Only a different value is stored; two nulls compare equal, so assigning null
                // over null does nothing.
                if ((this._MatId != value)) {
                    this._MatId = value;
                }
            }
        }
        
        /// <summary>
        /// The setter does not enforce the 254-character column limit.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MatDescription", DbType="NVarChar(254)")]
        public string MatDescription {
            get {
                return this._MatDescription;
            }
            set {
                if ((this._MatDescription != value)) {
                    this._MatDescription = value;
                }
            }
        }

        internal sealed class wbMatGrpAvailableMaterialResultMetaData {
            
            public wbMatGrpAvailableMaterialResultMetaData() {
            }
            
            /// <summary>
            /// The attribute applies to MatId by matching the property name, so this property's
            /// object type and accessors hold no data.
            /// </summary>
            [System.ComponentModel.DataAnnotations.KeyAttribute()]
            public object MatId {
                get;
                set;
            }
        }
    }
}
