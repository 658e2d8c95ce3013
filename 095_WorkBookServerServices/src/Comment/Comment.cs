/*
 * Maps the dbo.Comment table to a LINQ to SQL entity. Every column setter raises a changing event
 * before it writes and a changed event after, but only when the value really differs; this lets a
 * DataContext snapshot originals and track edits. Two associations link the comment to other
 * entities. Ress is matched through CreatorResourceID. CommentMention is matched through
 * CommentID, and assigning a CommentMention copies its CommentId into the comment's key. A nested
 * metadata class asks the domain service layer to send the related Ress along with each Comment.
 */
#pragma warning disable 1591
namespace WorkBook.Server.Services.Comment
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

    #region Metadata
    // MetadataType makes the attributes declared on CommentMetaData count as if they were on
    // Comment's own members; this is how the Include on CommentMetaData.Ress reaches Comment.Ress.
    [global::System.ComponentModel.DataAnnotations.MetadataType(typeof(Comment.CommentMetaData))]
	#endregion

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Comment")]
	public class Comment : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Backing field for the identity key; the database fills it on insert and
		/// AutoSync.OnInsert reads it back after SubmitChanges.
		/// </summary>
		private int _CommentID;
		
		private System.Nullable<int> _ParentType;
		
		private System.Nullable<int> _ParentID;
		
		private string _Content;
		
		private System.Nullable<int> _TextFormatID;
		
		private System.Nullable<int> _CreatorResourceID;
		
		private System.Nullable<System.DateTime> _CreationDate;
		
		/// <summary>
		/// Deferred holder for the related Ress; HasLoadedOrAssignedValue stays false until it is
		/// loaded or assigned.
		/// </summary>
		private EntityRef<Ress> _Ress;

		private EntityRef<CommentMention> _CommentMention;

		/// <summary>
		/// One shared instance serves every change, because the changing event carries no property
		/// name.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		public Comment()
		{
			// Both associations start unassigned, so the first set of either always passes the
			// guard in its setter.
			this._Ress = default(EntityRef<Ress>);
			this._CommentMention = default(EntityRef<CommentMention>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CommentID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int CommentID
		{
			get
			{
				return this._CommentID;
			}
			set
			{
				if ((this._CommentID != value))
				{
					// Once a CommentMention has been loaded or assigned, CommentID is governed by
					// it, so a direct change is refused with
					// ForeignKeyReferenceAlreadyHasValueException; setting the same value is still
					// a no-op.
					if (this._CommentMention.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					// Changing is raised before the field is written so a tracker can record the
					// old value first.
					this.SendPropertyChanging();
					this._CommentID = value;
					this.SendPropertyChanged("CommentID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ParentType", DbType="Int")]
		public System.Nullable<int> ParentType
		{
			get
			{
				return this._ParentType;
			}
			set
			{
				if ((this._ParentType != value))
				{
					this.SendPropertyChanging();
					this._ParentType = value;
					this.SendPropertyChanged("ParentType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ParentID", DbType="Int")]
		public System.Nullable<int> ParentID
		{
			get
			{
				return this._ParentID;
			}
			set
			{
				if ((this._ParentID != value))
				{
					this.SendPropertyChanging();
					this._ParentID = value;
					this.SendPropertyChanged("ParentID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Content", DbType="NVarChar(MAX)")]
		public string Content
		{
			get
			{
				return this._Content;
			}
			set
			{
				if ((this._Content != value))
				{
					this.SendPropertyChanging();
					this._Content = value;
					this.SendPropertyChanged("Content");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TextFormatID", DbType="Int")]
		public System.Nullable<int> TextFormatID
		{
			get
			{
				return this._TextFormatID;
			}
			set
			{
				if ((this._TextFormatID != value))
				{
					this.SendPropertyChanging();
					this._TextFormatID = value;
					this.SendPropertyChanged("TextFormatID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreatorResourceID", DbType="Int")]
		public System.Nullable<int> CreatorResourceID
		{
			get
			{
				return this._CreatorResourceID;
			}
			set
			{
				if ((this._CreatorResourceID != value))
				{
					this.SendPropertyChanging();
					this._CreatorResourceID = value;
					this.SendPropertyChanged("CreatorResourceID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreationDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> CreationDate
		{
			get
			{
				return this._CreationDate;
			}
			set
			{
				if ((this._CreationDate != value))
				{
					this.SendPropertyChanging();
					this._CreationDate = value;
					this.SendPropertyChanged("CreationDate");
				}
			}
		}
		
		/// <summary>
		/// Unique association from CreatorResourceID to Ress.RessID; IsForeignKey=false marks this
		/// side as the referenced end.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Comment_Ress", Storage="_Ress", ThisKey="CreatorResourceID", OtherKey="RessID", IsUnique=true, IsForeignKey=false)]
		public Ress Ress
		{
			get
			{
				return this._Ress.Entity;
			}
			set
			{
				Ress previousValue = this._Ress.Entity;
				// The setter also proceeds when nothing is loaded yet, so even assigning null the
				// first time marks the reference as assigned.
				if (((previousValue != value) 
							|| (this._Ress.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Our side is cleared before the old Ress's back-reference, so both ends
						// agree the link is gone before the new one is set.
						this._Ress.Entity = null;
						previousValue.Comment = null;
					}
					this._Ress.Entity = value;
					if ((value != null))
					{
						// Sets the back-reference so the new Ress points to this comment.
						value.Comment = this;
					}
					this.SendPropertyChanged("Ress");
				}
			}
		}
		
		/// <summary>
		/// Foreign-key association: this comment's CommentID matches CommentMention.CommentId.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CommentMention_Comment", Storage="_CommentMention", ThisKey="CommentID", OtherKey="CommentId", IsForeignKey=true)]
		public CommentMention CommentMention
		{
			get
			{
				return this._CommentMention.Entity;
			}
			set
			{
				CommentMention previousValue = this._CommentMention.Entity;
				if (((previousValue != value) 
							|| (this._CommentMention.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._CommentMention.Entity = null;
						previousValue.Comment = null;
					}
					this._CommentMention.Entity = value;
					if ((value != null))
					{
						value.Comment = this;
						// Writes the backing field directly, so the check in the CommentID setter
						// is bypassed and no CommentID change event is raised; the key simply
						// follows the mention, e.g. a mention with CommentId 42 sets CommentID to
						// 42.
						this._CommentID = value.CommentId;
					}
					else
					{
						// Clearing the mention resets the key to 0.
						this._CommentID = default(int);
					}
					this.SendPropertyChanged("CommentMention");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// The event fires only when someone has subscribed; otherwise the call does nothing.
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
				// A new args object is built for each call because it carries the changed
				// property's name.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		#region Metadata Class
		/// <summary>
		/// Holds attributes only; the private constructor means it is never created.
		/// </summary>
		internal sealed class CommentMetaData
		{
			
			private CommentMetaData()
			{
			}
			
			/// <summary>
			/// Include tells the WCF RIA Services domain service to serialize the related Ress
			/// together with each Comment it returns.
			/// </summary>
			[global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
			public object Ress { get; set; }
		}
		#endregion
	}
}
#pragma warning restore 1591
