/*
 * Gives LINQ to SQL access to the wbmaster database, exposing its Ress, Cust and Invoice tables as
 * queryable properties. Every constructor hands a connection string or connection to DataContext.
 */
namespace WorkBook.Server.Services.Setup.CustomerSettings
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.ServiceModel;
    using System.ComponentModel.DataAnnotations;

    [global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbmaster")]
	public class InvoiceSettingDataClassesDataContext : System.Data.Linq.DataContext
	{
		
		/// <summary>
		/// Static, so every context instance reuses one set of mapping metadata read from the
		/// entity attributes.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
    /// <summary>
    /// Looks up the configuration entry named ConnectionString; if that entry is absent, the lookup
    /// yields null and construction throws.
    /// </summary>
    public InvoiceSettingDataClassesDataContext() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
		{
		}
		
		public InvoiceSettingDataClassesDataContext(string connection) : 
				base(connection, mappingSource)
		{
		}
		
		public InvoiceSettingDataClassesDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
		}
		
		public InvoiceSettingDataClassesDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		public InvoiceSettingDataClassesDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		/// <summary>
		/// Each table property calls GetTable, so its queries share this context's connection and
		/// change tracking.
		/// </summary>
		public System.Data.Linq.Table<Ress> Resses
		{
			get
			{
				return this.GetTable<Ress>();
			}
		}
		
		public System.Data.Linq.Table<Cust> Custs
		{
			get
			{
				return this.GetTable<Cust>();
			}
		}
		
		public System.Data.Linq.Table<Invoice> Invoices
		{
			get
			{
				return this.GetTable<Invoice>();
			}
		}
	}
}
