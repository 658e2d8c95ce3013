#pragma warning disable 1591

namespace WorkBook.Utility.NotificationMailers
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ConversationsResource")]
	public partial class ConversationsResource : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// A single shared instance with an empty property name is reused for every
		/// PropertyChanging raise, so listeners learn that something is about to change but not
		/// which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ConvResId;
		
		private int _ConversationId;
		
		private int _ResourceId;
		
		private System.Nullable<System.DateTime> _CreateDate;
		
		private System.Nullable<int> _CreateResourceId;
		
		private bool _Favorite;
		
		private System.Nullable<int> _UnReadPosts;
		
		private System.Nullable<System.DateTime> _LastRead;
		
		private bool _IsMentioned;
		
		private System.Nullable<System.DateTime> _UnsubscribeDate;
		
		private System.Nullable<System.DateTime> _UpdateDate;
		
		private bool _IsAutoInserted;
		
		private bool _ShowInInbox;
		
		private string _LinkKey;
		
		private bool _AccessToPrivateComments;
		
		/// <summary>
		/// Holds the related Conversation, loaded lazily or assigned in code; its
		/// HasLoadedOrAssignedValue flag locks the ConversationId setter.
		/// </summary>
		private EntityRef<Conversation> _Conversation;
		
		private EntityRef<Resource> _Resource;
		
    #region Extensibility Method Definitions
    /// <summary>
    /// Partial methods without a body are removed together with every call to them, so these hooks
    /// cost nothing unless another part of this partial class implements them.
    /// </summary>
    partial void OnCreated();
    partial void OnConvResIdChanging(int value);
    partial void OnConvResIdChanged();
    partial void OnConversationIdChanging(int value);
    partial void OnConversationIdChanged();
    partial void OnResourceIdChanging(int value);
    partial void OnResourceIdChanged();
    partial void OnCreateDateChanging(System.Nullable<System.DateTime> value);
    partial void OnCreateDateChanged();
    partial void OnCreateResourceIdChanging(System.Nullable<int> value);
    partial void OnCreateResourceIdChanged();
    partial void OnFavoriteChanging(bool value);
    partial void OnFavoriteChanged();
    partial void OnUnReadPostsChanging(System.Nullable<int> value);
    partial void OnUnReadPostsChanged();
    partial void OnLastReadChanging(System.Nullable<System.DateTime> value);
    partial void OnLastReadChanged();
    partial void OnIsMentionedChanging(bool value);
    partial void OnIsMentionedChanged();
    partial void OnUnsubscribeDateChanging(System.Nullable<System.DateTime> value);
    partial void OnUnsubscribeDateChanged();
    partial void OnUpdateDateChanging(System.Nullable<System.DateTime> value);
    partial void OnUpdateDateChanged();
    partial void OnIsAutoInsertedChanging(bool value);
    partial void OnIsAutoInsertedChanged();
    partial void OnShowInInboxChanging(bool value);
    partial void OnShowInInboxChanged();
    partial void OnLinkKeyChanging(string value);
    partial void OnLinkKeyChanged();
    partial void OnAccessToPrivateCommentsChanging(bool value);
    partial void OnAccessToPrivateCommentsChanged();
    #endregion

        /// <summary>
        /// Both references start as empty, never-loaded EntityRefs, and OnCreated runs last so any
        /// hook sees them initialized.
        /// </summary>
        public ConversationsResource()
        {
            this._Conversation = default(EntityRef<Conversation>);
            this._Resource = default(EntityRef<Resource>);
            OnCreated();
        }

		/// <summary>
		/// The database assigns this identity key on insert, and AutoSync.OnInsert reads the new
		/// value back into _ConvResId after the insert is submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ConvResId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ConvResId
		{
			get
			{
				return this._ConvResId;
			}
			set
			{
				// The equality guard means assigning the same value again raises no events and
				// does not mark the entity as modified.
				if ((this._ConvResId != value))
				{
					// The hook runs before the field is written, so it sees the old value and can
					// throw to reject the new one; PropertyChanging is also raised before the
					// write so a tracker can still capture the original value.
					this.OnConvResIdChanging(value);
					this.SendPropertyChanging();
					this._ConvResId = value;
					this.SendPropertyChanged("ConvResId");
					this.OnConvResIdChanged();
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never leaves this column out of the optimistic concurrency comparison when
		/// the row is updated or deleted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ConversationId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
					// Once a Conversation object is loaded or assigned, the raw id can no longer
					// be set directly; to change it, assign a different Conversation, whose setter
					// rewrites the id itself.
					if (this._Conversation.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnConversationIdChanging(value);
					this.SendPropertyChanging();
					this._ConversationId = value;
					this.SendPropertyChanged("ConversationId");
					this.OnConversationIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResourceId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
					// Same lock as ConversationId: after Resource is loaded or assigned, changing
					// ResourceId directly throws, and the change must go through the Resource
					// property.
					if (this._Resource.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnResourceIdChanging(value);
					this.SendPropertyChanging();
					this._ResourceId = value;
					this.SendPropertyChanged("ResourceId");
					this.OnResourceIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreateDate", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> CreateDate
		{
			get
			{
				return this._CreateDate;
			}
			set
			{
				// For nullable values, != is true when exactly one side is null or both hold
				// different dates, so changing null to a date or a date to null counts as a
				// change.
				if ((this._CreateDate != value))
				{
					this.OnCreateDateChanging(value);
					this.SendPropertyChanging();
					this._CreateDate = value;
					this.SendPropertyChanged("CreateDate");
					this.OnCreateDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreateResourceId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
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
					this.OnCreateResourceIdChanging(value);
					this.SendPropertyChanging();
					this._CreateResourceId = value;
					this.SendPropertyChanged("CreateResourceId");
					this.OnCreateResourceIdChanged();
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Favorite", DbType = "Bit NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public bool Favorite
        {
            get
            {
                return this._Favorite;
            }
            set
            {
                if ((this._Favorite != value))
                {
                    this.OnFavoriteChanging(value);
                    this.SendPropertyChanging();
                    this._Favorite = value;
                    this.SendPropertyChanged("Favorite");
                    this.OnFavoriteChanged();
                }
            }
        }
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UnReadPosts", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> UnReadPosts
		{
			get
			{
				return this._UnReadPosts;
			}
			set
			{
				if ((this._UnReadPosts != value))
				{
					this.OnUnReadPostsChanging(value);
					this.SendPropertyChanging();
					this._UnReadPosts = value;
					this.SendPropertyChanged("UnReadPosts");
					this.OnUnReadPostsChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastRead", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> LastRead
		{
			get
			{
				return this._LastRead;
			}
			set
			{
				if ((this._LastRead != value))
				{
					this.OnLastReadChanging(value);
					this.SendPropertyChanging();
					this._LastRead = value;
					this.SendPropertyChanged("LastRead");
					this.OnLastReadChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsMentioned", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool IsMentioned
		{
			get
			{
				return this._IsMentioned;
			}
			set
			{
				if ((this._IsMentioned != value))
				{
					this.OnIsMentionedChanging(value);
					this.SendPropertyChanging();
					this._IsMentioned = value;
					this.SendPropertyChanged("IsMentioned");
					this.OnIsMentionedChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UnsubscribeDate", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> UnsubscribeDate
		{
			get
			{
				return this._UnsubscribeDate;
			}
			set
			{
				if ((this._UnsubscribeDate != value))
				{
					this.OnUnsubscribeDateChanging(value);
					this.SendPropertyChanging();
					this._UnsubscribeDate = value;
					this.SendPropertyChanged("UnsubscribeDate");
					this.OnUnsubscribeDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateDate", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> UpdateDate
		{
			get
			{
				return this._UpdateDate;
			}
			set
			{
				if ((this._UpdateDate != value))
				{
					this.OnUpdateDateChanging(value);
					this.SendPropertyChanging();
					this._UpdateDate = value;
					this.SendPropertyChanged("UpdateDate");
					this.OnUpdateDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsAutoInserted", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool IsAutoInserted
		{
			get
			{
				return this._IsAutoInserted;
			}
			set
			{
				if ((this._IsAutoInserted != value))
				{
					this.OnIsAutoInsertedChanging(value);
					this.SendPropertyChanging();
					this._IsAutoInserted = value;
					this.SendPropertyChanged("IsAutoInserted");
					this.OnIsAutoInsertedChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShowInInbox", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool ShowInInbox
		{
			get
			{
				return this._ShowInInbox;
			}
			set
			{
				if ((this._ShowInInbox != value))
				{
					this.OnShowInInboxChanging(value);
					this.SendPropertyChanging();
					this._ShowInInbox = value;
					this.SendPropertyChanged("ShowInInbox");
					this.OnShowInInboxChanged();
				}
			}
		}
		
		/// <summary>
		/// With no UpdateCheck given, this column keeps the default Always setting and, unlike most
		/// columns here, takes part in the concurrency check.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LinkKey", DbType="NVarChar(128)")]
		public string LinkKey
		{
			get
			{
				return this._LinkKey;
			}
			set
			{
				if ((this._LinkKey != value))
				{
					this.OnLinkKeyChanging(value);
					this.SendPropertyChanging();
					this._LinkKey = value;
					this.SendPropertyChanged("LinkKey");
					this.OnLinkKeyChanged();
				}
			}
		}
		
		/// <summary>
		/// Also keeps the default UpdateCheck, so a concurrent change to this flag makes an update
		/// of this row fail its conflict check.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccessToPrivateComments", DbType="Bit NOT NULL")]
		public bool AccessToPrivateComments
		{
			get
			{
				return this._AccessToPrivateComments;
			}
			set
			{
				if ((this._AccessToPrivateComments != value))
				{
					this.OnAccessToPrivateCommentsChanging(value);
					this.SendPropertyChanging();
					this._AccessToPrivateComments = value;
					this.SendPropertyChanged("AccessToPrivateComments");
					this.OnAccessToPrivateCommentsChanged();
				}
			}
		}
		
		/// <summary>
		/// This is the child side of the link: the ConversationId column holds the key and must
		/// match ConversationId on the parent Conversation.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Conversation_ConversationsResource", Storage="_Conversation", ThisKey="ConversationId", OtherKey="ConversationId", IsForeignKey=true)]
		public Conversation Conversation
		{
			get
			{
				return this._Conversation.Entity;
			}
			set
			{
				Conversation previousValue = this._Conversation.Entity;
				// The setter also runs when the value is unchanged but the reference was never
				// loaded or assigned; for example, assigning null to a fresh object still marks
				// the reference as assigned and resets the id.
				if (((previousValue != value) 
							|| (this._Conversation.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The entity is cleared before removing this row from the old parent's
						// collection, so if that removal sets Conversation again, the re-entrant
						// call sees null on both sides and returns without looping.
						this._Conversation.Entity = null;
						previousValue.ConversationsResources.Remove(this);
					}
					this._Conversation.Entity = value;
					if ((value != null))
					{
						// Adding this row to the new parent's collection keeps both sides
						// consistent, and copying the key keeps the column matched: a Conversation
						// with ConversationId 42 leaves _ConversationId at 42.
						value.ConversationsResources.Add(this);
						// The field is written directly because the ConversationId setter would
						// now throw, since the reference has just been assigned; no separate
						// ConversationId change event is raised.
						this._ConversationId = value.ConversationId;
					}
					else
					{
						// Clearing the reference resets the foreign key to 0, not null, because
						// the column is an int NOT NULL.
						this._ConversationId = default(int);
					}
					this.SendPropertyChanged("Conversation");
				}
			}
		}
		
		/// <summary>
		/// ThisKey ResourceId joins to RessID on Resource, so the two key names differ across the
		/// link.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Resource_ConversationsResource", Storage="_Resource", ThisKey="ResourceId", OtherKey="RessID", IsForeignKey=true)]
		public Resource Resource
		{
			get
			{
				return this._Resource.Entity;
			}
			set
			{
				Resource previousValue = this._Resource.Entity;
				// Runs the same sequence as the Conversation setter: detach from the old
				// Resource's collection, attach to the new one, then copy its key.
				if (((previousValue != value) 
							|| (this._Resource.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clearing before Remove stops a re-entrant set from the collection side
						// from recursing, as in the Conversation setter.
						this._Resource.Entity = null;
						previousValue.ConversationsResources.Remove(this);
					}
					this._Resource.Entity = value;
					if ((value != null))
					{
						value.ConversationsResources.Add(this);
						// The key is copied from RessID: a Resource with RessID 7 sets _ResourceId
						// to 7, while null sets it to 0.
						this._ResourceId = value.RessID;
					}
					else
					{
						this._ResourceId = default(int);
					}
					this.SendPropertyChanged("Resource");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raises the event only when a handler is subscribed, and always passes the shared
		/// empty-name arguments.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing event, this creates fresh arguments on each call so that handlers
		/// receive the exact property name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SysTeam")]
	public partial class SysTeam : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared empty-name changing arguments for SysTeam, used the same way as in
		/// ConversationsResource.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _TeamId;
		
		private string _TeamNavn;
		
		private System.Nullable<int> _TeamLeaderID;
		
		private bool _TeamStandardFlg;
		
		private bool _AllRessFlg;
		
		private System.Nullable<int> _ExternalNum;
		
		private string _ExternalCd;
		
		/// <summary>
		/// Raw bytes of an Image-typed column; it is excluded from concurrency checks by
		/// UpdateCheck.Never on its property.
		/// </summary>
		private System.Data.Linq.Binary _Image64;
		
		private bool _TicketTeam;
		
		/// <summary>
		/// Tasks whose TicketTeamId matches this team's TeamId; the set's callbacks keep each
		/// Task's SysTeam reference pointing here.
		/// </summary>
		private EntitySet<Task> _Tasks;
		
		/// <summary>
		/// Comments whose SynonymTeamId matches this team's TeamId, managed through the same attach
		/// and detach callbacks.
		/// </summary>
		private EntitySet<ConversationsComment> _ConversationsComments;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnTeamIdChanging(int value);
    partial void OnTeamIdChanged();
    partial void OnTeamNavnChanging(string value);
    partial void OnTeamNavnChanged();
    partial void OnTeamLeaderIDChanging(System.Nullable<int> value);
    partial void OnTeamLeaderIDChanged();
    partial void OnTeamStandardFlgChanging(bool value);
    partial void OnTeamStandardFlgChanged();
    partial void OnAllRessFlgChanging(bool value);
    partial void OnAllRessFlgChanged();
    partial void OnExternalNumChanging(System.Nullable<int> value);
    partial void OnExternalNumChanged();
    partial void OnExternalCdChanging(string value);
    partial void OnExternalCdChanged();
    partial void OnImage64Changing(System.Data.Linq.Binary value);
    partial void OnImage64Changed();
    partial void OnTicketTeamChanging(bool value);
    partial void OnTicketTeamChanged();
    #endregion
		
        public SysTeam()
        {
            // The EntitySet calls the first delegate whenever an item is added and the second
            // whenever an item is removed, so the children's back-references update without extra
            // code.
            this._Tasks = new EntitySet<Task>(new Action<Task>(this.attach_Tasks), new Action<Task>(this.detach_Tasks));
            this._ConversationsComments = new EntitySet<ConversationsComment>(new Action<ConversationsComment>(this.attach_ConversationsComments), new Action<ConversationsComment>(this.detach_ConversationsComments));
            OnCreated();
        }

		/// <summary>
		/// Identity key filled by the database on insert and read back through AutoSync.OnInsert;
		/// the child rows in Tasks and ConversationsComments join on it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TeamId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int TeamId
		{
			get
			{
				return this._TeamId;
			}
			set
			{
				if ((this._TeamId != value))
				{
					this.OnTeamIdChanging(value);
					this.SendPropertyChanging();
					this._TeamId = value;
					this.SendPropertyChanged("TeamId");
					this.OnTeamIdChanged();
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false marks the name as not nullable in the mapping, matching the NOT NULL
		/// column type.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TeamNavn", DbType="NVarChar(250) NOT NULL", CanBeNull=false)]
		public string TeamNavn
		{
			get
			{
				return this._TeamNavn;
			}
			set
			{
				if ((this._TeamNavn != value))
				{
					this.OnTeamNavnChanging(value);
					this.SendPropertyChanging();
					this._TeamNavn = value;
					this.SendPropertyChanged("TeamNavn");
					this.OnTeamNavnChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TeamLeaderID", DbType="Int")]
		public System.Nullable<int> TeamLeaderID
		{
			get
			{
				return this._TeamLeaderID;
			}
			set
			{
				if ((this._TeamLeaderID != value))
				{
					this.OnTeamLeaderIDChanging(value);
					this.SendPropertyChanging();
					this._TeamLeaderID = value;
					this.SendPropertyChanged("TeamLeaderID");
					this.OnTeamLeaderIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TeamStandardFlg", DbType="Bit NOT NULL")]
		public bool TeamStandardFlg
		{
			get
			{
				return this._TeamStandardFlg;
			}
			set
			{
				if ((this._TeamStandardFlg != value))
				{
					this.OnTeamStandardFlgChanging(value);
					this.SendPropertyChanging();
					this._TeamStandardFlg = value;
					this.SendPropertyChanged("TeamStandardFlg");
					this.OnTeamStandardFlgChanged();
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AllRessFlg", DbType = "Bit NOT NULL")]
        public bool AllRessFlg
        {
            get
            {
                return this._AllRessFlg;
            }
            set
            {
                if ((this._AllRessFlg != value))
                {
                    this.OnAllRessFlgChanging(value);
                    this.SendPropertyChanging();
                    this._AllRessFlg = value;
                    this.SendPropertyChanged("AllRessFlg");
                    this.OnAllRessFlgChanged();
                }
            }
        }
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExternalNum", DbType="Int")]
		public System.Nullable<int> ExternalNum
		{
			get
			{
				return this._ExternalNum;
			}
			set
			{
				if ((this._ExternalNum != value))
				{
					this.OnExternalNumChanging(value);
					this.SendPropertyChanging();
					this._ExternalNum = value;
					this.SendPropertyChanged("ExternalNum");
					this.OnExternalNumChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExternalCd", DbType="NVarChar(200)")]
		public string ExternalCd
		{
			get
			{
				return this._ExternalCd;
			}
			set
			{
				if ((this._ExternalCd != value))
				{
					this.OnExternalCdChanging(value);
					this.SendPropertyChanging();
					this._ExternalCd = value;
					this.SendPropertyChanged("ExternalCd");
					this.OnExternalCdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Image64", DbType="Image", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary Image64
		{
			get
			{
				return this._Image64;
			}
			set
			{
				// The setter compares the Binary wrappers and raises events only when the stored
				// image differs from the new one.
				if ((this._Image64 != value))
				{
					this.OnImage64Changing(value);
					this.SendPropertyChanging();
					this._Image64 = value;
					this.SendPropertyChanged("Image64");
					this.OnImage64Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TicketTeam", DbType="Bit NOT NULL")]
		public bool TicketTeam
		{
			get
			{
				return this._TicketTeam;
			}
			set
			{
				if ((this._TicketTeam != value))
				{
					this.OnTicketTeamChanging(value);
					this.SendPropertyChanging();
					this._TicketTeam = value;
					this.SendPropertyChanged("TicketTeam");
					this.OnTicketTeamChanged();
				}
			}
		}
		
		/// <summary>
		/// With no IsForeignKey flag, SysTeam is the parent side of this link; the key lives in
		/// each Task's TicketTeamId.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SysTeam_Task", Storage="_Tasks", ThisKey="TeamId", OtherKey="TicketTeamId")]
		public EntitySet<Task> Tasks
		{
			get
			{
				return this._Tasks;
			}
			set
			{
				// Assign replaces the set's contents with the given sequence, so removed items
				// pass through detach_Tasks and added items through attach_Tasks.
				this._Tasks.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SysTeam_ConversationsComment", Storage="_ConversationsComments", ThisKey="TeamId", OtherKey="SynonymTeamId")]
		public EntitySet<ConversationsComment> ConversationsComments
		{
			get
			{
				return this._ConversationsComments;
			}
			set
			{
				// Replaces all comments in the set, running the detach and attach callbacks for
				// items that leave or join.
				this._ConversationsComments.Assign(value);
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
		
		/// <summary>
		/// Raises PropertyChanging on the team first so the change is recorded, then points the
		/// added Task back at this team.
		/// </summary>
		private void attach_Tasks(Task entity)
		{
			this.SendPropertyChanging();
			entity.SysTeam = this;
		}
		
		/// <summary>
		/// Clears the Task's back-reference when it leaves the set, so the Task no longer refers to
		/// this team.
		/// </summary>
		private void detach_Tasks(Task entity)
		{
			this.SendPropertyChanging();
			entity.SysTeam = null;
		}
		
		/// <summary>
		/// Same as attach_Tasks, but for comments: notify first, then set the comment's SysTeam to
		/// this team.
		/// </summary>
		private void attach_ConversationsComments(ConversationsComment entity)
		{
			this.SendPropertyChanging();
			entity.SysTeam = this;
		}
		
		/// <summary>
		/// Clears the removed comment's SysTeam reference after raising the changing notification.
		/// </summary>
		private void detach_ConversationsComments(ConversationsComment entity)
		{
			this.SendPropertyChanging();
			entity.SysTeam = null;
		}
	}
}
#pragma warning restore 1591
