#pragma warning disable 1591

namespace WorkBook.Agent.Logic.DefaultAgents
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbMaster")]
	public partial class MailImportDataClassesDataContext : System.Data.Linq.DataContext
	{
		
		/// <summary>
		/// Shared by every context instance; AttributeMappingSource builds the mapping from the
		/// Table, Column and Function attributes by reflection, so the metadata is built once per
		/// process rather than once per context.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
    /// <summary>
    /// Takes its connection string from the application settings, so a context made this way always
    /// targets whatever wbMaster connection the configuration holds.
    /// </summary>
    public MailImportDataClassesDataContext() : 
				base(global::WorkBook.Agent.Logic.Properties.Settings.Default.wbMasterConnectionString, mappingSource)
		{
		}
		
		/// <summary>
		/// The string is passed straight to the base DataContext, which takes it as a connection
		/// string or a database file path.
		/// </summary>
		public MailImportDataClassesDataContext(string connection) : 
				base(connection, mappingSource)
		{
		}
		
		/// <summary>
		/// Uses a connection the caller already owns, so several contexts or plain ADO.NET code can
		/// share one connection or transaction.
		/// </summary>
		public MailImportDataClassesDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
		}
		
		/// <summary>
		/// The mappingSource parameter hides the static field, so a caller-supplied source (for
		/// example an XmlMappingSource) replaces the attribute mapping for this instance only.
		/// </summary>
		public MailImportDataClassesDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		public MailImportDataClassesDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		/// <summary>
		/// GetTable returns the context's table object for the entity type; queries on it are
		/// deferred until enumerated, and rows added with InsertOnSubmit are written only when
		/// SubmitChanges runs.
		/// </summary>
		public System.Data.Linq.Table<MailImportReceiver> MailImportReceivers
		{
			get
			{
				return this.GetTable<MailImportReceiver>();
			}
		}
		
		public System.Data.Linq.Table<Ress> Resses
		{
			get
			{
				return this.GetTable<Ress>();
			}
		}
		
		/// <summary>
		/// The property is named after the DBStorageProvider entity, but rows come from
		/// dbo.StorageProvider, as set by that class's Table attribute.
		/// </summary>
		public System.Data.Linq.Table<DBStorageProvider> DBStorageProviders
		{
			get
			{
				return this.GetTable<DBStorageProvider>();
			}
		}
		
		public System.Data.Linq.Table<DBStorageProviderSetting> DBStorageProviderSettings
		{
			get
			{
				return this.GetTable<DBStorageProviderSetting>();
			}
		}
		
		public System.Data.Linq.Table<MailImportAttachment> MailImportAttachments
		{
			get
			{
				return this.GetTable<MailImportAttachment>();
			}
		}
		
		public System.Data.Linq.Table<BasicSetting> BasicSettings
		{
			get
			{
				return this.GetTable<BasicSetting>();
			}
		}
		
		public System.Data.Linq.Table<InboxAutoImportRule> InboxAutoImportRules
		{
			get
			{
				return this.GetTable<InboxAutoImportRule>();
			}
		}
		
		public System.Data.Linq.Table<RessAutoImport> RessAutoImports
		{
			get
			{
				return this.GetTable<RessAutoImport>();
			}
		}
		
		public System.Data.Linq.Table<MailImport> MailImports
		{
			get
			{
				return this.GetTable<MailImport>();
			}
		}
		
		public System.Data.Linq.Table<Conversation> Conversations
		{
			get
			{
				return this.GetTable<Conversation>();
			}
		}
		
		public System.Data.Linq.Table<ConversationsComment> ConversationsComments
		{
			get
			{
				return this.GetTable<ConversationsComment>();
			}
		}
		
		public System.Data.Linq.Table<ConversationsCommentsAttachment> ConversationsCommentsAttachments
		{
			get
			{
				return this.GetTable<ConversationsCommentsAttachment>();
			}
		}
		
		public System.Data.Linq.Table<RichTextStorage> RichTextStorages
		{
			get
			{
				return this.GetTable<RichTextStorage>();
			}
		}
		
		public System.Data.Linq.Table<Oauth2Provider> Oauth2Providers
		{
			get
			{
				return this.GetTable<Oauth2Provider>();
			}
		}
		
		public System.Data.Linq.Table<Oauth2WorkBookScope> Oauth2WorkBookScopes
		{
			get
			{
				return this.GetTable<Oauth2WorkBookScope>();
			}
		}
		
		public System.Data.Linq.Table<Oauth2ProviderScope> Oauth2ProviderScopes
		{
			get
			{
				return this.GetTable<Oauth2ProviderScope>();
			}
		}
		
		public System.Data.Linq.Table<Oauth2User> Oauth2Users
		{
			get
			{
				return this.GetTable<Oauth2User>();
			}
		}
		
		public System.Data.Linq.Table<Oauth2UserSetting> Oauth2UserSettings
		{
			get
			{
				return this.GetTable<Oauth2UserSetting>();
			}
		}
		
		public System.Data.Linq.Table<Oauth2Setting> Oauth2Settings
		{
			get
			{
				return this.GetTable<Oauth2Setting>();
			}
		}
		
		/// <summary>
		/// IsComposable marks a scalar SQL function, so besides a direct call it can appear inside
		/// LINQ queries and be translated into the generated SQL; a NULL result comes back as a
		/// null string.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetSysVal", IsComposable=true)]
		[return: global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(MAX)")]
		public string GetSysVal([global::System.Data.Linq.Mapping.ParameterAttribute(Name="NameOrNumber", DbType="NVarChar(255)")] string nameOrNumber)
		{
			// GetCurrentMethod hands this wrapper's MethodInfo to ExecuteMethodCall, which reads
			// the Function and Parameter attributes from it; the argument order must match the
			// declared parameter order.
			return ((string)(this.ExecuteMethodCall(this, ((System.Reflection.MethodInfo)(System.Reflection.MethodInfo.GetCurrentMethod())), nameOrNumber).ReturnValue));
		}
		
		/// <summary>
		/// A stored procedure rather than a function, so ReturnValue is the procedure's integer
		/// return status, not a row count or result set.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.SendSessionNotificationToUser")]
		public int SendSessionNotificationToUser([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Channel", DbType="NVarChar(255)")] string channel, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Data", DbType="NVarChar(255)")] string data)
		{
			return ((int)(this.ExecuteMethodCall(this, ((System.Reflection.MethodInfo)(System.Reflection.MethodInfo.GetCurrentMethod())), uID, channel, data).ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.MailImportSuggestion")]
		public int MailImportSuggestion([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MailImportId", DbType="Int")] System.Nullable<int> mailImportId)
		{
			// The result is the procedure's return status; anything the procedure writes to tables
			// is not reflected in entities this context has already loaded.
			return ((int)(this.ExecuteMethodCall(this, ((System.Reflection.MethodInfo)(System.Reflection.MethodInfo.GetCurrentMethod())), uID, mailImportId).ReturnValue));
		}
		
		/// <summary>
		/// Composable scalar function like GetSysVal; both arguments are nullable, and how a null
		/// MessageID or LCID is handled is up to the SQL function.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetMsgTxt", IsComposable=true)]
		[return: global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(MAX)")]
		public string GetMsgTxt([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MessageID", DbType="Int")] System.Nullable<int> messageID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LCID", DbType="Int")] System.Nullable<int> lCID)
		{
			return ((string)(this.ExecuteMethodCall(this, ((System.Reflection.MethodInfo)(System.Reflection.MethodInfo.GetCurrentMethod())), messageID, lCID).ReturnValue));
		}
		
		/// <summary>
		/// Sends UID, AgentId and the error text, which is NVarChar(MAX) so long descriptions are
		/// not cut short on the way in.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.AgentSetupAddNotificationWarning")]
		public int AgentSetupAddNotificationWarning([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AgentId", DbType="Int")] System.Nullable<int> agentId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ErrorDescription", DbType="NVarChar(MAX)")] string errorDescription)
		{
			return ((int)(this.ExecuteMethodCall(this, ((System.Reflection.MethodInfo)(System.Reflection.MethodInfo.GetCurrentMethod())), uID, agentId, errorDescription).ReturnValue));
		}
		
		/// <summary>
		/// Channel and Data are declared NVarChar(255), so longer strings are sized to that
		/// parameter type when sent.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.SendSessionNotificationToChannel")]
		public int SendSessionNotificationToChannel([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Channel", DbType="NVarChar(255)")] string channel, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Data", DbType="NVarChar(255)")] string data)
		{
			return ((int)(this.ExecuteMethodCall(this, ((System.Reflection.MethodInfo)(System.Reflection.MethodInfo.GetCurrentMethod())), channel, data).ReturnValue));
		}
		
		/// <summary>
		/// Five parameters are ref and map to in/out procedure parameters: the caller's values go
		/// in, and whatever the procedure assigns comes back after the call, such as the ids of the
		/// conversation and comment it created or reused.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ConversationsAdd")]
		public int ConversationsAdd([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Comment", DbType="NVarChar(MAX)")] string comment, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RefType", DbType="Int")] ref System.Nullable<int> refType, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RefId", DbType="Int")] ref System.Nullable<int> refId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GroupId", DbType="Int")] ref System.Nullable<int> groupId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ConversationId", DbType="Int")] ref System.Nullable<int> conversationId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsPrivate", DbType="Bit")] System.Nullable<bool> isPrivate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsDraft", DbType="Bit")] System.Nullable<bool> isDraft, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ResourceList", DbType="NVarChar(MAX)")] string resourceList, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsAutoInserted", DbType="Bit")] System.Nullable<bool> isAutoInserted, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CodeComment", DbType="NVarChar(128)")] string codeComment, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Add2ConversationIfExists", DbType="Bit")] System.Nullable<bool> add2ConversationIfExists, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AuthorShowInInbox", DbType="Bit")] System.Nullable<bool> authorShowInInbox, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ConvComId", DbType="Int")] ref System.Nullable<int> convComId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CreateDate", DbType="DateTime")] System.Nullable<System.DateTime> createDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CreateDateUTC", DbType="DateTime2")] System.Nullable<System.DateTime> createDateUTC, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UrlLink", DbType="NVarChar(MAX)")] string urlLink, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UrlTitle", DbType="NVarChar(MAX)")] string urlTitle)
		{
			// Every argument, ref or not, goes in one object array in declared order, which fixes
			// the positions used to read the outputs back.
			global::System.Data.Linq.IExecuteResult result = this.ExecuteMethodCall(this, ((System.Reflection.MethodInfo)(System.Reflection.MethodInfo.GetCurrentMethod())), uID, comment, refType, refId, groupId, conversationId, isPrivate, isDraft, resourceList, isAutoInserted, codeComment, add2ConversationIfExists, authorShowInInbox, convComId, createDate, createDateUTC, urlLink, urlTitle);
			// GetParameterValue counts from zero over all parameters in declared order: uID is 0,
			// comment 1, refType 2, refId 3, groupId 4, conversationId 5, and convComId is 13
			// after the eight by-value parameters from isPrivate to authorShowInInbox.
			refType = ((System.Nullable<int>)(result.GetParameterValue(2)));
			refId = ((System.Nullable<int>)(result.GetParameterValue(3)));
			groupId = ((System.Nullable<int>)(result.GetParameterValue(4)));
			conversationId = ((System.Nullable<int>)(result.GetParameterValue(5)));
			convComId = ((System.Nullable<int>)(result.GetParameterValue(13)));
			// The outputs are copied back before the return status is returned, so the ref
			// arguments are already updated when the caller sees the result.
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Only taskId and conversationId are ref, so they are the only values the procedure can
		/// pass back; every other argument is input only.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.MailImportConvert2Ticket")]
		public int MailImportConvert2Ticket([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MailImportId", DbType="Int")] System.Nullable<int> mailImportId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TaskId", DbType="Int")] ref System.Nullable<int> taskId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TaskName", DbType="NVarChar(250)")] string taskName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ActivityId", DbType="Int")] System.Nullable<int> activityId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TaskResponsibleId", DbType="Int")] System.Nullable<int> taskResponsibleId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TaskResourceId", DbType="Int")] System.Nullable<int> taskResourceId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Priority", DbType="Int")] System.Nullable<int> priority, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Hours", DbType="Money")] System.Nullable<decimal> hours, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Start", DbType="DateTime")] System.Nullable<System.DateTime> start, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="StartTime", DbType="DateTime")] System.Nullable<System.DateTime> startTime, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="End", DbType="DateTime")] System.Nullable<System.DateTime> end, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EndTime", DbType="DateTime")] System.Nullable<System.DateTime> endTime, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AllowUseOffDay", DbType="Bit")] System.Nullable<bool> allowUseOffDay, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ArchiveMail", DbType="Bit")] System.Nullable<bool> archiveMail, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TicketCategoryId", DbType="Int")] System.Nullable<int> ticketCategoryId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TicketTypeId", DbType="Int")] System.Nullable<int> ticketTypeId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ConversationComment", DbType="NVarChar(MAX)")] string conversationComment, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ConversationId", DbType="Int")] ref System.Nullable<int> conversationId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TicketStatusId", DbType="Int")] System.Nullable<int> ticketStatusId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TicketTeamId", DbType="Int")] System.Nullable<int> ticketTeamId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TicketAuthorResourceId", DbType="Int")] System.Nullable<int> ticketAuthorResourceId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AddMailCcResouces2Conversation", DbType="Bit")] System.Nullable<bool> addMailCcResouces2Conversation, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AssignedResourceId", DbType="Int")] System.Nullable<int> assignedResourceId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ServiceLineId", DbType="Int")] System.Nullable<int> serviceLineId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BookingLevel", DbType="Int")] System.Nullable<int> bookingLevel, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ForceFullBooking", DbType="Bit")] System.Nullable<bool> forceFullBooking)
		{
			// Argument order here must match the parameter list exactly, since the output indexes
			// below depend on it.
			global::System.Data.Linq.IExecuteResult result = this.ExecuteMethodCall(this, ((System.Reflection.MethodInfo)(System.Reflection.MethodInfo.GetCurrentMethod())), uID, mailImportId, taskId, taskName, jobId, activityId, taskResponsibleId, taskResourceId, priority, hours, start, startTime, end, endTime, allowUseOffDay, archiveMail, ticketCategoryId, ticketTypeId, conversationComment, conversationId, ticketStatusId, ticketTeamId, ticketAuthorResourceId, addMailCcResouces2Conversation, assignedResourceId, serviceLineId, bookingLevel, forceFullBooking);
			// taskId is the third parameter, index 2; conversationId is index 19, after uID,
			// mailImportId, taskId and sixteen inputs from taskName through conversationComment.
			taskId = ((System.Nullable<int>)(result.GetParameterValue(2)));
			conversationId = ((System.Nullable<int>)(result.GetParameterValue(19)));
			return ((int)(result.ReturnValue));
		}
	}
	
	/// <summary>
	/// One row per receiver of an imported mail, tied to its import by MailImportId.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.MailImportReceiver")]
	public class MailImportReceiver : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One instance with an empty property name, shared by all receivers, because the changing
		/// notification only has to signal that some change is coming and need not name the
		/// property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);
		
		private int _RecordId;
		
		private int _MailImportId;
		
		private int _ReceiverType;
		
		private string _Email;
		
		private string _DisplayName;
		
		public MailImportReceiver()
		{
		}

		/// <summary>
		/// Identity primary key: IsDbGenerated keeps it out of the INSERT, and AutoSync.OnInsert
		/// reads the new value back into _RecordId after SubmitChanges. Storage names the field
		/// that LINQ to SQL fills directly when loading rows, so materializing does not run the
		/// setter or raise events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecordId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int RecordId
		{
			get
			{
				return this._RecordId;
			}
			set
			{
				// Each setter raises events only when the value really changes; for the string
				// properties != compares contents, so assigning an equal string does not mark the
				// entity dirty.
				if ((this._RecordId != value))
				{
					// Raised before the write so the change tracker can copy the original values
					// the first time; for an entity that implements INotifyPropertyChanging it
					// relies on this event, and a write without it would not be tracked or
					// submitted.
					this.SendPropertyChanging();
					this._RecordId = value;
					this.SendPropertyChanged("RecordId");
				}
			}
		}
		
		/// <summary>
		/// Plain NOT NULL int; nothing here checks that the id matches an existing mail import.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MailImportId", DbType="Int NOT NULL")]
		public int MailImportId
		{
			get
			{
				return this._MailImportId;
			}
			set
			{
				if ((this._MailImportId != value))
				{
					this.SendPropertyChanging();
					this._MailImportId = value;
					this.SendPropertyChanged("MailImportId");
				}
			}
		}
		
		/// <summary>
		/// Stored as a bare int with NOT NULL; the class places no limit on its values.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReceiverType", DbType="Int NOT NULL")]
		public int ReceiverType
		{
			get
			{
				return this._ReceiverType;
			}
			set
			{
				if ((this._ReceiverType != value))
				{
					this.SendPropertyChanging();
					this._ReceiverType = value;
					this.SendPropertyChanged("ReceiverType");
				}
			}
		}
		
		/// <summary>
		/// No CanBeNull=false on this column, so a null Email is allowed and stored as NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Email", DbType="NVarChar(MAX)")]
		public string Email
		{
			get
			{
				return this._Email;
			}
			set
			{
				if ((this._Email != value))
				{
					this.SendPropertyChanging();
					this._Email = value;
					this.SendPropertyChanged("Email");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DisplayName", DbType="NVarChar(MAX)")]
		public string DisplayName
		{
			get
			{
				return this._DisplayName;
			}
			set
			{
				if ((this._DisplayName != value))
				{
					this.SendPropertyChanging();
					this._DisplayName = value;
					this.SendPropertyChanged("DisplayName");
				}
			}
		}

		/// <summary>
		/// Subscribed to by the DataContext when it attaches the entity, and open to other
		/// listeners such as data binding.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Protected and virtual so a subclass can change or add notification; with no subscribers
		/// it does nothing.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// A new PropertyChangedEventArgs is created on each call because it has to carry the
		/// property name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}

	/// <summary>
	/// Entity for dbo.StorageProvider rows; the class name differs from the table name, so the
	/// Table attribute alone sets the SQL name.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.StorageProvider")]
	public class DBStorageProvider : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared empty-name changing args, same purpose as in MailImportReceiver.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);
		
		private int _StorageProviderId;
		
		private string _ClassName;
		
		private bool _IsActive;
		
		private string _Name;
		
		public DBStorageProvider()
		{
		}

		/// <summary>
		/// Identity key, generated by the database and read back after insert, just as RecordId is
		/// in MailImportReceiver.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StorageProviderId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int StorageProviderId
		{
			get
			{
				return this._StorageProviderId;
			}
			set
			{
				if ((this._StorageProviderId != value))
				{
					this.SendPropertyChanging();
					this._StorageProviderId = value;
					this.SendPropertyChanged("StorageProviderId");
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false matches the NOT NULL column, so a null ClassName makes the INSERT or
		/// UPDATE fail in the database on submit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ClassName", DbType="NVarChar(500) NOT NULL", CanBeNull=false)]
		public string ClassName
		{
			get
			{
				return this._ClassName;
			}
			set
			{
				if ((this._ClassName != value))
				{
					this.SendPropertyChanging();
					this._ClassName = value;
					this.SendPropertyChanged("ClassName");
				}
			}
		}
		
		/// <summary>
		/// A new instance starts with false, so a provider is stored inactive unless IsActive is
		/// set before submit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsActive", DbType="Bit NOT NULL")]
		public bool IsActive
		{
			get
			{
				return this._IsActive;
			}
			set
			{
				if ((this._IsActive != value))
				{
					this.SendPropertyChanging();
					this._IsActive = value;
					this.SendPropertyChanged("IsActive");
				}
			}
		}
		
		/// <summary>
		/// Nullable display name of up to 255 characters, separate from the required ClassName.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="NVarChar(255)")]
		public string Name
		{
			get
			{
				return this._Name;
			}
			set
			{
				if ((this._Name != value))
				{
					this.SendPropertyChanging();
					this._Name = value;
					this.SendPropertyChanged("Name");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Same pattern as in MailImportReceiver: it must run before each field write so the change
		/// tracker sees the original value.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Raised after the field is updated, so listeners reading the property get the new value.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
