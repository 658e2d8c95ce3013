/*
 * Maps dbo.TaskRes rows to TaskRes objects, recording for one task whether it is done and an
 * optional ResId. The Task property is the other end of the one-to-one link whose foreign key
 * Task.TaskRes carries. Setting either side detaches the old partner and calls the partner's
 * setter, so both objects point at each other. Scalar setters use the shared skip-if-equal,
 * notify, store, notify order. The nested metadata class marks Task for inclusion when records are
 * sent to clients.
 */
namespace WorkBook.Server.Services.Home.SimpleTaskView
{
    using System;
    using System.ComponentModel;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.ServiceModel.DomainServices.Server;
	using System.ComponentModel.DataAnnotations;



	[MetadataType(typeof(TaskRes.TaskResMetaData))]
[Table(Name="dbo.TaskRes")]
    public partial class TaskRes : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private int _TaskResId;
        
        private int _TaskId;
        
        private bool _Done;
        
        private System.Nullable<int> _ResId;
        
        private EntityRef<Task> _Task;
        
        #region Extensibility Method Definitions
        partial void OnLoaded();
        partial void OnValidate(System.Data.Linq.ChangeAction action);
        partial void OnCreated();
        partial void OnTaskResIdChanging(int value);
        partial void OnTaskResIdChanged();
        partial void OnTaskIdChanging(int value);
        partial void OnTaskIdChanged();
        partial void OnDoneChanging(bool value);
        partial void OnDoneChanged();
        partial void OnResIdChanging(System.Nullable<int> value);
        partial void OnResIdChanged();
        #endregion
		
		public TaskRes()
		{
			// Here the empty entity reference is set before OnCreated runs, so a hook
			// implementation sees _Task already initialised.
			this._Task = default(EntityRef<Task>);
			OnCreated();
		}
		
		[Column(Storage="_TaskResId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
					this.OnTaskResIdChanging(value);
					this.SendPropertyChanging();
					this._TaskResId = value;
					this.SendPropertyChanged("TaskResId");
					this.OnTaskResIdChanged();
				}
			}
		}
		
		/// <summary>
		/// Holds the key shared with Task; Task.TaskRes copies this value into Task.TaskId when the
		/// two are linked.
		/// </summary>
		[Column(Storage="_TaskId", DbType="Int NOT NULL")]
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
					this.OnTaskIdChanging(value);
					this.SendPropertyChanging();
					this._TaskId = value;
					this.SendPropertyChanged("TaskId");
					this.OnTaskIdChanged();
				}
			}
		}
		
		[Column(Storage="_Done", DbType="Bit NOT NULL")]
		public bool Done
		{
			get
			{
				return this._Done;
			}
			set
			{
				if ((this._Done != value))
				{
					this.OnDoneChanging(value);
					this.SendPropertyChanging();
					this._Done = value;
					this.SendPropertyChanged("Done");
					this.OnDoneChanged();
				}
			}
		}
		
		[Column(Storage="_ResId", DbType="int")]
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
					this.OnResIdChanging(value);
					this.SendPropertyChanging();
					this._ResId = value;
					this.SendPropertyChanged("ResId");
					this.OnResIdChanged();
				}
			}
		}
		
		/// <summary>
		/// Matched on TaskId. IsForeignKey is false here because Task.TaskRes carries the
		/// foreign-key side, so setting Task does not change this TaskId.
		/// </summary>
		[System.Data.Linq.Mapping.Association(Name="TaskRes_Task", Storage="_Task", ThisKey="TaskId", OtherKey="TaskId", IsUnique=true, IsForeignKey=false)]
		public Task Task
		{
			get
			{
				return this._Task.Entity;
			}
			set
			{
				Task previousValue = this._Task.Entity;
				if (((previousValue != value) 
							|| (this._Task.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Task.Entity = null;
						// Clearing _Task first means that when the old task's TaskRes setter calls
						// back here with null, it finds previousValue already null and stops, so
						// the two setters do not loop. That call also resets the old task's TaskId
						// to 0.
						previousValue.TaskRes = null;
					}
					this._Task.Entity = value;
					if ((value != null))
					{
						// The new task's TaskRes setter calls back into this setter with this same
						// task, which now matches, so it returns. It also copies TaskId into the
						// task; for example, linking a TaskRes with TaskId 7 gives that task
						// TaskId 7.
						value.TaskRes = this;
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

        internal sealed class TaskResMetaData
        {
			[Include()]
			public Task Task
			{
				get; set;
			}
        }
    }
}
