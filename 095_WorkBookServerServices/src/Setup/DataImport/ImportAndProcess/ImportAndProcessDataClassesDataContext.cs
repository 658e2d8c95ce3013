/*
 * LINQ to SQL context over SQL Server's catalog views, with its mapping taken from the entity
 * classes' attributes. All three constructors pass the same static mappingSource, so that mapping
 * is built once and shared by every instance, and each constructor then calls the OnCreated hook,
 * which compiles away when no partial part implements it. The parameterless form reads the
 * "ConnectionString" entry from the application's configuration and fails when that entry is
 * missing. Each table property returns GetTable for its entity, a queryable whose rows this
 * context tracks.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.Setup.DataImport
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq;
	using System.Linq.Expressions;
	using System;

	/// <summary>
	/// The import-and-process screen's data context (its ImportAndProcessDomainService's, written from the client's ImportAndProcessDomainContext): SQL Server's catalog of the import procedures.
	/// </summary>
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbmaster")]
	public partial class ImportAndProcessDataClassesDataContext : global::System.Data.Linq.DataContext
	{

		private static global::System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();

		partial void OnCreated();

		public ImportAndProcessDataClassesDataContext() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
		{
			OnCreated();
		}

		public ImportAndProcessDataClassesDataContext(string connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}

		public ImportAndProcessDataClassesDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}

		public global::System.Data.Linq.Table<DatabaseObject> DatabaseObjects
		{
			get
			{
				return this.GetTable<DatabaseObject>();
			}
		}

		public global::System.Data.Linq.Table<DatabaseObjectParameter> DatabaseObjectParameters
		{
			get
			{
				return this.GetTable<DatabaseObjectParameter>();
			}
		}

		public global::System.Data.Linq.Table<DatabaseObjectType> DatabaseObjectTypes
		{
			get
			{
				return this.GetTable<DatabaseObjectType>();
			}
		}

	}
}
#pragma warning restore 1591
