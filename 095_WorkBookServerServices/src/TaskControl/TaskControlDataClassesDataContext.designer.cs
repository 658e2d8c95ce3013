namespace WorkBook.Server.Services.TaskControl {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq.Expressions;
	using System;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbmaster")]
	public partial class TaskControlDataClassesDataContext : System.Data.Linq.DataContext {
		
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
		  public TaskControlDataClassesDataContext() : 
		  		  base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource) {
		  }
		  
		  public TaskControlDataClassesDataContext(string connection) : 
		  		  base(connection, mappingSource) {
		  }
		  
		  public TaskControlDataClassesDataContext(System.Data.IDbConnection connection) : 
		  		  base(connection, mappingSource) {
		  }
		  
		  public TaskControlDataClassesDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
		  		  base(connection, mappingSource) {
		  }
		  
		  public TaskControlDataClassesDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
		  		  base(connection, mappingSource) {
		  }
		  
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

		public System.Data.Linq.Table<Job> Jobs {
			get {
				return this.GetTable<Job>();
			}
		}

		public System.Data.Linq.Table<RessProjekter> RessProjekters {
			get {
				return this.GetTable<RessProjekter>();
			}
		}

		public System.Data.Linq.Table<Cust> Custs {
			get {
				return this.GetTable<Cust>();
			}
		}

		public System.Data.Linq.Table<TaskPh> TaskPhs {
			get {
				return this.GetTable<TaskPh>();
			}
		}

		public System.Data.Linq.Table<TaskRe> TaskRes {
			get {
				return this.GetTable<TaskRe>();
			}
		}

		public System.Data.Linq.Table<SysTaskColor> SysTaskColors {
			get {
				return this.GetTable<SysTaskColor>();
			}
		}

		public System.Data.Linq.Table<Tag> Tags {
			get {
				return this.GetTable<Tag>();
			}
		}

		public System.Data.Linq.Table<TagRef> TagRefs {
			get {
				return this.GetTable<TagRef>();
			}
		}

		public System.Data.Linq.Table<TaskLink> TaskLinks {
			get {
				return this.GetTable<TaskLink>();
			}
		}

		public System.Data.Linq.Table<Task1> Task1s {
			get {
				return this.GetTable<Task1>();
			}
		}

		public System.Data.Linq.Table<Ress> Resses {
			get {
				return this.GetTable<Ress>();
			}
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.CountTaskWorkdays", IsComposable=true)]
		public int? CountTaskWorkdays([global::System.Data.Linq.Mapping.ParameterAttribute(Name="TaskId", DbType="Int")] int? taskId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="StartDate", DbType="DateTime")] System.Nullable<System.DateTime> startDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EndDate", DbType="DateTime")] System.Nullable<System.DateTime> endDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AllowUseOffDay", DbType="Bit")] System.Nullable<bool> allowUseOffDay) {
			return ((int?)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), taskId, startDate, endDate, allowUseOffDay).ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.TaskGetFirstWorkDate", IsComposable=true)]
		public System.Nullable<System.DateTime> TaskGetFirstWorkDate([global::System.Data.Linq.Mapping.ParameterAttribute(Name="TaskId", DbType="Int")] int? taskId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Date", DbType="DateTime")] System.Nullable<System.DateTime> date, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="WorkDays", DbType="Int")] int? workDays) {
			return ((System.Nullable<System.DateTime>)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), taskId, date, workDays).ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.PlanRecalc")]
		public int PlanRecalc([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] int? uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PlanId", DbType="Int")] int? planId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TaskId", DbType="Int")] int? taskId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CapSchedError", DbType="Bit")] ref System.Nullable<bool> capSchedError) {
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, planId, taskId, capSchedError);
			capSchedError = ((bool?)(result.GetParameterValue(3)));
			return ((int)(result.ReturnValue));
		}
	}
}
#pragma warning restore 1591
