/*
 * Defines LINQ to SQL entity classes for the JobPlan, Job and RessProjekter tables, plus a
 * DataContext that exposes tables and wraps database functions and stored procedures. Each entity
 * raises PropertyChanging before and PropertyChanged after a field write, so the context's change
 * tracker can record edits. The associations chain one-to-one from JobPlan to Job to RessProjekter
 * to Cust. Each reference setter updates both ends and copies the matching key, and a scalar key
 * cannot be reassigned once its foreign-key reference is set. The nested metadata classes mark the
 * associations that the domain service sends along with each entity.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Reflection;
using System.Linq.Expressions;
using System.ComponentModel;
using System.ServiceModel.DomainServices.Server;

namespace WorkBook.Server.Services.Home.SimpleTaskView
{
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	using System.ServiceModel.DomainServices.Server;

	[Table(Name="dbo.JobPlan")]
	[System.ComponentModel.DataAnnotations.MetadataType(typeof(JobPlan.JobPlanMetaData))]
	public partial class JobPlan : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name is reused for every changing
		/// notification, so subscribers never learn which member is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Identity primary key, and also the key side of the Task association, so the Task setter
		/// overwrites it.
		/// </summary>
		private int _PlanId;
		
		private int _JobId;
		
		/// <summary>
		/// A default EntityRef reports HasLoadedOrAssignedValue as false until the reference is
		/// loaded or assigned; the key guards and setter conditions below depend on that flag.
		/// </summary>
		private EntityRef<Job> _Job;
		
		private EntityRef<Task> _Task;
		
    /// <summary>
    /// Puts both references into the unassigned state, so the key setters start out free to change.
    /// </summary>
    public JobPlan()
    {
		this._Job = default(EntityRef<Job>);
		this._Task = default(EntityRef<Task>);
    }
    
		/// <summary>
		/// The database generates the value, and AutoSync.OnInsert copies it back into _PlanId
		/// after the insert is submitted.
		/// </summary>
		[Column(Storage="_PlanId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
					// Once Task is set, PlanId comes from it, and changing the key directly would
					// leave the two out of step. For example, after Task is set to a task whose
					// PlanId is 7, setting PlanId to 8 throws.
					if (this._Task.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					// Changing is raised before the field write, so the tracker can capture the
					// original value. The equality check above means that assigning the current
					// value raises nothing.
					this.OnPlanIdChanging(value);
					this.SendPropertyChanging();
					this._PlanId = value;
					this.SendPropertyChanged("PlanId");
					this.OnPlanIdChanged();
				}
			}
		}
		
		[Column(Storage="_JobId", DbType="Int NOT NULL")]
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
					this.OnJobIdChanging(value);
					this.SendPropertyChanging();
					this._JobId = value;
					this.SendPropertyChanged("JobId");
					this.OnJobIdChanged();
				}
			}
		}
		
		/// <summary>
		/// JobPlan is not the foreign-key side here: Job.JobID is matched to this JobId, and
		/// IsUnique makes the link one-to-one.
		/// </summary>
		[Association(Name="JobPlan_Job", Storage="_Job", ThisKey="JobId", OtherKey="JobID", IsUnique=true, IsForeignKey=false)]
		public Job Job
		{
			get
			{
				return this._Job.Entity;
			}
			set
			{
				Job previousValue = this._Job.Entity;
				// Also proceeds when the reference was never loaded, even if both values are null,
				// so a first assignment of null still marks the reference as assigned.
				if (((previousValue != value) 
							|| (this._Job.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// The old Job is detached from this side first. When previousValue.JobPlan =
					// null calls back into this setter with null, _Job is already null and
					// assigned, so the call-back does nothing and the recursion ends.
					if ((previousValue != null))
					{
						this._Job.Entity = null;
						previousValue.JobPlan = null;
					}
					// The reference is stored before value.JobPlan = this runs. That call sets
					// value.Job = this in return, which then finds previousValue equal to value
					// and exits. It also copies this JobId into the Job's JobID.
					this._Job.Entity = value;
					if ((value != null))
					{
						value.JobPlan = this;
					}
					this.SendPropertyChanged("Job");
				}
			}
		}
		
		/// <summary>
		/// JobPlan holds the foreign key in this association: its PlanId must equal Task.PlanId.
		/// </summary>
		[Association(Name="Task_JobPlan", Storage="_Task", ThisKey="PlanId", OtherKey="PlanId", IsForeignKey=true)]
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
						previousValue.JobPlan = null;
					}
					this._Task.Entity = value;
					if ((value != null))
					{
						value.JobPlan = this;
						// Writes the field, not the PlanId property, whose guard would throw now
						// that _Task is assigned. A task with PlanId 7 gives _PlanId 7, clearing
						// the task gives 0, and only "Task" is reported as changed.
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
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// The null check skips the event when there are no subscribers; the method is virtual, so
		/// a subclass can replace it.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing event, each call allocates new arguments that carry the property
		/// name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		
		/// <summary>
		/// Attached through MetadataType on the class; Include tells the domain service to
		/// serialize the related Job with each JobPlan it returns, when that Job has been loaded.
		/// </summary>
		internal sealed class JobPlanMetaData
		{
			[System.ServiceModel.DomainServices.Server.Include]
			public Job Job { get; set; }
		}
	}

public partial class JobPlan
{
	#region Extensibility Method Definitions

	/// <summary>
	/// These partial methods have no body here, so the compiler removes every call to them,
	/// including the On...Changing and On...Changed calls in the setters, unless another part of
	/// the class implements them.
	/// </summary>
	partial void OnLoaded();

	partial void OnValidate(ChangeAction action);

	partial void OnCreated();

	partial void OnPlanIdChanging(int value);
	partial void OnPlanIdChanged();
	partial void OnJobIdChanging(int value);
	partial void OnJobIdChanged();

	#endregion
}
}

namespace WorkBook.Server.Services.Home.SimpleTaskView
{
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	using System.ServiceModel.DomainServices.Server;

	[Table(Name="dbo.Job")]
	[System.ComponentModel.DataAnnotations.MetadataType(typeof(Job.JobMetaData))]
	public partial class Job : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Primary key, and also the foreign-key side that must match JobPlan.JobId.
		/// </summary>
		private int _JobID;
		
		private string _JobNavn;
		
		/// <summary>
		/// Nullable, so a Job can exist with no RessProjekter row.
		/// </summary>
		private Nullable<int> _ProjektID;
		
		private Nullable<int> _JobStatusID;
		
		private EntityRef<RessProjekter> _RessProjekter;
		
		private EntityRef<JobPlan> _JobPlan;
		
    public Job()
    {
		this._RessProjekter = default(EntityRef<RessProjekter>);
		this._JobPlan = default(EntityRef<JobPlan>);
    }
    
		/// <summary>
		/// UpdateCheck.Never leaves this column out of the optimistic concurrency comparison when
		/// updates are submitted.
		/// </summary>
		[Column(Storage="_JobID", DbType="Int NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		public int JobID
		{
			get
			{
				return this._JobID;
			}
			set
			{
				if ((this._JobID != value))
				{
					// JobID is driven by the JobPlan reference once that reference is set, so a
					// direct change throws instead of letting the key and the reference disagree.
					if (this._JobPlan.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnJobIDChanging(value);
					this.SendPropertyChanging();
					this._JobID = value;
					this.SendPropertyChanged("JobID");
					this.OnJobIDChanged();
				}
			}
		}
		
		[Column(Storage="_JobNavn", DbType="NVarChar(255) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string JobNavn
		{
			get
			{
				return this._JobNavn;
			}
			set
			{
				// For strings, != compares values, so assigning an equal but separate string
				// raises no events.
				if ((this._JobNavn != value))
				{
					this.OnJobNavnChanging(value);
					this.SendPropertyChanging();
					this._JobNavn = value;
					this.SendPropertyChanged("JobNavn");
					this.OnJobNavnChanged();
				}
			}
		}
		
		[Column(Storage="_ProjektID")]
		public Nullable<int> ProjektID
		{
			get
			{
				return this._ProjektID;
			}
			set
			{
				// Nullable comparison treats null as equal to null and unequal to 0, so setting
				// null to 0 counts as a change.
				if ((this._ProjektID != value))
				{
					this.OnProjektIDChanging(value);
					this.SendPropertyChanging();
					this._ProjektID = value;
					this.SendPropertyChanged("ProjektID");
					this.OnProjektIDChanged();
				}
			}
		}
		
		[Column(Storage="_JobStatusID")]
		public Nullable<int> JobStatusID
		{
			get
			{
				return this._JobStatusID;
			}
			set
			{
				if ((this._JobStatusID != value))
				{
					this.OnJobStatusIDChanging(value);
					this.SendPropertyChanging();
					this._JobStatusID = value;
					this.SendPropertyChanged("JobStatusID");
					this.OnJobStatusIDChanged();
				}
			}
		}
		
		/// <summary>
		/// Job is not the foreign-key side here: RessProjekter.ProjektID is matched to this
		/// ProjektID.
		/// </summary>
		[Association(Name="Job_RessProjekter", Storage="_RessProjekter", ThisKey="ProjektID", OtherKey="ProjektID", IsUnique=true, IsForeignKey=false)]
		public RessProjekter RessProjekter
		{
			get
			{
				return this._RessProjekter.Entity;
			}
			set
			{
				RessProjekter previousValue = this._RessProjekter.Entity;
				if (((previousValue != value) 
							|| (this._RessProjekter.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._RessProjekter.Entity = null;
						// The same detach-first order as in the other reference setters: clearing
						// this side first makes the call-back from previousValue.Job = null a
						// no-op.
						previousValue.Job = null;
					}
					this._RessProjekter.Entity = value;
					if ((value != null))
					{
						value.Job = this;
					}
					this.SendPropertyChanged("RessProjekter");
				}
			}
		}
		
		/// <summary>
		/// Job holds the foreign key in this association: JobID must equal JobPlan.JobId.
		/// </summary>
		[Association(Name="JobPlan_Job", Storage="_JobPlan", ThisKey="JobID", OtherKey="JobId", IsForeignKey=true)]
		public JobPlan JobPlan
		{
			get
			{
				return this._JobPlan.Entity;
			}
			set
			{
				JobPlan previousValue = this._JobPlan.Entity;
				if (((previousValue != value) 
							|| (this._JobPlan.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._JobPlan.Entity = null;
						previousValue.Job = null;
					}
					this._JobPlan.Entity = value;
					if ((value != null))
					{
						value.Job = this;
						// Copies the key into the field directly, bypassing the JobID guard. A
						// JobPlan with JobId 12 gives _JobID 12, and null gives 0.
						this._JobID = value.JobId;
					}
					else
					{
						this._JobID = default(int);
					}
					this.SendPropertyChanged("JobPlan");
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
		
		
		/// <summary>
		/// Include makes the domain service send the loaded RessProjekter together with each Job.
		/// </summary>
		internal sealed class JobMetaData
		{
			[System.ServiceModel.DomainServices.Server.Include]
			public RessProjekter RessProjekter { get; set; }
		}
	}

public partial class Job
{
	#region Extensibility Method Definitions

	partial void OnLoaded();

	partial void OnValidate(ChangeAction action);

	partial void OnCreated();

	partial void OnJobIDChanging(int value);
	partial void OnJobIDChanged();
	partial void OnJobNavnChanging(string value);
	partial void OnJobNavnChanged();
	partial void OnProjektIDChanging(Nullable<int> value);
	partial void OnProjektIDChanged();
	partial void OnJobStatusIDChanging(Nullable<int> value);
	partial void OnJobStatusIDChanged();

	#endregion
}
}

namespace WorkBook.Server.Services.Home.SimpleTaskView
{
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	using System.ServiceModel.DomainServices.Server;

	[Table(Name="dbo.RessProjekter")]
	[System.ComponentModel.DataAnnotations.MetadataType(typeof(RessProjekter.RessProjekterMetaData))]
	public partial class RessProjekter : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Matched to Cust.CustId by the Cust association.
		/// </summary>
		private int _RessID;
		
		/// <summary>
		/// Primary key of this entity, and also the foreign-key side of the Job association.
		/// </summary>
		private Nullable<int> _ProjektID;
		
		private EntityRef<Cust> _Cust;
		
		private EntityRef<Job> _Job;
		
    public RessProjekter()
    {
		this._Cust = default(EntityRef<Cust>);
		this._Job = default(EntityRef<Job>);
    }
    
		[Column(Storage="_RessID", DbType="Int NOT NULL")]
		public int RessID
		{
			get
			{
				return this._RessID;
			}
			set
			{
				if ((this._RessID != value))
				{
					this.OnRessIDChanging(value);
					this.SendPropertyChanging();
					this._RessID = value;
					this.SendPropertyChanged("RessID");
					this.OnRessIDChanged();
				}
			}
		}
		
		[Column(Storage="_ProjektID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public Nullable<int> ProjektID
		{
			get
			{
				return this._ProjektID;
			}
			set
			{
				if ((this._ProjektID != value))
				{
					// ProjektID follows the Job reference once that reference is loaded or
					// assigned, so a direct change throws.
					if (this._Job.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnProjektIDChanging(value);
					this.SendPropertyChanging();
					this._ProjektID = value;
					this.SendPropertyChanged("ProjektID");
					this.OnProjektIDChanged();
				}
			}
		}
		
		/// <summary>
		/// RessProjekter is not the foreign-key side here: Cust.CustId is matched to this RessID.
		/// </summary>
		[Association(Name="RessProjekter_Cust", Storage="_Cust", ThisKey="RessID", OtherKey="CustId", IsUnique=true, IsForeignKey=false)]
		public Cust Cust
		{
			get
			{
				return this._Cust.Entity;
			}
			set
			{
				Cust previousValue = this._Cust.Entity;
				if (((previousValue != value) 
							|| (this._Cust.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Cust.Entity = null;
						// Clearing _Cust before writing back to the old Cust lets that entity's
						// call-back into this setter find nothing to change.
						previousValue.RessProjekter = null;
					}
					this._Cust.Entity = value;
					if ((value != null))
					{
						value.RessProjekter = this;
					}
					this.SendPropertyChanged("Cust");
				}
			}
		}
		
		/// <summary>
		/// RessProjekter holds the foreign key in this association: ProjektID must equal
		/// Job.ProjektID.
		/// </summary>
		[Association(Name="Job_RessProjekter", Storage="_Job", ThisKey="ProjektID", OtherKey="ProjektID", IsForeignKey=true)]
		public Job Job
		{
			get
			{
				return this._Job.Entity;
			}
			set
			{
				Job previousValue = this._Job.Entity;
				if (((previousValue != value) 
							|| (this._Job.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Job.Entity = null;
						previousValue.RessProjekter = null;
					}
					this._Job.Entity = value;
					if ((value != null))
					{
						value.RessProjekter = this;
						// The nullable key is copied as it stands. A Job whose ProjektID is null
						// leaves _ProjektID null, and clearing the Job also sets it to null.
						this._ProjektID = value.ProjektID;
					}
					else
					{
						this._ProjektID = default(Nullable<int>);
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
		
		
		/// <summary>
		/// Include makes the domain service send the loaded Cust together with each RessProjekter.
		/// </summary>
		internal sealed class RessProjekterMetaData
		{
			[System.ServiceModel.DomainServices.Server.Include]
			public Cust Cust { get; set; }
		}
	}

public partial class RessProjekter
{
	#region Extensibility Method Definitions

	partial void OnLoaded();

	partial void OnValidate(ChangeAction action);

	partial void OnCreated();

	partial void OnRessIDChanging(int value);
	partial void OnRessIDChanged();
	partial void OnProjektIDChanging(Nullable<int> value);
	partial void OnProjektIDChanged();

	#endregion
}

[Database(Name="wbMaster")]
public partial class SimpleTaskViewDataClassesDataContext : System.Data.Linq.DataContext
{
	
	/// <summary>
	/// The mapping is read from the attributes once and shared by every context built through the
	/// constructors that pass this field.
	/// </summary>
	private static MappingSource mappingSource = new AttributeMappingSource();

  #region Extensibility Method Definitions

  #endregion
	/// <summary>
	/// Reads the connection string named "ConnectionString" from configuration; if that entry is
	/// missing, the indexer returns null and the property access throws.
	/// </summary>
	public SimpleTaskViewDataClassesDataContext() : 
			base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
	{
	}
	
	public SimpleTaskViewDataClassesDataContext(string connection) : 
			base(connection, mappingSource)
	{
	}
	
	public SimpleTaskViewDataClassesDataContext(System.Data.IDbConnection connection) : 
			base(connection, mappingSource)
	{
	}
	
	/// <summary>
	/// These overloads take a caller-supplied mapping source instead of the shared attribute
	/// mapping.
	/// </summary>
	public SimpleTaskViewDataClassesDataContext(string connection, MappingSource mappingSource) : 
			base(connection, mappingSource)
	{
	}
	
	public SimpleTaskViewDataClassesDataContext(System.Data.IDbConnection connection, MappingSource mappingSource) : 
			base(connection, mappingSource)
	{
	}
	
	/// <summary>
	/// GetTable returns this context's table for the type; queries built on it run only when they
	/// are enumerated, and the results are tracked by this context.
	/// </summary>
	public System.Data.Linq.Table<TaskTimer> TaskTimers
	{
		get
		{
			return this.GetTable<TaskTimer>();
		}
	}
	
	public System.Data.Linq.Table<Task> Tasks
	{
		get
		{
			return this.GetTable<Task>();
		}
	}
	
	public System.Data.Linq.Table<TaskTimerStopResult> TaskTimerStopResults
	{
		get
		{
			return this.GetTable<TaskTimerStopResult>();
		}
	}
	
	public System.Data.Linq.Table<Job> Jobs
	{
		get
		{
			return this.GetTable<Job>();
		}
	}
	
	public System.Data.Linq.Table<JobPlan> JobPlans
	{
		get
		{
			return this.GetTable<JobPlan>();
		}
	}
	
	public System.Data.Linq.Table<RessProjekter> RessProjekters
	{
		get
		{
			return this.GetTable<RessProjekter>();
		}
	}
	
	public System.Data.Linq.Table<Cust> Custs
	{
		get
		{
			return this.GetTable<Cust>();
		}
	}
	
	public System.Data.Linq.Table<TaskRes> TaskRes
	{
		get
		{
			return this.GetTable<TaskRes>();
		}
	}
	
	/// <summary>
	/// IsComposable lets this function be used inside LINQ queries and translated into SQL. The
	/// result is nullable because the database can return NULL.
	/// </summary>
	[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.AllowTimeRegTask", IsComposable=true)]
	public System.Nullable<bool> AllowTimeRegTask([global::System.Data.Linq.Mapping.ParameterAttribute(Name="EmpId", DbType="Int")] System.Nullable<int> empId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TaskId", DbType="Int")] System.Nullable<int> taskId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RegDate", DbType="DateTime")] System.Nullable<System.DateTime> regDate)
	{
		// GetCurrentMethod passes this method's own MethodInfo, from which ExecuteMethodCall reads
		// the Function and Parameter attributes. The arguments must follow the declared parameter
		// order.
		return ((System.Nullable<bool>)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), empId, taskId, regDate).ReturnValue));
	}
	
	/// <summary>
	/// The ref parameters map to output parameters. Their values go out with the call and are read
	/// back from the result afterwards.
	/// </summary>
	[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.TimeRegUpdateHrs")]
	public int TimeRegUpdateHrs([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RecId", DbType="Int")] System.Nullable<int> recId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RegHrs", DbType="Money")] ref System.Nullable<decimal> regHrs, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsUpdated", DbType="Bit")] ref System.Nullable<bool> isUpdated, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="OvrdHrsRem", DbType="Money")] System.Nullable<decimal> ovrdHrsRem, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Traffic", DbType="Bit")] System.Nullable<bool> traffic, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DoRoundHours", DbType="Bit")] System.Nullable<bool> doRoundHours)
	{
		IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, recId, regHrs, isUpdated, ovrdHrsRem, traffic, doRoundHours);
		// Positions are zero-based over the parameter list, so 2 is RegHrs and 3 is IsUpdated;
		// reordering the parameters means changing these indexes.
		regHrs = ((System.Nullable<decimal>)(result.GetParameterValue(2)));
		isUpdated = ((System.Nullable<bool>)(result.GetParameterValue(3)));
		return ((int)(result.ReturnValue));
	}
	
	[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.TimeRegUpdateDescr")]
	public int TimeRegUpdateDescr([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RecId", DbType="Int")] System.Nullable<int> recId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RegDescr", DbType="NVarChar(255)")] ref string regDescr, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsUpdated", DbType="Bit")] ref System.Nullable<bool> isUpdated, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="InternalDescription", DbType="NVarChar(255)")] string internalDescription)
	{
		// The same read-back as TimeRegUpdateHrs: position 2 is RegDescr and position 3 is
		// IsUpdated.
		IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, recId, regDescr, isUpdated, internalDescription);
		regDescr = ((string)(result.GetParameterValue(2)));
		isUpdated = ((System.Nullable<bool>)(result.GetParameterValue(3)));
		return ((int)(result.ReturnValue));
	}
	
	[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.TaskTimerStart")]
	public int TaskTimerStart([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ResourceId", DbType="Int")] System.Nullable<int> resourceId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TaskId", DbType="Int")] System.Nullable<int> taskId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="StartTime", DbType="DateTime")] System.Nullable<System.DateTime> startTime)
	{
		// Returns the procedure's integer return value; no rows or output parameters are read.
		IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, resourceId, taskId, startTime);
		return ((int)(result.ReturnValue));
	}
	
	[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.TaskListSimpleDayData")]
	public ISingleResult<TaskListSimpleDayDataResult> TaskListSimpleDayData([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PeriodSpan", DbType="Int")] System.Nullable<int> periodSpan, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FilterKey", DbType="NVarChar(24)")] string filterKey, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ResourceId", DbType="Int")] System.Nullable<int> resourceId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TaskId", DbType="Int")] System.Nullable<int> taskId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Start", DbType="DateTime")] System.Nullable<System.DateTime> start, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Days", DbType="Int")] System.Nullable<int> days)
	{
		// Takes the same first five parameters as TaskListSimple, plus Start and Days; the
		// returned single result can be enumerated only once.
		IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, periodSpan, filterKey, resourceId, taskId, start, days);
		return ((ISingleResult<TaskListSimpleDayDataResult>)(result.ReturnValue));
	}
	
	[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.TaskTimerStop")]
	public ISingleResult<TaskTimerStopResult> TaskTimerStop([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ResourceId", DbType="Int")] System.Nullable<int> resourceId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TaskId", DbType="Int")] System.Nullable<int> taskId)
	{
		// Rows come back as TaskTimerStopResult, the same type the context also exposes as the
		// TaskTimerStopResults table.
		IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, resourceId, taskId);
		return ((ISingleResult<TaskTimerStopResult>)(result.ReturnValue));
	}
	
	[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.TaskResAddToTimeEntry")]
	public int TaskResAddToTimeEntry([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TaskResId", DbType="Int")] System.Nullable<int> taskResId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SeqNo", DbType="Int")] ref System.Nullable<int> seqNo)
	{
		// Position 2 is SeqNo, the only output parameter, and it is written back to the caller's
		// variable.
		IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, taskResId, seqNo);
		seqNo = ((System.Nullable<int>)(result.GetParameterValue(2)));
		return ((int)(result.ReturnValue));
	}
	
	[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.TaskListSimple")]
	public ISingleResult<TaskListSimpleResult> TaskListSimple([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PeriodSpan", DbType="Int")] System.Nullable<int> periodSpan, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FilterKey", DbType="NVarChar(24)")] string filterKey, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ResourceId", DbType="Int")] System.Nullable<int> resourceId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TaskId", DbType="Int")] System.Nullable<int> taskId)
	{
		// Like TaskListSimpleDayData, but without the Start and Days range; enumerate the result
		// only once.
		IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, periodSpan, filterKey, resourceId, taskId);
		return ((ISingleResult<TaskListSimpleResult>)(result.ReturnValue));
	}
}
}
#pragma warning restore 1591
