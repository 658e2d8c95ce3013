/*
 * LINQ to SQL entity classes for five tables: ConversationsSubject, LoginSession,
 * NotificationMailText, AgentSchedule and Agent. Each mapped property setter ignores a value equal
 * to the current one. Otherwise it raises PropertyChanging, stores the field and raises
 * PropertyChanged with the property name, which is how a DataContext tracks edits. Associations
 * are held in EntityRef fields, and both ends are kept pointing at each other: assigning one end
 * detaches the old partner and attaches the new one. On the foreign-key end the setter also copies
 * the partner's key into its own key field. Once an association is loaded or assigned, changing
 * the key on that end directly throws, so a key must be set before the association is touched.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;
using System;

namespace WorkBook.Utility.NotificationMailers
{
	/// <summary>
	/// Maps one row of dbo.ConversationsSubject. ConversationId is both the primary key and the key
	/// that links the row to its Conversation.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ConversationsSubject")]
	public class ConversationsSubject : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private int _ConversationId;
		private int _Reftype;
		private System.Nullable<int> _RefId;
		private string _SubjectText;
		private System.Nullable<int> _TicketTypeId;
		private System.Nullable<int> _ConvComId;
		private string _IconFileSmall;
		private string _IconFile;
		/// <summary>
		/// Holds the related Conversation. HasLoadedOrAssignedValue on this field decides whether
		/// ConversationId may still be changed directly.
		/// </summary>
		private EntityRef<Conversation> _Conversation;

		public ConversationsSubject()
		{
			// A default EntityRef has no deferred source, so Conversation reads as null until it
			// is assigned or a DataContext materializes the row.
			this._Conversation = default(EntityRef<Conversation>);
		}

		/// <summary>
		/// Primary key, and foreign key of the Conversation association. It is written here only
		/// while that association is unset; afterwards it changes only through the Conversation
		/// setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ConversationId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int ConversationId
		{
			get
			{
				return this._ConversationId;
			}
			set
			{
				if ((this._ConversationId != value))
				{
					// Once the Conversation reference is loaded or assigned, a direct key change
					// would leave the key and the referenced entity disagreeing. The key is
					// therefore locked and the setter throws instead.
					if (this._Conversation.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					// Changing is raised before the field is written, so listeners such as a
					// change tracker see the old value when they are notified.
					this.SendPropertyChanging();
					this._ConversationId = value;
					this.SendPropertyChanged("ConversationId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Reftype", DbType="Int NOT NULL")]
		public int Reftype
		{
			get
			{
				return this._Reftype;
			}
			set
			{
				// An equal value returns without raising events, so rewriting the same number
				// records no change.
				if ((this._Reftype != value))
				{
					this.SendPropertyChanging();
					this._Reftype = value;
					this.SendPropertyChanged("Reftype");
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
				// Lifted comparison on Nullable<int>: null and 0 count as different. Setting RefId
				// from null to 0 therefore raises both events.
				if ((this._RefId != value))
				{
					this.SendPropertyChanging();
					this._RefId = value;
					this.SendPropertyChanged("RefId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubjectText", DbType="NVarChar(MAX)")]
		public string SubjectText
		{
			get
			{
				return this._SubjectText;
			}
			set
			{
				// String != compares contents, not references. An empty string and null are
				// different values here, so switching between them raises change events.
				if ((this._SubjectText != value))
				{
					this.SendPropertyChanging();
					this._SubjectText = value;
					this.SendPropertyChanged("SubjectText");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TicketTypeId", DbType="Int")]
		public System.Nullable<int> TicketTypeId
		{
			get
			{
				return this._TicketTypeId;
			}
			set
			{
				if ((this._TicketTypeId != value))
				{
					this.SendPropertyChanging();
					this._TicketTypeId = value;
					this.SendPropertyChanged("TicketTypeId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ConvComId", DbType="Int")]
		public System.Nullable<int> ConvComId
		{
			get
			{
				return this._ConvComId;
			}
			set
			{
				if ((this._ConvComId != value))
				{
					this.SendPropertyChanging();
					this._ConvComId = value;
					this.SendPropertyChanged("ConvComId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IconFileSmall", DbType="NVarChar(128)")]
		public string IconFileSmall
		{
			get
			{
				return this._IconFileSmall;
			}
			set
			{
				if ((this._IconFileSmall != value))
				{
					this.SendPropertyChanging();
					this._IconFileSmall = value;
					this.SendPropertyChanged("IconFileSmall");
				}
			}
		}
		
		/// <summary>
		/// IconFile maps to a non-null VarChar(13) column. The setter itself accepts null and
		/// strings of any length, so those limits only take effect in the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IconFile", DbType="VarChar(13) NOT NULL", CanBeNull=false)]
		public string IconFile
		{
			get
			{
				return this._IconFile;
			}
			set
			{
				if ((this._IconFile != value))
				{
					this.SendPropertyChanging();
					this._IconFile = value;
					this.SendPropertyChanged("IconFile");
				}
			}
		}
		
		/// <summary>
		/// Foreign-key end of the one-to-one link to Conversation, joined on ConversationId on both
		/// sides.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Conversation_ConversationsSubject", Storage="_Conversation", ThisKey="ConversationId", OtherKey="ConversationId", IsForeignKey=true)]
		public Conversation Conversation
		{
			get
			{
				return this._Conversation.Entity;
			}
			set
			{
				Conversation previousValue = this._Conversation.Entity;
				// The setter proceeds when the entity differs, or when the reference has never
				// been loaded or assigned. In the second case even assigning null marks the
				// reference as assigned.
				if (((previousValue != value) 
							|| (this._Conversation.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// The old partner is cleared here before its back-reference is reset. If that
					// partner's setter calls back into this property, it then finds null already
					// stored and returns without work.
					if ((previousValue != null))
					{
						this._Conversation.Entity = null;
						previousValue.ConversationsSubjects = null;
					}
					// The new entity is stored before the back-reference is set. A callback from
					// the other side then sees the same entity already in place and does nothing.
					this._Conversation.Entity = value;
					if ((value != null))
					{
						value.ConversationsSubjects = this;
						// The key is copied straight into the field, bypassing the locked
						// ConversationId setter. For example, assigning a Conversation whose
						// ConversationId is 42 makes this row's ConversationId 42, and no separate
						// ConversationId change event is raised.
						this._ConversationId = value.ConversationId;
					}
					else
					{
						// Detaching the conversation resets the key to 0, not to a nullable empty
						// value, because the column is Int NOT NULL.
						this._ConversationId = default(int);
					}
					this.SendPropertyChanged("Conversation");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Raised before every field write. The same static empty-name args are passed each time,
		/// so handlers cannot tell from the args which property is about to change.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// Unlike the changing event, this builds new args on every call, carrying the actual
		/// property name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		/// <summary>
		/// A single instance is shared by every ConversationsSubject, which is workable because
		/// PropertyChangingEventArgs exposes only a read-only name.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
	}

	
	/// <summary>
	/// Maps one row of dbo.LoginSession, with no associations.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.LoginSession")]
	public class LoginSession : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private int _LoginSessionId;
		private int _ResourceId;
		private System.Nullable<System.DateTime> _LastSeen;

		public LoginSession()
		{
		}

		/// <summary>
		/// Identity key. IsDbGenerated keeps it out of inserts, and AutoSync.OnInsert reads the
		/// generated number back into this property after the insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LoginSessionId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int LoginSessionId
		{
			get
			{
				return this._LoginSessionId;
			}
			set
			{
				if ((this._LoginSessionId != value))
				{
					this.SendPropertyChanging();
					this._LoginSessionId = value;
					this.SendPropertyChanged("LoginSessionId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResourceId", DbType="Int NOT NULL")]
		public int ResourceId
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
		
		/// <summary>
		/// Nullable, so a session row can exist with no LastSeen time. Going from null to a time,
		/// or back, raises change events like any other edit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastSeen", DbType="DateTime")]
		public System.Nullable<System.DateTime> LastSeen
		{
			get
			{
				return this._LastSeen;
			}
			set
			{
				if ((this._LastSeen != value))
				{
					this.SendPropertyChanging();
					this._LastSeen = value;
					this.SendPropertyChanged("LastSeen");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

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

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
	}

	
	/// <summary>
	/// Maps one row of dbo.NotificationMailText: a subject and HTML body stored per ReferenceType
	/// and LCID pair, with no associations.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.NotificationMailText")]
	public class NotificationMailText : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private int _NotificationMailTextId;
		private int _ReferenceType;
		private int _LCID;
		private string _SubjectText;
		private string _BodyHtml;

		public NotificationMailText()
		{
		}

		/// <summary>
		/// Identity key filled in by the database on insert, the same pattern as
		/// LoginSession.LoginSessionId.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NotificationMailTextId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int NotificationMailTextId
		{
			get
			{
				return this._NotificationMailTextId;
			}
			set
			{
				if ((this._NotificationMailTextId != value))
				{
					this.SendPropertyChanging();
					this._NotificationMailTextId = value;
					this.SendPropertyChanged("NotificationMailTextId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReferenceType", DbType="Int NOT NULL")]
		public int ReferenceType
		{
			get
			{
				return this._ReferenceType;
			}
			set
			{
				if ((this._ReferenceType != value))
				{
					this.SendPropertyChanging();
					this._ReferenceType = value;
					this.SendPropertyChanged("ReferenceType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LCID", DbType="Int NOT NULL")]
		public int LCID
		{
			get
			{
				return this._LCID;
			}
			set
			{
				if ((this._LCID != value))
				{
					this.SendPropertyChanging();
					this._LCID = value;
					this.SendPropertyChanged("LCID");
				}
			}
		}
		
		/// <summary>
		/// This subject column is limited to 500 characters, whereas
		/// ConversationsSubject.SubjectText is NVarChar(MAX). The setter does not check the length.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubjectText", DbType="NVarChar(500)")]
		public string SubjectText
		{
			get
			{
				return this._SubjectText;
			}
			set
			{
				if ((this._SubjectText != value))
				{
					this.SendPropertyChanging();
					this._SubjectText = value;
					this.SendPropertyChanged("SubjectText");
				}
			}
		}
		
		/// <summary>
		/// BodyHtml is stored and compared as a plain string; nothing here parses or validates the
		/// HTML.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BodyHtml", DbType="NVarChar(MAX)")]
		public string BodyHtml
		{
			get
			{
				return this._BodyHtml;
			}
			set
			{
				if ((this._BodyHtml != value))
				{
					this.SendPropertyChanging();
					this._BodyHtml = value;
					this.SendPropertyChanged("BodyHtml");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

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

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
	}

	
	/// <summary>
	/// Maps one row of dbo.AgentSchedule. It holds the run state, timing counters and last-error
	/// details for one Agent, linked through AgentId.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.AgentSchedule")]
	public class AgentSchedule : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private int _AgentExecId;
		private int _AgentId;
		private System.Nullable<System.DateTime> _NextRunDate;
		private System.Nullable<int> _RepeatLevel;
		private System.Nullable<int> _RepeatInterval;
		private bool _IsActive;
		private string _Comment;
		private System.Nullable<int> _ErrorId;
		private string _ErrorSubject;
		private string _ErrorDescription;
		private string _ErrorException;
		private System.Nullable<System.DateTime> _ErrorDate;
		private System.Nullable<System.DateTime> _LastStartDate;
		private System.Nullable<System.DateTime> _LastEnddate;
		private System.Nullable<int> _NoOfRuns;
		private System.Nullable<int> _TotalMiliSeconds;
		private bool _IsRunning;
		private bool _IgnoreIsRunning;
		private System.Nullable<int> _MaxExecutionTime;
		/// <summary>
		/// Holds the related Agent. This is the non-foreign-key end, so assigning it never writes
		/// AgentId.
		/// </summary>
		private EntityRef<Agent> _Agent;

		public AgentSchedule()
		{
			this._Agent = default(EntityRef<Agent>);
		}

		/// <summary>
		/// Identity primary key, generated by the database and read back after insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AgentExecId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int AgentExecId
		{
			get
			{
				return this._AgentExecId;
			}
			set
			{
				if ((this._AgentExecId != value))
				{
					this.SendPropertyChanging();
					this._AgentExecId = value;
					this.SendPropertyChanged("AgentExecId");
				}
			}
		}
		
		/// <summary>
		/// Join key to Agent. No guard checks _Agent here, unlike Agent.AgentId, because this end
		/// is not marked as the foreign key.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AgentId", DbType="Int NOT NULL")]
		public int AgentId
		{
			get
			{
				return this._AgentId;
			}
			set
			{
				if ((this._AgentId != value))
				{
					this.SendPropertyChanging();
					this._AgentId = value;
					this.SendPropertyChanged("AgentId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NextRunDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> NextRunDate
		{
			get
			{
				return this._NextRunDate;
			}
			set
			{
				if ((this._NextRunDate != value))
				{
					this.SendPropertyChanging();
					this._NextRunDate = value;
					this.SendPropertyChanged("NextRunDate");
				}
			}
		}
		
		/// <summary>
		/// RepeatLevel and RepeatInterval are nullable ints that the setters accept unchecked,
		/// including negative values.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RepeatLevel", DbType="Int")]
		public System.Nullable<int> RepeatLevel
		{
			get
			{
				return this._RepeatLevel;
			}
			set
			{
				if ((this._RepeatLevel != value))
				{
					this.SendPropertyChanging();
					this._RepeatLevel = value;
					this.SendPropertyChanged("RepeatLevel");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RepeatInterval", DbType="Int")]
		public System.Nullable<int> RepeatInterval
		{
			get
			{
				return this._RepeatInterval;
			}
			set
			{
				if ((this._RepeatInterval != value))
				{
					this.SendPropertyChanging();
					this._RepeatInterval = value;
					this.SendPropertyChanged("RepeatInterval");
				}
			}
		}
		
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comment", DbType="NVarChar(200)")]
		public string Comment
		{
			get
			{
				return this._Comment;
			}
			set
			{
				if ((this._Comment != value))
				{
					this.SendPropertyChanging();
					this._Comment = value;
					this.SendPropertyChanged("Comment");
				}
			}
		}
		
		/// <summary>
		/// ErrorId through ErrorDate are independent nullable columns. The setters do not require
		/// them to be filled or cleared together.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ErrorId", DbType="Int")]
		public System.Nullable<int> ErrorId
		{
			get
			{
				return this._ErrorId;
			}
			set
			{
				if ((this._ErrorId != value))
				{
					this.SendPropertyChanging();
					this._ErrorId = value;
					this.SendPropertyChanged("ErrorId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ErrorSubject", DbType="NVarChar(255)")]
		public string ErrorSubject
		{
			get
			{
				return this._ErrorSubject;
			}
			set
			{
				if ((this._ErrorSubject != value))
				{
					this.SendPropertyChanging();
					this._ErrorSubject = value;
					this.SendPropertyChanged("ErrorSubject");
				}
			}
		}
		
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ErrorException", DbType="NVarChar(MAX)")]
		public string ErrorException
		{
			get
			{
				return this._ErrorException;
			}
			set
			{
				if ((this._ErrorException != value))
				{
					this.SendPropertyChanging();
					this._ErrorException = value;
					this.SendPropertyChanged("ErrorException");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ErrorDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> ErrorDate
		{
			get
			{
				return this._ErrorDate;
			}
			set
			{
				if ((this._ErrorDate != value))
				{
					this.SendPropertyChanging();
					this._ErrorDate = value;
					this.SendPropertyChanged("ErrorDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastStartDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> LastStartDate
		{
			get
			{
				return this._LastStartDate;
			}
			set
			{
				if ((this._LastStartDate != value))
				{
					this.SendPropertyChanging();
					this._LastStartDate = value;
					this.SendPropertyChanged("LastStartDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastEnddate", DbType="DateTime")]
		public System.Nullable<System.DateTime> LastEnddate
		{
			get
			{
				return this._LastEnddate;
			}
			set
			{
				if ((this._LastEnddate != value))
				{
					this.SendPropertyChanging();
					this._LastEnddate = value;
					this.SendPropertyChanged("LastEnddate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoOfRuns", DbType="Int")]
		public System.Nullable<int> NoOfRuns
		{
			get
			{
				return this._NoOfRuns;
			}
			set
			{
				if ((this._NoOfRuns != value))
				{
					this.SendPropertyChanging();
					this._NoOfRuns = value;
					this.SendPropertyChanged("NoOfRuns");
				}
			}
		}
		
		/// <summary>
		/// The column is Int, so it holds at most 2,147,483,647 milliseconds, which is about 24.8
		/// days of accumulated time.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalMiliSeconds", DbType="Int")]
		public System.Nullable<int> TotalMiliSeconds
		{
			get
			{
				return this._TotalMiliSeconds;
			}
			set
			{
				if ((this._TotalMiliSeconds != value))
				{
					this.SendPropertyChanging();
					this._TotalMiliSeconds = value;
					this.SendPropertyChanged("TotalMiliSeconds");
				}
			}
		}
		
		/// <summary>
		/// IsRunning and IgnoreIsRunning are non-null bits. A freshly constructed AgentSchedule
		/// starts with both false until they are set or loaded.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsRunning", DbType="Bit NOT NULL")]
		public bool IsRunning
		{
			get
			{
				return this._IsRunning;
			}
			set
			{
				if ((this._IsRunning != value))
				{
					this.SendPropertyChanging();
					this._IsRunning = value;
					this.SendPropertyChanged("IsRunning");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IgnoreIsRunning", DbType="Bit NOT NULL")]
		public bool IgnoreIsRunning
		{
			get
			{
				return this._IgnoreIsRunning;
			}
			set
			{
				if ((this._IgnoreIsRunning != value))
				{
					this.SendPropertyChanging();
					this._IgnoreIsRunning = value;
					this.SendPropertyChanged("IgnoreIsRunning");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaxExecutionTime", DbType="Int")]
		public System.Nullable<int> MaxExecutionTime
		{
			get
			{
				return this._MaxExecutionTime;
			}
			set
			{
				if ((this._MaxExecutionTime != value))
				{
					this.SendPropertyChanging();
					this._MaxExecutionTime = value;
					this.SendPropertyChanged("MaxExecutionTime");
				}
			}
		}
		
		/// <summary>
		/// Non-foreign-key, unique end of the one-to-one link with Agent on AgentId. Only
		/// Agent.AgentSchedule copies a key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="AgentSchedule_Agent", Storage="_Agent", ThisKey="AgentId", OtherKey="AgentId", IsUnique=true, IsForeignKey=false)]
		public Agent Agent
		{
			get
			{
				return this._Agent.Entity;
			}
			set
			{
				Agent previousValue = this._Agent.Entity;
				if (((previousValue != value) 
							|| (this._Agent.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// The old agent is detached first by clearing this reference and then its
					// AgentSchedule. Agent's setter, re-entered with null, then finds its stored
					// schedule already matching and stops.
					if ((previousValue != null))
					{
						this._Agent.Entity = null;
						previousValue.AgentSchedule = null;
					}
					// Storing the agent before calling value.AgentSchedule = this is what ends the
					// mutual calls. Agent's setter calls back with value.Agent = this, finds this
					// same agent already stored and does nothing.
					this._Agent.Entity = value;
					if ((value != null))
					{
						value.AgentSchedule = this;
					}
					this.SendPropertyChanged("Agent");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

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

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
	}

	/// <summary>
	/// Maps one row of dbo.Agent. It is linked to one AgentSetup through AgentSetupId and to one
	/// AgentSchedule through AgentId, where it is the foreign-key end.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Agent")]
	public class Agent : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private int _AgentId;
		private string _AgentName;
		private int _EmailNoticeType;
		private string _EmailNoticeTo;
		private System.Nullable<System.DateTime> _ExpiryDate;
		private bool _TestMode;
		private string _TestEmail;
		private int _AgentSetupId;
		private System.Nullable<int> _ApplyToCompany;
		private string _CheckValue;
		/// <summary>
		/// EntityRef for the AgentSetup association. Despite the plural name, it holds a single
		/// entity.
		/// </summary>
		private EntityRef<AgentSetup> _AgentSetups;
		private EntityRef<AgentSchedule> _AgentSchedule;

		public Agent()
		{
			this._AgentSetups = default(EntityRef<AgentSetup>);
			this._AgentSchedule = default(EntityRef<AgentSchedule>);
		}

		/// <summary>
		/// Identity key generated on insert. It is also the foreign key to AgentSchedule, so the
		/// AgentSchedule setter may overwrite it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AgentId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int AgentId
		{
			get
			{
				return this._AgentId;
			}
			set
			{
				if ((this._AgentId != value))
				{
					// Only the AgentSchedule reference locks this key; the AgentSetups association
					// is keyed on AgentSetupId and plays no part here.
					if (this._AgentSchedule.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._AgentId = value;
					this.SendPropertyChanged("AgentId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AgentName", DbType="NVarChar(250) NOT NULL", CanBeNull=false)]
		public string AgentName
		{
			get
			{
				return this._AgentName;
			}
			set
			{
				if ((this._AgentName != value))
				{
					this.SendPropertyChanging();
					this._AgentName = value;
					this.SendPropertyChanged("AgentName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmailNoticeType", DbType="Int NOT NULL")]
		public int EmailNoticeType
		{
			get
			{
				return this._EmailNoticeType;
			}
			set
			{
				if ((this._EmailNoticeType != value))
				{
					this.SendPropertyChanging();
					this._EmailNoticeType = value;
					this.SendPropertyChanged("EmailNoticeType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmailNoticeTo", DbType="NVarChar(MAX)")]
		public string EmailNoticeTo
		{
			get
			{
				return this._EmailNoticeTo;
			}
			set
			{
				if ((this._EmailNoticeTo != value))
				{
					this.SendPropertyChanging();
					this._EmailNoticeTo = value;
					this.SendPropertyChanged("EmailNoticeTo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExpiryDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> ExpiryDate
		{
			get
			{
				return this._ExpiryDate;
			}
			set
			{
				if ((this._ExpiryDate != value))
				{
					this.SendPropertyChanging();
					this._ExpiryDate = value;
					this.SendPropertyChanged("ExpiryDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TestMode", DbType="Bit NOT NULL")]
		public bool TestMode
		{
			get
			{
				return this._TestMode;
			}
			set
			{
				if ((this._TestMode != value))
				{
					this.SendPropertyChanging();
					this._TestMode = value;
					this.SendPropertyChanged("TestMode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TestEmail", DbType="NVarChar(MAX)")]
		public string TestEmail
		{
			get
			{
				return this._TestEmail;
			}
			set
			{
				if ((this._TestEmail != value))
				{
					this.SendPropertyChanging();
					this._TestEmail = value;
					this.SendPropertyChanged("TestEmail");
				}
			}
		}
		
		/// <summary>
		/// Key of the AgentSetups association. This setter does not check whether that association
		/// is already loaded.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AgentSetupId", DbType="Int NOT NULL")]
		public int AgentSetupId
		{
			get
			{
				return this._AgentSetupId;
			}
			set
			{
				if ((this._AgentSetupId != value))
				{
					this.SendPropertyChanging();
					this._AgentSetupId = value;
					this.SendPropertyChanged("AgentSetupId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApplyToCompany", DbType="Int")]
		public System.Nullable<int> ApplyToCompany
		{
			get
			{
				return this._ApplyToCompany;
			}
			set
			{
				if ((this._ApplyToCompany != value))
				{
					this.SendPropertyChanging();
					this._ApplyToCompany = value;
					this.SendPropertyChanged("ApplyToCompany");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CheckValue", DbType="NVarChar(MAX)")]
		public string CheckValue
		{
			get
			{
				return this._CheckValue;
			}
			set
			{
				if ((this._CheckValue != value))
				{
					this.SendPropertyChanging();
					this._CheckValue = value;
					this.SendPropertyChanged("CheckValue");
				}
			}
		}
		
		/// <summary>
		/// Non-foreign-key end of the link to AgentSetup. It sets the other side's Agent property
		/// but never writes AgentSetupId.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Agent_AgentSetup", Storage="_AgentSetups", ThisKey="AgentSetupId", OtherKey="AgentSetupId", IsUnique=true, IsForeignKey=false)]
		public AgentSetup AgentSetups
		{
			get
			{
				return this._AgentSetups.Entity;
			}
			set
			{
				AgentSetup previousValue = this._AgentSetups.Entity;
				if (((previousValue != value) 
							|| (this._AgentSetups.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._AgentSetups.Entity = null;
						previousValue.Agent = null;
					}
					this._AgentSetups.Entity = value;
					if ((value != null))
					{
						value.Agent = this;
					}
					this.SendPropertyChanged("AgentSetups");
				}
			}
		}
		
		/// <summary>
		/// Foreign-key end of the link to AgentSchedule: assigning it drives this agent's AgentId.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="AgentSchedule_Agent", Storage="_AgentSchedule", ThisKey="AgentId", OtherKey="AgentId", IsForeignKey=true)]
		public AgentSchedule AgentSchedule
		{
			get
			{
				return this._AgentSchedule.Entity;
			}
			set
			{
				AgentSchedule previousValue = this._AgentSchedule.Entity;
				if (((previousValue != value) 
							|| (this._AgentSchedule.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._AgentSchedule.Entity = null;
						previousValue.Agent = null;
					}
					// The schedule is stored before value.Agent = this runs. That call re-enters
					// this setter with the same schedule, and since it is already stored and
					// assigned, the re-entry is a no-op.
					this._AgentSchedule.Entity = value;
					if ((value != null))
					{
						value.Agent = this;
						// The key flows from the schedule to the agent. For example, attaching a
						// schedule whose AgentId is 7 sets this agent's AgentId to 7, writing the
						// field directly so no key exception is thrown.
						this._AgentId = value.AgentId;
					}
					else
					{
						// Detaching the schedule sets AgentId to 0 in the field, raising no
						// separate AgentId change event.
						this._AgentId = default(int);
					}
					this.SendPropertyChanged("AgentSchedule");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Same notification pair as the other entities: changing with shared empty-name args,
		/// changed with the property name.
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

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
	}
}
#pragma warning restore 1591
