/*
 * Maps time-registration data in a SQL Server database for LINQ to SQL, with XML-doc warnings
 * (1591) turned off for the file and restored at its end. MobileDataClassesDataContext opens a
 * connection and exposes two mapped entity tables, plus two further table types, as queryable
 * Table<T> views. Its procedure and function methods hand their own reflected MethodInfo to the
 * base class, whose attributes give the SQL name and parameter types. TimeRegHeader and TimeReg
 * are row entities whose setters raise PropertyChanging before and PropertyChanged after each real
 * change, so a context tracking them can capture original values and mark edits for SubmitChanges.
 * A few entity properties carry no column attribute: the mapping neither loads nor saves them, and
 * they stay null until code assigns them.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.Mobile
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Reflection;
	using System.Linq;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	using System.Configuration;

	/// <summary>
	/// A DataContext keeps its own identity cache and change tracking per instance, so one context
	/// serves one unit of work; entities fetched through one instance are not tracked by another.
	/// </summary>
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbMaster")]
	public class MobileDataClassesDataContext : global::System.Data.Linq.DataContext
	{
		
		/// <summary>
		/// Static and shared by every instance built through the first three constructors, so the
		/// attribute-based mapping model is reflected once and reused rather than rebuilt for each
		/// new context.
		/// </summary>
		private static global::System.Data.Linq.Mapping.MappingSource mappingSource = new global::System.Data.Linq.Mapping.AttributeMappingSource();

		/// <summary>
		/// Requires a configuration entry named ConnectionString; without it the indexer yields
		/// null and reading .ConnectionString throws before the base constructor runs.
		/// </summary>
		public MobileDataClassesDataContext() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
		{
		}

		/// <summary>
		/// Takes either a connection string or, in LINQ to SQL, a path to a database file, paired
		/// with the shared attribute mapping.
		/// </summary>
		public MobileDataClassesDataContext(string connection) : 
				base(connection, mappingSource)
		{
		}
		
		/// <summary>
		/// Uses an existing connection; the context works on that connection rather than opening
		/// its own from a string.
		/// </summary>
		public MobileDataClassesDataContext(global::System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
		}
		
		/// <summary>
		/// The parameter named mappingSource hides the static field, so the base class receives the
		/// caller's mapping (for example an XML mapping) instead of the attribute-based one.
		/// </summary>
		public MobileDataClassesDataContext(string connection, global::System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		public MobileDataClassesDataContext(global::System.Data.IDbConnection connection, global::System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		/// <summary>
		/// Each get calls GetTable, which returns the table object for this context; queries built
		/// on it run only when enumerated, and inserts or deletes queued on it reach the database
		/// only on SubmitChanges.
		/// </summary>
		public global::System.Data.Linq.Table<TimeRegHeader> TimeRegHeaders
		{
			get
			{
				return this.GetTable<TimeRegHeader>();
			}
		}
		
		public global::System.Data.Linq.Table<TimeReg> TimeRegs
		{
			get
			{
				return this.GetTable<TimeReg>();
			}
		}
		
		public global::System.Data.Linq.Table<TimeRegLockText> TimeRegLockTexts
		{
			get
			{
				return this.GetTable<TimeRegLockText>();
			}
		}
		
		public global::System.Data.Linq.Table<TimeRegDayType> TimeRegDayTypes
		{
			get
			{
				return this.GetTable<TimeRegDayType>();
			}
		}
		
		/// <summary>
		/// Calls the stored procedure dbo.TimeRegAddTask; each ParameterAttribute name must match
		/// the procedure's parameter name, and the ref seqNo maps to an input/output parameter
		/// whose value is sent in and replaced by what the procedure returns.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.TimeRegAddTask")]
		public int TimeRegAddTask([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EmpId", DbType="Int")] System.Nullable<int> empId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TaskId", DbType="Int")] System.Nullable<int> taskId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AId", DbType="Int")] System.Nullable<int> aId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FromDate", DbType="DateTime")] System.Nullable<System.DateTime> fromDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ToDate", DbType="DateTime")] System.Nullable<System.DateTime> toDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SeqNo", DbType="Int")] ref System.Nullable<int> seqNo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UseExistingSeq", DbType="Bit")] System.Nullable<bool> useExistingSeq, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SetPrices", DbType="Bit")] System.Nullable<bool> setPrices)
		{
			// GetCurrentMethod yields this method's own MethodInfo, whose attributes drive the SQL
			// call, so this line must stay inside this method; the arguments are matched to
			// parameters by position and must keep the declared order.
			global::System.Data.Linq.IExecuteResult result = this.ExecuteMethodCall(this, ((global::System.Reflection.MethodInfo)(global::System.Reflection.MethodInfo.GetCurrentMethod())), uID, empId, jobId, taskId, aId, fromDate, toDate, seqNo, useExistingSeq, setPrices);
			// Index 7 is the zero-based position of SeqNo (UID 0, EmpId 1, JobId 2, TaskId 3, AId
			// 4, FromDate 5, ToDate 6, SeqNo 7); inserting or reordering a parameter before it
			// would copy back the wrong value.
			seqNo = ((System.Nullable<int>)(result.GetParameterValue(7)));
			// ReturnValue is the procedure's integer RETURN status, not a row count or a result
			// set.
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Runs dbo.TimeRegCopyWeek with two dates; it has no output parameters, so only the return
		/// status comes back.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.TimeRegCopyWeek")]
		public int TimeRegCopyWeek([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EmpId", DbType="Int")] System.Nullable<int> empId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CopyDate", DbType="DateTime")] System.Nullable<System.DateTime> copyDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NewDate", DbType="DateTime")] System.Nullable<System.DateTime> newDate)
		{
			global::System.Data.Linq.IExecuteResult result = this.ExecuteMethodCall(this, ((global::System.Reflection.MethodInfo)(global::System.Reflection.MethodInfo.GetCurrentMethod())), uID, empId, copyDate, newDate);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// NumberOfHours is sent as Decimal(19,10), leaving nine digits before the point and ten
		/// after, so 7.5 hours passes as 7.5000000000; the two descriptions are declared as
		/// 500-character strings.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.TimeregUpdateRecord")]
		public int TimeregUpdateRecord([global::System.Data.Linq.Mapping.ParameterAttribute(Name="RecId", DbType="Int")] System.Nullable<int> recId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SeqNo", DbType="Int")] System.Nullable<int> seqNo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AID", DbType="Int")] System.Nullable<int> aID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TaskId", DbType="Int")] System.Nullable<int> taskId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NumberOfHours", DbType="Decimal(19,10)")] System.Nullable<decimal> numberOfHours, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Description", DbType="NVarChar(500)")] string description, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="InternalDescription", DbType="NVarChar(500)")] string internalDescription, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DoRoundHours", DbType="Bit")] System.Nullable<bool> doRoundHours, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsBillable", DbType="Bit")] System.Nullable<bool> isBillable)
		{
			global::System.Data.Linq.IExecuteResult result = this.ExecuteMethodCall(this, ((global::System.Reflection.MethodInfo)(global::System.Reflection.MethodInfo.GetCurrentMethod())), recId, seqNo, aID, taskId, numberOfHours, description, internalDescription, doRoundHours, isBillable);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// IsComposable marks a table-valued function: the method builds a query instead of
		/// executing, nothing reaches the database until the result is enumerated, and further
		/// Where or Select calls are translated into the same SQL statement.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetJobListForTimeEntryMobile", IsComposable=true)]
		public IQueryable<GetJobListForTimeEntryMobileResult> GetJobListForTimeEntryMobile([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID)
		{
			// CreateMethodCallQuery wraps the function call and its uID argument into an
			// expression tree bound to this context.
			return this.CreateMethodCallQuery<GetJobListForTimeEntryMobileResult>(this, ((global::System.Reflection.MethodInfo)(global::System.Reflection.MethodInfo.GetCurrentMethod())), uID);
		}
		
		/// <summary>
		/// Same deferred, composable pattern as GetJobListForTimeEntryMobile, filtered by both uID
		/// and jobId.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetJobTaskListForTimeEntryMobile", IsComposable=true)]
		public IQueryable<GetJobTaskListForTimeEntryMobileResult> GetJobTaskListForTimeEntryMobile([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId)
		{
			return this.CreateMethodCallQuery<GetJobTaskListForTimeEntryMobileResult>(this, ((global::System.Reflection.MethodInfo)(global::System.Reflection.MethodInfo.GetCurrentMethod())), uID, jobId);
		}
		
		/// <summary>
		/// Any argument passed as null reaches the procedure as SQL NULL; the two bit flags are
		/// forwarded exactly as given.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.TimeRegDelete")]
		public int TimeRegDelete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SeqNo", DbType="Int")] System.Nullable<int> seqNo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IgnoreManAppr", DbType="Bit")] System.Nullable<bool> ignoreManAppr, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IgnoreEmpAppr", DbType="Bit")] System.Nullable<bool> ignoreEmpAppr)
		{
			global::System.Data.Linq.IExecuteResult result = this.ExecuteMethodCall(this, ((global::System.Reflection.MethodInfo)(global::System.Reflection.MethodInfo.GetCurrentMethod())), uID, seqNo, ignoreManAppr, ignoreEmpAppr);
			return ((int)(result.ReturnValue));
		}
	}

	/// <summary>
	/// SeqNo is the only primary key, so within one context two rows with the same SeqNo come back
	/// as the same TimeRegHeader object.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TimeRegHeader")]
	public class TimeRegHeader : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Has no column or association attribute, so queries never fill it and SubmitChanges never
		/// saves it; it is null after construction until code assigns a list.
		/// </summary>
		public List<TimeReg> TimeRegs { get; set; }

		/// <summary>
		/// Shared by every instance and every change notice, since PropertyChanging here carries no
		/// property name and so needs no per-call allocation.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _EmpId;

		private string _CustName;
		
		private int _SeqNo;
		
		private int _JobId;
		
		private string _JobName;
		
		private int _AId;
		
		private System.Nullable<int> _TaskId;
		
		private string _TaskDescr;
		
		private System.Nullable<System.DateTime> _FirstRegDate;
		
		private System.Nullable<decimal> _TaskAllocationHoursTotal;
		
		private System.Nullable<decimal> _TaskTimeEntryHoursTotal;
		
		private System.Nullable<decimal> _JobTimeEntryHoursTotal;
		
		private string _TimeEntryInstruction;

		public TimeRegHeader()
		{
		}
		
		/// <summary>
		/// Storage names the private field LINQ to SQL writes when it materializes a row, bypassing
		/// the setter, so loading rows raises no change events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmpId", DbType="Int NOT NULL")]
		public int EmpId
		{
			get
			{
				return this._EmpId;
			}
			set
			{
				// Only a real change raises events; assigning the current value leaves the entity
				// unmodified in the tracker.
				if ((this._EmpId != value))
				{
					// Raised before the assignment so a listening change tracker can copy the old
					// values first; moving it after the write would lose the original for the
					// update check.
					this.SendPropertyChanging();
					this._EmpId = value;
					this.SendPropertyChanged("EmpId");
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false matches the NOT NULL column, so the mapping and the database both expect
		/// a customer name on every row.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustName", DbType="NVarChar(250) NOT NULL", CanBeNull=false)]
		public string CustName
		{
			get
			{
				return this._CustName;
			}
			set
			{
				if ((this._CustName != value))
				{
					this.SendPropertyChanging();
					this._CustName = value;
					this.SendPropertyChanged("CustName");
				}
			}
		}
		
		/// <summary>
		/// As the key, SeqNo is what identity caching and updates use to find the row; LINQ to SQL
		/// change tracking does not permit altering the key of an attached entity.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SeqNo", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int SeqNo
		{
			get
			{
				return this._SeqNo;
			}
			set
			{
				if ((this._SeqNo != value))
				{
					this.SendPropertyChanging();
					this._SeqNo = value;
					this.SendPropertyChanged("SeqNo");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobName", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
		public string JobName
		{
			get
			{
				return this._JobName;
			}
			set
			{
				if ((this._JobName != value))
				{
					this.SendPropertyChanging();
					this._JobName = value;
					this.SendPropertyChanged("JobName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AId", DbType="Int NOT NULL")]
		public int AId
		{
			get
			{
				return this._AId;
			}
			set
			{
				if ((this._AId != value))
				{
					this.SendPropertyChanging();
					this._AId = value;
					this.SendPropertyChanged("AId");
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
				// Comparison is lifted over Nullable: null to null counts as equal and raises
				// nothing, while null to 0 counts as a change and raises both events.
				if ((this._TaskId != value))
				{
					this.SendPropertyChanging();
					this._TaskId = value;
					this.SendPropertyChanged("TaskId");
				}
			}
		}
		
		/// <summary>
		/// Column declared as NVarChar(514) and nullable, unlike the required JobName and CustName.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskDescr", DbType="NVarChar(514)")]
		public string TaskDescr
		{
			get
			{
				return this._TaskDescr;
			}
			set
			{
				if ((this._TaskDescr != value))
				{
					this.SendPropertyChanging();
					this._TaskDescr = value;
					this.SendPropertyChanged("TaskDescr");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FirstRegDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> FirstRegDate
		{
			get
			{
				return this._FirstRegDate;
			}
			set
			{
				if ((this._FirstRegDate != value))
				{
					this.SendPropertyChanging();
					this._FirstRegDate = value;
					this.SendPropertyChanged("FirstRegDate");
				}
			}
		}
		
		/// <summary>
		/// The Money type keeps four decimal places, so hours such as 1.23456 are held in the
		/// column with at most four fractional digits.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskAllocationHoursTotal", DbType="Money")]
		public System.Nullable<decimal> TaskAllocationHoursTotal
		{
			get
			{
				return this._TaskAllocationHoursTotal;
			}
			set
			{
				if ((this._TaskAllocationHoursTotal != value))
				{
					this.SendPropertyChanging();
					this._TaskAllocationHoursTotal = value;
					this.SendPropertyChanged("TaskAllocationHoursTotal");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskTimeEntryHoursTotal", DbType="Money")]
		public System.Nullable<decimal> TaskTimeEntryHoursTotal
		{
			get
			{
				return this._TaskTimeEntryHoursTotal;
			}
			set
			{
				if ((this._TaskTimeEntryHoursTotal != value))
				{
					this.SendPropertyChanging();
					this._TaskTimeEntryHoursTotal = value;
					this.SendPropertyChanged("TaskTimeEntryHoursTotal");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobTimeEntryHoursTotal", DbType="Money")]
		public System.Nullable<decimal> JobTimeEntryHoursTotal
		{
			get
			{
				return this._JobTimeEntryHoursTotal;
			}
			set
			{
				if ((this._JobTimeEntryHoursTotal != value))
				{
					this.SendPropertyChanging();
					this._JobTimeEntryHoursTotal = value;
					this.SendPropertyChanged("JobTimeEntryHoursTotal");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TimeEntryInstruction", DbType="NVarChar(MAX)")]
		public string TimeEntryInstruction
		{
			get
			{
				return this._TimeEntryInstruction;
			}
			set
			{
				if ((this._TimeEntryInstruction != value))
				{
					this.SendPropertyChanging();
					this._TimeEntryInstruction = value;
					this.SendPropertyChanged("TimeEntryInstruction");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Shared by every setter of this class; it sends the empty-named args because the tracker
		/// only needs to know the object is about to change.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing notice, this one names the property and allocates new args on each
		/// call.
		/// </summary>
		protected virtual void SendPropertyChanged(string propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}

	/// <summary>
	/// RecId is the key and is generated by the database; SeqNo is an ordinary column with no
	/// association attribute to TimeRegHeader.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TimeReg")]
	public class TimeReg : INotifyPropertyChanging, INotifyPropertyChanged
	{

		/// <summary>
		/// Neither property is mapped, so both stay null after a query until code assigns them.
		/// </summary>
		public TimeRegDayType DayType { get; set; }

		public TimeRegLockText LockInfo { get; set; }

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _RecId;
		
		private System.DateTime _RegDate;
		
		private System.Nullable<decimal> _RegHrs;
		
		private string _RegDescr;
		
		private bool _RegDescrReq;
		
		private int _SeqNo;
		
		private System.Nullable<int> _ApprovalEmployeeResourceId;
		
		private System.Nullable<System.DateTime> _ApprovalEmployeeDate;
		
		private System.Nullable<int> _ApprovalStatus;
		
		private System.Nullable<bool> _IsBillable;
		
		private string _RegDescrInternal;
		
		public TimeReg()
		{
		}
		
		/// <summary>
		/// IDENTITY with IsDbGenerated means the database chooses the value; AutoSync.OnInsert
		/// reads it back into RecId after SubmitChanges inserts the row, so a new entity's RecId is
		/// 0 until then.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RegDate", DbType="DateTime NOT NULL")]
		public System.DateTime RegDate
		{
			get
			{
				return this._RegDate;
			}
			set
			{
				if ((this._RegDate != value))
				{
					this.SendPropertyChanging();
					this._RegDate = value;
					this.SendPropertyChanged("RegDate");
				}
			}
		}
		
		/// <summary>
		/// Nullable Money column: null means no hours recorded, distinct from 0, and stored values
		/// keep at most four decimal places.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RegHrs", DbType="Money")]
		public System.Nullable<decimal> RegHrs
		{
			get
			{
				return this._RegHrs;
			}
			set
			{
				if ((this._RegHrs != value))
				{
					this.SendPropertyChanging();
					this._RegHrs = value;
					this.SendPropertyChanged("RegHrs");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RegDescr", DbType="NVarChar(MAX)")]
		public string RegDescr
		{
			get
			{
				return this._RegDescr;
			}
			set
			{
				if ((this._RegDescr != value))
				{
					this.SendPropertyChanging();
					this._RegDescr = value;
					this.SendPropertyChanged("RegDescr");
				}
			}
		}
		
		/// <summary>
		/// A plain bool, so a new TimeReg starts with false and the NOT NULL column always receives
		/// a value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RegDescrReq", DbType="Bit NOT NULL")]
		public bool RegDescrReq
		{
			get
			{
				return this._RegDescrReq;
			}
			set
			{
				if ((this._RegDescrReq != value))
				{
					this.SendPropertyChanging();
					this._RegDescrReq = value;
					this.SendPropertyChanged("RegDescrReq");
				}
			}
		}
		
		/// <summary>
		/// Not a key here; several TimeReg rows can share one SeqNo value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SeqNo", DbType="Int NOT NULL")]
		public int SeqNo
		{
			get
			{
				return this._SeqNo;
			}
			set
			{
				if ((this._SeqNo != value))
				{
					this.SendPropertyChanging();
					this._SeqNo = value;
					this.SendPropertyChanged("SeqNo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApprovalEmployeeResourceId", DbType="Int")]
		public System.Nullable<int> ApprovalEmployeeResourceId
		{
			get
			{
				return this._ApprovalEmployeeResourceId;
			}
			set
			{
				if ((this._ApprovalEmployeeResourceId != value))
				{
					this.SendPropertyChanging();
					this._ApprovalEmployeeResourceId = value;
					this.SendPropertyChanged("ApprovalEmployeeResourceId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApprovalEmployeeDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> ApprovalEmployeeDate
		{
			get
			{
				return this._ApprovalEmployeeDate;
			}
			set
			{
				if ((this._ApprovalEmployeeDate != value))
				{
					this.SendPropertyChanging();
					this._ApprovalEmployeeDate = value;
					this.SendPropertyChanged("ApprovalEmployeeDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApprovalStatus", DbType="Int")]
		public System.Nullable<int> ApprovalStatus
		{
			get
			{
				return this._ApprovalStatus;
			}
			set
			{
				if ((this._ApprovalStatus != value))
				{
					this.SendPropertyChanging();
					this._ApprovalStatus = value;
					this.SendPropertyChanged("ApprovalStatus");
				}
			}
		}
		
		/// <summary>
		/// Nullable bool gives three states: true, false, and null when the column holds no value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsBillable", DbType="Bit")]
		public System.Nullable<bool> IsBillable
		{
			get
			{
				return this._IsBillable;
			}
			set
			{
				if ((this._IsBillable != value))
				{
					this.SendPropertyChanging();
					this._IsBillable = value;
					this.SendPropertyChanged("IsBillable");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RegDescrInternal", DbType="NVarChar(MAX)")]
		public string RegDescrInternal
		{
			get
			{
				return this._RegDescrInternal;
			}
			set
			{
				if ((this._RegDescrInternal != value))
				{
					this.SendPropertyChanging();
					this._RegDescrInternal = value;
					this.SendPropertyChanged("RegDescrInternal");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Each entity class keeps its own copy of this notify pair, with the same check-then-raise
		/// pattern as TimeRegHeader.
		/// </summary>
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
