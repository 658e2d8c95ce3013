/*
 * Maps one row of dbo.JobPlan for LINQ to SQL. Each column setter does nothing when the value is
 * unchanged; otherwise it raises PropertyChanging before the write and PropertyChanged after it,
 * which is how a DataContext tracking the entity learns of the change. Two links hang off the row.
 * Task keeps PlanId in step with the task's PlanId and sets the task's JobPlan back-reference. Job
 * is matched on JobId and only sets the job's JobPlan back-reference.
 */
namespace WorkBook.Server.Services.TaskControl
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// Plan of a job (dbo.JobPlan) of the TaskControlDataClassesDataContext; members and links as the client proxy in 083 shows them, column types as SchedulingBook's JobPlan maps them.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.JobPlan")]
	public partial class JobPlan : INotifyPropertyChanging, INotifyPropertyChanged
	{

		/// <summary>
		/// One shared argument with an empty name serves every change, since the notice only says
		/// that the entity is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _BookingMethod;

		private string _Description;

		private System.Nullable<System.DateTime> _FinishDate;

		private bool _IsActive;

		private int _JobId;

		private int _PlanId;

		private int _PlanStat;

		private int _SchedMtd;

		private System.Nullable<System.DateTime> _StartDate;

		private string _Title;

		/// <summary>
		/// EntityRef holds the linked row; it is loaded on first access when the entity came from a
		/// DataContext.
		/// </summary>
		private EntityRef<Task> _Task;

		private EntityRef<Job> _Job;

		/// <summary>
		/// Both links start unassigned; HasLoadedOrAssignedValue stays false until one is loaded or
		/// set.
		/// </summary>
		public JobPlan()
		{
			this._Task = default(EntityRef<Task>);
			this._Job = default(EntityRef<Job>);
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BookingMethod", DbType="Int NOT NULL")]
		public int BookingMethod
		{
			get
			{
				return this._BookingMethod;
			}
			set
			{
				if ((this._BookingMethod != value))
				{
					this.SendPropertyChanging();
					this._BookingMethod = value;
					this.SendPropertyChanged("BookingMethod");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description", DbType="NVarChar(2000)")]
		public string Description
		{
			get
			{
				return this._Description;
			}
			set
			{
				if ((this._Description != value))
				{
					this.SendPropertyChanging();
					this._Description = value;
					this.SendPropertyChanged("Description");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FinishDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> FinishDate
		{
			get
			{
				return this._FinishDate;
			}
			set
			{
				if ((this._FinishDate != value))
				{
					this.SendPropertyChanging();
					this._FinishDate = value;
					this.SendPropertyChanged("FinishDate");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsActive", DbType="Bit NOT NULL")]
		public bool IsActive
		{
			get
			{
				return this._IsActive;
			}
			set
			{
				if ((this._IsActive != value))
				{
					this.SendPropertyChanging();
					this._IsActive = value;
					this.SendPropertyChanged("IsActive");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobId", DbType="Int NOT NULL")]
		public int JobId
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
		/// The database assigns PlanId as an identity, and AutoSync.OnInsert copies it back after
		/// SubmitChanges inserts the row.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PlanId", DbType="Int NOT NULL IDENTITY", AutoSync=AutoSync.OnInsert, IsPrimaryKey=true, IsDbGenerated=true)]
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
					// PlanId cannot be changed by hand once the Task link is loaded or assigned;
					// the Task setter must be used instead.
					if (this._Task.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._PlanId = value;
					this.SendPropertyChanged("PlanId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PlanStat", DbType="Int NOT NULL")]
		public int PlanStat
		{
			get
			{
				return this._PlanStat;
			}
			set
			{
				if ((this._PlanStat != value))
				{
					this.SendPropertyChanging();
					this._PlanStat = value;
					this.SendPropertyChanged("PlanStat");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SchedMtd", DbType="Int NOT NULL")]
		public int SchedMtd
		{
			get
			{
				return this._SchedMtd;
			}
			set
			{
				if ((this._SchedMtd != value))
				{
					this.SendPropertyChanging();
					this._SchedMtd = value;
					this.SendPropertyChanged("SchedMtd");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StartDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> StartDate
		{
			get
			{
				return this._StartDate;
			}
			set
			{
				if ((this._StartDate != value))
				{
					this.SendPropertyChanging();
					this._StartDate = value;
					this.SendPropertyChanged("StartDate");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Title", DbType="NVarChar(200)")]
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

		/// <summary>
		/// The key runs from this row's PlanId to the task's PlanId.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Task_JobPlan", Storage="_Task", ThisKey="PlanId", OtherKey="PlanId", IsForeignKey=true)]
		public Task Task
		{
			get
			{
				return this._Task.Entity;
			}
			set
			{
				Task previousValue = this._Task.Entity;
				// The setter also runs for the same value when nothing was loaded yet, so a first
				// assignment always sets up both sides.
				if (((previousValue != value) || (this._Task.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The old task is detached on both sides first, so its JobPlan no longer
						// points at this plan.
						this._Task.Entity = null;
						previousValue.JobPlan = null;
					}
					this._Task.Entity = value;
					if ((value != null))
					{
						value.JobPlan = this;
						// The key follows the link; clearing the link resets PlanId to 0.
						this._PlanId = value.PlanId;
					}
					else
					{
						this._PlanId = default(int);
					}
					this.SendPropertyChanged("Task");
				}
			}
		}

		/// <summary>
		/// Unlike Task, this link is not the foreign key side, and the setter leaves JobId
		/// unchanged.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="JobPlan_Job", Storage="_Job", ThisKey="JobId", OtherKey="JobID", IsUnique=true, IsForeignKey=false)]
		public Job Job
		{
			get
			{
				return this._Job.Entity;
			}
			set
			{
				Job previousValue = this._Job.Entity;
				if (((previousValue != value) || (this._Job.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Job.Entity = null;
						previousValue.JobPlan = null;
					}
					this._Job.Entity = value;
					if ((value != null))
					{
						// Only the back-reference is set; JobId has to match the job for the link
						// to hold after reloading.
						value.JobPlan = this;
					}
					this.SendPropertyChanged("Job");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		protected virtual void SendPropertyChanging()
		{
			// Without subscribers the change notice is skipped.
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// A new argument names each changed property.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

	}
}
