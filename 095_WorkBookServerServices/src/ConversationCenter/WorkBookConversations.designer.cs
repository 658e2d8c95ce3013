namespace WorkBook.Server.Services.ConversationCenter
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// Represents the TagRef entity class.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TagRef")]
	[global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(TagRef.TagRefMetadata))]
	public partial class TagRef : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _TagRefId;
		
		private int _RefType;
		
		private System.Nullable<int> _RefId;
		
		private System.Nullable<int> _TagId;
		
		private System.Nullable<int> _UpdateResourceId;
		
		private System.Nullable<System.DateTime> _UpdateDate;
		
		private EntityRef<Tag> _Tag;
		
		private EntityRef<Conversation> _Conversation;
		
		#region Extensibility Method Definitions
		partial void OnLoaded();
		partial void OnValidate(System.Data.Linq.ChangeAction action);
		partial void OnCreated();
		partial void OnTagRefIdChanging(int value);
		partial void OnTagRefIdChanged();
		partial void OnRefTypeChanging(int value);
		partial void OnRefTypeChanged();
		partial void OnRefIdChanging(System.Nullable<int> value);
		partial void OnRefIdChanged();
		partial void OnTagIdChanging(System.Nullable<int> value);
		partial void OnTagIdChanged();
		partial void OnUpdateResourceIdChanging(System.Nullable<int> value);
		partial void OnUpdateResourceIdChanged();
		partial void OnUpdateDateChanging(System.Nullable<System.DateTime> value);
		partial void OnUpdateDateChanged();
		#endregion
		
		public TagRef()
		{
			this._Tag = default(EntityRef<Tag>);
			this._Conversation = default(EntityRef<Conversation>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TagRefId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int TagRefId
		{
			get
			{
				return this._TagRefId;
			}
			set
			{
				if ((this._TagRefId != value))
				{
					this.OnTagRefIdChanging(value);
					this.SendPropertyChanging();
					this._TagRefId = value;
					this.SendPropertyChanged("TagRefId");
					this.OnTagRefIdChanged();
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
					this.OnRefTypeChanging(value);
					this.SendPropertyChanging();
					this._RefType = value;
					this.SendPropertyChanged("RefType");
					this.OnRefTypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefId", DbType="Int NOT NULL")]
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
					if (this._Conversation.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnRefIdChanging(value);
					this.SendPropertyChanging();
					this._RefId = value;
					this.SendPropertyChanged("RefId");
					this.OnRefIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TagId", DbType="Int")]
		public System.Nullable<int> TagId
		{
			get
			{
				return this._TagId;
			}
			set
			{
				if ((this._TagId != value))
				{
					this.OnTagIdChanging(value);
					this.SendPropertyChanging();
					this._TagId = value;
					this.SendPropertyChanged("TagId");
					this.OnTagIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateResourceId", DbType="Int")]
		public System.Nullable<int> UpdateResourceId
		{
			get
			{
				return this._UpdateResourceId;
			}
			set
			{
				if ((this._UpdateResourceId != value))
				{
					this.OnUpdateResourceIdChanging(value);
					this.SendPropertyChanging();
					this._UpdateResourceId = value;
					this.SendPropertyChanged("UpdateResourceId");
					this.OnUpdateResourceIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateDate", DbType="DateTime")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TagRef_Tag", Storage="_Tag", ThisKey="TagId", OtherKey="TagId", IsUnique=true, IsForeignKey=false)]
		public Tag Tag
		{
			get
			{
				return this._Tag.Entity;
			}
			set
			{
				Tag previousValue = this._Tag.Entity;
				if (((previousValue != value) 
							|| (this._Tag.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Tag.Entity = null;
						previousValue.TagRef = null;
					}
					this._Tag.Entity = value;
					if ((value != null))
					{
						value.TagRef = this;
					}
					this.SendPropertyChanged("Tag");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Conversation_TagRef", Storage="_Conversation", ThisKey="RefId", OtherKey="ConversationId", IsForeignKey=true)]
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
						previousValue.TagRefs.Remove(this);
					}
					this._Conversation.Entity = value;
					if ((value != null))
					{
						value.TagRefs.Add(this);
						this._RefId = value.ConversationId;
					}
					else
					{
						this._RefId = default(Nullable<int>);
					}
					this.SendPropertyChanged("Conversation");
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
		
		internal sealed class TagRefMetadata
		{
			private TagRefMetadata()
			{
			}
			
			public Conversation Conversation
			{
				get;
				set;
			}

			public System.Nullable<int> RefId
			{
				get;
				set;
			}

			public int RefType
			{
				get;
				set;
			}

			public System.Nullable<int> TagId
			{
				get;
				set;
			}

			public int TagRefId
			{
				get;
				set;
			}

			[global::System.ServiceModel.DomainServices.Server.IncludeAttribute]
			public object Tag
			{
				get;
				set;
			}

			public System.Nullable<System.DateTime> UpdateDate
			{
				get;
				set;
			}

			public System.Nullable<int> UpdateResourceId
			{
				get;
				set;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Ress")]
	public partial class Ress : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _RessID;

		private string _RessNavn;
		
		private string _Email;
		
		private string _ResInitials;
		
		private bool _IsActive;
		
		private short _RessTypeID;
		
		private string _UserLogin;

		private System.Nullable<int> _PortalId;
		
		private EntityRef<ConversationsResource> _ConversationsResource;
		
		#region Extensibility Method Definitions
		partial void OnLoaded();
		partial void OnValidate(System.Data.Linq.ChangeAction action);
		partial void OnCreated();
		partial void OnRessIDChanging(int value);
		partial void OnRessIDChanged();
		partial void OnRessNavnChanging(string value);
		partial void OnRessNavnChanged();
		partial void OnEmailChanging(string value);
		partial void OnEmailChanged();
		partial void OnResInitialsChanging(string value);
		partial void OnResInitialsChanged();
		partial void OnIsActiveChanging(bool value);
		partial void OnIsActiveChanged();
		partial void OnRessTypeIDChanging(short value);
		partial void OnRessTypeIDChanged();
		partial void OnUserLoginChanging(string value);
		partial void OnUserLoginChanged();
        partial void OnPortalIdChanging(System.Nullable<int> value);
        partial void OnPortalIdChanged();
        #endregion
        
		public Ress()
		{
			this._ConversationsResource = default(EntityRef<ConversationsResource>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int RessID
		{
			get
			{
				return this._RessID;
			}
			set
			{
				if ((this._RessID != value))
				{
					if (this._ConversationsResource.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnRessIDChanging(value);
					this.SendPropertyChanging();
					this._RessID = value;
					this.SendPropertyChanged("RessID");
					this.OnRessIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessNavn", DbType="NVarChar(255) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string RessNavn
		{
			get
			{
				return this._RessNavn;
			}
			set
			{
				if ((this._RessNavn != value))
				{
					this.OnRessNavnChanging(value);
					this.SendPropertyChanging();
					this._RessNavn = value;
					this.SendPropertyChanged("RessNavn");
					this.OnRessNavnChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Email", DbType="NVarChar(255)", UpdateCheck=UpdateCheck.Never)]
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
					this.OnEmailChanging(value);
					this.SendPropertyChanging();
					this._Email = value;
					this.SendPropertyChanged("Email");
					this.OnEmailChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResInitials", DbType="NVarChar(50)", UpdateCheck=UpdateCheck.Never)]
		public string ResInitials
		{
			get
			{
				return this._ResInitials;
			}
			set
			{
				if ((this._ResInitials != value))
				{
					this.OnResInitialsChanging(value);
					this.SendPropertyChanging();
					this._ResInitials = value;
					this.SendPropertyChanged("ResInitials");
					this.OnResInitialsChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="RessAktiv", Storage="_IsActive", DbType="bit NOT NULL")]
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
					this.OnIsActiveChanging(value);
					this.SendPropertyChanging();
					this._IsActive = value;
					this.SendPropertyChanged("IsActive");
					this.OnIsActiveChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessTypeID", DbType="SmallInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public short RessTypeID
		{
			get
			{
				return this._RessTypeID;
			}
			set
			{
				if ((this._RessTypeID != value))
				{
					this.OnRessTypeIDChanging(value);
					this.SendPropertyChanging();
					this._RessTypeID = value;
					this.SendPropertyChanged("RessTypeID");
					this.OnRessTypeIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserLogin", DbType="nvarchar(50)", UpdateCheck=UpdateCheck.Never)]
		public string UserLogin
		{
			get
			{
				return this._UserLogin;
			}
			set
			{
				if ((this._UserLogin != value))
				{
					this.OnUserLoginChanging(value);
					this.SendPropertyChanging();
					this._UserLogin = value;
					this.SendPropertyChanged("UserLogin");
					this.OnUserLoginChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PortalId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> PortalId
		{
			get
			{
				return this._PortalId;
			}
			set
			{
				if ((this._PortalId != value))
				{
					this.OnPortalIdChanging(value);
                    this.SendPropertyChanging();
					this._PortalId = value;
                    this.SendPropertyChanged("PortalId");
					this.OnPortalIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ConversationsResource_Ress", Storage="_ConversationsResource", ThisKey="RessID", OtherKey="ResourceId", IsForeignKey=true)]
		public ConversationsResource ConversationsResource
		{
			get
			{
				return this._ConversationsResource.Entity;
			}
			set
			{
				ConversationsResource previousValue = this._ConversationsResource.Entity;
				if (((previousValue != value) 
							|| (this._ConversationsResource.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ConversationsResource.Entity = null;
						previousValue.Ress = null;
					}
					this._ConversationsResource.Entity = value;
					if ((value != null))
					{
						value.Ress = this;
						this._RessID = value.ResourceId;
					}
					else
					{
						this._RessID = default(int);
					}
					this.SendPropertyChanged("ConversationsResource");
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
		
		public override string ToString()
		{
			return RessNavn + " (@" + ResInitials + ")";
		}
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.wbEnum")]
	public partial class wbEnum : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _EnumId;
		
		private int _EnumHdrId;
		
		private int _EnumVal;
		
		private string _ImageName;
		
		#region Extensibility Method Definitions
		partial void OnLoaded();
		partial void OnValidate(System.Data.Linq.ChangeAction action);
		partial void OnCreated();
		partial void OnEnumIdChanging(int value);
		partial void OnEnumIdChanged();
		partial void OnEnumHdrIdChanging(int value);
		partial void OnEnumHdrIdChanged();
		partial void OnEnumValChanging(int value);
		partial void OnEnumValChanged();
		partial void OnImageNameChanging(string value);
		partial void OnImageNameChanged();
		#endregion
		
		public wbEnum()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnumId", AutoSync=AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
		public int EnumId
		{
			get
			{
				return this._EnumId;
			}
			set
			{
				if ((this._EnumId != value))
				{
					this.OnEnumIdChanging(value);
					this.SendPropertyChanging();
					this._EnumId = value;
					this.SendPropertyChanged("EnumId");
					this.OnEnumIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnumHdrId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int EnumHdrId
		{
			get
			{
				return this._EnumHdrId;
			}
			set
			{
				if ((this._EnumHdrId != value))
				{
					this.OnEnumHdrIdChanging(value);
					this.SendPropertyChanging();
					this._EnumHdrId = value;
					this.SendPropertyChanged("EnumHdrId");
					this.OnEnumHdrIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnumVal", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int EnumVal
		{
			get
			{
				return this._EnumVal;
			}
			set
			{
				if ((this._EnumVal != value))
				{
					this.OnEnumValChanging(value);
					this.SendPropertyChanging();
					this._EnumVal = value;
					this.SendPropertyChanged("EnumVal");
					this.OnEnumValChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ImageName", DbType="nvarchar(128)")]
		public string ImageName
		{
			get
			{
				return this._ImageName;
			}
			set
			{
				if ((this._ImageName != value))
				{
					this.OnImageNameChanging(value);
					this.SendPropertyChanging();
					this._ImageName = value;
					this.SendPropertyChanged("ImageName");
					this.OnImageNameChanged();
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
	
	/// <summary>
	/// Represents the ConversationsCommentsAttachment entity class.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ConversationsCommentsAttachment")]
	[global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(ConversationsCommentsAttachment.ConversationsCommentsAttachmentMetadata))]
	public partial class ConversationsCommentsAttachment : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _AttachmentId;
		
		private System.Nullable<int> _ConvComId;
		
		private string _FileName;
		
		private System.Nullable<System.DateTime> _UploadDate;
		
		private int _ConversationId;
		
		private EntityRef<ConversationsComment> _ConversationsComment;
		
		#region Extensibility Method Definitions
		partial void OnLoaded();
		partial void OnValidate(System.Data.Linq.ChangeAction action);
		partial void OnCreated();
		partial void OnAttachmentIdChanging(int value);
		partial void OnAttachmentIdChanged();
		partial void OnConvComIdChanging(System.Nullable<int> value);
		partial void OnConvComIdChanged();
		partial void OnFileNameChanging(string value);
		partial void OnFileNameChanged();
		partial void OnUploadDateChanging(System.Nullable<System.DateTime> value);
		partial void OnUploadDateChanged();
		partial void OnConversationIdChanging(int value);
		partial void OnConversationIdChanged();
        #endregion

		public ConversationsCommentsAttachment()
		{
			this._ConversationsComment = default(EntityRef<ConversationsComment>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AttachmentId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int AttachmentId
		{
			get
			{
				return this._AttachmentId;
			}
			set
			{
				if ((this._AttachmentId != value))
				{
					this.OnAttachmentIdChanging(value);
					this.SendPropertyChanging();
					this._AttachmentId = value;
					this.SendPropertyChanged("AttachmentId");
					this.OnAttachmentIdChanged();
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
					if (this._ConversationsComment.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnConvComIdChanging(value);
					this.SendPropertyChanging();
					this._ConvComId = value;
					this.SendPropertyChanged("ConvComId");
					this.OnConvComIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FileName", DbType="nvarchar(255) NOT NULL", CanBeNull=false)]
		public string FileName
		{
			get
			{
				return this._FileName;
			}
			set
			{
				if ((this._FileName != value))
				{
					this.OnFileNameChanging(value);
					this.SendPropertyChanging();
					this._FileName = value;
					this.SendPropertyChanged("FileName");
					this.OnFileNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UploadDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> UploadDate
		{
			get
			{
				return this._UploadDate;
			}
			set
			{
				if ((this._UploadDate != value))
				{
					this.OnUploadDateChanging(value);
					this.SendPropertyChanging();
					this._UploadDate = value;
					this.SendPropertyChanged("UploadDate");
					this.OnUploadDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ConversationId", DbType="Int NOT NULL")]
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
					if (this._ConversationsComment.HasLoadedOrAssignedValue)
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ConversationsComment_ConversationsCommentsAttachment", Storage="_ConversationsComment", ThisKey="ConvComId,ConversationId", OtherKey="ConvComId,ConversationId", IsForeignKey=true)]
		public ConversationsComment ConversationsComment
		{
			get
			{
				return this._ConversationsComment.Entity;
			}
			set
			{
				ConversationsComment previousValue = this._ConversationsComment.Entity;
				if (((previousValue != value) 
							|| (this._ConversationsComment.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ConversationsComment.Entity = null;
						previousValue.ConversationsCommentsAttachments.Remove(this);
					}
					this._ConversationsComment.Entity = value;
					if ((value != null))
					{
						value.ConversationsCommentsAttachments.Add(this);
						this._ConvComId = value.ConvComId;
						this._ConversationId = value.ConversationId;
					}
					else
					{
						this._ConvComId = default(Nullable<int>);
						this._ConversationId = default(int);
					}
					this.SendPropertyChanged("ConversationsComment");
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
		
		internal sealed class ConversationsCommentsAttachmentMetadata
		{
			private ConversationsCommentsAttachmentMetadata()
			{
			}
			
			public int AttachmentId
			{
				get;
				set;
			}

			public System.Nullable<int> ConvComId
			{
				get;
				set;
			}

			public ConversationsComment ConversationsComment
			{
				get;
				set;
			}

			public string FileName
			{
				get;
				set;
			}

			public System.Nullable<System.DateTime> UploadDate
			{
				get;
				set;
			}
		}
	}
}
#pragma warning restore 1591
