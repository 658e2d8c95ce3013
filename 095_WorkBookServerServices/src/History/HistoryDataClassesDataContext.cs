/*
 * A LINQ to SQL DataContext mapped to the database named wbMaster, exposing the AppHistory table.
 * Its constructors either read the "ConnectionString" entry from configuration or accept a
 * connection. Unless a mapping source is passed in, they share the one static attribute-based
 * mapping source.
 */
using System.Data.Linq;


namespace WorkBook.Server.Services.History
{
    [global::System.Data.Linq.Mapping.DatabaseAttribute(Name = "wbMaster")]
    public class HistoryDataClassesDataContext : System.Data.Linq.DataContext
    {
        #region Constructors

        public HistoryDataClassesDataContext() :
            base((System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString),
                 mappingSource)
        {
        }

        public HistoryDataClassesDataContext(string connection)
            : base(connection, mappingSource)
        {
        }

        public HistoryDataClassesDataContext(System.Data.IDbConnection connection)
            : base(connection, mappingSource)
        {
        }

        public HistoryDataClassesDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource)
            : base(connection, mappingSource)
        {
        }

        public HistoryDataClassesDataContext(System.Data.IDbConnection connection,
                                             System.Data.Linq.Mapping.MappingSource mappingSource)
            : base(connection, mappingSource)
        {
        }
        #endregion

        /// <summary>
        /// Being static, this one attribute mapping source is reused by every instance built
        /// without an explicit mapping source, so the mapping is not rebuilt per context.
        /// </summary>
        private static System.Data.Linq.Mapping.MappingSource mappingSource = new System.Data.Linq.Mapping.AttributeMappingSource();

        public System.Data.Linq.Table<AppHistory> AppHistories
        {
            get
            {
                // GetTable returns the context's table for AppHistory, so queries made through
                // this property go through this context.
                return this.GetTable<AppHistory>();
            }
        }
    }
}
