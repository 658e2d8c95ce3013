#pragma warning disable 1591

namespace WorkBook.Server.API2
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq;
	using System.Linq.Expressions;
	using System;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbMaster")]
	public partial class API2DataClassesDataContext : System.Data.Linq.DataContext
	{
		
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    #endregion
		
		public API2DataClassesDataContext() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
		{
			OnCreated();
		}
		
		public API2DataClassesDataContext(string connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public API2DataClassesDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public API2DataClassesDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public API2DataClassesDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public System.Data.Linq.Table<WorkBook.Server.API2.Debtor> Debtor
		{
			get
			{
				return this.GetTable<WorkBook.Server.API2.Debtor>();
			}
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.APISelectDebtor", IsComposable=true)]
		public IQueryable<WorkBook.Server.API2.Debtor> APISelectDebtor([global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompanyId", DbType="Int")] System.Nullable<int> companyId)
		{
			return this.CreateMethodCallQuery<WorkBook.Server.API2.Debtor>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), companyId);
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.APIDeleteDebtor")]
		public int APIDeleteDebtor([global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompanyId", DbType="Int")] System.Nullable<int> companyId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DebtorId", DbType="Int")] System.Nullable<int> debtorId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), companyId, debtorId);
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.APIUpdateDebtor")]
		public int APIUpdateDebtor([global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompanyId", DbType="Int")] System.Nullable<int> companyId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DebtorId", DbType="Int")] ref System.Nullable<int> debtorId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DebtorNo", DbType="nvarchar(50)")] string debtorNo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DebtorName", DbType="nvarchar(255)")] string debtorName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Address1", DbType="nvarchar(255)")] string address1, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Address2", DbType="nvarchar(255)")] string address2, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Address3", DbType="nvarchar(255)")] string address3, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ZipCode", DbType="nvarchar(50)")] string zipCode, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="City", DbType="nvarchar(200)")] string city, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MainTel", DbType="nvarchar(255)")] string mainTel, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AccContact", DbType="nvarchar(255)")] string accContact, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AccContactTel", DbType="nvarchar(255)")] string accContactTel, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsActive", DbType="Bit")] System.Nullable<bool> isActive, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CountryId", DbType="Int")] System.Nullable<int> countryId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CountryStateId", DbType="Int")] System.Nullable<int> countryStateId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CountryCountyId", DbType="Int")] System.Nullable<int> countryCountyId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LCID", DbType="Int")] System.Nullable<int> lCID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ArpAccGrpId", DbType="Int")] System.Nullable<int> arpAccGrpId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Telefax", DbType="nvarchar(255)")] string telefax, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Email", DbType="nvarchar(250)")] string email, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ArpGrpId", DbType="Int")] System.Nullable<int> arpGrpId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PublicRegNo", DbType="nvarchar(50)")] string publicRegNo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EAN", DbType="nvarchar(13)")] string eAN, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CurrencyID", DbType="Int")] System.Nullable<int> currencyID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DbVatId", DbType="Int")] System.Nullable<int> dbVatId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DbPayTermId", DbType="Int")] System.Nullable<int> dbPayTermId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), companyId, debtorId, debtorNo, debtorName, address1, address2, address3, zipCode, city, mainTel, accContact, accContactTel, isActive, countryId, countryStateId, countryCountyId, lCID, arpAccGrpId, telefax, email, arpGrpId, publicRegNo, eAN, currencyID, dbVatId, dbPayTermId);
			debtorId = ((System.Nullable<int>)(result.GetParameterValue(1)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.APIInsertDebtor")]
		public int APIInsertDebtor([global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompanyId", DbType="Int")] System.Nullable<int> companyId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DebtorId", DbType="Int")] ref System.Nullable<int> debtorId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DebtorNo", DbType="nvarchar(50)")] string debtorNo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DebtorName", DbType="nvarchar(255)")] string debtorName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Address1", DbType="nvarchar(255)")] string address1, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Address2", DbType="nvarchar(255)")] string address2, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Address3", DbType="nvarchar(255)")] string address3, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ZipCode", DbType="nvarchar(50)")] string zipCode, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="City", DbType="nvarchar(200)")] string city, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MainTel", DbType="nvarchar(255)")] string mainTel, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AccContact", DbType="nvarchar(255)")] string accContact, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AccContactTel", DbType="nvarchar(255)")] string accContactTel, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsActive", DbType="Bit")] System.Nullable<bool> isActive, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CountryId", DbType="Int")] System.Nullable<int> countryId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CountryStateId", DbType="Int")] System.Nullable<int> countryStateId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CountryCountyId", DbType="Int")] System.Nullable<int> countryCountyId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LCID", DbType="Int")] System.Nullable<int> lCID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ArpAccGrpId", DbType="Int")] System.Nullable<int> arpAccGrpId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Telefax", DbType="nvarchar(255)")] string telefax, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Email", DbType="nvarchar(250)")] string email, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ArpGrpId", DbType="Int")] System.Nullable<int> arpGrpId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PublicRegNo", DbType="nvarchar(50)")] string publicRegNo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EAN", DbType="nvarchar(13)")] string eAN, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CurrencyID", DbType="Int")] System.Nullable<int> currencyID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DbVatId", DbType="Int")] System.Nullable<int> dbVatId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DbPayTermId", DbType="Int")] System.Nullable<int> dbPayTermId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), companyId, debtorId, debtorNo, debtorName, address1, address2, address3, zipCode, city, mainTel, accContact, accContactTel, isActive, countryId, countryStateId, countryCountyId, lCID, arpAccGrpId, telefax, email, arpGrpId, publicRegNo, eAN, currencyID, dbVatId, dbPayTermId);
			debtorId = ((System.Nullable<int>)(result.GetParameterValue(1)));
			return ((int)(result.ReturnValue));
		}
	}
}
#pragma warning restore 1591
