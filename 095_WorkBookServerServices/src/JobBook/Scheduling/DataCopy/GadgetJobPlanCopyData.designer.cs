namespace WorkBook.Server.Services.JobBook.Scheduling.DataCopy {
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Reflection;
    using System.Linq;
    using System.Linq.Expressions;
    using System.ComponentModel;
    using System;
    using EnumTableResult = WorkBook.Server.Services.JobBook.EnumTableResult;

    [global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbmaster")]
	public partial class JobSchedulingTaskDataCopyDataClassesDataContext : System.Data.Linq.DataContext {

        private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();

		#region Extensibility Method Declarations
		partial void OnCreated();
		#endregion

		public JobSchedulingTaskDataCopyDataClassesDataContext() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource) {
			OnCreated();
		}

		public JobSchedulingTaskDataCopyDataClassesDataContext(string connection) : 
				base(connection, mappingSource) {
			OnCreated();
		}

		public JobSchedulingTaskDataCopyDataClassesDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource) {
			OnCreated();
		}

		public JobSchedulingTaskDataCopyDataClassesDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource) {
			OnCreated();
		}

		public JobSchedulingTaskDataCopyDataClassesDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource) {
			OnCreated();
		}

		public System.Data.Linq.Table<JobPrice> JobPrices {
			get {
				return this.GetTable<JobPrice>();
			}
		}

		public System.Data.Linq.Table<PicListTemplate> PicListTemplates {
			get {
				return this.GetTable<PicListTemplate>();
			}
		}

		public System.Data.Linq.Table<JobPlan> JobPlans {
			get {
				return this.GetTable<JobPlan>();
			}
		}

		public System.Data.Linq.Table<TreeCustomer> TreeCustomers {
			get {
				return this.GetTable<TreeCustomer>();
			}
		}

		public System.Data.Linq.Table<TreeJob> TreeJobs {
			get {
				return this.GetTable<TreeJob>();
			}
		}

		public System.Data.Linq.Table<TreePlan> TreePlans {
			get {
				return this.GetTable<TreePlan>();
			}
		}

		public System.Data.Linq.Table<JobPlanCopyDataTask> JobPlanCopyDataTasks {
			get {
				return this.GetTable<JobPlanCopyDataTask>();
			}
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.PlanConvPrice")]
		public int PlanConvPrice([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PlanId", DbType="Int")] System.Nullable<int> planId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PriceId", DbType="Int")] System.Nullable<int> priceId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="OnlyAmtNotZero", DbType="Bit")] System.Nullable<bool> onlyAmtNotZero, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AutoAddResLinkAID", DbType="Bit")] System.Nullable<bool> autoAddResLinkAID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DeativatePlan", DbType="Bit")] System.Nullable<bool> deativatePlan) {
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodBase.GetCurrentMethod())), uID, planId, priceId, onlyAmtNotZero, autoAddResLinkAID, deativatePlan);
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.EnumTable", IsComposable=true)]
		public IQueryable<EnumTableResult> EnumTable([global::System.Data.Linq.Mapping.ParameterAttribute(Name="EnumHdrId", DbType="Int")] System.Nullable<int> enumHdrId) {
			return this.CreateMethodCallQuery<EnumTableResult>(this, ((MethodInfo)(MethodBase.GetCurrentMethod())), enumHdrId);
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.PlanDuplicate")]
		public int PlanDuplicate([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PlanId", DbType="Int")] System.Nullable<int> planId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CopyTaskRes", DbType="Bit")] System.Nullable<bool> copyTaskRes, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="StartDate", DbType="DateTime")] System.Nullable<System.DateTime> startDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NewPlanId", DbType="Int")] ref System.Nullable<int> newPlanId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CopyResHrs", DbType="Bit")] System.Nullable<bool> copyResHrs, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PlanTitle", DbType="NVarChar(200)")] string planTitle, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ActivatePlan", DbType="Bit")] System.Nullable<bool> activatePlan, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EndDate", DbType="DateTime")] System.Nullable<System.DateTime> endDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CapSchedError", DbType="Bit")] ref System.Nullable<bool> capSchedError, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TemplateCopy", DbType="Bit")] System.Nullable<bool> templateCopy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CopyMethod", DbType="Int")] System.Nullable<int> copyMethod) {
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodBase.GetCurrentMethod())), uID, planId, copyTaskRes, startDate, newPlanId, copyResHrs, planTitle, activatePlan, endDate, capSchedError, templateCopy, copyMethod);
			newPlanId = ((System.Nullable<int>)(result.GetParameterValue(4)));
			capSchedError = ((System.Nullable<bool>)(result.GetParameterValue(9)));
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobPlanCopyDataGetPlanList")]
		public ISingleResult<JobPlanCopyDataGetPlanListResult> JobPlanCopyDataGetPlanList([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CopyToPlanId", DbType="Int")] System.Nullable<int> copyToPlanId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ShowAllCustmers", DbType="Bit")] System.Nullable<bool> showAllCustmers, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ShowOnlyActivJobs", DbType="Bit")] System.Nullable<bool> showOnlyActivJobs) {
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodBase.GetCurrentMethod())), uID, copyToPlanId, showAllCustmers, showOnlyActivJobs);
			return ((ISingleResult<JobPlanCopyDataGetPlanListResult>)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobPlanCopyDataTaskSetData")]
		public int JobPlanCopyDataTaskSetData([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PlanId", DbType="Int")] System.Nullable<int> planId) {
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodBase.GetCurrentMethod())), uID, planId);
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobPlanCopyDataTaskExecute")]
		public int JobPlanCopyDataTaskExecute([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PlanId", DbType="Int")] System.Nullable<int> planId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CopyTaskResoure", DbType="Bit")] System.Nullable<bool> copyTaskResoure, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NewStartDate", DbType="DateTime")] System.Nullable<System.DateTime> newStartDate) {
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodBase.GetCurrentMethod())), uID, planId, copyTaskResoure, newStartDate);
			return ((int)(result.ReturnValue));
		}
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.JobPrice")]
	public partial class JobPrice : INotifyPropertyChanging, INotifyPropertyChanged {
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _PriceId;
		
		private System.DateTime _PriceDate;
		
		private int _Stat;
		
		private string _PriceTitle;

		private string _PriceStatusDescr;
        
		private int _JobId;
    
		#region Extensibility Method Declarations
		partial void OnCreated();
		partial void OnPriceIdChanging(int value);
		partial void OnPriceIdChanged();
		partial void OnPriceDateChanging(System.DateTime value);
		partial void OnPriceDateChanged();
		partial void OnStatChanging(int value);
		partial void OnStatChanged();
		partial void OnPriceTitleChanging(string value);
		partial void OnPriceTitleChanged();
		partial void OnPriceStatusDescrChanging(string value);
		partial void OnPriceStatusDescrChanged();
		partial void OnJobIdChanging(int value);
		partial void OnJobIdChanged();
		#endregion

		public JobPrice() {
			OnCreated();
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PriceId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int PriceId {
			get {
				return this._PriceId;
			}
			set {
				if ((this._PriceId != value)) {
					this.OnPriceIdChanging(value);
					this.SendPropertyChanging();
					this._PriceId = value;
					this.SendPropertyChanged("PriceId");
					this.OnPriceIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PriceDate", DbType="DateTime NOT NULL")]
		public System.DateTime PriceDate {
			get {
				return this._PriceDate;
			}
			set {
				if ((this._PriceDate != value)) {
					this.OnPriceDateChanging(value);
					this.SendPropertyChanging();
					this._PriceDate = value;
					this.SendPropertyChanged("PriceDate");
					this.OnPriceDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Stat", DbType="Int NOT NULL")]
		public int Stat {
			get {
				return this._Stat;
			}
			set {
				if ((this._Stat != value)) {
					this.OnStatChanging(value);
					this.SendPropertyChanging();
					this._Stat = value;
					this.SendPropertyChanged("Stat");
					this.OnStatChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PriceTitle", DbType="NVarChar(255)")]
		public string PriceTitle {
			get {
				return this._PriceTitle;
			}
			set {
				if ((this._PriceTitle != value)) {
					this.OnPriceTitleChanging(value);
					this.SendPropertyChanging();
					this._PriceTitle = value;
					this.SendPropertyChanged("PriceTitle");
					this.OnPriceTitleChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PriceStatusDescr", CanBeNull=false)]
		public string PriceStatusDescr {
			get {
				return this._PriceStatusDescr;
			}
			set {
				if ((this._PriceStatusDescr != value)) {
					this.OnPriceStatusDescrChanging(value);
					this.SendPropertyChanging();
					this._PriceStatusDescr = value;
					this.SendPropertyChanged("PriceStatusDescr");
					this.OnPriceStatusDescrChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobId", DbType="INT NOT NULL")]
		public int JobId {
			get {
				return this._JobId;
			}
			set {
				if ((this._JobId != value)) {
					this.OnJobIdChanging(value);
					this.SendPropertyChanging();
					this._JobId = value;
					this.SendPropertyChanged("JobId");
					this.OnJobIdChanged();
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
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PicListTemplate")]
	public partial class PicListTemplate : INotifyPropertyChanging, INotifyPropertyChanged {
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _PicType;
		
		private int _PicID;
		
		private string _TemplateName;
		
		#region Extensibility Method Declarations
		partial void OnCreated();
		partial void OnPicTypeChanging(int value);
		partial void OnPicTypeChanged();
		partial void OnPicIDChanging(int value);
		partial void OnPicIDChanged();
		partial void OnTemplateNameChanging(string value);
		partial void OnTemplateNameChanged();
		#endregion

		public PicListTemplate() {
			OnCreated();
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PicType", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int PicType {
			get {
				return this._PicType;
			}
			set {
				if ((this._PicType != value)) {
					this.OnPicTypeChanging(value);
					this.SendPropertyChanging();
					this._PicType = value;
					this.SendPropertyChanged("PicType");
					this.OnPicTypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PicID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int PicID {
			get {
				return this._PicID;
			}
			set {
				if ((this._PicID != value)) {
					this.OnPicIDChanging(value);
					this.SendPropertyChanging();
					this._PicID = value;
					this.SendPropertyChanged("PicID");
					this.OnPicIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TemplateName", DbType="nvarchar(250) NOT NULL", CanBeNull=false)]
		public string TemplateName {
			get {
				return this._TemplateName;
			}
			set {
				if ((this._TemplateName != value)) {
					this.OnTemplateNameChanging(value);
					this.SendPropertyChanging();
					this._TemplateName = value;
					this.SendPropertyChanged("TemplateName");
					this.OnTemplateNameChanged();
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
	}
}
#pragma warning restore 1591
