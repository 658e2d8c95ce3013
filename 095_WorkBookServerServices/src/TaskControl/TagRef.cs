/*
 * Maps one row of dbo.TagRef for LINQ to SQL, tying a tag (TagId) to a referenced object (RefType,
 * RefId). Column setters raise PropertyChanging and PropertyChanged only when the value changes,
 * so a tracking DataContext sees each edit. RefId is also the key of the Task link. Setting Task
 * moves the row between tasks' TagRefs collections and copies the task's id into RefId. Setting
 * Tag sets the tag's TagRef back-reference without touching TagId.
 */
namespace WorkBook.Server.Services.TaskControl
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// Tag put on a task (dbo.TagRef) of the TaskControlDataClassesDataContext; members and links as the client proxy in 083 shows them, column types as ConversationCenter's TagRef maps them.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TagRef")]
	public partial class TagRef : INotifyPropertyChanging, INotifyPropertyChanged
	{

		/// <summary>
		/// One shared argument with an empty name serves every changing notice.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _RefId;

		private int _RefType;

		private int _TagId;

		private int _TagRefId;

		private System.Nullable<System.DateTime> _UpdateDate;

		private System.Nullable<int> _UpdateResourceId;

		private EntityRef<Task> _Task;

		private EntityRef<Tag> _Tag;

		/// <summary>
		/// Both links start unassigned until they are loaded or set.
		/// </summary>
		public TagRef()
		{
			this._Task = default(EntityRef<Task>);
			this._Tag = default(EntityRef<Tag>);
		}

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
					// Once the Task link is loaded or assigned, RefId can only change through the
					// Task setter; a direct change throws.
					if (this._Task.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._RefId = value;
					this.SendPropertyChanged("RefId");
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TagId", DbType="Int NOT NULL")]
		public int TagId
		{
			get
			{
				return this._TagId;
			}
			set
			{
				if ((this._TagId != value))
				{
					this.SendPropertyChanging();
					this._TagId = value;
					this.SendPropertyChanged("TagId");
				}
			}
		}

		/// <summary>
		/// An identity key that is read back into the entity after insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TagRefId", DbType="Int NOT NULL IDENTITY", AutoSync=AutoSync.OnInsert, IsPrimaryKey=true, IsDbGenerated=true)]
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
					this.SendPropertyChanging();
					this._TagRefId = value;
					this.SendPropertyChanged("TagRefId");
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
					this.SendPropertyChanging();
					// Nullable: rows may have no update stamp.
					this._UpdateDate = value;
					this.SendPropertyChanged("UpdateDate");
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
					this.SendPropertyChanging();
					this._UpdateResourceId = value;
					this.SendPropertyChanged("UpdateResourceId");
				}
			}
		}

		/// <summary>
		/// The link matches RefId against the task's TaskId alone; RefType plays no part in it.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Task_TagRef", Storage="_Task", ThisKey="RefId", OtherKey="TaskId", IsForeignKey=true)]
		public Task Task
		{
			get
			{
				return this._Task.Entity;
			}
			set
			{
				Task previousValue = this._Task.Entity;
				// Also runs for the same value when nothing was loaded yet.
				if (((previousValue != value) || (this._Task.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Task.Entity = null;
						// The row leaves the old task's collection before joining the new one, so
						// a tag reference sits in one task's TagRefs at a time.
						previousValue.TagRefs.Remove(this);
					}
					this._Task.Entity = value;
					if ((value != null))
					{
						value.TagRefs.Add(this);
						// RefId follows the task; clearing the link resets it to 0.
						this._RefId = value.TaskId;
					}
					else
					{
						this._RefId = default(int);
					}
					this.SendPropertyChanged("Task");
				}
			}
		}

		/// <summary>
		/// Marked unique and not a foreign key; the setter does not write TagId.
		/// </summary>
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
				if (((previousValue != value) || (this._Tag.HasLoadedOrAssignedValue == false)))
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
						// Only the tag's single back-reference is set.
						value.TagRef = this;
					}
					this.SendPropertyChanged("Tag");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		protected virtual void SendPropertyChanging()
		{
			// Nothing is raised without subscribers.
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// Each call names the changed property.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

	}
}
