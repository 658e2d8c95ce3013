/*
 * Maps dbo.Task rows to Task objects for LINQ to SQL and WCF RIA Services, holding a plan id,
 * phase number, optional task number, name and note. Scalar setters use the same skip-if-equal,
 * notify, store, notify sequence as the other entities. The JobPlan and TaskRes properties keep
 * two-way links in step: setting one side detaches the old partner, attaches the new one and makes
 * the partner point back. TaskId doubles as the key that links to TaskRes, so it is copied from
 * the assigned TaskRes and cannot be set directly once a TaskRes is loaded or assigned.
 */
namespace WorkBook.Server.Services.Home.SimpleTaskView
{
    using System;
    using System.ComponentModel;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.ServiceModel.DomainServices.Server;
    using WorkBook.Server;
    using System.ComponentModel.DataAnnotations;

    [MetadataType(typeof(Task.TaskMetaData))]
    [Table(Name="dbo.Task")]
	public partial class Task : INotifyPropertyChanging, INotifyPropertyChanged
    {
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private int _TaskId;
        
        private int _PlanId;
        
        private int _PhsNo;
        
        private System.Nullable<int> _TNo;
        
        private string _TName;
        
        private string _TNote;
        
        private EntityRef<JobPlan> _JobPlan;
        
        private EntityRef<TaskRes> _TaskRes;

        #region Extensibility Method Definitions
        partial void OnCreated();
        partial void OnTaskIdChanging(int value);
        partial void OnTaskIdChanged();
        partial void OnPlanIdChanging(int value);
        partial void OnPlanIdChanged();
        partial void OnPhsNoChanging(int value);
        partial void OnPhsNoChanged();
        partial void OnTNoChanging(System.Nullable<int> value);
        partial void OnTNoChanged();
        partial void OnTNameChanging(string value);
        partial void OnTNameChanged();
        partial void OnTNoteChanging(string value);
        partial void OnTNoteChanged();
        #endregion

		/// <summary>
		/// Has no Column attribute, so it is never read from or written to the table; it only holds
		/// whatever value code sets on the object.
		/// </summary>
		public bool TaskRunning { get; set; }

		public Task()
		{
            this.OnCreated();
            this._JobPlan = default(EntityRef<JobPlan>);
            this._TaskRes = default(EntityRef<TaskRes>);
		}
		
		[Column(Storage="_TaskId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
					// Once a TaskRes is loaded or assigned, TaskId comes from it through the
					// TaskRes_Task foreign key, so changing TaskId by hand throws
					// ForeignKeyReferenceAlreadyHasValueException instead.
					if (this._TaskRes.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnTaskIdChanging(value);
					this.SendPropertyChanging();
					this._TaskId = value;
					this.SendPropertyChanged("TaskId");
					this.OnTaskIdChanged();
				}
			}
		}
		
		[Column(Storage="_PlanId", DbType="Int NOT NULL")]
		public int PlanId
		{
			get
			{
				return this._PlanId;
			}
			set
			{
				if ((this._PlanId != value))
				{
					this.OnPlanIdChanging(value);
					this.SendPropertyChanging();
					this._PlanId = value;
					this.SendPropertyChanged("PlanId");
					this.OnPlanIdChanged();
				}
			}
		}
		
		[Column(Storage="_PhsNo", DbType="Int NOT NULL")]
		public int PhsNo
		{
			get
			{
				return this._PhsNo;
			}
			set
			{
				if ((this._PhsNo != value))
				{
					this.OnPhsNoChanging(value);
					this.SendPropertyChanging();
					this._PhsNo = value;
					this.SendPropertyChanged("PhsNo");
					this.OnPhsNoChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable column where null means no task number is stored; the inequality check counts
		/// null to 5, or 5 to null, as a change.
		/// </summary>
		[Column(Storage="_TNo", DbType="Int")]
		public System.Nullable<int> TNo
		{
			get
			{
				return this._TNo;
			}
			set
			{
				if ((this._TNo != value))
				{
					this.OnTNoChanging(value);
					this.SendPropertyChanging();
					this._TNo = value;
					this.SendPropertyChanged("TNo");
					this.OnTNoChanged();
				}
			}
		}
		
		[Column(Storage="_TName", DbType="NVarChar(500)")]
		public string TName
		{
			get
			{
				return this._TName;
			}
			set
			{
				if ((this._TName != value))
				{
					this.OnTNameChanging(value);
					this.SendPropertyChanging();
					this._TName = value;
					this.SendPropertyChanged("TName");
					this.OnTNameChanged();
				}
			}
		}
		
		[Column(Storage="_TNote", DbType="NVarChar(MAX)")]
		public string TNote
		{
			get
			{
				return this._TNote;
			}
			set
			{
				if ((this._TNote != value))
				{
					this.OnTNoteChanging(value);
					this.SendPropertyChanging();
					this._TNote = value;
					this.SendPropertyChanged("TNote");
					this.OnTNoteChanged();
				}
			}
		}

		/// <summary>
		/// One-to-one link matched on PlanId. This side is not the foreign key, so setting JobPlan
		/// leaves PlanId as it is.
		/// </summary>
		[System.Data.Linq.Mapping.Association(Name="Task_JobPlan", Storage="_JobPlan", ThisKey="PlanId", OtherKey="PlanId", IsUnique=true, IsForeignKey=false)]
		public JobPlan JobPlan
		{
			get
			{
				return this._JobPlan.Entity;
			}
			set
			{
				JobPlan previousValue = this._JobPlan.Entity;
				// Proceeds when the value differs or when the reference has never been loaded or
				// assigned, so the first assignment goes through even if it equals the current
				// entity.
				if (((previousValue != value) 
							|| (this._JobPlan.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The link is cleared on this side before previousValue.Task is set to
						// null, so a call back into this setter from the old plan finds this side
						// already cleared.
						this._JobPlan.Entity = null;
						previousValue.Task = null;
					}
					this._JobPlan.Entity = value;
					if ((value != null))
					{
						value.Task = this;
					}
					this.SendPropertyChanged("JobPlan");
				}
			}
		}
		
		[System.Data.Linq.Mapping.Association(Name="TaskRes_Task", Storage="_TaskRes", ThisKey="TaskId", OtherKey="TaskId", IsForeignKey=true)]
		public TaskRes TaskRes
		{
			get
			{
				return this._TaskRes.Entity;
			}
			set
			{
				TaskRes previousValue = this._TaskRes.Entity;
				if (((previousValue != value) 
							|| (this._TaskRes.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._TaskRes.Entity = null;
						previousValue.Task = null;
					}
					this._TaskRes.Entity = value;
					if ((value != null))
					{
						value.Task = this;
						// TaskId is written straight to the field, copying the foreign key from
						// the linked TaskRes without running the TaskId hooks or raising a TaskId
						// change event; only TaskRes is reported. For example, assigning a TaskRes
						// whose TaskId is 42 leaves this.TaskId at 42.
						this._TaskId = value.TaskId;
					}
					else
					{
						// Detaching the TaskRes resets TaskId to 0, the int default.
						this._TaskId = default(int);
					}
					this.SendPropertyChanged("TaskRes");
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

        internal sealed class TaskMetaData
        {
			/// <summary>
			/// [Include] makes WCF RIA Services send the associated JobPlan with each Task it
			/// returns to a client.
			/// </summary>
			[Include]
			public JobPlan JobPlan
			{
				get; set;
			}
        }
    }
}
