// Written for the calendar sync: the LINQ to SQL context WorkBookDataContext derives from and the loggers open,
// with the tables of the sync's own entities (this folder) and the database functions the sync calls (system
// values, employee settings, the CalendarImportSync routine, the password decoding). No file declared it.
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Reflection;

namespace WorkBook.Agent.Logic.DefaultAgents.CalendarSync
{
	[Database(Name="wbMaster")]
	public class CalendarSyncDataClassesDataContext : DataContext
	{
		private static readonly MappingSource mappingSource = new AttributeMappingSource();

		public CalendarSyncDataClassesDataContext(string connection) : base(connection, mappingSource)
		{
		}

		public CalendarSyncDataClassesDataContext(IDbConnection connection) : base(connection, mappingSource)
		{
		}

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

		[Function(Name="dbo.GetSysVal", IsComposable=true)]
		public string GetSysVal([Parameter(Name="NameOrNumber", DbType="VarChar(255)")] string nameOrNumber)
		{
			return (string)this.ExecuteMethodCall(this, (MethodInfo)MethodBase.GetCurrentMethod(), nameOrNumber).ReturnValue;
		}

		[Function(Name="dbo.GetEmpSLSetting", IsComposable=true)]
		public string GetEmpSLSetting([Parameter(Name="EmpId", DbType="Int")] int? empId, [Parameter(Name="SettingName", DbType="NVarChar(255)")] string settingName)
		{
			return (string)this.ExecuteMethodCall(this, (MethodInfo)MethodBase.GetCurrentMethod(), empId, settingName).ReturnValue;
		}

		[Function(Name="dbo.bsDeEncode", IsComposable=true)]
		public string bsDeEncode([Parameter(Name="value", DbType="NVarChar(MAX)")] string value)
		{
			return (string)this.ExecuteMethodCall(this, (MethodInfo)MethodBase.GetCurrentMethod(), value).ReturnValue;
		}

		[Function(Name="dbo.CalendarImportSync")]
		public int CalendarImportSync([Parameter(Name="UID", DbType="Int")] int? uID, [Parameter(Name="AgentId", DbType="Int")] int? agentId, [Parameter(Name="SessionId", DbType="NVarChar(50)")] string sessionId)
		{
			return (int)this.ExecuteMethodCall(this, (MethodInfo)MethodBase.GetCurrentMethod(), uID, agentId, sessionId).ReturnValue;
		}
	}
}
