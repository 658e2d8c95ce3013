namespace WorkBook.Utility.NotificationMailers
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ConversationsComments")]
	public class ConversationsComment : INotifyPropertyChanging, INotifyPropertyChanged
	{	
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ConvComId;
		
		private int _ConversationId;
		
		private System.Nullable<int> _ResourceId;
		
		private System.DateTime _CreateDate;
		
		private int _TextFormatType;
		
		private System.Nullable<int> _RichTextStorageId;
		
		private string _CommentPlainText;
		
		private bool _IsAutoInserted;
		
		private bool _IsDraft;
		
		private System.Nullable<int> _SynonymTeamId;
		
		private bool _IsPrivate;
		
		private string _Code;
		
		private EntityRef<Conversation> _Conversation;

		private EntityRef<Resource> _Resource;

		private EntityRef<SysTeam> _SysTeam;
		
		public ConversationsComment()
		{
			this._Conversation = default(EntityRef<Conversation>);
			this._Resource = default(EntityRef<Resource>);
			this._SysTeam = default(EntityRef<SysTeam>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ConvComId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ConvComId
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
					if (this._Conversation.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ConversationId = value;
					this.SendPropertyChanged("ConversationId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResourceId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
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
					if (this._Resource.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ResourceId = value;
					this.SendPropertyChanged("ResourceId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreateDate", DbType="DateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public System.DateTime CreateDate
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TextFormatType", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int TextFormatType
		{
			get
			{
				return this._TextFormatType;
			}
			set
			{
				if ((this._TextFormatType != value))
				{
					this.SendPropertyChanging();
					this._TextFormatType = value;
					this.SendPropertyChanged("TextFormatType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RichTextStorageId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> RichTextStorageId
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CommentPlainText", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		public string CommentPlainText
		{
			get
			{
				return this._CommentPlainText;
			}
			set
			{
				if ((this._CommentPlainText != value))
				{
					this.SendPropertyChanging();
					this._CommentPlainText = value;
					this.SendPropertyChanged("CommentPlainText");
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
					this.SendPropertyChanging();
					this._IsAutoInserted = value;
					this.SendPropertyChanged("IsAutoInserted");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsDraft", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SynonymTeamId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> SynonymTeamId
		{
			get
			{
				return this._SynonymTeamId;
			}
			set
			{
				if ((this._SynonymTeamId != value))
				{
					if (this._SysTeam.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._SynonymTeamId = value;
					this.SendPropertyChanged("SynonymTeamId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsPrivate", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Code", DbType="NVarChar(128)")]
		public string Code
		{
			get
			{
				return this._Code;
			}
			set
			{
				if ((this._Code != value))
				{
					this.SendPropertyChanging();
					this._Code = value;
					this.SendPropertyChanged("Code");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Conversation_ConversationsComment", Storage="_Conversation", ThisKey="ConversationId", OtherKey="ConversationId", IsForeignKey=true)]
		public Conversation Conversation
		{
			get
			{
				return this._Conversation.Entity;
			}
			set
			{
				Conversation previousValue = this._Conversation.Entity;
				if (((previousValue != value) 
							|| (this._Conversation.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Conversation.Entity = null;
						previousValue.ConversationsComments.Remove(this);
					}
					this._Conversation.Entity = value;
					if ((value != null))
					{
						value.ConversationsComments.Add(this);
						this._ConversationId = value.ConversationId;
					}
					else
					{
						this._ConversationId = default(int);
					}
					this.SendPropertyChanged("Conversation");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Resource_ConversationsComment", Storage="_Resource", ThisKey="ResourceId", OtherKey="RessID", IsForeignKey=true)]
		public Resource Resource
		{
			get
			{
				return this._Resource.Entity;
			}
			set
			{
				Resource previousValue = this._Resource.Entity;
				if (((previousValue != value) 
							|| (this._Resource.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Resource.Entity = null;
						previousValue.ConversationsComments.Remove(this);
					}
					this._Resource.Entity = value;
					if ((value != null))
					{
						value.ConversationsComments.Add(this);
						this._ResourceId = value.RessID;
					}
					else
					{
						this._ResourceId = default(Nullable<int>);
					}
					this.SendPropertyChanged("Resource");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SysTeam_ConversationsComment", Storage="_SysTeam", ThisKey="SynonymTeamId", OtherKey="TeamId", IsForeignKey=true)]
		public SysTeam SysTeam
		{
			get
			{
				return this._SysTeam.Entity;
			}
			set
			{
				SysTeam previousValue = this._SysTeam.Entity;
				if (((previousValue != value) 
							|| (this._SysTeam.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._SysTeam.Entity = null;
						previousValue.ConversationsComments.Remove(this);
					}
					this._SysTeam.Entity = value;
					if ((value != null))
					{
						value.ConversationsComments.Add(this);
						this._SynonymTeamId = value.TeamId;
					}
					else
					{
						this._SynonymTeamId = default(Nullable<int>);
					}
					this.SendPropertyChanged("SysTeam");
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
	}
}
