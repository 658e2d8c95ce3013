/*
 * Exposes three tables (Cust, ResAccess and ClientList) through a LINQ to SQL data context mapped
 * by attributes to the wbMaster database. The constructors only choose the connection and the
 * mapping: the parameterless one reads the "ConnectionString" configuration entry, and the others
 * accept a string or open connection, optionally with a custom mapping source.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.SetupPersonal
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using JobProjectFilter;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbMaster")]
	public class SetupPersonalDataClassesDataContext : System.Data.Linq.DataContext
	{
		/// <summary>
		/// Static, so every instance built without an explicit mapping source shares this one
		/// attribute-based mapping.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();

		/// <summary>
		/// A missing "ConnectionString" entry makes the indexer return null, so this constructor
		/// then throws a NullReferenceException.
		/// </summary>
		public SetupPersonalDataClassesDataContext() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
		{
		}

		public SetupPersonalDataClassesDataContext(string connection) : 
				base(connection, mappingSource)
		{
		}

		public SetupPersonalDataClassesDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
		}

		public SetupPersonalDataClassesDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}

		public SetupPersonalDataClassesDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}

		public System.Data.Linq.Table<Cust> Custs
		{
			get
			{
				return this.GetTable<Cust>();
			}
		}

		public System.Data.Linq.Table<ResAccess> ResAccesses
		{
			get
			{
				return this.GetTable<ResAccess>();
			}
		}
		
		public System.Data.Linq.Table<ClientList> ClientLists
		{
			get
			{
				return this.GetTable<ClientList>();
			}
		}
	}
}
#pragma warning restore 1591
