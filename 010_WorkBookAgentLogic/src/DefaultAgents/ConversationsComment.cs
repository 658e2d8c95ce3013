/*
 * Maps one row of the dbo.ConversationsComments table for LINQ to SQL: a comment on a
 * conversation, with its text columns, a set of attachments and a link to its parent Conversation.
 * Each column setter acts only when the value differs, and then raises PropertyChanging before the
 * assignment and PropertyChanged after it, so LINQ to SQL's change tracking and any bound
 * listeners see the edit. The attachment collection and the Conversation reference keep both sides
 * in step. The collection does this through callbacks that point each added or removed attachment
 * at this comment. The Conversation setter adds this comment to the new parent's collection,
 * removes it from the old one and copies the parent key into ConversationId.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
namespace WorkBook.Agent.Logic.DefaultAgents
{
	[Table(Name="dbo.ConversationsComments")]
	public class ConversationsComment : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance is passed with every PropertyChanging event, so raising it allocates
		/// nothing; it does not name the property that is changing.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ConvComId;
		
		private int _ConversationId;
		
		private System.Nullable<int> _ResourceId;
		
		private System.DateTime _CreateDate;
		
		private int _TextFormatType;
		
		private System.Nullable<int> _RichTextStorageId;
		
		private string _CommentPlainText;
		
		private System.Nullable<int> _TimeRegRecId;
		
		private System.Nullable<decimal> _TimeRegHours;
		
		private bool _IsAutoInserted;
		
		private bool _IsDraft;
		
		private string _Code;
		
		private System.Nullable<int> _SynonymTeamId;
		
		private bool _IsPrivate;
		
		private System.Nullable<int> _ConversationsCommentsReplyId;
		
		private string _CommentHTML;
		
		private System.Nullable<int> _HiddenByResourceId;
		
		private System.Nullable<System.DateTime> _HiddenDate;
		
		/// <summary>
		/// The comment's attachments; the constructor creates the set with attach and detach
		/// callbacks.
		/// </summary>
		private EntitySet<ConversationsCommentsAttachment> _ConversationsCommentsAttachments;
		
		/// <summary>
		/// Parent conversation reference; as a default struct it has no loaded or assigned value
		/// until the Conversation setter runs or the context loads it.
		/// </summary>
		private EntityRef<Conversation> _Conversation;
		
		public ConversationsComment()
		{
			// Adding an attachment to this set runs attach_ConversationsCommentsAttachments and
			// removing one runs detach_, so changes made through the collection also update each
			// attachment's own reference and key.
			this._ConversationsCommentsAttachments = new EntitySet<ConversationsCommentsAttachment>(new Action<ConversationsCommentsAttachment>(this.attach_ConversationsCommentsAttachments), new Action<ConversationsCommentsAttachment>(this.detach_ConversationsCommentsAttachments));
			this._Conversation = default(EntityRef<Conversation>);
		}
		
		/// <summary>
		/// Identity primary key: the database generates it and AutoSync.OnInsert copies it back
		/// into this field after insert, so it holds its default 0 until then unless set by hand.
		/// </summary>
		[Column(Storage="_ConvComId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ConvComId
		{
			get
			{
				return this._ConvComId;
			}
			set
			{
				// Equal values return early, so assigning the current value raises no events and
				// does not mark the entity changed.
				if ((this._ConvComId != value))
				{
					this.SendPropertyChanging();
					this._ConvComId = value;
					this.SendPropertyChanged("ConvComId");
				}
			}
		}
		
		[Column(Storage="_ConversationId", DbType="Int NOT NULL")]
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
					// Once the Conversation reference has been loaded or assigned, this key may
					// change only through that property; setting it directly throws so the key and
					// the reference cannot disagree.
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
		
		[Column(Storage="_ResourceId", DbType="Int")]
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
		
		/// <summary>
		/// Non-nullable and mapped to DateTime2, whose range also covers default(DateTime).
		/// </summary>
		[Column(Storage="_CreateDate", DbType="DateTime2 NOT NULL")]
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
		
		[Column(Storage="_TextFormatType", DbType="Int NOT NULL")]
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
		
		[Column(Storage="_RichTextStorageId", DbType="Int")]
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
		
		[Column(Storage="_CommentPlainText", DbType="NVarChar(MAX)")]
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
		
		[Column(Storage="_TimeRegRecId", DbType="Int")]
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
		
		/// <summary>
		/// Stored in a Money column, so the server keeps at most four decimal places of the hours
		/// value.
		/// </summary>
		[Column(Storage="_TimeRegHours", DbType="Money")]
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
		
		[Column(Storage="_IsAutoInserted", DbType="Bit NOT NULL")]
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
		
		[Column(Storage="_IsDraft", DbType="Bit NOT NULL")]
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
		
		[Column(Storage="_Code", DbType="NVarChar(128)")]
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
		
		[Column(Storage="_SynonymTeamId", DbType="Int")]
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
					this.SendPropertyChanging();
					this._SynonymTeamId = value;
					this.SendPropertyChanged("SynonymTeamId");
				}
			}
		}
		
		[Column(Storage="_IsPrivate", DbType="Bit NOT NULL")]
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
		
		[Column(Storage="_ConversationsCommentsReplyId", DbType="Int")]
		public System.Nullable<int> ConversationsCommentsReplyId
		{
			get
			{
				return this._ConversationsCommentsReplyId;
			}
			set
			{
				if ((this._ConversationsCommentsReplyId != value))
				{
					this.SendPropertyChanging();
					this._ConversationsCommentsReplyId = value;
					this.SendPropertyChanged("ConversationsCommentsReplyId");
				}
			}
		}
		
		[Column(Storage="_CommentHTML", DbType="NVarChar(MAX)")]
		public string CommentHTML
		{
			get
			{
				return this._CommentHTML;
			}
			set
			{
				if ((this._CommentHTML != value))
				{
					this.SendPropertyChanging();
					this._CommentHTML = value;
					this.SendPropertyChanged("CommentHTML");
				}
			}
		}
		
		[Column(Storage="_HiddenByResourceId", DbType="Int")]
		public System.Nullable<int> HiddenByResourceId
		{
			get
			{
				return this._HiddenByResourceId;
			}
			set
			{
				if ((this._HiddenByResourceId != value))
				{
					this.SendPropertyChanging();
					this._HiddenByResourceId = value;
					this.SendPropertyChanged("HiddenByResourceId");
				}
			}
		}
		
		/// <summary>
		/// Mapped to DateTime rather than DateTime2, so a non-null value must lie within SQL
		/// Server's DateTime range, which starts in 1753.
		/// </summary>
		[Column(Storage="_HiddenDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> HiddenDate
		{
			get
			{
				return this._HiddenDate;
			}
			set
			{
				if ((this._HiddenDate != value))
				{
					this.SendPropertyChanging();
					this._HiddenDate = value;
					this.SendPropertyChanged("HiddenDate");
				}
			}
		}
		
		/// <summary>
		/// One-to-many association: the attachments whose ConvComId equals this comment's
		/// ConvComId.
		/// </summary>
		[Association(Name="ConversationsComment_ConversationsCommentsAttachment", Storage="_ConversationsCommentsAttachments", ThisKey="ConvComId", OtherKey="ConvComId")]
		public EntitySet<ConversationsCommentsAttachment> ConversationsCommentsAttachments
		{
			get
			{
				return this._ConversationsCommentsAttachments;
			}
			set
			{
				// Assign refills the existing set rather than replacing it, so the callbacks wired
				// in the constructor stay in place.
				this._ConversationsCommentsAttachments.Assign(value);
			}
		}
		
		/// <summary>
		/// Foreign-key side of the link to Conversation, joined on ConversationId; this property,
		/// not the ConversationId setter, is the way to move a comment once the reference is known.
		/// </summary>
		[Association(Name="Conversation_ConversationsComment", Storage="_Conversation", ThisKey="ConversationId", OtherKey="ConversationId", IsForeignKey=true)]
		public Conversation Conversation
		{
			get
			{
				return this._Conversation.Entity;
			}
			set
			{
				Conversation previousValue = this._Conversation.Entity;
				// Proceeds when the parent changes, or when the reference has never been loaded or
				// assigned, so even a first assignment of the same or a null value gets recorded.
				if (((previousValue != value) 
							|| (this._Conversation.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before removing from the old parent's
						// collection. If that removal sets this property to null, previousValue is
						// then null and the nested call does nothing.
						this._Conversation.Entity = null;
						previousValue.ConversationsComments.Remove(this);
					}
					// The new entity is stored before the Add call, so a nested set triggered by
					// Add finds the same value and stops.
					this._Conversation.Entity = value;
					if ((value != null))
					{
						value.ConversationsComments.Add(this);
						// The field is written directly because the ConversationId setter would
						// throw now that the reference has a value. For example, a parent with
						// ConversationId 42 leaves this comment's ConversationId at 42.
						this._ConversationId = value.ConversationId;
					}
					else
					{
						// Without a parent the key falls back to the int default, 0.
						this._ConversationId = default(int);
					}
					this.SendPropertyChanged("Conversation");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Does nothing when no handler is subscribed; setters call it before they store the new
		/// value.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Builds new event args on each call, carrying the name of the property that changed.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Runs when an attachment is added to this comment's set. Pointing the attachment at this
		/// comment lets its setter copy this comment's ConvComId into the attachment's key.
		/// </summary>
		private void attach_ConversationsCommentsAttachments(ConversationsCommentsAttachment entity)
		{
			this.SendPropertyChanging();
			entity.ConversationsComment = this;
		}
		
		/// <summary>
		/// Runs when an attachment is removed from the set. Clearing its reference makes its setter
		/// reset the attachment's ConvComId to null.
		/// </summary>
		private void detach_ConversationsCommentsAttachments(ConversationsCommentsAttachment entity)
		{
			this.SendPropertyChanging();
			entity.ConversationsComment = null;
		}
	}
}
