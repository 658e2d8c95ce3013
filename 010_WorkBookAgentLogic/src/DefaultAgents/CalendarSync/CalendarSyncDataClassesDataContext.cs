// Written for the calendar sync: the LINQ to SQL context WorkBookDataContext derives from and the loggers open,
// with the tables of the sync's own entities (this folder) and the database functions the sync calls (system
// values, employee settings, the CalendarImportSync routine, the password decoding, the conversation notice). No file declared it.
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Reflection;

namespace WorkBook.Agent.Logic.DefaultAgents.CalendarSync
{
	/// <summary>
	/// The mapping is read from this class's attributes: each Table&lt;T&gt; below needs its entity
	/// to carry a Table mapping, and each method marked with Function runs the named database
	/// object.
	/// </summary>
	[Database(Name="wbMaster")]
	public class CalendarSyncDataClassesDataContext : DataContext
	{
		/// <summary>
		/// One static AttributeMappingSource is shared by every context instance, so the attribute
		/// mapping is read once and then reused instead of being rebuilt for each new context.
		/// </summary>
		private static readonly MappingSource mappingSource = new AttributeMappingSource();

		/// <summary>
		/// Connects with a connection string, so the context makes its own connection.
		/// </summary>
		public CalendarSyncDataClassesDataContext(string connection) : base(connection, mappingSource)
		{
		}

		/// <summary>
		/// Uses a connection the caller has already made, so the context can share it with other
		/// work on the same connection.
		/// </summary>
		public CalendarSyncDataClassesDataContext(IDbConnection connection) : base(connection, mappingSource)
		{
		}

		/// <summary>
		/// Each property asks GetTable for the entity's table when it is read. Queries on it run
		/// against the mapped table, and inserts on it take effect on SubmitChanges.
		/// </summary>
		public Table<Ress> Resses => this.GetTable<Ress>();

		public Table<Oauth2UserSetting> Oauth2UserSettings => this.GetTable<Oauth2UserSetting>();

		public Table<Oauth2Setting> Oauth2Settings => this.GetTable<Oauth2Setting>();

		public Table<CalendarSyncSetting> CalendarSyncSettings => this.GetTable<CalendarSyncSetting>();

		public Table<CalendarImport> CalendarImports => this.GetTable<CalendarImport>();

		public Table<CalendarImportLog> CalendarImportLogs => this.GetTable<CalendarImportLog>();

		public Table<ResourceActivityExternalLink> ResourceActivityExternalLinks => this.GetTable<ResourceActivityExternalLink>();

		public Table<OneTimeToken> OneTimeTokens => this.GetTable<OneTimeToken>();

		public Table<SessionNotificationSubscription> SessionNotificationSubscriptions => this.GetTable<SessionNotificationSubscription>();

		public Table<SessionNotification> SessionNotifications => this.GetTable<SessionNotification>();

		public Table<TaskExternalLink> TaskExternalLinks => this.GetTable<TaskExternalLink>();

		public Table<AbsenceExternalLink> AbsenceExternalLinks => this.GetTable<AbsenceExternalLink>();

		public Table<CapUsed> CapUseds => this.GetTable<CapUsed>();

		/// <summary>
		/// IsComposable marks a scalar function: inside a LINQ query the call becomes SQL, and a
		/// direct call runs it as a one-value query.
		/// </summary>
		[Function(Name="dbo.GetSysVal", IsComposable=true)]
		public string GetSysVal([Parameter(Name="NameOrNumber", DbType="VarChar(255)")] string nameOrNumber)
		{
			// ExecuteMethodCall uses this method's own MethodInfo to find the Function and
			// Parameter attributes. The arguments must therefore follow the declared parameter
			// order. A NULL result becomes a null string.
			return (string)this.ExecuteMethodCall(this, (MethodInfo)MethodBase.GetCurrentMethod(), nameOrNumber).ReturnValue;
		}

		/// <summary>
		/// Takes an employee id and a setting name and returns the function's string value. Like
		/// GetSysVal, it can be used inside queries.
		/// </summary>
		[Function(Name="dbo.GetEmpSLSetting", IsComposable=true)]
		public string GetEmpSLSetting([Parameter(Name="EmpId", DbType="Int")] int? empId, [Parameter(Name="SettingName", DbType="NVarChar(255)")] string settingName)
		{
			return (string)this.ExecuteMethodCall(this, (MethodInfo)MethodBase.GetCurrentMethod(), empId, settingName).ReturnValue;
		}

		/// <summary>
		/// Passes the value to the database function unchanged and returns its string result, which
		/// may be null.
		/// </summary>
		[Function(Name="dbo.bsDeEncode", IsComposable=true)]
		public string bsDeEncode([Parameter(Name="value", DbType="NVarChar(MAX)")] string value)
		{
			return (string)this.ExecuteMethodCall(this, (MethodInfo)MethodBase.GetCurrentMethod(), value).ReturnValue;
		}

		/// <summary>
		/// Without IsComposable this is a stored procedure that runs on its own and not inside a
		/// query. The int it gives is the procedure's return value.
		/// </summary>
		[Function(Name="dbo.CalendarImportSync")]
		public int CalendarImportSync([Parameter(Name="UID", DbType="Int")] int? uID, [Parameter(Name="AgentId", DbType="Int")] int? agentId, [Parameter(Name="SessionId", DbType="NVarChar(50)")] string sessionId)
		{
			return (int)this.ExecuteMethodCall(this, (MethodInfo)MethodBase.GetCurrentMethod(), uID, agentId, sessionId).ReturnValue;
		}

		/// <summary>dbo.ConversationsAdd as the other agents' contexts map it (the failed-login notice of Facade).</summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ConversationsAdd")]
		public int ConversationsAdd([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Comment", DbType="NVarChar(MAX)")] string comment, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RefType", DbType="Int")] ref System.Nullable<int> refType, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RefId", DbType="Int")] ref System.Nullable<int> refId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GroupId", DbType="Int")] ref System.Nullable<int> groupId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ConversationId", DbType="Int")] ref System.Nullable<int> conversationId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsPrivate", DbType="Bit")] System.Nullable<bool> isPrivate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsDraft", DbType="Bit")] System.Nullable<bool> isDraft, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ResourceList", DbType="NVarChar(MAX)")] string resourceList, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsAutoInserted", DbType="Bit")] System.Nullable<bool> isAutoInserted, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CodeComment", DbType="NVarChar(128)")] string codeComment, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Add2ConversationIfExists", DbType="Bit")] System.Nullable<bool> add2ConversationIfExists, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AuthorShowInInbox", DbType="Bit")] System.Nullable<bool> authorShowInInbox, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ConvComId", DbType="Int")] ref System.Nullable<int> convComId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CreateDate", DbType="DateTime")] System.Nullable<System.DateTime> createDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CreateDateUTC", DbType="DateTime2")] System.Nullable<System.DateTime> createDateUTC, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UrlLink", DbType="NVarChar(MAX)")] string urlLink, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UrlTitle", DbType="NVarChar(MAX)")] string urlTitle)
		{
			// The ref arguments are sent with their current values. The procedure may change them,
			// and the lines below read them back after the call.
			global::System.Data.Linq.IExecuteResult result = this.ExecuteMethodCall(this, ((System.Reflection.MethodInfo)(System.Reflection.MethodInfo.GetCurrentMethod())), uID, comment, refType, refId, groupId, conversationId, isPrivate, isDraft, resourceList, isAutoInserted, codeComment, add2ConversationIfExists, authorShowInInbox, convComId, createDate, createDateUTC, urlLink, urlTitle);
			// GetParameterValue counts positions in this method's parameter list from 0, where uID
			// is 0. So refType is 2, refId 3, groupId 4, conversationId 5 and convComId 13. Adding
			// or moving a parameter shifts these indices.
			refType = ((System.Nullable<int>)(result.GetParameterValue(2)));
			refId = ((System.Nullable<int>)(result.GetParameterValue(3)));
			groupId = ((System.Nullable<int>)(result.GetParameterValue(4)));
			conversationId = ((System.Nullable<int>)(result.GetParameterValue(5)));
			convComId = ((System.Nullable<int>)(result.GetParameterValue(13)));
			// The procedure's return value. The ref parameters above carry its output values.
			return ((int)(result.ReturnValue));
		}
	}
}
