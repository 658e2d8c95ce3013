/*
 * Gives LINQ to SQL access to mileage approval in the wbmaster database. A composable table
 * function returns the trips awaiting a given approver as JobMileageForApproval rows. Two stored
 * procedures approve or reject one trip per call, each returning an int code. The context class
 * holds the mapping and the connection. The row class mirrors the function's result columns and
 * reports changes like the other entity classes: PropertyChanging before a value is stored,
 * PropertyChanged after. Query results are read through a context instance, and deferred queries
 * need that instance to still be usable when they are enumerated.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.ComponentModel;
using System.Reflection;
using System.Linq;
using System.Linq.Expressions;
using System.Configuration;

namespace WorkBook.Server.Services.Todo.Approval
{
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbmaster")]
	public partial class MileageApprovalDataClassesDataContext : System.Data.Linq.DataContext
	{
		
		/// <summary>
		/// Static so that the attribute-based mapping is built once and shared by every context
		/// instance, rather than rebuilt each time a context is created.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
    /// <summary>
    /// Reads the connection string entry named ConnectionString from configuration. If that entry
    /// is absent, the indexer returns null and the .ConnectionString access throws
    /// NullReferenceException.
    /// </summary>
    public MileageApprovalDataClassesDataContext() : 
    base(System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
    {
    }
    
    public MileageApprovalDataClassesDataContext(string connection) : 
    base(connection, mappingSource)
    {
    }
    
    public MileageApprovalDataClassesDataContext(System.Data.IDbConnection connection) : 
    base(connection, mappingSource)
    {
    }
    
    /// <summary>
    /// These overloads accept a caller-supplied MappingSource in place of the attribute mapping.
    /// The other constructors all use the shared static one.
    /// </summary>
    public MileageApprovalDataClassesDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
    base(connection, mappingSource)
    {
    }
    
    public MileageApprovalDataClassesDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
    base(connection, mappingSource)
    {
    }

		public System.Data.Linq.Table<JobMileageForApproval> JobMileageForApprovals
		{
			get
			{
				return this.GetTable<JobMileageForApproval>();
			}
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobMileageApprove")]
		public int JobMileageApprove([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobMileageId", DbType="Int")] System.Nullable<int> jobMileageId)
		{
			// GetCurrentMethod hands LINQ to SQL this method's metadata, from which it reads the
			// FunctionAttribute and ParameterAttribute names to build the call to
			// dbo.JobMileageApprove. The arguments must therefore follow the method's parameter
			// order. A null uID or jobMileageId is sent as a database NULL.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, jobMileageId);
			// ReturnValue holds the procedure's return code. Unboxing it to int throws if it comes
			// back null.
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobMileageReject")]
		public int JobMileageReject([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobMileageId", DbType="Int")] System.Nullable<int> jobMileageId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RejectComment", DbType="NVarChar(400)")] string rejectComment)
		{
			// Works the same way as JobMileageApprove, with the reject comment passed as
			// NVarChar(400).
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, jobMileageId, rejectComment);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetJobMileageForApproval", IsComposable=true)]
		public IQueryable<JobMileageForApproval> GetJobMileageForApproval([global::System.Data.Linq.Mapping.ParameterAttribute(Name="ResourceApproverId", DbType="Int")] System.Nullable<int> resourceApproverId)
		{
			// IsComposable marks dbo.GetJobMileageForApproval as a table-valued function, so
			// CreateMethodCallQuery returns a deferred query and nothing runs here. Further Where
			// or OrderBy calls are folded into the same SQL, which executes only when the result
			// is enumerated.
			return this.CreateMethodCallQuery<JobMileageForApproval>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), resourceApproverId);
		}
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="")]
	public partial class JobMileageForApproval : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// The same shared empty-name argument as in the other entity, so PropertyChanging
		/// listeners are not told which property changes.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _JobMileageId;
		
		private string _CustName;
		
		/// <summary>
		/// JobID is nullable in this row type, so a NULL job id in the function result loads as
		/// null instead of failing materialization.
		/// </summary>
		private System.Nullable<int> _JobID;
		
		private string _JobName;
		
		private System.Nullable<System.DateTime> _TripDate;
		
		private string _StartLocation;
		
		private string _EndLocation;
		
		private string _DistanceUnit;
		
		private System.Nullable<bool> _OneWay;
		
		private System.Nullable<decimal> _DistanceTotal;
		
		private System.Nullable<decimal> _CostTotal;
		
		private System.Nullable<decimal> _SaleTotal;
		
		private string _Comment;
		
		private string _EmpName;

		public JobMileageForApproval()
		{
		}

		/// <summary>
		/// JobMileageId is the identity key. Within one tracking context, running the query twice
		/// yields the same object per id, and that object keeps the values it already holds.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobMileageId", IsPrimaryKey=true)]
		public int JobMileageId
		{
			get
			{
				return this._JobMileageId;
			}
			set
			{
				// Equal values are ignored, so re-assigning the same id raises no events.
				if ((this._JobMileageId != value))
				{
					this.SendPropertyChanging();
					this._JobMileageId = value;
					this.SendPropertyChanged("JobMileageId");
				}
			}
		}

		/// <summary>
		/// These columns give only Storage, with no DbType or CanBeNull. LINQ to SQL infers the
		/// database types from the CLR types, and every non-key column accepts NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustName")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobID")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobName")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TripDate")]
		public System.Nullable<System.DateTime> TripDate
		{
			get
			{
				return this._TripDate;
			}
			set
			{
				if ((this._TripDate != value))
				{
					this.SendPropertyChanging();
					this._TripDate = value;
					this.SendPropertyChanged("TripDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StartLocation")]
		public string StartLocation
		{
			get
			{
				return this._StartLocation;
			}
			set
			{
				if ((this._StartLocation != value))
				{
					this.SendPropertyChanging();
					this._StartLocation = value;
					this.SendPropertyChanged("StartLocation");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EndLocation")]
		public string EndLocation
		{
			get
			{
				return this._EndLocation;
			}
			set
			{
				if ((this._EndLocation != value))
				{
					this.SendPropertyChanging();
					this._EndLocation = value;
					this.SendPropertyChanged("EndLocation");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DistanceUnit")]
		public string DistanceUnit
		{
			get
			{
				return this._DistanceUnit;
			}
			set
			{
				if ((this._DistanceUnit != value))
				{
					this.SendPropertyChanging();
					this._DistanceUnit = value;
					this.SendPropertyChanged("DistanceUnit");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OneWay")]
		public System.Nullable<bool> OneWay
		{
			get
			{
				return this._OneWay;
			}
			set
			{
				// A nullable bool has three distinct states (null, true and false), so moving from
				// null to false counts as a change and raises both events.
				if ((this._OneWay != value))
				{
					this.SendPropertyChanging();
					this._OneWay = value;
					this.SendPropertyChanged("OneWay");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DistanceTotal")]
		public System.Nullable<decimal> DistanceTotal
		{
			get
			{
				return this._DistanceTotal;
			}
			set
			{
				if ((this._DistanceTotal != value))
				{
					this.SendPropertyChanging();
					this._DistanceTotal = value;
					this.SendPropertyChanged("DistanceTotal");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CostTotal")]
		public System.Nullable<decimal> CostTotal
		{
			get
			{
				return this._CostTotal;
			}
			set
			{
				if ((this._CostTotal != value))
				{
					this.SendPropertyChanging();
					this._CostTotal = value;
					this.SendPropertyChanged("CostTotal");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SaleTotal")]
		public System.Nullable<decimal> SaleTotal
		{
			get
			{
				return this._SaleTotal;
			}
			set
			{
				if ((this._SaleTotal != value))
				{
					this.SendPropertyChanging();
					this._SaleTotal = value;
					this.SendPropertyChanged("SaleTotal");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comment")]
		public string Comment
		{
			get
			{
				return this._Comment;
			}
			set
			{
				if ((this._Comment != value))
				{
					this.SendPropertyChanging();
					this._Comment = value;
					this.SendPropertyChanged("Comment");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmpName")]
		public string EmpName
		{
			get
			{
				return this._EmpName;
			}
			set
			{
				if ((this._EmpName != value))
				{
					this.SendPropertyChanging();
					this._EmpName = value;
					this.SendPropertyChanged("EmpName");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// Creates a fresh argument holding the property name on each call, unlike the shared one
		/// used for PropertyChanging.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
