/*
 * Maps the utility database for LINQ to SQL. UtilityDataClassesDataContext exposes its tables, one
 * stored procedure and several scalar functions, and the classes below describe rows of three of
 * those tables. Each row class keeps column values in private fields. It raises PropertyChanging
 * before a real change and PropertyChanged after it, which the context's change tracking uses when
 * SubmitChanges writes updates. MultiHosting opens the context with a connection string it
 * supplies and reads DomainToConnectionString rows to map request hosts to their own connection
 * strings.
 */
namespace WorkBook.Utility
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbMaster")]
	public class UtilityDataClassesDataContext : System.Data.Linq.DataContext
	{
		
		/// <summary>
		/// One static AttributeMappingSource is shared by every context built through the
		/// constructors that do not take one. All such contexts therefore read the same
		/// attribute-based mapping.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
		/// <summary>
		/// The parameterless constructor connects to a fixed server with Windows integrated
		/// security. MultiHosting uses the string overload instead, with the connection string it
		/// has worked out.
		/// </summary>
		public UtilityDataClassesDataContext() : 
				base("Data Source=sqlserver.example;Initial Catalog=wbMaster;Integrated Security=True", mappingSource)
		{
		}
		
		/// <summary>
		/// MultiHosting passes the server-setting string here. The connection is not opened until
		/// the first query runs.
		/// </summary>
		public UtilityDataClassesDataContext(string connection) : 
				base(connection, mappingSource)
		{
		}
		
		/// <summary>
		/// Uses a connection the caller already holds instead of creating one from a string.
		/// </summary>
		public UtilityDataClassesDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
		}
		
		/// <summary>
		/// Lets a caller replace the shared attribute mapping with another mapping source.
		/// </summary>
		public UtilityDataClassesDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		public UtilityDataClassesDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		/// <summary>
		/// Each table property calls GetTable, which returns the context's table for that row type.
		/// A query on it becomes SQL and runs when it is enumerated or ends in an operator such as
		/// SingleOrDefault.
		/// </summary>
		public System.Data.Linq.Table<DomainToConnectionString> DomainToConnectionStrings
		{
			get
			{
				return this.GetTable<DomainToConnectionString>();
			}
		}
		
		public System.Data.Linq.Table<UtlSendMailLog> UtlSendMailLogs
		{
			get
			{
				return this.GetTable<UtlSendMailLog>();
			}
		}
		
		public System.Data.Linq.Table<MailsToSend> MailsToSends
		{
			get
			{
				return this.GetTable<MailsToSend>();
			}
		}
		
		public System.Data.Linq.Table<CacheEntry> CacheEntries
		{
			get
			{
				return this.GetTable<CacheEntry>();
			}
		}
		
		public System.Data.Linq.Table<ApplicationLink> ApplicationLinks
		{
			get
			{
				return this.GetTable<ApplicationLink>();
			}
		}
		
		public System.Data.Linq.Table<ApplicationLinkParameter> ApplicationLinkParameters
		{
			get
			{
				return this.GetTable<ApplicationLinkParameter>();
			}
		}
		
		public System.Data.Linq.Table<DomainVerification> DomainVerifications
		{
			get
			{
				return this.GetTable<DomainVerification>();
			}
		}
		
		/// <summary>
		/// IsComposable marks dbo.GetSysVal as a scalar function, so it can be used inside a LINQ
		/// query and translated into the SQL there. A direct call runs it on its own and returns
		/// its value.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetSysVal", IsComposable=true)]
		public string GetSysVal([global::System.Data.Linq.Mapping.ParameterAttribute(Name="NameOrNumber", DbType="nvarchar(255)")] string nameOrNumber)
		{
			// ExecuteMethodCall finds the calling method with GetCurrentMethod and reads its
			// Function and Parameter attributes to build the SQL call. Parameter names, types and
			// order must therefore match the database object.
			return ((string)(this.ExecuteMethodCall(this, ((System.Reflection.MethodInfo)(System.Reflection.MethodInfo.GetCurrentMethod())), nameOrNumber).ReturnValue));
		}
		
		/// <summary>
		/// Calls the dbo.ConversationsAdd stored procedure. The ref parameters are in/out: they
		/// send the caller's value and are overwritten with what the procedure returns.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ConversationsAdd")]
		public int ConversationsAdd([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Comment", DbType="NVarChar(MAX)")] string comment, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RefType", DbType="Int")] ref System.Nullable<int> refType, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RefId", DbType="Int")] ref System.Nullable<int> refId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GroupId", DbType="Int")] ref System.Nullable<int> groupId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ConversationId", DbType="Int")] ref System.Nullable<int> conversationId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsPrivate", DbType="Bit")] System.Nullable<bool> isPrivate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsDraft", DbType="Bit")] System.Nullable<bool> isDraft, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ResourceList", DbType="NVarChar(MAX)")] string resourceList, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsAutoInserted", DbType="Bit")] System.Nullable<bool> isAutoInserted, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CodeComment", DbType="NVarChar(128)")] string codeComment, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Add2ConversationIfExists", DbType="Bit")] System.Nullable<bool> add2ConversationIfExists, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AuthorShowInInbox", DbType="Bit")] System.Nullable<bool> authorShowInInbox, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ConvComId", DbType="Int")] ref System.Nullable<int> convComId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CreateDate", DbType="DateTime")] System.Nullable<System.DateTime> createDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CreateDateUTC", DbType="DateTime2")] System.Nullable<System.DateTime> createDateUTC, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UrlLink", DbType="NVarChar(MAX)")] string urlLink, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UrlTitle", DbType="NVarChar(MAX)")] string urlTitle, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CreateCommentAsPrivate", DbType="Bit")] System.Nullable<bool> createCommentAsPrivate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AuthorUnread", DbType="Bit")] System.Nullable<bool> authorUnread)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((System.Reflection.MethodInfo)(System.Reflection.MethodInfo.GetCurrentMethod())), uID, comment, refType, refId, groupId, conversationId, isPrivate, isDraft, resourceList, isAutoInserted, codeComment, add2ConversationIfExists, authorShowInInbox, convComId, createDate, createDateUTC, urlLink, urlTitle, createCommentAsPrivate, authorUnread);
			// GetParameterValue counts parameter positions from zero. refType is 2, refId 3,
			// groupId 4, conversationId 5 and convComId 13, so adding or reordering parameters
			// means moving these indexes too.
			refType = ((System.Nullable<int>)(result.GetParameterValue(2)));
			refId = ((System.Nullable<int>)(result.GetParameterValue(3)));
			groupId = ((System.Nullable<int>)(result.GetParameterValue(4)));
			conversationId = ((System.Nullable<int>)(result.GetParameterValue(5)));
			convComId = ((System.Nullable<int>)(result.GetParameterValue(13)));
			// Returns the stored procedure's integer return code as the method result.
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// A composable scalar function taking a message id and an LCID. A null argument is sent to
		/// the function as SQL NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetMsgTxt", IsComposable=true)]
		public string GetMsgTxt([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MessageID", DbType="Int")] System.Nullable<int> messageID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LCID", DbType="Int")] System.Nullable<int> lCID)
		{
			return ((string)(this.ExecuteMethodCall(this, ((System.Reflection.MethodInfo)(System.Reflection.MethodInfo.GetCurrentMethod())), messageID, lCID).ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetWarningNoticationResourceList", IsComposable=true)]
		public string GetWarningNoticationResourceList()
		{
			// The function takes no arguments, so only the method info is passed.
			return ((string)(this.ExecuteMethodCall(this, ((System.Reflection.MethodInfo)(System.Reflection.MethodInfo.GetCurrentMethod()))).ReturnValue));
		}
	}
	
	/// <summary>
	/// A row that links a request host, the primary key, to the connection string of that host's
	/// database. MultiHosting reads ConnectionString and caches it per host.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DomainToConnectionString")]
	public class DomainToConnectionString : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared args object with an empty property name is reused for every PropertyChanging
		/// event, so listeners are not told which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _DomainAuthority;
		
		private string _ConnectionString;
		
		public DomainToConnectionString()
		{
		}
		
		/// <summary>
		/// DomainAuthority is the primary key, so a host can appear only once, and the change
		/// tracker uses it to identify the row. The column is NOT NULL, so it must be set before an
		/// insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DomainAuthority", DbType="NVarChar(255) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string DomainAuthority
		{
			get
			{
				return this._DomainAuthority;
			}
			set
			{
				// Compares strings by value, so assigning the same text raises no events and marks
				// nothing as changed.
				if ((this._DomainAuthority != value))
				{
					// Raised before the field is written, so the change tracker can keep the
					// original value that it compares against when building the update.
					this.SendPropertyChanging();
					this._DomainAuthority = value;
					// Raised after the write, with the property name, for listeners that react to
					// the new value.
					this.SendPropertyChanged("DomainAuthority");
				}
			}
		}
		
		/// <summary>
		/// A nullable column of up to 512 characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ConnectionString", DbType="NVarChar(512)")]
		public string ConnectionString
		{
			get
			{
				return this._ConnectionString;
			}
			set
			{
				if ((this._ConnectionString != value))
				{
					this.SendPropertyChanging();
					this._ConnectionString = value;
					this.SendPropertyChanged("ConnectionString");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Does nothing when no one has subscribed. Being virtual, a subclass can add to the
		/// notification.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// Creates a new args object on each call, because the property name differs for
				// each property.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	/// <summary>
	/// A row of dbo.UtlSendMailLog, with columns for sender, recipients, priority, subject, body,
	/// attachments, mail type, the SMTP server name and the SMTP result.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.UtlSendMailLog")]
	public class UtlSendMailLog : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _RecId;
		
		private System.Nullable<System.DateTime> _SendDateTime;
		
		private System.Nullable<int> _RefId;
		
		private string _From;
		
		private string _FromName;
		
		private string _To;
		
		private string _replyto;
		
		private string _Cc;
		
		private string _Bcc;
		
		private string _Priority;
		
		private string _Subject;
		
		private string _Body;
		
		private string _BodyTextFile;
		
		private string _MailType;
		
		private string _attachments;
		
		private string _SmtpServerName;
		
		private string _SmtpResult;
		
		private System.Nullable<int> _ResourceId;
		
		public UtlSendMailLog()
		{
		}
		
		/// <summary>
		/// An identity key. The database assigns RecId on insert, so any value set before then is
		/// not written, and AutoSync.OnInsert copies the new value back into the object after
		/// SubmitChanges.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int RecId
		{
			get
			{
				return this._RecId;
			}
			set
			{
				if ((this._RecId != value))
				{
					this.SendPropertyChanging();
					this._RecId = value;
					this.SendPropertyChanged("RecId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SendDateTime", DbType="DateTime")]
		public System.Nullable<System.DateTime> SendDateTime
		{
			get
			{
				return this._SendDateTime;
			}
			set
			{
				// Nullable comparison treats two nulls as equal and null as different from any
				// date. Setting a date on an empty field, or clearing one, therefore raises the
				// events.
				if ((this._SendDateTime != value))
				{
					this.SendPropertyChanging();
					this._SendDateTime = value;
					this.SendPropertyChanged("SendDateTime");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefId", DbType="Int")]
		public System.Nullable<int> RefId
		{
			get
			{
				return this._RefId;
			}
			set
			{
				if ((this._RefId != value))
				{
					this.SendPropertyChanging();
					this._RefId = value;
					this.SendPropertyChanged("RefId");
				}
			}
		}
		
		/// <summary>
		/// From and To are SQL reserved words, so their column names are in brackets.
		/// UpdateCheck.Never leaves this and the other NText columns out of the
		/// optimistic-concurrency WHERE clause, because SQL Server cannot compare ntext values with
		/// '='. A concurrent change to these columns therefore does not make an update fail.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="[From]", Storage="_From", DbType="NText", UpdateCheck=UpdateCheck.Never)]
		public string From
		{
			get
			{
				return this._From;
			}
			set
			{
				if ((this._From != value))
				{
					this.SendPropertyChanging();
					this._From = value;
					this.SendPropertyChanged("From");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FromName", DbType="NText", UpdateCheck=UpdateCheck.Never)]
		public string FromName
		{
			get
			{
				return this._FromName;
			}
			set
			{
				if ((this._FromName != value))
				{
					this.SendPropertyChanging();
					this._FromName = value;
					this.SendPropertyChanged("FromName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="[To]", Storage="_To", DbType="NText", UpdateCheck=UpdateCheck.Never)]
		public string To
		{
			get
			{
				return this._To;
			}
			set
			{
				if ((this._To != value))
				{
					this.SendPropertyChanging();
					this._To = value;
					this.SendPropertyChanged("To");
				}
			}
		}
		
		/// <summary>
		/// No Name is given, so the column name is the member name, lower-case replyto.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_replyto", DbType="NText", UpdateCheck=UpdateCheck.Never)]
		public string replyto
		{
			get
			{
				return this._replyto;
			}
			set
			{
				if ((this._replyto != value))
				{
					this.SendPropertyChanging();
					this._replyto = value;
					this.SendPropertyChanged("replyto");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cc", DbType="NText", UpdateCheck=UpdateCheck.Never)]
		public string Cc
		{
			get
			{
				return this._Cc;
			}
			set
			{
				if ((this._Cc != value))
				{
					this.SendPropertyChanging();
					this._Cc = value;
					this.SendPropertyChanged("Cc");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Bcc", DbType="NText", UpdateCheck=UpdateCheck.Never)]
		public string Bcc
		{
			get
			{
				return this._Bcc;
			}
			set
			{
				if ((this._Bcc != value))
				{
					this.SendPropertyChanging();
					this._Bcc = value;
					this.SendPropertyChanged("Bcc");
				}
			}
		}
		
		/// <summary>
		/// Holds at most 10 characters. As an NVarChar column with no UpdateCheck setting, it keeps
		/// the default check and is compared on update.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Priority", DbType="NVarChar(10)")]
		public string Priority
		{
			get
			{
				return this._Priority;
			}
			set
			{
				if ((this._Priority != value))
				{
					this.SendPropertyChanging();
					this._Priority = value;
					this.SendPropertyChanged("Priority");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Subject", DbType="NText", UpdateCheck=UpdateCheck.Never)]
		public string Subject
		{
			get
			{
				return this._Subject;
			}
			set
			{
				if ((this._Subject != value))
				{
					this.SendPropertyChanging();
					this._Subject = value;
					this.SendPropertyChanged("Subject");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Body", DbType="NText", UpdateCheck=UpdateCheck.Never)]
		public string Body
		{
			get
			{
				return this._Body;
			}
			set
			{
				if ((this._Body != value))
				{
					this.SendPropertyChanging();
					this._Body = value;
					this.SendPropertyChanged("Body");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BodyTextFile", DbType="NText", UpdateCheck=UpdateCheck.Never)]
		public string BodyTextFile
		{
			get
			{
				return this._BodyTextFile;
			}
			set
			{
				if ((this._BodyTextFile != value))
				{
					this.SendPropertyChanging();
					this._BodyTextFile = value;
					this.SendPropertyChanged("BodyTextFile");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MailType", DbType="NVarChar(255)")]
		public string MailType
		{
			get
			{
				return this._MailType;
			}
			set
			{
				if ((this._MailType != value))
				{
					this.SendPropertyChanging();
					this._MailType = value;
					this.SendPropertyChanged("MailType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_attachments", DbType="NText", UpdateCheck=UpdateCheck.Never)]
		public string attachments
		{
			get
			{
				return this._attachments;
			}
			set
			{
				if ((this._attachments != value))
				{
					this.SendPropertyChanging();
					this._attachments = value;
					this.SendPropertyChanged("attachments");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SmtpServerName", DbType="NVarChar(255)")]
		public string SmtpServerName
		{
			get
			{
				return this._SmtpServerName;
			}
			set
			{
				if ((this._SmtpServerName != value))
				{
					this.SendPropertyChanging();
					this._SmtpServerName = value;
					this.SendPropertyChanged("SmtpServerName");
				}
			}
		}
		
		/// <summary>
		/// Unlike the NText columns, this NVarChar(MAX) column has no UpdateCheck.Never, so its
		/// value is part of the concurrency check on update.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SmtpResult", DbType="NVarChar(MAX)")]
		public string SmtpResult
		{
			get
			{
				return this._SmtpResult;
			}
			set
			{
				if ((this._SmtpResult != value))
				{
					this.SendPropertyChanging();
					this._SmtpResult = value;
					this.SendPropertyChanged("SmtpResult");
				}
			}
		}
		
		/// <summary>
		/// Nullable ResourceId. A null value is stored as SQL NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResourceId", DbType="Int")]
		public System.Nullable<int> ResourceId
		{
			get
			{
				return this._ResourceId;
			}
			set
			{
				if ((this._ResourceId != value))
				{
					this.SendPropertyChanging();
					this._ResourceId = value;
					this.SendPropertyChanged("ResourceId");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// The same notification pattern as the other row classes: no subscribers means no work,
		/// and one shared args object with an empty name is used for the changing event.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	/// <summary>
	/// A row of dbo.MailsToSend, with addresses, subject and body, the flags BodyIsHtml and IsSend,
	/// and CreateDate and ErrorDescription.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.MailsToSend")]
	public class MailsToSend : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _RecId;
		
		private System.Nullable<int> _RefKey;
		
		private System.Nullable<int> _RefType;
		
		private string _MailTo;
		
		private string _MailCC;
		
		private string _MailFrom;
		
		private string _ReplyTo;
		
		private string _Subject;
		
		private string _Body;
		
		/// <summary>
		/// These two bool fields start as false, so a new object inserts false into both NOT NULL
		/// bit columns unless it is set.
		/// </summary>
		private bool _BodyIsHtml;
		
		private string _Reports;
		
		private bool _IsSend;
		
		private System.Nullable<System.DateTime> _CreateDate;
		
		private string _ErrorDescription;
		
		public MailsToSend()
		{
		}
		
		/// <summary>
		/// An identity key like UtlSendMailLog.RecId: generated on insert and copied back into the
		/// object by AutoSync.OnInsert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int RecId
		{
			get
			{
				return this._RecId;
			}
			set
			{
				if ((this._RecId != value))
				{
					this.SendPropertyChanging();
					this._RecId = value;
					this.SendPropertyChanged("RecId");
				}
			}
		}
		
		/// <summary>
		/// RefKey and RefType are plain nullable ints with no association mapped in this class.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefKey", DbType="Int")]
		public System.Nullable<int> RefKey
		{
			get
			{
				return this._RefKey;
			}
			set
			{
				if ((this._RefKey != value))
				{
					this.SendPropertyChanging();
					this._RefKey = value;
					this.SendPropertyChanged("RefKey");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefType", DbType="Int")]
		public System.Nullable<int> RefType
		{
			get
			{
				return this._RefType;
			}
			set
			{
				if ((this._RefType != value))
				{
					this.SendPropertyChanging();
					this._RefType = value;
					this.SendPropertyChanged("RefType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MailTo", DbType="NVarChar(255)")]
		public string MailTo
		{
			get
			{
				return this._MailTo;
			}
			set
			{
				if ((this._MailTo != value))
				{
					this.SendPropertyChanging();
					this._MailTo = value;
					this.SendPropertyChanged("MailTo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MailCC", DbType="NVarChar(MAX)")]
		public string MailCC
		{
			get
			{
				return this._MailCC;
			}
			set
			{
				if ((this._MailCC != value))
				{
					this.SendPropertyChanging();
					this._MailCC = value;
					this.SendPropertyChanged("MailCC");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MailFrom", DbType="NVarChar(255)")]
		public string MailFrom
		{
			get
			{
				return this._MailFrom;
			}
			set
			{
				if ((this._MailFrom != value))
				{
					this.SendPropertyChanging();
					this._MailFrom = value;
					this.SendPropertyChanged("MailFrom");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReplyTo", DbType="NVarChar(255)")]
		public string ReplyTo
		{
			get
			{
				return this._ReplyTo;
			}
			set
			{
				if ((this._ReplyTo != value))
				{
					this.SendPropertyChanging();
					this._ReplyTo = value;
					this.SendPropertyChanged("ReplyTo");
				}
			}
		}
		
		/// <summary>
		/// Subject is limited to 998 characters. A longer value is rejected by the database when
		/// the row is written.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Subject", DbType="NVarChar(998)")]
		public string Subject
		{
			get
			{
				return this._Subject;
			}
			set
			{
				if ((this._Subject != value))
				{
					this.SendPropertyChanging();
					this._Subject = value;
					this.SendPropertyChanged("Subject");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Body", DbType="NVarChar(MAX)")]
		public string Body
		{
			get
			{
				return this._Body;
			}
			set
			{
				if ((this._Body != value))
				{
					this.SendPropertyChanging();
					this._Body = value;
					this.SendPropertyChanged("Body");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BodyIsHtml", DbType="Bit NOT NULL")]
		public bool BodyIsHtml
		{
			get
			{
				return this._BodyIsHtml;
			}
			set
			{
				if ((this._BodyIsHtml != value))
				{
					this.SendPropertyChanging();
					this._BodyIsHtml = value;
					this.SendPropertyChanged("BodyIsHtml");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Reports", DbType="NVarChar(255)")]
		public string Reports
		{
			get
			{
				return this._Reports;
			}
			set
			{
				if ((this._Reports != value))
				{
					this.SendPropertyChanging();
					this._Reports = value;
					this.SendPropertyChanged("Reports");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsSend", DbType="Bit NOT NULL")]
		public bool IsSend
		{
			get
			{
				return this._IsSend;
			}
			set
			{
				if ((this._IsSend != value))
				{
					this.SendPropertyChanging();
					this._IsSend = value;
					this.SendPropertyChanged("IsSend");
				}
			}
		}
		
		/// <summary>
		/// CreateDate is not marked IsDbGenerated, so an insert writes whatever the object holds,
		/// which is null unless set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreateDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> CreateDate
		{
			get
			{
				return this._CreateDate;
			}
			set
			{
				if ((this._CreateDate != value))
				{
					this.SendPropertyChanging();
					this._CreateDate = value;
					this.SendPropertyChanged("CreateDate");
				}
			}
		}
		
		/// <summary>
		/// An unbounded text column that keeps the default update check.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ErrorDescription", DbType="NVarChar(MAX)")]
		public string ErrorDescription
		{
			get
			{
				return this._ErrorDescription;
			}
			set
			{
				if ((this._ErrorDescription != value))
				{
					this.SendPropertyChanging();
					this._ErrorDescription = value;
					this.SendPropertyChanged("ErrorDescription");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Fires with the shared empty-name args before a column value changes, and only when the
		/// value actually differs.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Fires after the change, naming the property. A null PropertyChanged means the call does
		/// nothing.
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
