/*
 * Holds one row of a LINQ to SQL result that pairs a nullable integer value with its description
 * text. The mapper fills the Storage fields, and callers read them through the properties, which
 * raise no change notification.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.AccountChart
{
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System;
    using System.Data;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    
    
    public class EnumTableResult
    {
        private System.Nullable<int> _EnumVal;
        
        private string _EnumDescr;
        
        public EnumTableResult()
        {
        }
        
        /// <summary>
        /// Nullable because the column allows NULL. The lifted != treats two nulls as equal, so
        /// assigning null over null leaves the field untouched.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnumVal", DbType="Int")]
        public System.Nullable<int> EnumVal
        {
            get
            {
                return this._EnumVal;
            }
            set
            {
                if ((this._EnumVal != value))
                {
                    this._EnumVal = value;
                }
            }
        }
        
        /// <summary>
        /// The column is declared NVarChar(1000), but the setter enforces no length and accepts
        /// null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnumDescr", DbType="NVarChar(1000)")]
        public string EnumDescr
        {
            get
            {
                return this._EnumDescr;
            }
            set
            {
                if ((this._EnumDescr != value))
                {
                    this._EnumDescr = value;
                }
            }
        }
    }
}
