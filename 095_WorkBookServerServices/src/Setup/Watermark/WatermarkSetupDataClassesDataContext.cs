/*
 * Gives LINQ to SQL access to watermark rows: each instance connects to the database and maps
 * entities through their attributes to expose the RepWatermark table.
 */
namespace WorkBook.Server.Services.Setup.Watermark
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;


#pragma warning disable 1591

    [global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbMaster")]
    public class WatermarkSetupDataClassesDataContext : System.Data.Linq.DataContext
    {

        /// <summary>
        /// Every instance built by the shorter constructors reuses this one attribute-based
        /// mapping.
        /// </summary>
        private static System.Data.Linq.Mapping.MappingSource mappingSource = new System.Data.Linq.Mapping.AttributeMappingSource();

        /// <summary>
        /// Requires an entry named ConnectionString in the application configuration.
        /// </summary>
        public WatermarkSetupDataClassesDataContext() :
                base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
        {
        }

        public WatermarkSetupDataClassesDataContext(string connection) :
                base(connection, mappingSource)
        {
        }

        public WatermarkSetupDataClassesDataContext(System.Data.IDbConnection connection) :
                base(connection, mappingSource)
        {
        }

        /// <summary>
        /// A caller-supplied mapping source replaces the shared attribute mapping.
        /// </summary>
        public WatermarkSetupDataClassesDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) :
                base(connection, mappingSource)
        {
        }

        public WatermarkSetupDataClassesDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) :
                base(connection, mappingSource)
        {
        }

        public System.Data.Linq.Table<RepWatermark> RepWatermarks
        {
            get
            {
                // Queries over this table run only when enumerated; changes are saved through
                // SubmitChanges.
                return this.GetTable<RepWatermark>();
            }
        }
    }

}
#pragma warning restore 1591
