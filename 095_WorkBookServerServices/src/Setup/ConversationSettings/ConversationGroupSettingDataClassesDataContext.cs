/*
 * Gives the conversation group setup its LINQ to SQL context, which covers two tables (shared
 * groups and per-user groups) and two stored procedures that add and delete a shared group and
 * return an integer result code. A procedure call runs against the database as soon as it is
 * invoked. Table edits, by contrast, wait until the context's changes are submitted.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.Setup.ConversationSettings
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq;
	using System.Linq.Expressions;
	using System;

	/// <summary>
	/// The conversation group setup's data context (its ConversationGroupSettingDomainService's, written from the client's ConversationGroupSettingDomainContext).
	/// </summary>
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbmaster")]
	public partial class ConversationGroupSettingDataClassesDataContext : global::System.Data.Linq.DataContext
	{

		/// <summary>
		/// Static, so every context instance shares one mapping model read from the attributes
		/// instead of building it again for each request.
		/// </summary>
		private static global::System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();

		partial void OnCreated();

		/// <summary>
		/// Reads the connection string named ConnectionString from configuration; if that entry is
		/// absent the lookup yields null and construction fails with a null reference.
		/// </summary>
		public ConversationGroupSettingDataClassesDataContext() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
		{
			OnCreated();
		}

		public ConversationGroupSettingDataClassesDataContext(string connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}

		public ConversationGroupSettingDataClassesDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}

		public global::System.Data.Linq.Table<ConversationsGroup> ConversationsGroups
		{
			get
			{
				return this.GetTable<ConversationsGroup>();
			}
		}

		public global::System.Data.Linq.Table<ConversationsUserGroup> ConversationsUserGroups
		{
			get
			{
				return this.GetTable<ConversationsUserGroup>();
			}
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ConversationsGroupAdd")]
		public int ConversationsGroupAdd([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GroupName", DbType="NVarChar(200)")] string groupName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GroupId", DbType="Int")] ref System.Nullable<int> groupId)
		{
			// ExecuteMethodCall reads the Function and Parameter attributes of this very method to
			// build the procedure call, so the arguments must stay in the order of the declared
			// parameters.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, groupName, groupId);
			// Index 2 is the zero-based position of GroupId, the output parameter, so reordering
			// or inserting parameters means changing this index.
			groupId = ((System.Nullable<int>)(result.GetParameterValue(2)));
			return ((int)(result.ReturnValue));
		}
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ConversationsGroupDelete")]
		public int ConversationsGroupDelete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GroupId", DbType="Int")] System.Nullable<int> groupId)
		{
			// The procedure's return value is the integer the domain service treats as an error
			// id, where 0 means success.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, groupId);
			return ((int)(result.ReturnValue));
		}
	}
}
#pragma warning restore 1591
