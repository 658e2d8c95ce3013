/*
 * Maps two database tables to LINQ to SQL entities: `Conversation` for `dbo.Conversations` and
 * `RichTextStorage` for `dbo.RichTextStorage`. Every mapped setter follows the same steps: it
 * compares the new value with the field, raises `PropertyChanging`, writes the field, then raises
 * `PropertyChanged` with the property name, so a tracking `DataContext` learns of each real
 * change. `Conversation` also owns an `EntitySet` of `ConversationsComment` rows joined on
 * `ConversationId`. That set's attach and detach callbacks keep each comment's `Conversation`
 * reference in step with the set.
 */
namespace WorkBook.Agent.Logic.DefaultAgents
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// Entity for one row of `dbo.Conversations`; each column property below reads and writes the
	/// private field named in its `Storage` setting.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Conversations")]
	public class Conversation : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One shared instance with an empty property name serves every changing notification of
		/// every `Conversation`, so a `PropertyChanging` listener cannot tell from it which
		/// property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ConversationId;
		
		private int _RefType;
		
		private System.Nullable<int> _RefId;
		
		private System.Nullable<System.DateTime> _CreateDate;
		
		private System.Nullable<int> _CreateResourceId;
		
		private bool _IsPrivate;
		
		private bool _IsDraft;
		
		private System.Nullable<int> _JobId;
		
		private System.Nullable<int> _ParentResourceId;
		
		private int _GroupId;
		
		private System.Nullable<int> _LastConvComId;
		
		private System.Nullable<int> _LastPublicConvComId;
		
		private bool _Locked;
		
		private bool _Pinned;
		
		/// <summary>
		/// Holds the comments whose `ConversationId` equals this conversation's `ConversationId`,
		/// per the association mapping below.
		/// </summary>
		private EntitySet<ConversationsComment> _ConversationsComments;

		public Conversation()
		{
			// The two callbacks run when an entity is added to or removed from the set, so adding
			// a comment points it back at this conversation and removing it clears that link.
			this._ConversationsComments = new EntitySet<ConversationsComment>(new Action<ConversationsComment>(this.attach_ConversationsComments), new Action<ConversationsComment>(this.detach_ConversationsComments));
		}
		
		/// <summary>
		/// The database generates this identity key; `AutoSync.OnInsert` makes LINQ to SQL read the
		/// generated value back into `_ConversationId` after the row is inserted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ConversationId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ConversationId
		{
			get
			{
				return this._ConversationId;
			}
			set
			{
				// Assigning the value already held raises no events: setting 5 when the field is 5
				// leaves the entity unchanged as far as listeners know.
				if ((this._ConversationId != value))
				{
					// The changing notification fires before the field is written, so a listener
					// sees the old value still in place; the changed notification after the write
					// carries the property name.
					this.SendPropertyChanging();
					this._ConversationId = value;
					this.SendPropertyChanged("ConversationId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefType", DbType="Int NOT NULL")]
		public int RefType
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefId", DbType="Int")]
		public System.Nullable<int> RefId
		{
			get
			{
				return this._RefId;
			}
			set
			{
				// Nullable comparison is lifted: null against null counts as equal and raises
				// nothing, while null against 3 counts as unequal, so moving to or from null
				// raises both events.
				if ((this._RefId != value))
				{
					this.SendPropertyChanging();
					this._RefId = value;
					this.SendPropertyChanged("RefId");
				}
			}
		}
		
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreateResourceId", DbType="Int")]
		public System.Nullable<int> CreateResourceId
		{
			get
			{
				return this._CreateResourceId;
			}
			set
			{
				if ((this._CreateResourceId != value))
				{
					this.SendPropertyChanging();
					this._CreateResourceId = value;
					this.SendPropertyChanged("CreateResourceId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsPrivate", DbType="Bit NOT NULL")]
		public bool IsPrivate
		{
			get
			{
				return this._IsPrivate;
			}
			set
			{
				if ((this._IsPrivate != value))
				{
					this.SendPropertyChanging();
					this._IsPrivate = value;
					this.SendPropertyChanged("IsPrivate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsDraft", DbType="Bit NOT NULL")]
		public bool IsDraft
		{
			get
			{
				return this._IsDraft;
			}
			set
			{
				if ((this._IsDraft != value))
				{
					this.SendPropertyChanging();
					this._IsDraft = value;
					this.SendPropertyChanged("IsDraft");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobId", DbType="Int")]
		public System.Nullable<int> JobId
		{
			get
			{
				return this._JobId;
			}
			set
			{
				if ((this._JobId != value))
				{
					this.SendPropertyChanging();
					this._JobId = value;
					this.SendPropertyChanged("JobId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ParentResourceId", DbType="Int")]
		public System.Nullable<int> ParentResourceId
		{
			get
			{
				return this._ParentResourceId;
			}
			set
			{
				if ((this._ParentResourceId != value))
				{
					this.SendPropertyChanging();
					this._ParentResourceId = value;
					this.SendPropertyChanged("ParentResourceId");
				}
			}
		}
		
		/// <summary>
		/// Unlike most of the integer columns here, `GroupId` is not nullable, so a new
		/// `Conversation` holds 0 until it is set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GroupId", DbType="Int NOT NULL")]
		public int GroupId
		{
			get
			{
				return this._GroupId;
			}
			set
			{
				if ((this._GroupId != value))
				{
					this.SendPropertyChanging();
					this._GroupId = value;
					this.SendPropertyChanged("GroupId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastConvComId", DbType="Int")]
		public System.Nullable<int> LastConvComId
		{
			get
			{
				return this._LastConvComId;
			}
			set
			{
				if ((this._LastConvComId != value))
				{
					this.SendPropertyChanging();
					this._LastConvComId = value;
					this.SendPropertyChanged("LastConvComId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastPublicConvComId", DbType="Int")]
		public System.Nullable<int> LastPublicConvComId
		{
			get
			{
				return this._LastPublicConvComId;
			}
			set
			{
				if ((this._LastPublicConvComId != value))
				{
					this.SendPropertyChanging();
					this._LastPublicConvComId = value;
					this.SendPropertyChanged("LastPublicConvComId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Locked", DbType="Bit NOT NULL")]
		public bool Locked
		{
			get
			{
				return this._Locked;
			}
			set
			{
				if ((this._Locked != value))
				{
					this.SendPropertyChanging();
					this._Locked = value;
					this.SendPropertyChanged("Locked");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Pinned", DbType="Bit NOT NULL")]
		public bool Pinned
		{
			get
			{
				return this._Pinned;
			}
			set
			{
				if ((this._Pinned != value))
				{
					this.SendPropertyChanging();
					this._Pinned = value;
					this.SendPropertyChanged("Pinned");
				}
			}
		}
		
		/// <summary>
		/// `ThisKey` and `OtherKey` both name `ConversationId`, tying this conversation's key to
		/// the comments' foreign key of the same name.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Conversation_ConversationsComment", Storage="_ConversationsComments", ThisKey="ConversationId", OtherKey="ConversationId")]
		public EntitySet<ConversationsComment> ConversationsComments
		{
			get
			{
				return this._ConversationsComments;
			}
			set
			{
				// `Assign` loads the given entities into the existing set instead of replacing the
				// field, so the attach and detach callbacks wired in the constructor stay in
				// force.
				this._ConversationsComments.Assign(value);
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// With no subscriber the event is null and nothing is raised; otherwise the shared
		/// empty-name arguments are passed.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// A new arguments object is built on each call because, unlike the changing case, it
		/// carries the specific property name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Raising changing on the conversation before the comment's back reference is set lets a
		/// listener record that this entity is being modified through its association.
		/// </summary>
		private void attach_ConversationsComments(ConversationsComment entity)
		{
			this.SendPropertyChanging();
			((ConversationsComment)(entity)).Conversation = this;
		}
		
		/// <summary>
		/// Clearing the comment's `Conversation` reference mirrors the attach step when a comment
		/// leaves the set.
		/// </summary>
		private void detach_ConversationsComments(ConversationsComment entity)
		{
			this.SendPropertyChanging();
			((ConversationsComment)(entity)).Conversation = null;
		}
	}
}
#pragma warning restore 1591

namespace WorkBook.Agent.Logic.DefaultAgents
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// Entity for one row of `dbo.RichTextStorage`; it has no associations, so its constructor has
	/// nothing to wire and every property uses the same compare-notify-assign-notify setter.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.RichTextStorage")]
	public class RichTextStorage : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _RichTextStorageId;
		
		private System.Nullable<System.DateTime> _Created;
		
		private System.Nullable<System.DateTime> _LastModified;
		
		private System.Nullable<int> _LastModifiedByRessId;
		
		private string _PlainText;
		
		private int _RefType;
		
		private int _RefId;
		
		private bool _Empty;
		
		private string _Format;

		public RichTextStorage()
		{
		}
		
		/// <summary>
		/// Database-generated identity key, read back into `_RichTextStorageId` after insert
		/// because of `AutoSync.OnInsert`.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RichTextStorageId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int RichTextStorageId
		{
			get
			{
				return this._RichTextStorageId;
			}
			set
			{
				if ((this._RichTextStorageId != value))
				{
					this.SendPropertyChanging();
					this._RichTextStorageId = value;
					this.SendPropertyChanged("RichTextStorageId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Created", DbType="DateTime")]
		public System.Nullable<System.DateTime> Created
		{
			get
			{
				return this._Created;
			}
			set
			{
				if ((this._Created != value))
				{
					this.SendPropertyChanging();
					this._Created = value;
					this.SendPropertyChanged("Created");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastModified", DbType="DateTime")]
		public System.Nullable<System.DateTime> LastModified
		{
			get
			{
				return this._LastModified;
			}
			set
			{
				if ((this._LastModified != value))
				{
					this.SendPropertyChanging();
					this._LastModified = value;
					this.SendPropertyChanged("LastModified");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastModifiedByRessId", DbType="Int")]
		public System.Nullable<int> LastModifiedByRessId
		{
			get
			{
				return this._LastModifiedByRessId;
			}
			set
			{
				if ((this._LastModifiedByRessId != value))
				{
					this.SendPropertyChanging();
					this._LastModifiedByRessId = value;
					this.SendPropertyChanged("LastModifiedByRessId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PlainText", DbType="NVarChar(MAX)")]
		public string PlainText
		{
			get
			{
				return this._PlainText;
			}
			set
			{
				// String inequality in C# compares text, so assigning an equal string raises no
				// events, while null and an empty string count as different.
				if ((this._PlainText != value))
				{
					this.SendPropertyChanging();
					this._PlainText = value;
					this.SendPropertyChanged("PlainText");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefType", DbType="Int NOT NULL")]
		public int RefType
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
		
		/// <summary>
		/// Here `RefId` is a non-nullable int, unlike `Conversation.RefId`, so an unset instance
		/// holds 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefId", DbType="Int NOT NULL")]
		public int RefId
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
		/// Maps a `NOT NULL` bit column; a new instance holds false until this property is set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Empty", DbType="Bit NOT NULL")]
		public bool Empty
		{
			get
			{
				return this._Empty;
			}
			set
			{
				if ((this._Empty != value))
				{
					this.SendPropertyChanging();
					this._Empty = value;
					this.SendPropertyChanged("Empty");
				}
			}
		}
		
		/// <summary>
		/// The mapping declares this column non-null and at most five characters, yet a freshly
		/// constructed `RichTextStorage` holds null here until the property is assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Format", DbType="NVarChar(5) NOT NULL", CanBeNull=false)]
		public string Format
		{
			get
			{
				return this._Format;
			}
			set
			{
				if ((this._Format != value))
				{
					this.SendPropertyChanging();
					this._Format = value;
					this.SendPropertyChanged("Format");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Same pattern as in `Conversation`: nothing is raised without subscribers, and the shared
		/// empty-name arguments are passed otherwise.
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
}
#pragma warning restore 1591
