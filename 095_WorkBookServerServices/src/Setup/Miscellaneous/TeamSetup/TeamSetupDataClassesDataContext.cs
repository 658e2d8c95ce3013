/*
 * Connects LINQ to SQL to the wbmaster database for the team setup. It exposes tables of teams,
 * team pictures, resources and team memberships, and wraps the stored procedures dbo.TeamDelete
 * and dbo.UpdateTeamsOnActiveJobs. TeamSetupDomainService queries and changes the tables and calls
 * both wrappers, treating each wrapper's nonzero integer return as an error id.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.Setup.Miscellaneous
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq;
	using System.Linq.Expressions;
	using System;

	/// <summary>
	/// The team setup's data context (its TeamSetupDomainService's, written from the client's TeamSetupDomainContext): the teams, their members (dbo.SysTeamData) and the resources.
	/// </summary>
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbmaster")]
	public partial class TeamSetupDataClassesDataContext : global::System.Data.Linq.DataContext
	{

		/// <summary>
		/// Static, so every instance of this context shares one mapping source, built from the
		/// attributes on the mapped classes.
		/// </summary>
		private static global::System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();

		partial void OnCreated();

		/// <summary>
		/// Reads the connection string named ConnectionString from the application configuration;
		/// if that entry is absent, the lookup throws.
		/// </summary>
		public TeamSetupDataClassesDataContext() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
		{
			OnCreated();
		}

		public TeamSetupDataClassesDataContext(string connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}

		public TeamSetupDataClassesDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}

		public global::System.Data.Linq.Table<Team> Teams
		{
			get
			{
				return this.GetTable<Team>();
			}
		}

		/// <summary>
		/// Maps the same dbo.SysTeam table as Teams, but only the key and picture, so a picture can
		/// be loaded and saved without the team's other columns.
		/// </summary>
		public global::System.Data.Linq.Table<TeamImage> TeamImages
		{
			get
			{
				return this.GetTable<TeamImage>();
			}
		}

		public global::System.Data.Linq.Table<PosibleTeamLeader> PosibleTeamLeaders
		{
			get
			{
				return this.GetTable<PosibleTeamLeader>();
			}
		}

		public global::System.Data.Linq.Table<WorkBook.Server.Services.Setup.EmployeeSettings.SysTeamData> SysTeamDatas
		{
			get
			{
				return this.GetTable<WorkBook.Server.Services.Setup.EmployeeSettings.SysTeamData>();
			}
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.TeamDelete")]
		public int TeamDelete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TeamId", DbType="Int")] System.Nullable<int> teamId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ReplaceTeamId", DbType="Int")] System.Nullable<int> replaceTeamId)
		{
			// LINQ to SQL reads this method's Function and Parameter attributes to call
			// dbo.TeamDelete with the three arguments; a null argument is sent as a database null.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, teamId, replaceTeamId);
			return ((int)(result.ReturnValue));
		}
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.UpdateTeamsOnActiveJobs")]
		public int UpdateTeamsOnActiveJobs([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TeamId", DbType="Int")] System.Nullable<int> teamId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AddMembers", DbType="Bit")] System.Nullable<bool> addMembers)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, teamId, addMembers);
			return ((int)(result.ReturnValue));
		}
	}
}
#pragma warning restore 1591
