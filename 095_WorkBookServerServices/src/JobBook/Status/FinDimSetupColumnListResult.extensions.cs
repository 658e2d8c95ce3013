/*
 * Holds one row of dimension setup values for LINQ to SQL: a number, a name, a query string and an
 * optional reference column. The class raises no change events, so its setters only store values.
 */
using System.ComponentModel.DataAnnotations;
using System.Data.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Server.ApplicationServices;

namespace WorkBook.Server.Services.JobBook.Status
{
    /// <summary>
    /// Has no table attribute and no notification interfaces, so the mapper treats it as a shape
    /// for materialized results rather than as a table it tracks or updates.
    /// </summary>
    public class FinDimSetupColumnListResult
    {
        private int _DimNum;

        private string _DimName;

        private string _SelectQueryString;

        private string _RefColumnVendInvDtl;

        public FinDimSetupColumnListResult()
        {
        }

        /// <summary>
        /// Int NOT NULL matches the non-nullable int property, so a null from the source cannot be
        /// stored.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DimNum", DbType = "Int NOT NULL")]
        public int DimNum
        {
            get
            {
                return this._DimNum;
            }
            set
            {
                // The comparison only avoids a redundant write; because no events are raised, both
                // paths leave the same field value.
                if ((this._DimNum != value))
                {
                    this._DimNum = value;
                }
            }
        }

        /// <summary>
        /// CanBeNull = false marks the column as required for the mapper, but the setter itself
        /// still accepts null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DimName", DbType = "NVarChar(255) NOT NULL", CanBeNull = false)]
        public string DimName
        {
            get
            {
                return this._DimName;
            }
            set
            {
                if ((this._DimName != value))
                {
                    this._DimName = value;
                }
            }
        }

        /// <summary>
        /// Required column of up to 1000 characters; the setter performs no length check.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SelectQueryString", DbType = "VarChar(1000) NOT NULL", CanBeNull = false)]
        public string SelectQueryString
        {
            get
            {
                return this._SelectQueryString;
            }
            set
            {
                if ((this._SelectQueryString != value))
                {
                    this._SelectQueryString = value;
                }
            }
        }

        /// <summary>
        /// The only string column here that may be null, since its DbType lacks NOT NULL.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RefColumnVendInvDtl", DbType = "VarChar(128)")]
        public string RefColumnVendInvDtl
        {
            get
            {
                return this._RefColumnVendInvDtl;
            }
            set
            {
                if ((this._RefColumnVendInvDtl != value))
                {
                    this._RefColumnVendInvDtl = value;
                }
            }
        }
    }
}
