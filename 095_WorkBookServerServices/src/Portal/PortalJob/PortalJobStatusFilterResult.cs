/*
 * Holds one row of a LINQ to SQL result listing status filters as an id and a name; ToString
 * returns the name, and the id is marked as the key through a nested metadata class.
 */
using System.Web;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.Portal.PortalJob 
{
    [MetadataType(typeof(PortalJobStatusFilterResult.PortalJobStatusFilterResultMetaData))]
    public class PortalJobStatusFilterResult
    {
		
		private int _FilterId;
		
		private string _FilterName;

        [Column(Storage="_FilterId", DbType="Int NOT NULL")]
        public int FilterId
        {
            get
            {
                return this._FilterId;
            }
            set
            {
                if ((this._FilterId != value))
                {
                    this._FilterId = value;
                }
            }
        }

        /// <summary>
        /// The column has no NOT NULL, so FilterName, and with it ToString, can return null.
        /// </summary>
        [Column(Storage="_FilterName", DbType="NVarChar(200)")]
        public string FilterName
        {
            get
            {
                return this._FilterName;
            }
            set
            {
                if ((this._FilterName != value))
                {
                    this._FilterName = value;
                }
            }
        }

        public override string ToString() { return this.FilterName; }

        internal sealed class PortalJobStatusFilterResultMetaData
        {

            public PortalJobStatusFilterResultMetaData()
            {
            }

            /// <summary>
            /// Matched by name to FilterId on the outer class, which is how that property gets the
            /// Key attribute.
            /// </summary>
            [Key]
            public object FilterId { get; set; }
        }
    }

}
