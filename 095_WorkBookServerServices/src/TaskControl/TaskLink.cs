/*
 * Maps one row of dbo.TaskLink for LINQ to SQL: a link from the task in TaskId to the task whose
 * TaskId is held in TBefore, with an optional lag, link type and colour. Each column setter does
 * nothing when the value is unchanged. Otherwise it raises PropertyChanging before the write and
 * PropertyChanged after it, and the DataContext relies on these events to track changes. The Task
 * association keeps TaskId and that Task's TaskLinks collection in step. The Task1 association
 * sets the TaskLink reference on the new Task1 and clears it on the old one.
 */
namespace WorkBook.Server.Services.TaskControl
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// Link between two tasks (dbo.TaskLink) of the TaskControlDataClassesDataContext; members and links as the client proxy in 083 shows them, column types as JobBook.Scheduling's TaskLink maps them.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TaskLink")]
	public partial class TaskLink : INotifyPropertyChanging, INotifyPropertyChanged
	{

		/// <summary>
		/// One shared instance with an empty property name is sent for every PropertyChanging, so
		/// no object is made per change, and a listener cannot tell from it which property is about
		/// to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private System.Nullable<int> _ColourId;

		private System.Nullable<int> _Lag;

		private System.Nullable<int> _LinkType;

		private int _TaskId;

		private int _TaskLink1;

		private int _TBefore;

		private EntityRef<Task> _Task;

		private EntityRef<Task1> _Task1;

		public TaskLink()
		{
			this._Task = default(EntityRef<Task>);
			this._Task1 = default(EntityRef<Task1>);
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ColourId", DbType="Int")]
		public System.Nullable<int> ColourId
		{
			get
			{
				return this._ColourId;
			}
			set
			{
				// Writing the value already held raises neither event, so the context sees no
				// change for it.
				if ((this._ColourId != value))
				{
					this.SendPropertyChanging();
					this._ColourId = value;
					this.SendPropertyChanged("ColourId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Lag", DbType="Int")]
		public System.Nullable<int> Lag
		{
			get
			{
				return this._Lag;
			}
			set
			{
				if ((this._Lag != value))
				{
					this.SendPropertyChanging();
					this._Lag = value;
					this.SendPropertyChanged("Lag");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LinkType", DbType="Int")]
		public System.Nullable<int> LinkType
		{
			get
			{
				return this._LinkType;
			}
			set
			{
				if ((this._LinkType != value))
				{
					this.SendPropertyChanging();
					this._LinkType = value;
					this.SendPropertyChanged("LinkType");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskId", DbType="Int NOT NULL")]
		public int TaskId
		{
			get
			{
				return this._TaskId;
			}
			set
			{
				if ((this._TaskId != value))
				{
					// Once a Task has been loaded or assigned, the key can only change through the
					// Task property; a direct write throws, so the key and the reference cannot
					// disagree.
					if (this._Task.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._TaskId = value;
					this.SendPropertyChanged("TaskId");
				}
			}
		}

		/// <summary>
		/// Maps to the TaskLink column; the database makes the identity value, and
		/// AutoSync.OnInsert copies it back into this property after the row is inserted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskLink1", DbType="Int NOT NULL IDENTITY", Name="TaskLink", AutoSync=AutoSync.OnInsert, IsPrimaryKey=true, IsDbGenerated=true)]
		public int TaskLink1
		{
			get
			{
				return this._TaskLink1;
			}
			set
			{
				if ((this._TaskLink1 != value))
				{
					this.SendPropertyChanging();
					this._TaskLink1 = value;
					this.SendPropertyChanged("TaskLink1");
				}
			}
		}

		/// <summary>
		/// TBefore is the key that the Task1 association matches against a Task1's TaskId.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TBefore", DbType="Int NOT NULL")]
		public int TBefore
		{
			get
			{
				return this._TBefore;
			}
			set
			{
				if ((this._TBefore != value))
				{
					this.SendPropertyChanging();
					this._TBefore = value;
					this.SendPropertyChanged("TBefore");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Task_TaskLink", Storage="_Task", ThisKey="TaskId", OtherKey="TaskId", IsForeignKey=true)]
		public Task Task
		{
			get
			{
				return this._Task.Entity;
			}
			set
			{
				Task previousValue = this._Task.Entity;
				// The setter also runs for the same Task while nothing has been loaded or assigned
				// yet, so a first assignment is always recorded.
				if (((previousValue != value) || (this._Task.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// The link leaves the old Task's TaskLinks before it joins the new one's, so
					// it is listed under only one task at a time.
					if ((previousValue != null))
					{
						this._Task.Entity = null;
						previousValue.TaskLinks.Remove(this);
					}
					this._Task.Entity = value;
					if ((value != null))
					{
						value.TaskLinks.Add(this);
						// The setter writes the field rather than TaskId, because the TaskId guard
						// would throw now that _Task has an assigned value.
						this._TaskId = value.TaskId;
					}
					else
					{
						// With no Task, the key falls back to 0.
						this._TaskId = default(int);
					}
					this.SendPropertyChanged("Task");
				}
			}
		}

		/// <summary>
		/// This is a one-to-one association from TBefore to a Task1's TaskId; unlike the Task
		/// setter, setting Task1 leaves TBefore unchanged.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TaskLink_Task1", Storage="_Task1", ThisKey="TBefore", OtherKey="TaskId", IsUnique=true, IsForeignKey=false)]
		public Task1 Task1
		{
			get
			{
				return this._Task1.Entity;
			}
			set
			{
				Task1 previousValue = this._Task1.Entity;
				if (((previousValue != value) || (this._Task1.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Task1.Entity = null;
						// The old Task1's back reference is cleared and the new one points at this
						// link, so each side names the other.
						previousValue.TaskLink = null;
					}
					this._Task1.Entity = value;
					if ((value != null))
					{
						value.TaskLink = this;
					}
					this.SendPropertyChanged("Task1");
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
				// Unlike the shared changing args, a new object names the property that changed.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

	}
}
