#pragma warning disable 1591

namespace WorkBook.Server.Services.Todo.Approval {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbMaster")]
	public partial class PurchaseOrdersDataClassesDataContext : System.Data.Linq.DataContext
	{
		
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    #endregion
		
    	public PurchaseOrdersDataClassesDataContext() : 
    			base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
        {
			OnCreated();
		}
		
		public PurchaseOrdersDataClassesDataContext(string connection) : 
				base(connection, mappingSource)
        {
			OnCreated();
		}
		
		public PurchaseOrdersDataClassesDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
        {
			OnCreated();
		}
		
		public PurchaseOrdersDataClassesDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
        {
			OnCreated();
		}
		
		public PurchaseOrdersDataClassesDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
        {
			OnCreated();
		}
		
		public System.Data.Linq.Table<JobRequisitionForApproval> JobRequisitionForApprovals
		{
			get
			{
				return this.GetTable<JobRequisitionForApproval>();
			}
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetJobRequisitionForApproval", IsComposable=true)]
		public IQueryable<JobRequisitionForApproval> GetJobRequisitionForApproval([global::System.Data.Linq.Mapping.ParameterAttribute(Name="ResourceID", DbType="Int")] System.Nullable<int> resourceID)
		{
			return this.CreateMethodCallQuery<JobRequisitionForApproval>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), resourceID);
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobReqApprove")]
		public int JobReqApprove([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ReqId", DbType="Int")] System.Nullable<int> reqId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ReqStat", DbType="Int")] ref System.Nullable<int> reqStat)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, reqId, reqStat);
			reqStat = ((System.Nullable<int>)(result.GetParameterValue(2)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobReqReject")]
		public int JobReqReject([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ReqId", DbType="Int")] System.Nullable<int> reqId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ResourceID", DbType="Int")] System.Nullable<int> resourceID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Comment", DbType="NVarChar(500)")] string comment, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ReqStat", DbType="Int")] ref System.Nullable<int> reqStat)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, reqId, resourceID, comment, reqStat);
			reqStat = ((System.Nullable<int>)(result.GetParameterValue(4)));
			return ((int)(result.ReturnValue));
		}



	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="")]
	public class JobRequisitionForApproval : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ResourceID;
		
		private int _ReqId;
		
		private string _CustName;
		
		private int _JobId;
		
		private string _JobName;
		
		private string _ReqResponsibleName;
		
		private string _VendorName;
		
		private string _CurrencyCode;
		
		private decimal _ReqCost;
		
		private decimal _ReqSale;
		
		public JobRequisitionForApproval()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResourceID", IsPrimaryKey=true)]
		public int ResourceID
		{
			get
			{
				return this._ResourceID;
			}
			set
			{
				if ((this._ResourceID != value))
				{
					this.SendPropertyChanging();
					this._ResourceID = value;
					this.SendPropertyChanged("ResourceID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReqId", IsPrimaryKey=true)]
		public int ReqId
		{
			get
			{
				return this._ReqId;
			}
			set
			{
				if ((this._ReqId != value))
				{
					this.SendPropertyChanging();
					this._ReqId = value;
					this.SendPropertyChanged("ReqId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustName", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobId")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobName", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReqResponsibleName", CanBeNull=false)]
		public string ReqResponsibleName
		{
			get
			{
				return this._ReqResponsibleName;
			}
			set
			{
				if ((this._ReqResponsibleName != value))
				{
					this.SendPropertyChanging();
					this._ReqResponsibleName = value;
					this.SendPropertyChanged("ReqResponsibleName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VendorName", CanBeNull=false)]
		public string VendorName
		{
			get
			{
				return this._VendorName;
			}
			set
			{
				if ((this._VendorName != value))
				{
					this.SendPropertyChanging();
					this._VendorName = value;
					this.SendPropertyChanged("VendorName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyCode", CanBeNull=false)]
		public string CurrencyCode
		{
			get
			{
				return this._CurrencyCode;
			}
			set
			{
				if ((this._CurrencyCode != value))
				{
					this.SendPropertyChanging();
					this._CurrencyCode = value;
					this.SendPropertyChanged("CurrencyCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReqCost")]
		public decimal ReqCost
		{
			get
			{
				return this._ReqCost;
			}
			set
			{
				if ((this._ReqCost != value))
				{
					this.SendPropertyChanging();
					this._ReqCost = value;
					this.SendPropertyChanged("ReqCost");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReqSale")]
		public decimal ReqSale
		{
			get
			{
				return this._ReqSale;
			}
			set
			{
				if ((this._ReqSale != value))
				{
					this.SendPropertyChanging();
					this._ReqSale = value;
					this.SendPropertyChanged("ReqSale");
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
	}


}
#pragma warning restore 1591
