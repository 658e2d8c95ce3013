/*
 * Defines a LINQ to SQL data context for the wbMaster database that exposes five tables, together
 * with the Task entity that maps dbo.Task. The context holds no state beyond its connection: each
 * table property asks the base class for its table on every access, and all instances share one
 * attribute-based mapping source. Task uses the same change-notification setter sequence as the
 * job team entities, so edits made through its properties on an attached Task are picked up at the
 * next submit.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;
using System;

namespace WorkBook.Server.Services.JobBook.JobWidgets {
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbMaster")]
	public partial class JobTaskWidgetDataContext : System.Data.Linq.DataContext {
		
		/// <summary>
		/// Static, so the mapping metadata read from the attributes is built once and reused by
		/// every context instance instead of on each construction.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
		#region Extensibility Method Definitions
		partial void OnCreated();
		#endregion
		
		/// <summary>
		/// Reads the "ConnectionString" entry from the application configuration. If that entry is
		/// missing, the indexer returns null and construction fails with a NullReferenceException.
		/// </summary>
		public JobTaskWidgetDataContext() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource) {
			OnCreated();
		}
		
		/// <summary>
		/// The remaining constructors accept a connection string or an IDbConnection, optionally
		/// with a different mapping source. Each of them runs OnCreated last.
		/// </summary>
		public JobTaskWidgetDataContext(string connection) : 
				base(connection, mappingSource) {
			OnCreated();
		}
		
		public JobTaskWidgetDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource) {
			OnCreated();
		}
		
		/// <summary>
		/// Here the mappingSource parameter hides the static field, so the caller's source is used
		/// instead of the shared one.
		/// </summary>
		public JobTaskWidgetDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource) {
			OnCreated();
		}
		
		public JobTaskWidgetDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource) {
			OnCreated();
		}
		
		/// <summary>
		/// GetTable returns the table for the entity type. Queries built on it run only when they
		/// are enumerated.
		/// </summary>
		public System.Data.Linq.Table<Task> Tasks {
			get {
				return this.GetTable<Task>();
			}
		}
		
		public System.Data.Linq.Table<JobPlan> JobPlans {
			get {
				return this.GetTable<JobPlan>();
			}
		}
		
		public System.Data.Linq.Table<TaskRe> TaskRes {
			get {
				return this.GetTable<TaskRe>();
			}
		}
		
		public System.Data.Linq.Table<JobTask> JobTasks {
			get {
				return this.GetTable<JobTask>();
			}
		}
		
		public System.Data.Linq.Table<Ress> Resses {
			get {
				return this.GetTable<Ress>();
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Task")]
	public partial class Task : INotifyPropertyChanging, INotifyPropertyChanged {
		
		/// <summary>
		/// The same shared empty-name args as the other entities.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _TaskId;
		
		private int _PlanId;
		
		private int _PhsNo;
		
		private System.Nullable<int> _TNo;
		
		private string _TName;
		
		private string _TNote;
		
		private System.Nullable<int> _AId;
		
		private System.Nullable<System.DateTime> _StartDate;
		
		private System.Nullable<System.DateTime> _StartTime;
		
		private int _WorkDays;
		
		private System.Nullable<System.DateTime> _EndDate;
		
		private System.Nullable<System.DateTime> _EndTime;
		
		/// <summary>
		/// TStatus is stored as a SQL smallint, so it is a short here and starts at 0 on a new
		/// Task.
		/// </summary>
		private short _TStatus;
		
		#region Extensibility Method Definitions
		/// <summary>
		/// LINQ to SQL calls OnLoaded after it materializes a row and OnValidate before it submits
		/// an insert, update or delete, passing that ChangeAction, but only when another part of
		/// the class implements them.
		/// </summary>
		partial void OnLoaded();
		partial void OnValidate(global::System.Data.Linq.ChangeAction action);
		partial void OnCreated();
		partial void OnTaskIdChanging(int value);
		partial void OnTaskIdChanged();
		partial void OnPlanIdChanging(int value);
		partial void OnPlanIdChanged();
		partial void OnPhsNoChanging(int value);
		partial void OnPhsNoChanged();
		partial void OnTNoChanging(int? value);
		partial void OnTNoChanged();
		partial void OnTNameChanging(string value);
		partial void OnTNameChanged();
		partial void OnTNoteChanging(string value);
		partial void OnTNoteChanged();
		partial void OnAIdChanging(int? value);
		partial void OnAIdChanged();
		partial void OnStartDateChanging(System.Nullable<System.DateTime> value);
		partial void OnStartDateChanged();
		partial void OnStartTimeChanging(System.Nullable<System.DateTime> value);
		partial void OnStartTimeChanged();
		partial void OnWorkDaysChanging(int value);
		partial void OnWorkDaysChanged();
		partial void OnEndDateChanging(System.Nullable<System.DateTime> value);
		partial void OnEndDateChanged();
		partial void OnEndTimeChanging(System.Nullable<System.DateTime> value);
		partial void OnEndTimeChanged();
		partial void OnTStatusChanging(short value);
		partial void OnTStatusChanged();
		#endregion
		
		/// <summary>
		/// OnCreated runs once per new Task before any property is set.
		/// </summary>
		public Task() {
			OnCreated();
		}
		
		/// <summary>
		/// TaskId is the identity primary key. With AutoSync.OnInsert the database's value is
		/// copied back into the entity after the insert, so a new Task reads 0 until it is
		/// submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int TaskId {
			get {
				return this._TaskId;
			}
			set {
				if ((this._TaskId != value)) {
					this.OnTaskIdChanging(value);
					this.SendPropertyChanging();
					this._TaskId = value;
					this.SendPropertyChanged("TaskId");
					this.OnTaskIdChanged();
				}
			}
		}
		
		/// <summary>
		/// PlanId and PhsNo are NOT NULL ints with no default in the entity, so a new Task submits
		/// 0 for each unless they are set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PlanId", DbType="Int NOT NULL")]
		public int PlanId {
			get {
				return this._PlanId;
			}
			set {
				if ((this._PlanId != value)) {
					this.OnPlanIdChanging(value);
					this.SendPropertyChanging();
					this._PlanId = value;
					this.SendPropertyChanged("PlanId");
					this.OnPlanIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PhsNo", DbType="Int NOT NULL")]
		public int PhsNo {
			get {
				return this._PhsNo;
			}
			set {
				if ((this._PhsNo != value)) {
					this.OnPhsNoChanging(value);
					this.SendPropertyChanging();
					this._PhsNo = value;
					this.SendPropertyChanged("PhsNo");
					this.OnPhsNoChanged();
				}
			}
		}
		
		/// <summary>
		/// TNo and AId are nullable ints; null is stored as SQL NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TNo", DbType="Int")]
		public System.Nullable<int> TNo {
			get {
				return this._TNo;
			}
			set {
				if ((this._TNo != value)) {
					this.OnTNoChanging(value);
					this.SendPropertyChanging();
					this._TNo = value;
					this.SendPropertyChanged("TNo");
					this.OnTNoChanged();
				}
			}
		}
		
		/// <summary>
		/// TName allows up to 500 characters and TNote up to 2000, and neither setter checks the
		/// length.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TName", DbType="NVarChar(500)")]
		public string TName {
			get {
				return this._TName;
			}
			set {
				if ((this._TName != value)) {
					this.OnTNameChanging(value);
					this.SendPropertyChanging();
					this._TName = value;
					this.SendPropertyChanged("TName");
					this.OnTNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TNote", DbType="NVarChar(2000)")]
		public string TNote {
			get {
				return this._TNote;
			}
			set {
				if ((this._TNote != value)) {
					this.OnTNoteChanging(value);
					this.SendPropertyChanging();
					this._TNote = value;
					this.SendPropertyChanged("TNote");
					this.OnTNoteChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AId", DbType="Int")]
		public System.Nullable<int> AId {
			get {
				return this._AId;
			}
			set {
				if ((this._AId != value)) {
					this.OnAIdChanging(value);
					this.SendPropertyChanging();
					this._AId = value;
					this.SendPropertyChanged("AId");
					this.OnAIdChanged();
				}
			}
		}
		
		/// <summary>
		/// Dates and times are kept in four separate DateTime columns. Nothing in this mapping ties
		/// StartTime to StartDate, or EndDate to StartDate plus WorkDays.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StartDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> StartDate {
			get {
				return this._StartDate;
			}
			set {
				if ((this._StartDate != value)) {
					this.OnStartDateChanging(value);
					this.SendPropertyChanging();
					this._StartDate = value;
					this.SendPropertyChanged("StartDate");
					this.OnStartDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StartTime", DbType="DateTime")]
		public System.Nullable<System.DateTime> StartTime {
			get {
				return this._StartTime;
			}
			set {
				if ((this._StartTime != value)) {
					this.OnStartTimeChanging(value);
					this.SendPropertyChanging();
					this._StartTime = value;
					this.SendPropertyChanged("StartTime");
					this.OnStartTimeChanged();
				}
			}
		}
		
		/// <summary>
		/// A NOT NULL int that starts at 0 and is stored exactly as given.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WorkDays", DbType="Int NOT NULL")]
		public int WorkDays {
			get {
				return this._WorkDays;
			}
			set {
				if ((this._WorkDays != value)) {
					this.OnWorkDaysChanging(value);
					this.SendPropertyChanging();
					this._WorkDays = value;
					this.SendPropertyChanged("WorkDays");
					this.OnWorkDaysChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EndDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> EndDate {
			get {
				return this._EndDate;
			}
			set {
				if ((this._EndDate != value)) {
					this.OnEndDateChanging(value);
					this.SendPropertyChanging();
					this._EndDate = value;
					this.SendPropertyChanged("EndDate");
					this.OnEndDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EndTime", DbType="DateTime")]
		public System.Nullable<System.DateTime> EndTime {
			get {
				return this._EndTime;
			}
			set {
				if ((this._EndTime != value)) {
					this.OnEndTimeChanging(value);
					this.SendPropertyChanging();
					this._EndTime = value;
					this.SendPropertyChanged("EndTime");
					this.OnEndTimeChanged();
				}
			}
		}
		
		/// <summary>
		/// A smallint column, so its values must fit the range -32768 to 32767.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TStatus", DbType="SmallInt NOT NULL")]
		public short TStatus {
			get {
				return this._TStatus;
			}
			set {
				// An unchanged value raises no events, so the row is not marked modified.
				if ((this._TStatus != value)) {
					this.OnTStatusChanging(value);
					this.SendPropertyChanging();
					this._TStatus = value;
					this.SendPropertyChanged("TStatus");
					this.OnTStatusChanged();
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging() {
			if ((this.PropertyChanging != null)) {
				// Passes the shared empty-name args, so a listener learns only that some property
				// is about to change.
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.PropertyChanged != null)) {
				// Names the property that changed, which bound listeners use to refresh that value
				// alone.
				this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
