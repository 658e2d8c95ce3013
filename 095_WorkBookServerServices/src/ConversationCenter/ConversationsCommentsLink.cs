/*
 * Maps one link-table row to a LINQ to SQL entity that a DataContext can track. Each column setter
 * raises PropertyChanging before a real change and PropertyChanged after it, so listeners see the
 * old value first. The ConversationsComment property ties the row to its parent comment through
 * the composite key ConvComId plus ConversationId. It keeps both sides in step by leaving the old
 * parent's ConversationsCommentsLinks collection and joining the new one. Once that parent is
 * loaded or assigned, neither key column can be set on its own.
 */
namespace WorkBook.Server.Services.ConversationCenter
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// Link of a conversation comment (dbo.ConversationsCommentsLink) of the ConversationCenterDataClassesDataContext; columns and the association to ConversationsComment as the client proxy in 083 shows them.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ConversationsCommentsLink")]
	public partial class ConversationsCommentsLink : INotifyPropertyChanging, INotifyPropertyChanged
	{

		/// <summary>
		/// One shared args instance with an empty property name serves every PropertyChanging call,
		/// so raising it allocates nothing; listeners learn only that some member is about to
		/// change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _LinkId;

		private int _ConvComId;

		private int _ConversationId;

		private string _Title;

		private string _Url;

		private EntityRef<ConversationsComment> _ConversationsComment;

		public ConversationsCommentsLink()
		{
			// The parent reference starts neither loaded nor assigned, so HasLoadedOrAssignedValue
			// stays false until a load or an assignment.
			this._ConversationsComment = default(EntityRef<ConversationsComment>);
		}

		/// <summary>
		/// The database issues LinkId on insert, and AutoSync.OnInsert copies it back into this
		/// object; a new link reads 0 until then.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LinkId", DbType="Int NOT NULL IDENTITY", AutoSync=AutoSync.OnInsert, IsPrimaryKey=true, IsDbGenerated=true)]
		public int LinkId
		{
			get
			{
				return this._LinkId;
			}
			set
			{
				// An equal value returns early, so no events fire and nothing is reported as
				// changed.
				if ((this._LinkId != value))
				{
					this.SendPropertyChanging();
					this._LinkId = value;
					this.SendPropertyChanged("LinkId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ConvComId", DbType="Int NOT NULL")]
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
					// With the parent loaded or assigned, a new key part would disagree with
					// ConversationsComment, so the setter throws; assign ConversationsComment
					// instead, or set the key before the reference is touched.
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
					// The same rule guards the second half of the composite key.
					if (this._ConversationsComment.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ConversationId = value;
					this.SendPropertyChanged("ConversationId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Title", DbType="NVarChar(250)")]
		public string Title
		{
			get
			{
				return this._Title;
			}
			set
			{
				if ((this._Title != value))
				{
					this.SendPropertyChanging();
					this._Title = value;
					this.SendPropertyChanged("Title");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Url", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string Url
		{
			get
			{
				return this._Url;
			}
			set
			{
				if ((this._Url != value))
				{
					this.SendPropertyChanging();
					this._Url = value;
					this.SendPropertyChanged("Url");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ConversationsComment_ConversationsCommentsLink", Storage="_ConversationsComment", ThisKey="ConvComId,ConversationId", OtherKey="ConvComId,ConversationId", IsForeignKey=true)]
		public ConversationsComment ConversationsComment
		{
			get
			{
				return this._ConversationsComment.Entity;
			}
			set
			{
				ConversationsComment previousValue = this._ConversationsComment.Entity;
				// The second test lets the first assignment through even when it equals the
				// current Entity, so assigning null to a fresh object still marks the reference as
				// assigned.
				if (((previousValue != value) || (this._ConversationsComment.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// This side is detached before the old parent's collection is changed, so
						// any call back into this setter finds no previous value.
						this._ConversationsComment.Entity = null;
						previousValue.ConversationsCommentsLinks.Remove(this);
					}
					this._ConversationsComment.Entity = value;
					if ((value != null))
					{
						value.ConversationsCommentsLinks.Add(this);
						// Both key parts are copied into the fields, bypassing the setters that
						// would now throw; a parent with ConvComId 7 and ConversationId 3 leaves
						// this link holding 7 and 3.
						this._ConvComId = value.ConvComId;
						this._ConversationId = value.ConversationId;
					}
					else
					{
						// A null parent resets both key parts to 0.
						this._ConvComId = default(int);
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

	}
}
