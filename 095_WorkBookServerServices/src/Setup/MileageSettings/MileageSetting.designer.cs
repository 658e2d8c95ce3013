namespace WorkBook.Server.Services.Setup.MileageSettings {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq;
	using System.Linq.Expressions;
	using System;
	
	partial class MileageRateGrpAvailableMileageRateResult
	{
		
		private System.Nullable<int> _MileageRateId;
		
		private string _Comment;
		
		partial void OnCreated();
		
		public MileageRateGrpAvailableMileageRateResult()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MileageRateId", DbType="Int")]
		public System.Nullable<int> MileageRateId
		{
			get
			{
				return this._MileageRateId;
			}
			set
			{
				if ((this._MileageRateId != value))
				{
					this._MileageRateId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comment", DbType="NVarChar(254)")]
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
					this._Comment = value;
				}
			}
		}
	}

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbMaster")]
	public partial class MileageSettingDataClassesDataContext : System.Data.Linq.DataContext
	{
		
		private static global::System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
		partial void OnCreated();
		
		public MileageSettingDataClassesDataContext() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
		{
			OnCreated();
		}
		
		public MileageSettingDataClassesDataContext(string connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public MileageSettingDataClassesDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public MileageSettingDataClassesDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public MileageSettingDataClassesDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public System.Data.Linq.Table<Currency> Currencies
		{
			get
			{
				return this.GetTable<Currency>();
			}
		}
		
		public System.Data.Linq.Table<Comp> Comps
		{
			get
			{
				return this.GetTable<Comp>();
			}
		}
		
		public System.Data.Linq.Table<Company> Companies
		{
			get
			{
				return this.GetTable<Company>();
			}
		}
		
		public System.Data.Linq.Table<Act> Acts
		{
			get
			{
				return this.GetTable<Act>();
			}
		}
		
		public System.Data.Linq.Table<Ress> Resses
		{
			get
			{
				return this.GetTable<Ress>();
			}
		}
		
		public System.Data.Linq.Table<CustomMileageRate> CustomMileageRates
		{
			get
			{
				return this.GetTable<CustomMileageRate>();
			}
		}
		
		public System.Data.Linq.Table<MileageRate> MileageRates
		{
			get
			{
				return this.GetTable<MileageRate>();
			}
		}
		
		public System.Data.Linq.Table<MileageRateGrp> MileageRateGrps
		{
			get
			{
				return this.GetTable<MileageRateGrp>();
			}
		}
		
		public System.Data.Linq.Table<MileageRateGrpData> MileageRateGrpDatas
		{
			get
			{
				return this.GetTable<MileageRateGrpData>();
			}
		}
		
		public System.Data.Linq.Table<MileageRateGrpDataVw> MileageRateGrpDataVws
		{
			get
			{
				return this.GetTable<MileageRateGrpDataVw>();
			}
		}
		
		public System.Data.Linq.Table<FinAccount> FinAccounts
		{
			get
			{
				return this.GetTable<FinAccount>();
			}
		}
		
		public System.Data.Linq.Table<DriveLocation> DriveLocations
		{
			get
			{
				return this.GetTable<DriveLocation>();
			}
		}
		
		public System.Data.Linq.Table<DriveLocationCombination> DriveLocationCombinations
		{
			get
			{
				return this.GetTable<DriveLocationCombination>();
			}
		}
		
		public System.Data.Linq.Table<DriveLocationsRef> DriveLocationsRefs
		{
			get
			{
				return this.GetTable<DriveLocationsRef>();
			}
		}
		
		public System.Data.Linq.Table<SalesTaxCode> SalesTaxCodes
		{
			get
			{
				return this.GetTable<SalesTaxCode>();
			}
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.MileageRateAdd")]
		public int MileageRateAdd([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MileageRateId", DbType="Int")] ref System.Nullable<int> mileageRateId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MileageRateName", DbType="NVarChar(50)")] string mileageRateName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CurrencyId", DbType="Int")] System.Nullable<int> currencyId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ActivityID", DbType="Int")] System.Nullable<int> activityID)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compId, mileageRateId, mileageRateName, currencyId, activityID);
			mileageRateId = ((System.Nullable<int>)(result.GetParameterValue(2)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.MileageRateDel")]
		public int MileageRateDel([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MilageRateId", DbType="Int")] System.Nullable<int> milageRateId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, milageRateId);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.MileageRateGrpAdd")]
		public int MileageRateGrpAdd([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MilageRateGrpId", DbType="Int")] ref System.Nullable<int> milageRateGrpId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MilageRateGrpName", DbType="NVarChar(50)")] string milageRateGrpName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CurrencyId", DbType="Int")] System.Nullable<int> currencyId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, milageRateGrpId, milageRateGrpName, currencyId);
			milageRateGrpId = ((System.Nullable<int>)(result.GetParameterValue(1)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.MileageRateGrpDelete")]
		public int MileageRateGrpDelete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MilageRateGrpId", DbType="Int")] System.Nullable<int> milageRateGrpId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, milageRateGrpId);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.MileageRateGrpDup")]
		public int MileageRateGrpDup([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MileageRateGrpID", DbType="Int")] System.Nullable<int> mileageRateGrpID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NewId", DbType="Int")] ref System.Nullable<int> newId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, mileageRateGrpID, newId);
			newId = ((System.Nullable<int>)(result.GetParameterValue(2)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.MileageRateGrpDataDelete")]
		public int MileageRateGrpDataDelete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MileageRateGrpID", DbType="Int")] System.Nullable<int> mileageRateGrpID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MileageRateGrpItems", DbType="nvarchar(500)")] string mileageRateGrpItems)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, mileageRateGrpID, mileageRateGrpItems);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.MileageRateGrpDataAdd")]
		public int MileageRateGrpDataAdd([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MileageRateGrpID", DbType="Int")] System.Nullable<int> mileageRateGrpID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MileageRateGrpItems", DbType="nvarchar(500)")] string mileageRateGrpItems)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, mileageRateGrpID, mileageRateGrpItems);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobMileageLocationCombinatiponAdd")]
		public int JobMileageLocationCombinatiponAdd([global::System.Data.Linq.Mapping.ParameterAttribute(Name="AppUserId", DbType="Int")] System.Nullable<int> appUserId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LocationA", DbType="Int")] System.Nullable<int> locationA, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LocationB", DbType="Int")] System.Nullable<int> locationB, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Distance", DbType="Decimal(18,2)")] System.Nullable<decimal> distance, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RecId", DbType="Int")] ref System.Nullable<int> recId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), appUserId, locationA, locationB, distance, recId);
			recId = ((System.Nullable<int>)(result.GetParameterValue(4)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobMileageLocationCombinatiponDelete")]
		public int JobMileageLocationCombinatiponDelete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="ResourceId", DbType="Int")] System.Nullable<int> resourceId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RecId", DbType="Int")] System.Nullable<int> recId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), resourceId, recId);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.MileageRateGrpAvailableMileageRate", IsComposable=true)]
		public IQueryable<MileageRateGrpAvailableMileageRateResult> MileageRateGrpAvailableMileageRate([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MileageRateGrpId", DbType="Int")] System.Nullable<int> mileageRateGrpId, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> compId)
		{
			return this.CreateMethodCallQuery<MileageRateGrpAvailableMileageRateResult>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), mileageRateGrpId, compId);
		}
	}
}
#pragma warning restore 1591
