/*
 * Declares the LINQ to SQL context over dbo.SalesTaxLine in the wbmaster database. The default
 * constructor reads the ConnectionString entry of the application configuration, and every
 * instance shares one attribute mapping source.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.FinanceAdministrator.SalesTax
{
	/// <summary>
	/// The sales tax lines' data context (SalesTaxDomainService).
	/// </summary>
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbmaster")]
	public partial class SalesTaxDataClassesDataContext : System.Data.Linq.DataContext
	{
		/// <summary>
		/// Static, so the attribute mapping is built once and reused by every context that is
		/// created.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();

		/// <summary>
		/// Throws NullReferenceException when the configuration has no connection string named
		/// ConnectionString.
		/// </summary>
		public SalesTaxDataClassesDataContext() :
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
		{
		}

		public SalesTaxDataClassesDataContext(string connection) :
				base(connection, mappingSource)
		{
		}

		public System.Data.Linq.Table<SalesTaxLine> SalesTaxLines
		{
			get
			{
				return this.GetTable<SalesTaxLine>();
			}
		}
	}
}
