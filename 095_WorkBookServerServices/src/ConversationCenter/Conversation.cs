/*
 * Maps one row of dbo.Conversations for LINQ to SQL and exposes it to WCF RIA Services. Scalar
 * setters store a new value only when it differs, raising PropertyChanging before the write and
 * PropertyChanged after it, which is how a tracking DataContext learns the entity is dirty. The
 * child collections for resources, comments and tag references are EntitySets whose attach and
 * detach callbacks set each child's Conversation back-reference. The single-valued ObjectReference
 * and ConversationsSubject setters unlink the old partner before linking the new one. The nested
 * metadata class marks which associations RIA Services sends along with the entity.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ServiceModel.DomainServices.Server;

namespace WorkBook.Server.Services.ConversationCenter
{
	[Table(Name="dbo.Conversations")]
	[MetadataTypeAttribute(typeof(Conversation.ConversationMetadata))]
	public partial class Conversation : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name serves every PropertyChanging event, so
		/// no arguments object is allocated per write; receivers learn only that some member of
		/// this entity is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _ConversationId;

		private int _RefType;

		private System.Nullable<int> _RefId;

		private System.Nullable<System.DateTime> _CreateDate;

		private System.Nullable<int> _CreateResourceId;

		private bool _IsPrivate;

		private System.Nullable<int> _JobId;

		private System.Nullable<int> _ParentResourceId;

		private int _GroupId;

		/// <summary>
		/// Holds the ConversationsResource rows joined on ConversationId; nothing in this class
		/// narrows them to a particular user.
		/// </summary>
		private EntitySet<ConversationsResource> _CurrentUserConversationsResource;

		private EntitySet<ConversationsComment> _ConversationsComments;

		/// <summary>
		/// Tag references are joined through their RefId column, which is matched against this
		/// ConversationId.
		/// </summary>
		private EntitySet<TagRef> _TagRefs;

		/// <summary>
		/// Joined on RefType against the other table's ReferenceType rather than on this entity's
		/// primary key.
		/// </summary>
		private EntityRef<ObjectReference> _ObjectReference;

		private EntityRef<ConversationsSubject> _ConversationsSubject;
		

		/// <summary>
		/// Each EntitySet receives callbacks that run when an item is added or removed, so a
		/// child's Conversation always follows its membership; the single-valued references start
		/// empty and unloaded.
		/// </summary>
		public Conversation()
		{
			this._CurrentUserConversationsResource = new EntitySet<ConversationsResource>(new Action<ConversationsResource>(this.attach_CurrentUserConversationsResource), new Action<ConversationsResource>(this.detach_CurrentUserConversationsResource));
			this._ConversationsComments = new EntitySet<ConversationsComment>(new Action<ConversationsComment>(this.attach_ConversationsComments), new Action<ConversationsComment>(this.detach_ConversationsComments));
			this._TagRefs = new EntitySet<TagRef>(new Action<TagRef>(this.attach_TagRefs), new Action<TagRef>(this.detach_TagRefs));
			this._ObjectReference = default(EntityRef<ObjectReference>);
			this._ConversationsSubject = default(EntityRef<ConversationsSubject>);
		}
		
		/// <summary>
		/// Identity key: the database assigns it, and AutoSync.OnInsert copies the new value back
		/// into this field after the insert is submitted, so a new object reads 0 until then.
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
				// Assigning the current value is a no-op, so it neither marks the entity modified
				// nor raises either event.
				if ((this._ConversationId != value))
				{
					// Raised before the field changes so that a tracking DataContext can record
					// the original value first.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsPrivate", DbType="bit NOT NULL")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Conversation_ConversationsResource", Storage="_CurrentUserConversationsResource", ThisKey="ConversationId", OtherKey="ConversationId")]
		public EntitySet<ConversationsResource> CurrentUserConversationsResource
		{
			get
			{
				return this._CurrentUserConversationsResource;
			}
			set
			{
				// Assign replaces the set's contents with the given items, and removed and added
				// items pass through the detach and attach callbacks below.
				this._CurrentUserConversationsResource.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Conversation_ConversationsComment", Storage="_ConversationsComments", ThisKey="ConversationId", OtherKey="ConversationId")]
		public EntitySet<ConversationsComment> ConversationsComments
		{
			get
			{
				return this._ConversationsComments;
			}
			set
			{
				this._ConversationsComments.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Conversation_TagRef", Storage="_TagRefs", ThisKey="ConversationId", OtherKey="RefId")]
		public EntitySet<TagRef> TagRefs
		{
			get
			{
				return this._TagRefs;
			}
			set
			{
				this._TagRefs.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Conversation_ObjectReference", Storage="_ObjectReference", ThisKey="RefType", OtherKey="ReferenceType", IsUnique=true, IsForeignKey=false)]
		public ObjectReference ObjectReference
		{
			get
			{
				return this._ObjectReference.Entity;
			}
			set
			{
				ObjectReference previousValue = this._ObjectReference.Entity;
				// Also proceeds when the reference was never loaded or assigned, so assigning null
				// to a fresh entity still records an explicit value.
				if (((previousValue != value) 
							|| (this._ObjectReference.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the old partner's Conversation is reset,
						// so if that partner's setter calls back into this one, the value already
						// matches and the exchange stops.
						this._ObjectReference.Entity = null;
						previousValue.Conversation = null;
					}
					this._ObjectReference.Entity = value;
					if ((value != null))
					{
						// Links the new partner back to this conversation; no key field on this
						// side is updated, because the association is not a foreign key here.
						value.Conversation = this;
					}
					this.SendPropertyChanged("ObjectReference");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Conversation_ConversationsSubject", Storage="_ConversationsSubject", ThisKey="ConversationId", OtherKey="ConversationId", IsUnique=true, IsForeignKey=false)]
		public ConversationsSubject ConversationsSubject
		{
			get
			{
				return this._ConversationsSubject.Entity;
			}
			set
			{
				ConversationsSubject previousValue = this._ConversationsSubject.Entity;
				// Same unlink-then-link order as ObjectReference, but joined on ConversationId.
				if (((previousValue != value) 
							|| (this._ConversationsSubject.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ConversationsSubject.Entity = null;
						previousValue.Conversation = null;
					}
					this._ConversationsSubject.Entity = value;
					if ((value != null))
					{
						value.Conversation = this;
					}
					this.SendPropertyChanged("ConversationsSubject");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Both notifiers check for subscribers first, so with none attached the setters simply
		/// store the value.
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
		
		/// <summary>
		/// Invoked by the EntitySet when an item is added; raising changing first lets tracking see
		/// this conversation touched, and setting the child's back-reference keeps both ends of the
		/// association consistent.
		/// </summary>
		private void attach_CurrentUserConversationsResource(ConversationsResource entity)
		{
			this.SendPropertyChanging();
			entity.Conversation = this;
		}
		
		private void detach_CurrentUserConversationsResource(ConversationsResource entity)
		{
			this.SendPropertyChanging();
			entity.Conversation = null;
		}
		
		private void attach_ConversationsComments(ConversationsComment entity)
		{
			this.SendPropertyChanging();
			entity.Conversation = this;
		}
		
		private void detach_ConversationsComments(ConversationsComment entity)
		{
			this.SendPropertyChanging();
			entity.Conversation = null;
		}
		
		private void attach_TagRefs(TagRef entity)
		{
			this.SendPropertyChanging();
			entity.Conversation = this;
		}
		
		private void detach_TagRefs(TagRef entity)
		{
			this.SendPropertyChanging();
			entity.Conversation = null;
		}

		/// <summary>
		/// Carries no Column attribute, so LINQ to SQL neither reads nor writes it, and its setter
		/// raises no change events; callers must fill it in themselves.
		/// </summary>
		public bool HasFilesAttached { get; set; }

		/// <summary>
		/// Buddy class for RIA Services: its properties are matched to the entity's by name and
		/// only their attributes matter, while the private constructor keeps it from being
		/// instantiated.
		/// </summary>
		internal sealed class ConversationMetadata
		{
			
			private ConversationMetadata()
			{
			}

			public int ConversationId { get; set; }

			/// <summary>
			/// Include makes RIA Services serialize the loaded comments together with the
			/// conversation instead of leaving the association unsent.
			/// </summary>
			[Include]
			public object ConversationsComments { get; set; }

			public System.Nullable<System.DateTime> CreateDate { get; set; }

			public System.Nullable<int> CreateResourceId { get; set; }

			public bool IsPrivate { get; set; }

			public System.Nullable<int> RefId { get; set; }

			public int RefType { get; set; }

			[Include]
			public EntitySet<TagRef> TagRefs { get; set; }

			[Include]
			public object ObjectReference { get; set; }

			[Include]
			public object ConversationsSubject { get; set; }

			[Include]
			public ConversationsResource CurrentUserConversationsResource { get; set; }
		}		
	}
}
