/*
 * Extends the LINQ to SQL context with the price list setup's tables and database calls. Each
 * table property hands back the context's Table<T> for a type that PriceListSidebarEntities.cs
 * maps through its Table attribute, so queries over these properties become SQL against dbo.Act,
 * dbo.Emp, dbo.Currency, dbo.Lang, dbo.Pricelist, dbo.SetupInvoiceTitle and
 * dbo.SetupInvoiceTitleView. The price methods wrap scalar SQL functions that return a nullable
 * decimal, and the last two wrap stored procedures that return an int. Every database method
 * passes its own MethodInfo and its arguments, in declared order, to ExecuteMethodCall, which
 * reads the function name and parameter mapping from that MethodInfo's attributes.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq;
using System.Reflection;

namespace WorkBook.Server.Services.Setup.PriceList
{
	// The tables and price functions of the price list setup's sidebars and invoice titles (PriceListDomainService).
	public partial class PriceListDataClassesDataContext
	{
		/// <summary>
		/// GetTable returns the context's single Table&lt;ActSidebar&gt;, created on first use and
		/// reused afterwards, so repeated reads of this property share the same tracked objects.
		/// </summary>
		public System.Data.Linq.Table<ActSidebar> ActSidebars
		{
			get
			{
				return this.GetTable<ActSidebar>();
			}
		}

		public System.Data.Linq.Table<EmpSidebar> EmpSidebars
		{
			get
			{
				return this.GetTable<EmpSidebar>();
			}
		}

		public System.Data.Linq.Table<CurrencySidebar> CurrencySidebars
		{
			get
			{
				return this.GetTable<CurrencySidebar>();
			}
		}

		public System.Data.Linq.Table<Lang> Langs
		{
			get
			{
				return this.GetTable<Lang>();
			}
		}

		/// <summary>
		/// The property and class names differ from the table; the Table attribute on
		/// PricelistForCustomer, not these names, points the queries at dbo.Pricelist.
		/// </summary>
		public System.Data.Linq.Table<PricelistForCustomer> PricelistForCustomers
		{
			get
			{
				return this.GetTable<PricelistForCustomer>();
			}
		}

		public System.Data.Linq.Table<SetupInvoiceTitle> SetupInvoiceTitles
		{
			get
			{
				return this.GetTable<SetupInvoiceTitle>();
			}
		}

		/// <summary>
		/// This one is backed by a database view rather than a table. Its key on
		/// SetupInvoiceTitleId lets the context track the rows it returns the same way it tracks
		/// table rows.
		/// </summary>
		public System.Data.Linq.Table<SetupInvoiceTitleView> SetupInvoiceTitleViews
		{
			get
			{
				return this.GetTable<SetupInvoiceTitleView>();
			}
		}

		/// <summary>
		/// IsComposable=true marks a scalar function. Called inside a LINQ query, it is translated
		/// into SQL and runs per row on the server; called directly, it runs as a single SELECT of
		/// the function.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetPriceHourSale", IsComposable=true)]
		public System.Nullable<decimal> GetPriceHourSale([global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ActivityId", DbType="Int")] System.Nullable<int> activityId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ResourceId", DbType="Int")] System.Nullable<int> resourceId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PriceListId", DbType="Int")] System.Nullable<int> priceListId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PriceLookupDate", DbType="DateTime")] System.Nullable<System.DateTime> priceLookupDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CurrencyId", DbType="Int")] System.Nullable<int> currencyId)
		{
			// GetCurrentMethod gives ExecuteMethodCall this method's attributes, so the parameter
			// attributes and the argument order must stay aligned: JobId, ActivityId, ResourceId,
			// PriceListId, PriceLookupDate, CurrencyId. A NULL result comes back as a null
			// decimal.
			return ((System.Nullable<decimal>)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), jobId, activityId, resourceId, priceListId, priceLookupDate, currencyId).ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetPriceHourSaleIC", IsComposable=true)]
		public System.Nullable<decimal> GetPriceHourSaleIC([global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ActivityId", DbType="Int")] System.Nullable<int> activityId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ResourceId", DbType="Int")] System.Nullable<int> resourceId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PriceListId", DbType="Int")] System.Nullable<int> priceListId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PriceLookupDate", DbType="DateTime")] System.Nullable<System.DateTime> priceLookupDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CurrencyId", DbType="Int")] System.Nullable<int> currencyId)
		{
			// This passes the same six arguments in the same order as GetPriceHourSale, against
			// dbo.GetPriceHourSaleIC.
			return ((System.Nullable<decimal>)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), jobId, activityId, resourceId, priceListId, priceLookupDate, currencyId).ReturnValue));
		}

		/// <summary>
		/// Any argument left null is sent to the function as a SQL NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetPriceMaterialsUnitSale", IsComposable=true)]
		public System.Nullable<decimal> GetPriceMaterialsUnitSale([global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ActivityId", DbType="Int")] System.Nullable<int> activityId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ResourceId", DbType="Int")] System.Nullable<int> resourceId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PriceListId", DbType="Int")] System.Nullable<int> priceListId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PriceLookupDate", DbType="DateTime")] System.Nullable<System.DateTime> priceLookupDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CurrencyId", DbType="Int")] System.Nullable<int> currencyId)
		{
			return ((System.Nullable<decimal>)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), jobId, activityId, resourceId, priceListId, priceLookupDate, currencyId).ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetPriceExternalCost", IsComposable=true)]
		public System.Nullable<decimal> GetPriceExternalCost([global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ActivityId", DbType="Int")] System.Nullable<int> activityId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ResourceId", DbType="Int")] System.Nullable<int> resourceId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PriceListId", DbType="Int")] System.Nullable<int> priceListId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PriceLookupDate", DbType="DateTime")] System.Nullable<System.DateTime> priceLookupDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CurrencyId", DbType="Int")] System.Nullable<int> currencyId)
		{
			return ((System.Nullable<decimal>)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), jobId, activityId, resourceId, priceListId, priceLookupDate, currencyId).ReturnValue));
		}

		/// <summary>
		/// Unlike the sale functions, this one has no PriceListId. It takes five arguments with
		/// PriceLookupDate fourth, and the call below must pass them in that order.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetPriceHourCost", IsComposable=true)]
		public System.Nullable<decimal> GetPriceHourCost([global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ActivityId", DbType="Int")] System.Nullable<int> activityId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ResourceId", DbType="Int")] System.Nullable<int> resourceId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PriceLookupDate", DbType="DateTime")] System.Nullable<System.DateTime> priceLookupDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CurrencyId", DbType="Int")] System.Nullable<int> currencyId)
		{
			return ((System.Nullable<decimal>)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), jobId, activityId, resourceId, priceLookupDate, currencyId).ReturnValue));
		}

		/// <summary>
		/// This also takes five arguments, but here PriceListId stays and CurrencyId is absent, so
		/// no currency is passed to the function.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetPriceExternalProfitFactor", IsComposable=true)]
		public System.Nullable<decimal> GetPriceExternalProfitFactor([global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ActivityId", DbType="Int")] System.Nullable<int> activityId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ResourceId", DbType="Int")] System.Nullable<int> resourceId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PriceListId", DbType="Int")] System.Nullable<int> priceListId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PriceLookupDate", DbType="DateTime")] System.Nullable<System.DateTime> priceLookupDate)
		{
			return ((System.Nullable<decimal>)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), jobId, activityId, resourceId, priceListId, priceLookupDate).ReturnValue));
		}

		/// <summary>
		/// Without IsComposable, this maps a stored procedure, run on its own rather than inside a
		/// query. IncreacePricePrc is sent as Decimal(18,4), so the procedure receives it with a
		/// scale of four decimal places.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.PricelistMultiCreateNewRates")]
		public int PricelistMultiCreateNewRates([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PriceListId", DbType="Int")] System.Nullable<int> priceListId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EffectFromDate", DbType="DateTime")] System.Nullable<System.DateTime> effectFromDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IncreacePricePrc", DbType="Decimal(18,4)")] System.Nullable<decimal> increacePricePrc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RoundAmountTo", DbType="Int")] System.Nullable<int> roundAmountTo)
		{
			// Runs the procedure; the only part of the result read afterwards is its RETURN value.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, priceListId, effectFromDate, increacePricePrc, roundAmountTo);
			// ReturnValue holds the procedure's integer RETURN value, cast back to int for the
			// caller to test.
			return ((int)(result.ReturnValue));
		}

		/// <summary>
		/// This procedure takes only UID and PriceListId. Like the one above, it runs directly, and
		/// its RETURN value is the method's result.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.DeselectAllWithoutActiveJobsUsingThisPriceListId")]
		public int DeselectAllWithoutActiveJobsUsingThisPriceListId([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PriceListId", DbType="Int")] System.Nullable<int> priceListId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, priceListId);
			return ((int)(result.ReturnValue));
		}
	}
}
