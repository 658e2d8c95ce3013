/*
 * Connects LINQ to SQL to the wbmaster database for the user setting defaults and exposes four
 * tables: Comps, UserSettings, UserSettingDefinitions and UserSettingOverrides. Each property
 * calls GetTable for its mapped type, so all four share this context's connection and change
 * tracking.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.Setup.Miscellaneous.UserSettings
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq;
	using System.Linq.Expressions;
	using System;

	/// <summary>
	/// The user setting defaults' data context (its UserSettingDomainService's, written from the client's UserSettingDomainContext).
	/// </summary>
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbmaster")]
	public partial class UserSettingDataClassesDataContext : global::System.Data.Linq.DataContext
	{

		/// <summary>
		/// Shared by all instances, so the attribute mapping is built once for this context type.
		/// </summary>
		private static global::System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();

		/// <summary>
		/// A partial method with no body here; when no other part of the class implements it, the
		/// compiler removes the calls to it.
		/// </summary>
		partial void OnCreated();

		/// <summary>
		/// Reads the connection string named ConnectionString from configuration; if that entry is
		/// absent, the lookup throws.
		/// </summary>
		public UserSettingDataClassesDataContext() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
		{
			OnCreated();
		}

		public UserSettingDataClassesDataContext(string connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}

		public UserSettingDataClassesDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}

		public global::System.Data.Linq.Table<Comp> Comps
		{
			get
			{
				return this.GetTable<Comp>();
			}
		}

		public global::System.Data.Linq.Table<UserSetting> UserSettings
		{
			get
			{
				return this.GetTable<UserSetting>();
			}
		}

		public global::System.Data.Linq.Table<UserSettingDefinition> UserSettingDefinitions
		{
			get
			{
				return this.GetTable<UserSettingDefinition>();
			}
		}

		public global::System.Data.Linq.Table<UserSettingOverride> UserSettingOverrides
		{
			get
			{
				return this.GetTable<UserSettingOverride>();
			}
		}

	}
}
#pragma warning restore 1591
