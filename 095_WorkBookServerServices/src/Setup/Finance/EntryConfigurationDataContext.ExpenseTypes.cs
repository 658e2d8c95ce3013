/*
 * Extends EntryConfigurationDataContext with six tables and three database function wrappers for
 * the expense entry types' setup. The tables cover dbo.Comp, the expense entry types, their
 * per-company rows and merchant category code links, the merchant category codes, and dbo.ArpVat.
 * Tables come from GetTable and map through the same attribute mapping source as the rest of the
 * context. Each wrapper passes its own MethodInfo so the mapping reads the function name and
 * parameter types from its attributes.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq;
using System.Reflection;

namespace WorkBook.Server.Services.Setup.Finance
{
	// The tables and functions of the personal expense types' setup that the client's EntryConfigurationDomainContext
	// calls and the data context lacked.
	public partial class EntryConfigurationDataContext
	{
		public System.Data.Linq.Table<EntryComp> EntryComps
		{
			get
			{
				return this.GetTable<EntryComp>();
			}
		}

		public System.Data.Linq.Table<ExpenseEntryType> ExpenseEntryTypes
		{
			get
			{
				return this.GetTable<ExpenseEntryType>();
			}
		}

		public System.Data.Linq.Table<ExpenseEntryTypeComp> ExpenseEntryTypeComps
		{
			get
			{
				return this.GetTable<ExpenseEntryTypeComp>();
			}
		}

		public System.Data.Linq.Table<ExpenseEntryMcc> ExpenseEntryMccs
		{
			get
			{
				return this.GetTable<ExpenseEntryMcc>();
			}
		}

		public System.Data.Linq.Table<MerchantCategoryCode> MerchantCategoryCodes
		{
			get
			{
				return this.GetTable<MerchantCategoryCode>();
			}
		}

		public System.Data.Linq.Table<ExpenseTypeArpVat> ExpenseTypeArpVats
		{
			get
			{
				return this.GetTable<ExpenseTypeArpVat>();
			}
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetActLangList", IsComposable=true)]
		public IQueryable<GetActLangListResult> GetActLangList([global::System.Data.Linq.Mapping.ParameterAttribute(Name="LCID", DbType="Int")] System.Nullable<int> lCID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ShowInactive", DbType="Bit")] System.Nullable<bool> showInactive)
		{
			// Composable: the call builds a query instead of running it, so it can be filtered or
			// joined and only reaches the database when enumerated.
			return this.CreateMethodCallQuery<GetActLangListResult>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), lCID, showInactive);
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.InsertExpenseEntryType")]
		public int InsertExpenseEntryType([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ExpenseEntryTypeId", DbType="Int")] ref System.Nullable<int> expenseEntryTypeId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, expenseEntryTypeId);
			// Index 1 is expenseEntryTypeId, the second method parameter; the procedure's output
			// value is copied back into the ref argument after execution.
			expenseEntryTypeId = ((System.Nullable<int>)(result.GetParameterValue(1)));
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.RemoveExpenseEntryType")]
		public int RemoveExpenseEntryType([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ExpenseEntryTypeId", DbType="Int")] System.Nullable<int> expenseEntryTypeId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, expenseEntryTypeId);
			// Only the procedure's return value comes back; no parameter is read back from the
			// result.
			return ((int)(result.ReturnValue));
		}
	}
}
