/*
 * Holds one row of a LINQ to SQL result: a dimension number and its name. LINQ to SQL fills the
 * private fields named by each ColumnAttribute's Storage, and the public properties expose those
 * fields to callers.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.AccountChart
{
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Data;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    
    
    public class DimensionGetNameListResult
    {
        private int _DimNum;
        
        private string _DimName;
        
        public DimensionGetNameListResult()
        {
        }
        
        /// <summary>
        /// The column is declared NOT NULL, so a plain int is used; a new instance holds 0 until a
        /// row or a caller sets it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimNum", DbType="Int NOT NULL")]
        public int DimNum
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
        
        /// <summary>
        /// The column is not NOT NULL, so the name may be null, and the setter enforces no length.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimName", DbType="NVarChar(271)")]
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
    }
}
