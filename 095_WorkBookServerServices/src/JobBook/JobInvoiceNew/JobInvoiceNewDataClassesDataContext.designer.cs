#pragma warning disable 1591

namespace WorkBook.Server.Services.JobBook.JobInvoiceNew
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq;
	using System.Linq.Expressions;
	using System;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbMaster")]
	public partial class JobInvoiceNewDataClassesDataContext : System.Data.Linq.DataContext
	{
		
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();

		public JobInvoiceNewDataClassesDataContext() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
		{
		}
		
		public JobInvoiceNewDataClassesDataContext(string connection) : 
				base(connection, mappingSource)
		{
		}
		
		public JobInvoiceNewDataClassesDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
		}
		
		public JobInvoiceNewDataClassesDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		public JobInvoiceNewDataClassesDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetJobInvoiceAmountValues")]
		public int GetJobInvoiceAmountValues([global::System.Data.Linq.Mapping.ParameterAttribute(Name="LoginUserId", DbType="Int")] System.Nullable<int> loginUserId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="InvoiceId", DbType="Int")] System.Nullable<int> invoiceId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobCurrencyCode", DbType="NVarChar(50)")] ref string jobCurrencyCode, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="InvoiceCurrencyCode", DbType="NVarChar(50)")] ref string invoiceCurrencyCode, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Revenue", DbType="Float")] ref System.Nullable<double> revenue, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GrossProfit", DbType="Float")] ref System.Nullable<double> grossProfit, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GrossProfitPercent", DbType="Float")] ref System.Nullable<double> grossProfitPercent, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ContributionMargin", DbType="Float")] ref System.Nullable<double> contributionMargin, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ContributionMarginPercent", DbType="Float")] ref System.Nullable<double> contributionMarginPercent, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RevenueCurrency", DbType="Float")] ref System.Nullable<double> revenueCurrency, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GrossProfitCurrency", DbType="Float")] ref System.Nullable<double> grossProfitCurrency, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GrossProfitCurrencyPercent", DbType="Float")] ref System.Nullable<double> grossProfitCurrencyPercent, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ContributionMarginCurrency", DbType="Float")] ref System.Nullable<double> contributionMarginCurrency, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ContributionMarginCurrencyPercent", DbType="Float")] ref System.Nullable<double> contributionMarginCurrencyPercent, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Hours", DbType="Float")] ref System.Nullable<double> hours)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), loginUserId, invoiceId, jobCurrencyCode, invoiceCurrencyCode, revenue, grossProfit, grossProfitPercent, contributionMargin, contributionMarginPercent, revenueCurrency, grossProfitCurrency, grossProfitCurrencyPercent, contributionMarginCurrency, contributionMarginCurrencyPercent, hours);
			jobCurrencyCode = ((string)(result.GetParameterValue(2)));
			invoiceCurrencyCode = ((string)(result.GetParameterValue(3)));
			revenue = ((System.Nullable<double>)(result.GetParameterValue(4)));
			grossProfit = ((System.Nullable<double>)(result.GetParameterValue(5)));
			grossProfitPercent = ((System.Nullable<double>)(result.GetParameterValue(6)));
			contributionMargin = ((System.Nullable<double>)(result.GetParameterValue(7)));
			contributionMarginPercent = ((System.Nullable<double>)(result.GetParameterValue(8)));
			revenueCurrency = ((System.Nullable<double>)(result.GetParameterValue(9)));
			grossProfitCurrency = ((System.Nullable<double>)(result.GetParameterValue(10)));
			grossProfitCurrencyPercent = ((System.Nullable<double>)(result.GetParameterValue(11)));
			contributionMarginCurrency = ((System.Nullable<double>)(result.GetParameterValue(12)));
			contributionMarginCurrencyPercent = ((System.Nullable<double>)(result.GetParameterValue(13)));
			hours = ((System.Nullable<double>)(result.GetParameterValue(14)));
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobInvoiceInsertMediaData")]
		public int JobInvoiceInsertMediaData([global::System.Data.Linq.Mapping.ParameterAttribute(Name="InvoiceId", DbType="Int")] System.Nullable<int> invoiceId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SupplyDate", DbType="DateTime")] System.Nullable<System.DateTime> supplyDate)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), invoiceId, supplyDate);
			return ((int)(result.ReturnValue));
		}
	}
}
#pragma warning restore 1591
