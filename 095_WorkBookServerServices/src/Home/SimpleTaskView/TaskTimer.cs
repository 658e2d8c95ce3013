/*
 * Maps the TaskTimer table as a change-tracked LINQ to SQL entity. Each column setter raises
 * PropertyChanging before writing and PropertyChanged after, which lets a DataContext record the
 * original values before an edit. The Task association keeps the TaskId key and the referenced
 * entity in step. RecId is generated by the database and read back on insert.
 */
namespace WorkBook.Server.Services.Home.SimpleTaskView
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// Running task timer of a resource (dbo.TaskTimer) of the SimpleTaskView data context: members as the TaskHelper client proxy in 083 shows the same entity; RecId identity as 008's TaskTimerDTO maps the table.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TaskTimer")]
	public partial class TaskTimer : INotifyPropertyChanging, INotifyPropertyChanged
	{

		/// <summary>
		/// One shared instance serves every PropertyChanging event, since the property name is left
		/// empty and the args carry no per-call data.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private System.Nullable<int> _JobId;

		private int _RecId;

		private int _ResourceId;

		private System.DateTime _StartTime;

		private System.Nullable<int> _TaskId;

		private EntityRef<Task> _Task;

		public TaskTimer()
		{
			// Starting with a default EntityRef leaves the Task reference neither loaded nor
			// assigned until it is set or loaded.
			this._Task = default(EntityRef<Task>);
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

		/// <summary>
		/// IsDbGenerated with AutoSync.OnInsert means a new timer's RecId stays 0 until
		/// SubmitChanges inserts it; LINQ to SQL then copies the identity value back into this
		/// property.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecId", DbType="Int NOT NULL IDENTITY", AutoSync=AutoSync.OnInsert, IsPrimaryKey=true, IsDbGenerated=true)]
		public int RecId
		{
			get
			{
				return this._RecId;
			}
			set
			{
				if ((this._RecId != value))
				{
					this.SendPropertyChanging();
					this._RecId = value;
					this.SendPropertyChanged("RecId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResourceId", DbType="Int NOT NULL")]
		public int ResourceId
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StartTime", DbType="DateTime NOT NULL")]
		public System.DateTime StartTime
		{
			get
			{
				return this._StartTime;
			}
			set
			{
				if ((this._StartTime != value))
				{
					this.SendPropertyChanging();
					this._StartTime = value;
					this.SendPropertyChanged("StartTime");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskId", DbType="Int")]
		public System.Nullable<int> TaskId
		{
			get
			{
				return this._TaskId;
			}
			set
			{
				if ((this._TaskId != value))
				{
					// Once Task has been loaded or assigned, the key can only change through the
					// Task property, so the key and the referenced entity cannot disagree. Setting
					// TaskId here instead throws ForeignKeyReferenceAlreadyHasValueException.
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

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Task_TaskTimer", Storage="_Task", ThisKey="TaskId", OtherKey="TaskId", IsForeignKey=true)]
		public Task Task
		{
			get
			{
				return this._Task.Entity;
			}
			set
			{
				Task previousValue = this._Task.Entity;
				// The second test lets an assignment proceed even when the reference is unchanged
				// but nothing has been loaded or assigned yet, so the key field is still brought
				// in step.
				if (((previousValue != value) || (this._Task.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Task.Entity = null;
					}
					this._Task.Entity = value;
					if ((value != null))
					{
						// Copying the entity's key keeps TaskId consistent with it; assigning null
						// to Task sets TaskId to null in the else branch.
						this._TaskId = value.TaskId;
					}
					else
					{
						this._TaskId = default(System.Nullable<int>);
					}
					this.SendPropertyChanged("Task");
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
