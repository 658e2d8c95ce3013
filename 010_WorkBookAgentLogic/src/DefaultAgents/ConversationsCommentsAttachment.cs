/*
 * Maps one row of dbo.ConversationsCommentsAttachment for LINQ to SQL: a file name and upload date
 * tied to a conversation comment by ConvComId. Setters follow the same pattern as the comment
 * entity, raising PropertyChanging and PropertyChanged only when a value differs. The
 * ConversationsComment property is the child side of the comment-to-attachment link. It moves this
 * row between comments' attachment sets and copies the comment's key into ConvComId.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
namespace WorkBook.Agent.Logic.DefaultAgents
{
	[Table(Name="dbo.ConversationsCommentsAttachment")]
	public class ConversationsCommentsAttachment : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared instance passed with every PropertyChanging event, so raising it does not
		/// allocate.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _AttachmentId;
		
		/// <summary>
		/// Nullable key to the owning comment; it is null when no comment is assigned.
		/// </summary>
		private System.Nullable<int> _ConvComId;
		
		private string _FileName;
		
		private System.Nullable<System.DateTime> _UploadDate;
		
		/// <summary>
		/// Not part of any association here, so the ConversationsComment setter leaves it alone; it
		/// keeps whatever value it is set to, 0 by default.
		/// </summary>
		private int _ConversationId;
		
		private EntityRef<ConversationsComment> _ConversationsComment;
		
		public ConversationsCommentsAttachment()
		{
			this._ConversationsComment = default(EntityRef<ConversationsComment>);
		}
		
		/// <summary>
		/// Database-generated identity key, copied back after insert by AutoSync.OnInsert.
		/// </summary>
		[Column(Storage="_AttachmentId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
					this.SendPropertyChanging();
					this._AttachmentId = value;
					this.SendPropertyChanged("AttachmentId");
				}
			}
		}
		
		[Column(Storage="_ConvComId", DbType="Int")]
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
					// Once the comment reference is loaded or assigned, the key may change only
					// through ConversationsComment; setting it directly throws.
					if (this._ConversationsComment.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ConvComId = value;
					this.SendPropertyChanged("ConvComId");
				}
			}
		}
		
		[Column(Storage="_FileName", DbType="NVarChar(255)")]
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
					this.SendPropertyChanging();
					this._FileName = value;
					this.SendPropertyChanged("FileName");
				}
			}
		}
		
		[Column(Storage="_UploadDate", DbType="DateTime")]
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
					this.SendPropertyChanging();
					this._UploadDate = value;
					this.SendPropertyChanged("UploadDate");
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
					this.SendPropertyChanging();
					this._ConversationId = value;
					this.SendPropertyChanged("ConversationId");
				}
			}
		}
		
		[Association(Name="ConversationsComment_ConversationsCommentsAttachment", Storage="_ConversationsComment", ThisKey="ConvComId", OtherKey="ConvComId", IsForeignKey=true)]
		public ConversationsComment ConversationsComment
		{
			get
			{
				return this._ConversationsComment.Entity;
			}
			set
			{
				ConversationsComment previousValue = this._ConversationsComment.Entity;
				// Proceeds when the comment changes or the reference has never been loaded or
				// assigned.
				if (((previousValue != value) 
							|| (this._ConversationsComment.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Cleared first so that any nested set caused by the Remove call finds
						// null and stops.
						this._ConversationsComment.Entity = null;
						previousValue.ConversationsCommentsAttachments.Remove(this);
					}
					// Stored before the Add call so that the comment's attach callback, which sets
					// this property again, finds the same value and does nothing.
					this._ConversationsComment.Entity = value;
					if ((value != null))
					{
						value.ConversationsCommentsAttachments.Add(this);
						// Copies the comment's current key, so a comment with ConvComId 7 gives
						// this attachment ConvComId 7.
						this._ConvComId = value.ConvComId;
					}
					else
					{
						// A null comment leaves the attachment with a null ConvComId.
						this._ConvComId = default(Nullable<int>);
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
	}
}
