/*
 * Maps a LINQ to SQL data context and one table entity for the week view. The context exposes
 * queryable tables and wraps four stored procedures, each forwarded through ExecuteMethodCall,
 * which reads the procedure and parameter names from the method's attributes. RessJobTrafic maps
 * rows of dbo.RessJobTrafic. Each of its setters raises a changing event before writing and a
 * changed event after, so the context's change tracker can record original values and mark the row
 * dirty.
 */
namespace WorkBook.Server.Services.Todo.WeekView
{
	using System;
	using System.ComponentModel;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq.Expressions;

	/// <summary>
	/// The attribute-based mapping names the database wbMaster for this context.
	/// </summary>
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbMaster")]
	public class WeekViewDataClassesDataContext : System.Data.Linq.DataContext
	{
		
		/// <summary>
		/// Built once and shared by every constructor that does not take a mapping source, so the
		/// attribute metadata is read once rather than for each new context.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
		/// <summary>
		/// Reads the connection string entry named "ConnectionString" from configuration. If that
		/// entry is absent, the indexer yields null and reading its ConnectionString throws before
		/// the context exists.
		/// </summary>
		public WeekViewDataClassesDataContext() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
		{
		}
		
		public WeekViewDataClassesDataContext(string connection) : 
				base(connection, mappingSource)
		{
		}
		
		public WeekViewDataClassesDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
		}
		
		/// <summary>
		/// The mappingSource parameter hides the static field, so the caller's mapping replaces the
		/// shared attribute mapping for this instance only.
		/// </summary>
		public WeekViewDataClassesDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		public WeekViewDataClassesDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		/// <summary>
		/// GetTable returns the context's table for the mapped type. Queries built on it are
		/// translated to SQL and run only when enumerated, and fetched rows are tracked by this
		/// context.
		/// </summary>
		public System.Data.Linq.Table<RessJobTrafic> RessJobTrafics
		{
			get
			{
				return this.GetTable<RessJobTrafic>();
			}
		}
		
		public System.Data.Linq.Table<TaskRe> TaskRes
		{
			get
			{
				return this.GetTable<TaskRe>();
			}
		}
		
		public System.Data.Linq.Table<TodoListWeek> TodoListWeeks
		{
			get
			{
				return this.GetTable<TodoListWeek>();
			}
		}
		
		public System.Data.Linq.Table<TimeReg> TimeRegs
		{
			get
			{
				return this.GetTable<TimeReg>();
			}
		}
		
		public System.Data.Linq.Table<Ress> Resses
		{
			get
			{
				return this.GetTable<Ress>();
			}
		}
		
		public System.Data.Linq.Table<JobTaskSubView> JobTaskSubViews
		{
			get
			{
				return this.GetTable<JobTaskSubView>();
			}
		}
		
		/// <summary>
		/// ExecuteMethodCall uses reflection on this method to find dbo.TimeRegTrafficStop and
		/// matches the arguments, in declared order, to the ParameterAttribute names. Null
		/// nullables go to the database as NULL, and the procedure's integer return code is passed
		/// back.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.TimeRegTrafficStop")]
		public int TimeRegTrafficStop([global::System.Data.Linq.Mapping.ParameterAttribute(Name="ResourceId", DbType="Int")] System.Nullable<int> resourceId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Supptext", DbType="NVarChar(255)")] string supptext, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MakeTimeRegistration", DbType="Bit")] System.Nullable<bool> makeTimeRegistration, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="InternalDescription", DbType="NVarChar(255)")] string internalDescription)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), resourceId, supptext, makeTimeRegistration, internalDescription);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// RegHrs maps to the SQL Money type and so travels as decimal. SeqNo is declared ref,
		/// which makes it an input-output parameter whose value the procedure may replace.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.TimeRegAddTaskWeek")]
		public int TimeRegAddTaskWeek([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EmpId", DbType="Int")] System.Nullable<int> empId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TaskId", DbType="Int")] System.Nullable<int> taskId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AId", DbType="Int")] System.Nullable<int> aId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Date", DbType="DateTime")] System.Nullable<System.DateTime> date, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RegHrs", DbType="Money")] System.Nullable<decimal> regHrs, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RegDescr", DbType="NVarChar(1000)")] string regDescr, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SeqNo", DbType="Int")] ref System.Nullable<int> seqNo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Traffic", DbType="Bit")] System.Nullable<bool> traffic, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AbsenceReg", DbType="Bit")] System.Nullable<bool> absenceReg, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="InternalDescription", DbType="NVarChar(255)")] string internalDescription)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, empId, jobId, taskId, aId, date, regHrs, regDescr, seqNo, traffic, absenceReg, internalDescription);
			// Output values are read by zero-based argument position: uID 0, empId 1, jobId 2,
			// taskId 3, aId 4, date 5, regHrs 6, regDescr 7, seqNo 8. If a parameter is added or
			// reordered ahead of seqNo, this index must move with it.
			seqNo = ((System.Nullable<int>)(result.GetParameterValue(8)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.TimeRegTrafficStart")]
		public int TimeRegTrafficStart([global::System.Data.Linq.Mapping.ParameterAttribute(Name="ResourceId", DbType="Int")] System.Nullable<int> resourceId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TaskId", DbType="Int")] System.Nullable<int> taskId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SuppText", DbType="NVarChar(255)")] string suppText, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TaskResId", DbType="Int")] System.Nullable<int> taskResId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CustId", DbType="Int")] System.Nullable<int> custId)
		{
			// Same forwarding as the stop procedure, with six arguments and no output parameters.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), resourceId, jobId, taskId, suppText, taskResId, custId);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.TodoListWeek")]
		public ISingleResult<TodoListWeek> TodoListWeek([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ResId", DbType="Int")] System.Nullable<int> resId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="WeekDate", DbType="DateTime")] System.Nullable<System.DateTime> weekDate)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, resId, weekDate);
			return ((ISingleResult<TodoListWeek>)(result.ReturnValue));
		}
	}
	
	/// <summary>
	/// Entity for dbo.RessJobTrafic. RessId is its only key column, and every other column is
	/// nullable.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.RessJobTrafic")]
	public class RessJobTrafic : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance serves every PropertyChanging event, because the tracker only needs
		/// to know that a change is coming, not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _RessId;
		
		private System.Nullable<int> _JobID;
		
		private System.Nullable<int> _TaskID;
		
		private System.Nullable<System.DateTime> _dtmStart;
		
		private System.Nullable<System.DateTime> _dtmEnd;
		
		private System.Nullable<int> _AID;
		
		private System.Nullable<short> _SuppTxtRequested;
		
		private System.Nullable<int> _TaskResId;

		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		public RessJobTrafic()
		{
		}
		
		/// <summary>
		/// RessId is the primary key. The context uses it to identify the row for updates and
		/// deletes, so it should be set before the entity is attached or inserted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int RessId
		{
			get
			{
				return this._RessId;
			}
			set
			{
				// Comparing first means that assigning the current value raises no events and
				// leaves the entity unmodified. With nullables the comparison is lifted: null
				// versus 5 differs, null versus null does not.
				if ((this._RessId != value))
				{
					// Raised before the write so the tracker can snapshot the original value.
					// Reversing these steps would let it record the new value as the original.
					this.SendPropertyChanging();
					this._RessId = value;
					this.SendPropertyChanged("RessId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobID", DbType="Int")]
		public System.Nullable<int> JobID
		{
			get
			{
				return this._JobID;
			}
			set
			{
				if ((this._JobID != value))
				{
					this.SendPropertyChanging();
					this._JobID = value;
					this.SendPropertyChanged("JobID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskID", DbType="Int")]
		public System.Nullable<int> TaskID
		{
			get
			{
				return this._TaskID;
			}
			set
			{
				if ((this._TaskID != value))
				{
					this.SendPropertyChanging();
					this._TaskID = value;
					this.SendPropertyChanged("TaskID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dtmStart", DbType="DateTime")]
		public System.Nullable<System.DateTime> dtmStart
		{
			get
			{
				return this._dtmStart;
			}
			set
			{
				if ((this._dtmStart != value))
				{
					this.SendPropertyChanging();
					this._dtmStart = value;
					this.SendPropertyChanged("dtmStart");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dtmEnd", DbType="DateTime")]
		public System.Nullable<System.DateTime> dtmEnd
		{
			get
			{
				return this._dtmEnd;
			}
			set
			{
				if ((this._dtmEnd != value))
				{
					this.SendPropertyChanging();
					this._dtmEnd = value;
					this.SendPropertyChanged("dtmEnd");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AID", DbType="Int")]
		public System.Nullable<int> AID
		{
			get
			{
				return this._AID;
			}
			set
			{
				if ((this._AID != value))
				{
					this.SendPropertyChanging();
					this._AID = value;
					this.SendPropertyChanged("AID");
				}
			}
		}
		
		/// <summary>
		/// SmallInt maps to short. Null here stands for a database NULL, distinct from 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SuppTxtRequested", DbType="SmallInt")]
		public System.Nullable<short> SuppTxtRequested
		{
			get
			{
				return this._SuppTxtRequested;
			}
			set
			{
				if ((this._SuppTxtRequested != value))
				{
					this.SendPropertyChanging();
					this._SuppTxtRequested = value;
					this.SendPropertyChanged("SuppTxtRequested");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskResId", DbType="Int")]
		public System.Nullable<int> TaskResId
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
	
		/// <summary>
		/// Called by every setter before its field changes. The null check makes it a no-op when
		/// nothing has subscribed, as is the case for entities not attached to a context.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing event, this allocates new arguments on each call so that subscribers
		/// learn which property changed.
		/// </summary>
		protected virtual void SendPropertyChanged(string propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
