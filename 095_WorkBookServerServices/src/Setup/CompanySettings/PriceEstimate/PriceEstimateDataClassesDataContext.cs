/*
 * Maps the database named wbMaster through LINQ to SQL attribute mapping and exposes the
 * CompanyInfo table for price estimates. The constructors differ only in how the connection and
 * mapping source are supplied; the parameterless one reads the "ConnectionString" entry from
 * configuration.
 */
namespace WorkBook.Server.Services.Setup.CompanySettings.PriceEstimate
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Linq.Expressions;

    [global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbMaster")]
	public class PriceEstimateDataClassesDataContext : System.Data.Linq.DataContext
	{

		/// <summary>
		/// One static attribute mapping source is shared by every instance built without an
		/// explicit mapping source.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new System.Data.Linq.Mapping.AttributeMappingSource();

		public PriceEstimateDataClassesDataContext() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
		{
		}

		public PriceEstimateDataClassesDataContext(string connection) : 
				base(connection, mappingSource)
		{
		}

		public PriceEstimateDataClassesDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
		}

		public PriceEstimateDataClassesDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}

		public PriceEstimateDataClassesDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}

        public System.Data.Linq.Table<WorkBook.Server.Services.Setup.CompanySettings.PriceEstimate.CompanyInfo> CompanyInfos
        {
            get
            {
                // Returns the mapped table; queries against it are deferred and run only when
                // enumerated.
                return this.GetTable<WorkBook.Server.Services.Setup.CompanySettings.PriceEstimate.CompanyInfo>();
            }
        }
    }
}
