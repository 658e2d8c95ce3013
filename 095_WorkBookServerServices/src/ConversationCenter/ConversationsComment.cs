/*
 * Maps one row of dbo.ConversationsComments for LINQ to SQL and RIA Services, using the same
 * notify-before-and-after setter pattern as Conversation. A comment belongs to one Conversation
 * through ConversationId. The Conversation setter keeps the parent's ConversationsComments set and
 * this key field in step, and once that reference is loaded or assigned the key can no longer be
 * set directly. Attachments and links are child sets keyed on both ConvComId and ConversationId,
 * whose callbacks set each child's ConversationsComment. ConversationsResource is a single
 * optional partner matched on ResourceId plus ConversationId.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ServiceModel.DomainServices.Server;
using System.Collections.Generic;

namespace WorkBook.Server.Services.ConversationCenter
{
	[Table(Name="dbo.ConversationsComments")]
	[MetadataTypeAttribute(typeof(ConversationsComment.ConversationsCommentMetadata))]
	public partial class ConversationsComment : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _ConvComId;

		private int _ConversationId;

		private System.Nullable<System.DateTime> _CreateDate;

		/// <summary>
		/// Backs the public ResourceId property, which is also half of the composite key joining to
		/// ConversationsResource.
		/// </summary>
		private int _CreateResourceId;

		private string _CommentPlainText;

		private System.Nullable<int> _TimeRegRecId;

		/// <summary>
		/// Stored in a Money column, which SQL Server keeps to four decimal places; decimal holds
		/// that without binary rounding.
		/// </summary>
		private System.Nullable<decimal> _TimeRegHours;

		private bool _IsDraft;

		private EntityRef<ConversationsResource> _ConversationsResource;

		private EntitySet<ConversationsCommentsAttachment> _ConversationsCommentsAttachments;

		private EntitySet<ConversationsCommentsLink> _ConversationsCommentsLinks;

		private EntityRef<Conversation> _Conversation;
		

		/// <summary>
		/// Attachment and link sets get callbacks that set each added child's ConversationsComment
		/// to this comment and clear it on removal; both single references start unloaded.
		/// </summary>
		public ConversationsComment()
		{
			this._ConversationsResource = default(EntityRef<ConversationsResource>);
			this._ConversationsCommentsAttachments = new EntitySet<ConversationsCommentsAttachment>(new Action<ConversationsCommentsAttachment>(this.attach_ConversationsCommentsAttachments), new Action<ConversationsCommentsAttachment>(this.detach_ConversationsCommentsAttachments));
			this._ConversationsCommentsLinks = new EntitySet<ConversationsCommentsLink>(new Action<ConversationsCommentsLink>(this.attach_ConversationsCommentsLinks), new Action<ConversationsCommentsLink>(this.detach_ConversationsCommentsLinks));
			this._Conversation = default(EntityRef<Conversation>);
		}
		
		/// <summary>
		/// Database identity, read back after insert by AutoSync.OnInsert, so it is 0 on a comment
		/// that has not been submitted yet.
		/// </summary>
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
					// Once the Conversation reference has been loaded or assigned, the key must
					// change through that property instead, since writing the raw id here would
					// let key and reference disagree; so this throws
					// ForeignKeyReferenceAlreadyHasValueException.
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
		public int ResourceId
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
					// Raises the public name ResourceId rather than the field's name, so bindings
					// on ResourceId refresh.
					this._CreateResourceId = value;
					this.SendPropertyChanged("ResourceId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CommentPlainText", DbType="NVarChar(MAX)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TimeRegRecId", DbType="Int")]
		public System.Nullable<int> TimeRegRecId
		{
			get
			{
				return this._TimeRegRecId;
			}
			set
			{
				if ((this._TimeRegRecId != value))
				{
					this.SendPropertyChanging();
					this._TimeRegRecId = value;
					this.SendPropertyChanged("TimeRegRecId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TimeRegHours", DbType="Money")]
		public System.Nullable<decimal> TimeRegHours
		{
			get
			{
				return this._TimeRegHours;
			}
			set
			{
				if ((this._TimeRegHours != value))
				{
					this.SendPropertyChanging();
					this._TimeRegHours = value;
					this.SendPropertyChanged("TimeRegHours");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsDraft", DbType="bit")]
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
		
		/// <summary>
		/// Matched on both ResourceId and ConversationId; IsUnique allows at most one partner row,
		/// and because the association is not a foreign key here, neither key field on this side is
		/// rewritten.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ConversationsComment_ConversationsResource", Storage="_ConversationsResource", ThisKey="ResourceId,ConversationId", OtherKey="ResourceId,ConversationId", IsUnique=true, IsForeignKey=false)]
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
						// Unlinks the old partner only after clearing this side, so any call back
						// into this setter finds nothing to change.
						previousValue.ConversationsComment = null;
					}
					this._ConversationsResource.Entity = value;
					if ((value != null))
					{
						value.ConversationsComment = this;
					}
					this.SendPropertyChanged("ConversationsResource");
				}
			}
		}
		
		/// <summary>
		/// Children must share both this comment's ConvComId and its ConversationId to belong to
		/// the set.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ConversationsComment_ConversationsCommentsAttachment", Storage="_ConversationsCommentsAttachments", ThisKey="ConvComId,ConversationId", OtherKey="ConvComId,ConversationId")]
		public EntitySet<ConversationsCommentsAttachment> ConversationsCommentsAttachments
		{
			get
			{
				return this._ConversationsCommentsAttachments;
			}
			set
			{
				this._ConversationsCommentsAttachments.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ConversationsComment_ConversationsCommentsLink", Storage="_ConversationsCommentsLinks", ThisKey="ConvComId,ConversationId", OtherKey="ConvComId,ConversationId")]
		public EntitySet<ConversationsCommentsLink> ConversationsCommentsLinks
		{
			get
			{
				return this._ConversationsCommentsLinks;
			}
			set
			{
				this._ConversationsCommentsLinks.Assign(value);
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
						// Clearing the reference before Remove matters: Remove triggers the
						// parent's detach callback, which sets this Conversation to null again,
						// and because the field already holds null and counts as assigned, that
						// nested call is a no-op instead of recursing.
						this._Conversation.Entity = null;
						previousValue.ConversationsComments.Remove(this);
					}
					// Set before Add for the same reason, since Add calls
					// attach_ConversationsComments, which assigns this same conversation back and
					// the equality check ends it. Example: assigning a conversation whose
					// ConversationId is 42 stores it, adds this comment to its set, then copies 42
					// into _ConversationId; a later ConversationId = 43 then throws.
					this._Conversation.Entity = value;
					if ((value != null))
					{
						value.ConversationsComments.Add(this);
						// Writes the field directly, bypassing the ConversationId setter that
						// would throw now that the reference is assigned; with no parent the key
						// falls back to 0.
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
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Uses the shared empty-name arguments, so listeners learn only that this comment is about
		/// to change.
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
		/// Invoked when an attachment is added to the set; raising changing first lets tracking see
		/// this comment touched before the child is pointed here.
		/// </summary>
		private void attach_ConversationsCommentsAttachments(ConversationsCommentsAttachment entity)
		{
			this.SendPropertyChanging();
			entity.ConversationsComment = this;
		}
		
		private void detach_ConversationsCommentsAttachments(ConversationsCommentsAttachment entity)
		{
			this.SendPropertyChanging();
			entity.ConversationsComment = null;
		}
		
		private void attach_ConversationsCommentsLinks(ConversationsCommentsLink entity)
		{
			this.SendPropertyChanging();
			entity.ConversationsComment = this;
		}
		
		private void detach_ConversationsCommentsLinks(ConversationsCommentsLink entity)
		{
			this.SendPropertyChanging();
			entity.ConversationsComment = null;
		}

		/// <summary>
		/// RIA Services buddy class matched to the entity's properties by name; it cannot be
		/// instantiated and contributes only attributes.
		/// </summary>
		internal sealed class ConversationsCommentMetadata
		{
			
			private ConversationsCommentMetadata()
			{
			}
			
			public string CommentPlainText { get; set; }

			public int ConvComId { get; set; }

			/// <summary>
			/// Carries no Include, so the parent conversation is not sent with a comment, whereas
			/// the conversation's own metadata does include its comments.
			/// </summary>
			public Conversation Conversation { get; set; }

			public int ConversationId { get; set; }

			[Include]
			public EntitySet<ConversationsCommentsAttachment> ConversationsCommentsAttachments { get; set; }

			[Include]
			public EntitySet<ConversationsCommentsLink> ConversationsCommentsLinks { get; set; }

			public System.Nullable<System.DateTime> CreateDate { get; set; }

			/// <summary>
			/// Include sends the matching ConversationsResource row along with each comment.
			/// </summary>
			[Include]
			public object ConversationsResource { get; set; }

			public System.Nullable<int> ResourceId { get; set; }

			public System.Nullable<decimal> TimeRegHours { get; set; }

			public System.Nullable<int> TimeRegRecId { get; set; }
		}		
	}
}
