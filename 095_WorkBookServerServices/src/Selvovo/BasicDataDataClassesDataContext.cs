/*
 * Adds two tables and four database functions to the partial BasicDataDataClassesDataContext.
 * GetCompanyTaxCodeList and GetDebtors go through CreateMethodCallQuery and return an IQueryable
 * that composes into SQL. The two default lookups run at once through ExecuteMethodCall and return
 * their scalar result as int?. Every function finds its mapping by reflecting on the calling
 * method, so the attributes must match the database signature.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq;
using System.Reflection;

namespace WorkBook.Server.Services.Selvovo
{
	// The tables and functions of the debtor basic data's VAT and tax codes and the customer's debtors that the client's
	// BasicDataDomainContext calls and the data context lacked.
	public partial class BasicDataDataClassesDataContext
	{
		/// <summary>
		/// Both table properties add no filter. Callers narrow them, for example by CompId, before
		/// enumeration.
		/// </summary>
		public System.Data.Linq.Table<ArpVat> ArpVats
		{
			get
			{
				return this.GetTable<ArpVat>();
			}
		}

		public System.Data.Linq.Table<SalesTaxCode> SalesTaxCodes
		{
			get
			{
				return this.GetTable<SalesTaxCode>();
			}
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetCompanyTaxCodeList", IsComposable=true)]
		public IQueryable<GetCompanyTaxCodeListResult> GetCompanyTaxCodeList([global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId)
		{
			// A null company id is sent as SQL NULL. Further Where or OrderBy clauses run inside
			// the same SQL statement.
			return this.CreateMethodCallQuery<GetCompanyTaxCodeListResult>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), compId);
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetDebtors", IsComposable=true)]
		public IQueryable<Debtor> GetDebtors([global::System.Data.Linq.Mapping.ParameterAttribute(Name="CustId", DbType="Int")] System.Nullable<int> custId)
		{
			// The debtors are the rows the function returns for the customer id. Nothing runs
			// until the query is enumerated.
			return this.CreateMethodCallQuery<Debtor>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), custId);
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetDefaultArpVatForCompany", IsComposable=true)]
		public System.Nullable<int> GetDefaultArpVatForCompany([global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId)
		{
			// Runs at call time despite IsComposable. The boxed ReturnValue is cast to int?, so a
			// database NULL comes back as null rather than throwing.
			return ((System.Nullable<int>)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), compId).ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetDefaultSalesTaxCodeForResource", IsComposable=true)]
		public System.Nullable<int> GetDefaultSalesTaxCodeForResource([global::System.Data.Linq.Mapping.ParameterAttribute(Name="ResourceId", DbType="Int")] System.Nullable<int> resourceId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SalesTaxMethodId", DbType="Int")] System.Nullable<int> salesTaxMethodId)
		{
			// Both ids are passed in order as ResourceId and SalesTaxMethodId. The result is the
			// function's scalar value, or null when it yields NULL.
			return ((System.Nullable<int>)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), resourceId, salesTaxMethodId).ReturnValue));
		}
	}
}
