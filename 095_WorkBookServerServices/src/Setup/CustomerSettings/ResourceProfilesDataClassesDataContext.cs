/*
 * LINQ to SQL data context for the wbMaster database. It exposes queryable tables for enum rows
 * and their language rows, resource profile setup records, their sub-records, profile types, type
 * references and profiles, and it wraps one stored procedure. Every constructor that isn't given a
 * mapping source uses the shared attribute-based one, so the table and column mapping comes from
 * attributes on the entity classes.
 */
using System;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;
using System.Reflection;
using WorkBook.Server.Services.Selvovo;

namespace WorkBook.Server.Services.Setup.CustomerSettings
{
    [global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbMaster")]
	public class ResourceProfilesDataClassesDataContext : System.Data.Linq.DataContext
	{
		
		/// <summary>
		/// Static, so every instance that doesn't pass its own mapping source shares this one.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
			/// <summary>
			/// Reads the "ConnectionString" entry from configuration; if that entry is missing, the
			/// indexer yields null and dereferencing it throws.
			/// </summary>
			public ResourceProfilesDataClassesDataContext() : 
					base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
		{
		}
		
		public ResourceProfilesDataClassesDataContext(string connection) : 
				base(connection, mappingSource)
		{
		}
		
		public ResourceProfilesDataClassesDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
		}
		
		public ResourceProfilesDataClassesDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		public ResourceProfilesDataClassesDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}

		/// <summary>
		/// Each table property is a deferred query source: SQL runs only when a query over it is
		/// enumerated.
		/// </summary>
		public System.Data.Linq.Table<wbEnum> wbEnums
		{
			get
			{
				return this.GetTable<wbEnum>();
			}
		}
		
		public System.Data.Linq.Table<wbEnumLang> wbEnumLangs
		{
			get
			{
				return this.GetTable<wbEnumLang>();
			}
		}
		
		public System.Data.Linq.Table<SetupResProfile> SetupResProfiles
		{
			get
			{
				return this.GetTable<SetupResProfile>();
			}
		}
		
		public System.Data.Linq.Table<SetupResProfileSub> SetupResProfileSubs
		{
			get
			{
				return this.GetTable<SetupResProfileSub>();
			}
		}
		
		public System.Data.Linq.Table<ResourceProfileType> ResourceProfileTypes
		{
			get
			{
				return this.GetTable<ResourceProfileType>();
			}
		}
		
		public System.Data.Linq.Table<SetupResProfileTypeRef> SetupResProfileTypeRefs
		{
			get
			{
				return this.GetTable<SetupResProfileTypeRef>();
			}
		}
		
		public System.Data.Linq.Table<ResourceProfile> ResourceProfiles
		{
			get
			{
				return this.GetTable<ResourceProfile>();
			}
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ResProfileSetupMaintenance")]
		public int ResProfileSetupMaintenance([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID)
		{
			// ExecuteMethodCall reflects on this method's attributes to bind uID to the @UID Int
			// parameter; a null uID is sent as a database null.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodBase.GetCurrentMethod())), uID);
			// ReturnValue holds the procedure's integer return code.
			return ((int)(result.ReturnValue));
		}
	}
}
