/*
 * Maps database query results and stored procedure calls to typed objects through LINQ to SQL
 * attributes. PurchaseOrderManagementDataClassesDataContext exposes three composable table-valued
 * functions and two stored procedures. Each function takes a nullable company id and returns an
 * IQueryable of a row class. Each procedure runs at once and hands back an integer return code.
 * The row classes hold a key plus one or two values, and each setter raises PropertyChanging
 * before and PropertyChanged after a real change, which lets the context's change tracker and any
 * bound listeners see it.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.Monthly {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;


	/// <summary>
	/// Row shape holding a period id key, a display text and a date; instances are filled by LINQ
	/// to SQL materialization or set through the notifying properties.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="")]
	public class FinancePeriodCombo : INotifyPropertyChanging, INotifyPropertyChanged {

        /// <summary>
        /// One shared args instance with an empty property name is reused for every
        /// PropertyChanging event, so handlers cannot learn from it which property is about to
        /// change; only PropertyChanged carries the name.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _FinancePeriodId;

		private string _Text;

		private System.DateTime _Date;

		public FinancePeriodCombo() {
		}

		/// <summary>
		/// Storage points LINQ to SQL at the backing field, so materialization writes
		/// _FinancePeriodId directly without running the setter or raising events; the column name
		/// defaults to the property name FinancePeriodId.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FinancePeriodId", IsPrimaryKey=true)]
		public int FinancePeriodId {
			get {
				return this._FinancePeriodId;
			}
			set {
				// Assigning the current value raises nothing; PropertyChanging fires before the
				// write so a tracker can capture the original value, then PropertyChanged follows
				// with the new one.
				if ((this._FinancePeriodId != value)) {
					this.SendPropertyChanging();
					this._FinancePeriodId = value;
					this.SendPropertyChanged("FinancePeriodId");
				}
			}
		}

		/// <summary>
		/// CanBeNull=false declares the Text column non-nullable in the mapping.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Text", CanBeNull=false)]
		public string Text {
			get {
				return this._Text;
			}
			set {
				// String inequality compares contents, so assigning an equal but distinct string
				// instance raises no events.
				if ((this._Text != value)) {
					this.SendPropertyChanging();
					this._Text = value;
					this.SendPropertyChanged("Text");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Date")]
		public System.DateTime Date {
			get {
				return this._Date;
			}
			set {
				if ((this._Date != value)) {
					this.SendPropertyChanging();
					this._Date = value;
					this.SendPropertyChanged("Date");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Called by every setter before the field is written; the null check skips raising when
		/// nobody has subscribed.
		/// </summary>
		protected virtual void SendPropertyChanging() {
			if ((this.PropertyChanging != null)) {
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// Creates new args carrying the name passed by the setter, e.g. "Date" after the Date
		/// property changes.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbMaster")]
	public class PurchaseOrderManagementDataClassesDataContext : System.Data.Linq.DataContext {

		/// <summary>
		/// Static, so every context instance reuses one AttributeMappingSource that reads the
		/// mapping attributes on these classes rather than building the model again per instance.
		/// </summary>
		private static global::System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();

		/// <summary>
		/// Reads the connection string entry named "ConnectionString" from application
		/// configuration; when that entry is absent the indexer yields null and the
		/// .ConnectionString access throws NullReferenceException.
		/// </summary>
		public PurchaseOrderManagementDataClassesDataContext() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource) {
		}

		public PurchaseOrderManagementDataClassesDataContext(string connection) : 
				base(connection, mappingSource) {
		}

		public PurchaseOrderManagementDataClassesDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource) {
		}

		/// <summary>
		/// Overloads taking a MappingSource let a caller replace the shared attribute mapping with
		/// another one.
		/// </summary>
		public PurchaseOrderManagementDataClassesDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource) {
		}

		public PurchaseOrderManagementDataClassesDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource) {
		}

		/// <summary>
		/// GetTable returns the Table&lt;T&gt; for the row type; queries built on it are translated
		/// to SQL and run only when enumerated.
		/// </summary>
		public System.Data.Linq.Table<JobReqProjectManagerList> JobReqProjectManagerLists {
			get {
				return this.GetTable<JobReqProjectManagerList>();
			}
		}

		public System.Data.Linq.Table<JobReqEmployeeResponsibleList> JobReqEmployeeResponsibleLists {
			get {
				return this.GetTable<JobReqEmployeeResponsibleList>();
			}
		}

		public System.Data.Linq.Table<JobReqResourceCreditorList> JobReqResourceCreditorLists {
			get {
				return this.GetTable<JobReqResourceCreditorList>();
			}
		}

		public System.Data.Linq.Table<JobReqList> JobReqLists {
			get {
				return this.GetTable<JobReqList>();
			}
		}
		
		/// <summary>
		/// IsComposable marks a table-valued function: CreateMethodCallQuery returns an IQueryable
		/// that can be filtered or projected further and is sent as one SQL query when enumerated.
		/// GetCurrentMethod gives the mapper this method so it reads the Function and Parameter
		/// attributes; a null compId is passed as SQL NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobReqGetProjectManagerList", IsComposable=true)]
		public IQueryable<JobReqProjectManagerList> JobReqGetProjectManagerList([global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId) {
			return this.CreateMethodCallQuery<JobReqProjectManagerList>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), compId);
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobReqGetEmployeeResponsibleList", IsComposable=true)]
		public IQueryable<JobReqEmployeeResponsibleList> JobReqGetEmployeeResponsibleList([global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId) {
			return this.CreateMethodCallQuery<JobReqEmployeeResponsibleList>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), compId);
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobReqGetResourceCreditorList", IsComposable=true)]
		public IQueryable<JobReqResourceCreditorList> JobReqGetResourceCreditorList([global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId) {
			return this.CreateMethodCallQuery<JobReqResourceCreditorList>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), compId);
		}
		
		/// <summary>
		/// Not composable, so ExecuteMethodCall runs the procedure immediately. Arguments go in the
		/// order of the method's parameters, each bound by its ParameterAttribute name and DbType,
		/// with comment declared as NVarChar(1024) and settledVouchNo as NVarChar(50).
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobReqSetStat")]
		public int JobReqSetStat([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ReqId", DbType="Int")] System.Nullable<int> reqId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NewStat", DbType="Int")] System.Nullable<int> newStat, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Comment", DbType="NVarChar(1024)")] string comment, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SettledMethod", DbType="Int")] System.Nullable<int> settledMethod, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SettledVouchNo", DbType="NVarChar(50)")] string settledVouchNo) {
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, reqId, newStat, comment, settledMethod, settledVouchNo);
			// ReturnValue holds the procedure's RETURN value, unboxed here as int.
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Runs the procedure at once with the user and request ids and returns its RETURN value
		/// the same way JobReqSetStat does.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobReqMakeVoucher")]
		public int JobReqMakeVoucher([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ReqId", DbType="Int")] System.Nullable<int> reqId) {
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, reqId);
			return ((int)(result.ReturnValue));
		}
	}

    /// <summary>
    /// Row shape for the project manager function: one integer key and one name.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="")]
	public class JobReqProjectManagerList : INotifyPropertyChanging, INotifyPropertyChanged {

        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _RespEmpId;

        private string _RespEmpName;

		public JobReqProjectManagerList() {
		}
		
		/// <summary>
		/// Storage is _RespEmpId, but the column name defaults to the property name, so the result
		/// must supply a column named EmpId; IsPrimaryKey gives each materialized row its identity.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RespEmpId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int EmpId {
			get {
				return this._RespEmpId;
			}
			set {
				if ((this._RespEmpId != value)) {
					this.SendPropertyChanging();
					this._RespEmpId = value;
					this.SendPropertyChanged("EmpId");
				}
			}
		}

		/// <summary>
		/// Column read as EmpName, declared NVarChar(250) and non-nullable.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RespEmpName", DbType="NVarChar(250)", CanBeNull=false)]
		public string EmpName {
			get {
				return this._RespEmpName;
			}
			set {
				if ((this._RespEmpName != value)) {
					this.SendPropertyChanging();
					this._RespEmpName = value;
					this.SendPropertyChanged("EmpName");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging() {
			if ((this.PropertyChanging != null)) {
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
        /// <summary>
        /// Returns EmpName as the object's text; with EmpName unset or null, calling ToString on it
        /// throws NullReferenceException.
        /// </summary>
        public override string ToString()
        {
                return EmpName.ToString();
        } 
	}

    /// <summary>
    /// Same shape as JobReqProjectManagerList, bound to the employee responsible function; the
    /// result columns must be named EmpId and EmpName.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="")]
	public class JobReqEmployeeResponsibleList : INotifyPropertyChanging, INotifyPropertyChanged {

        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _RespEmpId;

        private string _RespEmpName;

		public JobReqEmployeeResponsibleList() {
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RespEmpId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int EmpId {
			get {
				return this._RespEmpId;
			}
			set {
				if ((this._RespEmpId != value)) {
					this.SendPropertyChanging();
					this._RespEmpId = value;
					this.SendPropertyChanged("EmpId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RespEmpName", DbType="NVarChar(250)", CanBeNull=false)]
		public string EmpName {
			get {
				return this._RespEmpName;
			}
			set {
				if ((this._RespEmpName != value)) {
					this.SendPropertyChanging();
					this._RespEmpName = value;
					this.SendPropertyChanged("EmpName");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging() {
			if ((this.PropertyChanging != null)) {
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
        /// <summary>
        /// Returns EmpName, throwing NullReferenceException when it is null.
        /// </summary>
        public override string ToString()
        {
            return EmpName.ToString();
        } 
    }

    /// <summary>
    /// Same storage fields as the employee lists but exposed as ResourceId and ResourceName, so the
    /// resource creditor function must return columns with those names.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="")]
	public class JobReqResourceCreditorList : INotifyPropertyChanging, INotifyPropertyChanged {

        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _RespEmpId;

        private string _RespEmpName;

		public JobReqResourceCreditorList() {
		}
		
		/// <summary>
		/// Maps the integer key column named ResourceId into _RespEmpId; setting it raises change
		/// notification under the name "ResourceId".
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RespEmpId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int ResourceId {
			get {
				return this._RespEmpId;
			}
			set {
				if ((this._RespEmpId != value)) {
					this.SendPropertyChanging();
					this._RespEmpId = value;
					this.SendPropertyChanged("ResourceId");
				}
			}
		}

		/// <summary>
		/// Maps the non-nullable NVarChar(250) column named ResourceName into _RespEmpName.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RespEmpName", DbType="NVarChar(250)", CanBeNull=false)]
		public string ResourceName {
			get {
				return this._RespEmpName;
			}
			set {
				if ((this._RespEmpName != value)) {
					this.SendPropertyChanging();
					this._RespEmpName = value;
					this.SendPropertyChanged("ResourceName");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging() {
			if ((this.PropertyChanging != null)) {
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
        /// <summary>
        /// Returns ResourceName as the object's text, throwing NullReferenceException when it is
        /// null.
        /// </summary>
        public override string ToString()
        {
            return ResourceName.ToString();
        } 
    }
}
