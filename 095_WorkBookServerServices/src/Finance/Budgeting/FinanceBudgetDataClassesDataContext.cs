/*
 * Adds four composable function mappings to the budget context. Each method passes its own
 * MethodInfo to CreateMethodCallQuery, which reads the Function and Parameter attributes and
 * builds a query that calls the table-valued function. Callers can therefore add Where or OrderBy,
 * and the whole query runs in SQL when it is enumerated. Arguments go in the order of the method's
 * parameters, and a null argument is sent as SQL NULL.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq;
using System.Reflection;

namespace WorkBook.Server.Services.Finance.Budgeting
{
	// The budget lists that the client's FinanceBudgetDomainContext loads: the designer's AccountBudgeting,
	// DimensionBudgetAccount, DimensionBudgeting and RealAcc carry no table name, so each list is read through a
	// table-valued function of the operation's name with the client's parameters.
	public partial class FinanceBudgetDataClassesDataContext
	{
		/// <summary>
		/// IsComposable marks a table-valued function, so nothing runs until the result is
		/// enumerated.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetAccountBudgets", IsComposable=true)]
		public IQueryable<AccountBudgeting> GetAccountBudgets([global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FbId", DbType="Int")] System.Nullable<int> fbId)
		{
			// GetCurrentMethod must return this very method, because its attributes hold the
			// function and parameter names.
			return this.CreateMethodCallQuery<AccountBudgeting>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), compId, fbId);
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetAccountByDimensionBudget", IsComposable=true)]
		public IQueryable<DimensionBudgetAccount> GetAccountByDimensionBudget([global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FbId", DbType="Int")] System.Nullable<int> fbId)
		{
			return this.CreateMethodCallQuery<DimensionBudgetAccount>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), compId, fbId);
		}

		/// <summary>
		/// The only one of the four without CompId; it takes FbId, DimNum and RespResId, in that
		/// order.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetDimensionBudgets", IsComposable=true)]
		public IQueryable<DimensionBudgeting> GetDimensionBudgets([global::System.Data.Linq.Mapping.ParameterAttribute(Name="FbId", DbType="Int")] System.Nullable<int> fbId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DimNum", DbType="Int")] System.Nullable<int> dimNum, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RespResId", DbType="Int")] System.Nullable<int> respResId)
		{
			return this.CreateMethodCallQuery<DimensionBudgeting>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), fbId, dimNum, respResId);
		}

		/// <summary>
		/// Takes FinYearId in place of FbId.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetRealAccounts", IsComposable=true)]
		public IQueryable<RealAcc> GetRealAccounts([global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FinYearId", DbType="Int")] System.Nullable<int> finYearId)
		{
			return this.CreateMethodCallQuery<RealAcc>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), compId, finYearId);
		}
	}
}
