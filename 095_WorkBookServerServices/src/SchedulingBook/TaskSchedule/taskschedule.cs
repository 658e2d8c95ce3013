/*
 * Declares the LINQ to SQL data context for the task-scheduling database together with two mapped
 * result types, and exposes the types to WCF RIA Services through nested metadata classes. The
 * context hands out tables for task and resource rows and wraps stored procedures as typed
 * methods; each wrapper passes its own MethodInfo so LINQ to SQL reads the Function and Parameter
 * attributes to build the call, then copies output values back into the ref arguments.
 * DevXpressScheduleActiveResourceTask owns an EntitySet of resource rows whose attach and detach
 * callbacks keep each row's reference to its task in step. The resource-list result type raises no
 * change events because it is only read from a composable function.
 */
namespace WorkBook.Server.Services.SchedulingBook.TaskSchedule
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	using System.ComponentModel.DataAnnotations;
	using System.ServiceModel.DomainServices.Server;

    /// <summary>
    /// Holds the rows returned by ScheduleWeekListFilterTreeGetResourceList; the metadata class
    /// gives RIA Services the ResourceId key it needs to tell rows apart on the client. The setters
    /// raise no change events, so the context never tracks edits to these objects.
    /// </summary>
    [MetadataTypeAttribute(typeof(ScheduleWeekListFilterTreeGetResourceListResult.ScheduleWeekListFilterTreeGetResourceListResultMetaData))]
    public class ScheduleWeekListFilterTreeGetResourceListResult
    {

        private int _ResourceId;

        private string _ResourceName;

        public ScheduleWeekListFilterTreeGetResourceListResult()
        {
        }

        /// <summary>
        /// The Column attribute lets LINQ to SQL fill this field by column name when reading
        /// function results; the mapping itself has no primary key, so the only key is the one
        /// declared in the metadata class.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ResourceId", DbType = "Int NOT NULL")]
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
                    this._ResourceId = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ResourceName", DbType = "NVarChar(255)")]
        public string ResourceName
        {
            get
            {
                return this._ResourceName;
            }
            set
            {
                if ((this._ResourceName != value))
                {
                    this._ResourceName = value;
                }
            }
        }

        /// <summary>
        /// RIA Services reads attributes from this nested class as if they were on the outer type;
        /// only the property's name and attributes are matched, so its object type does not matter.
        /// </summary>
        internal sealed class ScheduleWeekListFilterTreeGetResourceListResultMetaData
        {

            [Key]
            public object ResourceId { get; set; }
        }
    }

	/// <summary>
	/// TaskId is the primary key but is not generated by the database, so a new row must have its
	/// TaskId set before insert, and LINQ to SQL uses it to keep one object per task within a
	/// context.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DevXpressScheduleActiveResourceTask")]
    [MetadataTypeAttribute(typeof(DevXpressScheduleActiveResourceTask.DevXpressScheduleActiveResourceTaskMetaData))]
    public class DevXpressScheduleActiveResourceTask : INotifyPropertyChanging, INotifyPropertyChanged
    {

        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private System.Nullable<long> _RowCount;

        private int _TaskId;

        private string _TaskTitle;

        private int _AllDayEvent;

        private System.Nullable<System.DateTime> _TaskStartDate;

        private System.Nullable<System.DateTime> _TaskEndDate;

        private int _ColorId;

        private int _IsLocked;

        private EntitySet<DevXpressScheduleActiveResource> _DevXpressScheduleActiveResources;

        public DevXpressScheduleActiveResourceTask()
        {
            // The EntitySet is created here and never reassigned afterwards, so the association is
            // never null; the two callbacks run whenever a resource row is added to or removed
            // from the set.
            _DevXpressScheduleActiveResources = new EntitySet<DevXpressScheduleActiveResource>(new Action<DevXpressScheduleActiveResource>(this.attach_DevXpressScheduleActiveResources), new Action<DevXpressScheduleActiveResource>(this.detach_DevXpressScheduleActiveResources));
        }

        /// <summary>
        /// The column name is bracketed so SQL Server reads RowCount as an identifier rather than
        /// as a keyword; a database NULL arrives as a null value.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "[RowCount]", Storage = "_RowCount", DbType = "BigInt")]
        public System.Nullable<long> RowCount
        {
            get
            {
                return this._RowCount;
            }
            set
            {
                if ((this._RowCount != value))
                {
                    this.SendPropertyChanging();
                    this._RowCount = value;
                    this.SendPropertyChanged("RowCount");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TaskId", DbType = "Int NOT NULL", IsPrimaryKey = true)]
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
                    this.SendPropertyChanging();
                    this._TaskId = value;
                    this.SendPropertyChanged("TaskId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TaskTitle", DbType = "NVarChar(514)")]
        public string TaskTitle
        {
            get
            {
                return this._TaskTitle;
            }
            set
            {
                if ((this._TaskTitle != value))
                {
                    this.SendPropertyChanging();
                    this._TaskTitle = value;
                    this.SendPropertyChanged("TaskTitle");
                }
            }
        }

        /// <summary>
        /// AllDayEvent and IsLocked are stored as Int NOT NULL rather than Bit, so callers compare
        /// them against integer values, not true or false.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AllDayEvent", DbType = "Int NOT NULL")]
        public int AllDayEvent
        {
            get
            {
                return this._AllDayEvent;
            }
            set
            {
                if ((this._AllDayEvent != value))
                {
                    this.SendPropertyChanging();
                    this._AllDayEvent = value;
                    this.SendPropertyChanged("AllDayEvent");
                }
            }
        }

        /// <summary>
        /// Both dates are nullable; a database NULL arrives as a null TaskStartDate or TaskEndDate,
        /// so code that computes spans between them must handle the missing case.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TaskStartDate", DbType = "DateTime")]
        public System.Nullable<System.DateTime> TaskStartDate
        {
            get
            {
                return this._TaskStartDate;
            }
            set
            {
                if ((this._TaskStartDate != value))
                {
                    this.SendPropertyChanging();
                    this._TaskStartDate = value;
                    this.SendPropertyChanged("TaskStartDate");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TaskEndDate", DbType = "DateTime")]
        public System.Nullable<System.DateTime> TaskEndDate
        {
            get
            {
                return this._TaskEndDate;
            }
            set
            {
                if ((this._TaskEndDate != value))
                {
                    this.SendPropertyChanging();
                    this._TaskEndDate = value;
                    this.SendPropertyChanged("TaskEndDate");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ColorId", DbType = "Int NOT NULL")]
        public int ColorId
        {
            get
            {
                return this._ColorId;
            }
            set
            {
                if ((this._ColorId != value))
                {
                    this.SendPropertyChanging();
                    this._ColorId = value;
                    this.SendPropertyChanged("ColorId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsLocked", DbType = "Int NOT NULL")]
        public int IsLocked
        {
            get
            {
                return this._IsLocked;
            }
            set
            {
                if ((this._IsLocked != value))
                {
                    this.SendPropertyChanging();
                    this._IsLocked = value;
                    this.SendPropertyChanged("IsLocked");
                }
            }
        }

        /// <summary>
        /// One task to many resource rows, joined where this TaskId equals the row's TaskId. The
        /// setter calls Assign, which replaces the set's contents rather than the set object, so
        /// the attach and detach callbacks still fire for each row added or removed.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "DevXpressScheduleActiveResourceTask_DevXpressScheduleActiveResource", Storage = "_DevXpressScheduleActiveResources", ThisKey = "TaskId", OtherKey = "TaskId")]
        public EntitySet<DevXpressScheduleActiveResource> DevXpressScheduleActiveResources
        {
            get
            {
                return this._DevXpressScheduleActiveResources;
            }
            set
            {
                this._DevXpressScheduleActiveResources.Assign(value);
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
        /// Raises PropertyChanging first so the change tracker records this task as modified, then
        /// points the added row's DevXpressScheduleActiveResourceTask at this task so both sides of
        /// the association agree.
        /// </summary>
        private void attach_DevXpressScheduleActiveResources(DevXpressScheduleActiveResource entity)
        {
            this.SendPropertyChanging();
            entity.DevXpressScheduleActiveResourceTask = this;
        }

        /// <summary>
        /// Mirror of the attach callback: raises PropertyChanging, then sets the removed row's
        /// DevXpressScheduleActiveResourceTask to null.
        /// </summary>
        private void detach_DevXpressScheduleActiveResources(DevXpressScheduleActiveResource entity)
        {
            this.SendPropertyChanging();
            entity.DevXpressScheduleActiveResourceTask = null;
        }

        /// <summary>
        /// The Include attribute makes RIA Services send the associated resource rows along with
        /// each task; without it the association is not serialized to the client.
        /// </summary>
        internal sealed class DevXpressScheduleActiveResourceTaskMetaData
        {

            [IncludeAttribute()]
            public object DevXpressScheduleActiveResources { get; set; }
        }
    }

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbmaster")]
	public partial class TaskScheduleDataClassesDataContext : System.Data.Linq.DataContext
	{
		
		/// <summary>
		/// Static, so every context instance shares one attribute mapping source and the mapping
		/// built from this file's attributes is reused rather than rebuilt for each context.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
		/// <summary>
		/// Requires an entry named ConnectionString in the application's connectionStrings
		/// configuration; the string is looked up again on each construction.
		/// </summary>
		public TaskScheduleDataClassesDataContext() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
		{
		}
		
		public TaskScheduleDataClassesDataContext(string connection) : 
				base(connection, mappingSource)
		{
		}
		
		public TaskScheduleDataClassesDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
		}
		
		/// <summary>
		/// These overloads take the caller's mapping source instead of the shared one; inside the
		/// constructor the parameter hides the static field of the same name.
		/// </summary>
		public TaskScheduleDataClassesDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		public TaskScheduleDataClassesDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		/// <summary>
		/// Each table property calls GetTable, which returns this context's table for that entity
		/// type; queries against it run only when enumerated, and objects loaded through it are
		/// tracked by this context.
		/// </summary>
		public System.Data.Linq.Table<SysTaskColor> SysTaskColors
		{
			get
			{
				return this.GetTable<SysTaskColor>();
			}
		}
		
		public System.Data.Linq.Table<DevXpressScheduleActiveResourceTask> DevXpressScheduleActiveResourceTasks
		{
			get
			{
				return this.GetTable<DevXpressScheduleActiveResourceTask>();
			}
		}
		
		public System.Data.Linq.Table<DevXpressScheduleActiveResource> DevXpressScheduleActiveResources
		{
			get
			{
				return this.GetTable<DevXpressScheduleActiveResource>();
			}
		}
		
		public System.Data.Linq.Table<ResCapProfile> ResCapProfiles
		{
			get
			{
				return this.GetTable<ResCapProfile>();
			}
		}
		
		public System.Data.Linq.Table<NewCapUsed> NewCapUseds
		{
			get
			{
				return this.GetTable<NewCapUsed>();
			}
		}
		
		/// <summary>
		/// ExecuteMethodCall reads the Function and Parameter attributes from the current method,
		/// so the argument array must keep the order of the signature. The ref newTaskResId is sent
		/// in and then replaced by the procedure's output: GetParameterValue(4) reads the fifth
		/// parameter, counting from zero over uID, taskResId, move2ResId, allocateHours,
		/// newTaskResId. The int returned is the procedure's return value.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.PlanTaskResMove")]
		public int PlanTaskResMove([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TaskResId", DbType="Int")] System.Nullable<int> taskResId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Move2ResId", DbType="Int")] System.Nullable<int> move2ResId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AllocateHours", DbType="Decimal(18,2)")] System.Nullable<decimal> allocateHours, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NewTaskResId", DbType="Int")] ref System.Nullable<int> newTaskResId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, taskResId, move2ResId, allocateHours, newTaskResId);
			newTaskResId = ((System.Nullable<int>)(result.GetParameterValue(4)));
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Same pattern as PlanTaskResMove: newTaskRecID is the fifth parameter, so its output is
		/// read with GetParameterValue(4), and reordering the parameters would require changing
		/// that index.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.TaskResResourceRemoveOrReplace")]
		public int TaskResResourceRemoveOrReplace([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TaskID", DbType="Int")] System.Nullable<int> taskID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RemoveResourceId", DbType="Int")] System.Nullable<int> removeResourceId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ReplaceWithResourceId", DbType="Int")] System.Nullable<int> replaceWithResourceId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NewTaskRecID", DbType="Int")] ref System.Nullable<int> newTaskRecID)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, taskID, removeResourceId, replaceWithResourceId, newTaskRecID);
			newTaskRecID = ((System.Nullable<int>)(result.GetParameterValue(4)));
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// StartDate and EndDate are mapped as Date, so SQL Server drops any time of day in the
		/// DateTime passed; BookedHrs is sent as Money. No parameter is an output, so only the
		/// return value comes back.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.PlanTaskUpdate")]
		public int PlanTaskUpdate([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TaskResId", DbType="Int")] System.Nullable<int> taskResId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BookedHrs", DbType="Money")] System.Nullable<decimal> bookedHrs, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="StartDate", DbType="Date")] System.Nullable<System.DateTime> startDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EndDate", DbType="Date")] System.Nullable<System.DateTime> endDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Status", DbType="Int")] System.Nullable<int> status, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Level", DbType="Int")] System.Nullable<int> level)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, taskResId, bookedHrs, startDate, endDate, status, level);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Done is nullable, so passing null sends a database NULL rather than false.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.TaskResSetToDone")]
		public int TaskResSetToDone([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TaskResId", DbType="Int")] System.Nullable<int> taskResId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Done", DbType="Bit")] System.Nullable<bool> done)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, taskResId, done);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// IsComposable marks this as a table-valued function: CreateMethodCallQuery returns a
		/// deferred IQueryable into which further LINQ operators are translated as part of the same
		/// SQL, and nothing runs until it is enumerated, which must happen before this context is
		/// disposed.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ScheduleWeekListFilterTreeGetResourceList", IsComposable=true)]
		public IQueryable<ScheduleWeekListFilterTreeGetResourceListResult> ScheduleWeekListFilterTreeGetResourceList([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Scope", DbType="Int")] System.Nullable<int> scope, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ScopeRefId", DbType="Int")] System.Nullable<int> scopeRefId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ShowContacts", DbType="Bit")] System.Nullable<bool> showContacts)
		{
			return this.CreateMethodCallQuery<ScheduleWeekListFilterTreeGetResourceListResult>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, scope, scopeRefId, showContacts);
		}
		
		/// <summary>
		/// taskResId is the sixth parameter, index 5, sitting between hrs and done; after the call
		/// it holds whatever the procedure writes to that output.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.PlanTaskResAdd")]
		public int PlanTaskResAdd([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TaskId", DbType="Int")] System.Nullable<int> taskId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ResId", DbType="Int")] System.Nullable<int> resId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Aid", DbType="Int")] System.Nullable<int> aid, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Hrs", DbType="Money")] System.Nullable<decimal> hrs, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TaskResId", DbType="Int")] ref System.Nullable<int> taskResId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Done", DbType="Bit")] System.Nullable<bool> done)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, taskId, resId, aid, hrs, taskResId, done);
			taskResId = ((System.Nullable<int>)(result.GetParameterValue(5)));
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Two ref parameters come back, capUsedId at index 1 and taskResId at index 5; each caller
		/// value is sent in and then overwritten by the procedure's output once the call returns.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ScheduleCapacityAlter")]
		public int ScheduleCapacityAlter([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CapUsedId", DbType="Int")] ref System.Nullable<int> capUsedId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="StartTime", DbType="DateTime")] System.Nullable<System.DateTime> startTime, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HrsUsed", DbType="Money")] System.Nullable<decimal> hrsUsed, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NewEmpId", DbType="Int")] System.Nullable<int> newEmpId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TaskResId", DbType="Int")] ref System.Nullable<int> taskResId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsCopy", DbType="Bit")] System.Nullable<bool> isCopy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NewColorId", DbType="Int")] System.Nullable<int> newColorId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, capUsedId, startTime, hrsUsed, newEmpId, taskResId, isCopy, newColorId);
			capUsedId = ((System.Nullable<int>)(result.GetParameterValue(1)));
			taskResId = ((System.Nullable<int>)(result.GetParameterValue(5)));
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Returns only the procedure's integer return value; any rows the procedure selects are
		/// not mapped to a result type here. gUID is mapped as NVarChar(50).
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ScheduleCapacityView")]
		public int ScheduleCapacityView([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="StartDate", DbType="DateTime")] System.Nullable<System.DateTime> startDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EndDate", DbType="DateTime")] System.Nullable<System.DateTime> endDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GUID", DbType="NVarChar(50)")] string gUID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Scope", DbType="Int")] System.Nullable<int> scope, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ScopeRefId", DbType="Int")] System.Nullable<int> scopeRefId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ColorMethod", DbType="Int")] System.Nullable<int> colorMethod)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, startDate, endDate, gUID, scope, scopeRefId, colorMethod);
			return ((int)(result.ReturnValue));
		}
	}
}
