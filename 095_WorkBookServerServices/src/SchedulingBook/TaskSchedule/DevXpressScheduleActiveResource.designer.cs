#pragma warning disable 1591

namespace WorkBook.Server.Services.SchedulingBook.TaskSchedule
{
	using System.ComponentModel;
	using System.Data.Linq;
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DevXpressScheduleActiveResources")]
	public class DevXpressScheduleActiveResource : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);
		
		private int _TaskId;
		
		private int _TaskResId;
		
		private System.Nullable<int> _ResId;
		
		private EntityRef<DevXpressScheduleActiveResourceTask> _DevXpressScheduleActiveResourceTask;
		
		public DevXpressScheduleActiveResource()
		{
			this._DevXpressScheduleActiveResourceTask = default(EntityRef<DevXpressScheduleActiveResourceTask>);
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
					if (this._DevXpressScheduleActiveResourceTask.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._TaskId = value;
					this.SendPropertyChanged("TaskId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskResId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int TaskResId
		{
			get
			{
				return this._TaskResId;
			}
			set
			{
				if ((this._TaskResId != value))
				{
					this.SendPropertyChanging();
					this._TaskResId = value;
					this.SendPropertyChanged("TaskResId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResId", DbType="Int")]
		public System.Nullable<int> ResId
		{
			get
			{
				return this._ResId;
			}
			set
			{
				if ((this._ResId != value))
				{
					this.SendPropertyChanging();
					this._ResId = value;
					this.SendPropertyChanged("ResId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DevXpressScheduleActiveResourceTask_DevXpressScheduleActiveResource", Storage="_DevXpressScheduleActiveResourceTask", ThisKey="TaskId", OtherKey="TaskId", IsForeignKey=true)]
		public DevXpressScheduleActiveResourceTask DevXpressScheduleActiveResourceTask
		{
			get
			{
				return this._DevXpressScheduleActiveResourceTask.Entity;
			}
			set
			{
				DevXpressScheduleActiveResourceTask previousValue = this._DevXpressScheduleActiveResourceTask.Entity;
				if (((previousValue != value) 
							|| (this._DevXpressScheduleActiveResourceTask.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._DevXpressScheduleActiveResourceTask.Entity = null;
						previousValue.DevXpressScheduleActiveResources.Remove(this);
					}
					this._DevXpressScheduleActiveResourceTask.Entity = value;
					if ((value != null))
					{
						value.DevXpressScheduleActiveResources.Add(this);
						this._TaskId = value.TaskId;
					}
					else
					{
						this._TaskId = default(int);
					}
					this.SendPropertyChanged("DevXpressScheduleActiveResourceTask");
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
		
		protected virtual void SendPropertyChanged(string propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
