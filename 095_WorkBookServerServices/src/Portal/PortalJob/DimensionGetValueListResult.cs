/*
 * Holds one row of a LINQ to SQL query result listing reference values: an id, a display name and
 * two nullable integers. Each Column attribute names a private field as its Storage, so LINQ to
 * SQL fills the fields directly when it builds rows and does not call the setters.
 */
using System;
using System.Web;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.Portal.PortalJob
{
    public class DimensionGetValueListResult
    {
		
		/// <summary>
		/// Nullable because the bound column is plain Int without NOT NULL, so a NULL in the row
		/// arrives here as null rather than 0.
		/// </summary>
		private System.Nullable<int> _DimNum;
		
		private int _RefId;
		
		private string _RefName;
		
		private System.Nullable<int> _CompId;

        [Column(Storage="_DimNum", DbType="Int")]
        public System.Nullable<int> DimNum
        {
            get
            {
                return this._DimNum;
            }
            set
            {
                if ((this._DimNum != value))
                {
                    this._DimNum = value;
                }
            }
        }

        [Column(Storage="_RefId", DbType="Int NOT NULL")]
        public int RefId
        {
            get
            {
                return this._RefId;
            }
            set
            {
                if ((this._RefId != value))
                {
                    this._RefId = value;
                }
            }
        }

        [Column(Storage="_RefName", DbType="NVarChar(269)")]
        public string RefName
        {
            get
            {
                return this._RefName;
            }
            set
            {
                if ((this._RefName != value))
                {
                    this._RefName = value;
                }
            }
        }

        [Column(Storage="_CompId", DbType="Int")]
        public System.Nullable<int> CompId
        {
            get
            {
                return this._CompId;
            }
            set
            {
                if ((this._CompId != value))
                {
                    this._CompId = value;
                }
            }
        }

        /// <summary>
        /// Uses the name as the row's text form, so a NULL RefName column makes this return null.
        /// </summary>
        public override string ToString() { return this.RefName; }
    }

}
