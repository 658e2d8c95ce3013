/*
 * Maps rows of the dbo.JobPlan table for LINQ to SQL, with a collection of Task entities joined on
 * PlanId and a reference to the owning Job joined on JobId. The Job setter keeps both sides in
 * step: it removes this plan from the old Job's JobPlans, adds it to the new one and copies JobID
 * into JobId. The Tasks callbacks set or clear each Task's JobPlan as tasks enter or leave the
 * collection. PlanId is produced by the database on insert.
 */
namespace WorkBook.Utility.NotificationMailers
{
    using System;
    using System.ComponentModel;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Collections.Generic;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.JobPlan")]
	public class JobPlan : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared args object with an empty property name, reused for every PropertyChanging
		/// raise.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _PlanId;
		
		private int _JobId;
		
		private int _PlanStat;
		
		private bool _IsActive;
		
		private string _Title;
		
		private EntitySet<Task> _Tasks;

		private EntityRef<Job> _Job;
		
		public JobPlan()
		{
			this._Tasks = new EntitySet<Task>(new Action<Task>(this.attach_Tasks), new Action<Task>(this.detach_Tasks));
			// Starts empty, so JobId can be set directly until the Job reference is loaded or
			// assigned.
			this._Job = default(EntityRef<Job>);
		}
		
		/// <summary>
		/// IDENTITY column marked IsDbGenerated, with AutoSync.OnInsert reading the generated
		/// number back into this object after an insert; before that it holds 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PlanId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
					this.SendPropertyChanging();
					this._PlanId = value;
					this.SendPropertyChanged("PlanId");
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
					// Once a Job is loaded or assigned, JobId follows that Job's JobID and a
					// direct change throws; e.g. with a Job of JobID 5 attached, setting JobId = 9
					// throws.
					if (this._Job.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._JobId = value;
					this.SendPropertyChanged("JobId");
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
		
		/// <summary>
		/// CanBeNull=false although the DbType has no NOT NULL; the setter accepts null either way.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Title", DbType="NVARCHAR(200)", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="JobPlan_Task", Storage="_Tasks", ThisKey="PlanId", OtherKey="PlanId")]
		public EntitySet<Task> Tasks
		{
			get
			{
				return this._Tasks;
			}
			set
			{
				this._Tasks.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Job_JobPlan", Storage="_Job", ThisKey="JobId", OtherKey="JobID", IsForeignKey=true)]
		public Job Job
		{
			get
			{
				return this._Job.Entity;
			}
			set
			{
				Job previousValue = this._Job.Entity;
				// Also runs on the first assignment when nothing was loaded, so assigning null
				// then still marks the reference as set and zeroes JobId.
				if (((previousValue != value) 
							|| (this._Job.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before Remove, so if removal calls back into
						// this setter with null, that call sees nothing to change and returns.
						this._Job.Entity = null;
						previousValue.JobPlans.Remove(this);
					}
					// The reference is set before Add for the same reason: a call back with the
					// same Job finds it already in place.
					this._Job.Entity = value;
					if ((value != null))
					{
						value.JobPlans.Add(this);
						// Written to the field because the JobId setter would throw now that the
						// reference is assigned; a Job with JobID 5 makes JobId 5.
						this._JobId = value.JobID;
					}
					else
					{
						this._JobId = default(int);
					}
					this.SendPropertyChanged("Job");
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
		
		private void attach_Tasks(Task entity)
		{
			this.SendPropertyChanging();
			entity.JobPlan = this;
		}
		
		private void detach_Tasks(Task entity)
		{
			this.SendPropertyChanging();
			entity.JobPlan = null;
		}
	}
}
