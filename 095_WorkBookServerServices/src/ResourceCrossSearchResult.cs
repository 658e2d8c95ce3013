/*
 * Represents one row returned by a resource cross search. Its only value is a non-null integer
 * ParentResId, which LINQ to SQL fills from a result column. A nested metadata class marks that
 * value as the entity key for RIA domain services.
 */
namespace WorkBook.Server.Services {
    using System.ComponentModel.DataAnnotations;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    
    
    
    [global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(ResourceCrossSearchResult.ResourceCrossSearchResultMetaData))]
    public class ResourceCrossSearchResult {
        
        private int _ParentResId;
        
        public ResourceCrossSearchResult() {
        }
        
        /// <summary>
        /// Storage makes LINQ to SQL write _ParentResId directly when it builds rows. The setter
        /// skips equal values and raises no change events, because the class implements no
        /// notification interface.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ParentResId", DbType="Int NOT NULL")]
        public int ParentResId {
            get {
                return this._ParentResId;
            }
            set {
                if ((this._ParentResId != value)) {
                    this._ParentResId = value;
                }
            }
        }
        
        internal sealed class ResourceCrossSearchResultMetaData {
            
            private ResourceCrossSearchResultMetaData() {
            }
            
            [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
            public int ParentResId {
                get;
                set;
            }
        }
    }
}
