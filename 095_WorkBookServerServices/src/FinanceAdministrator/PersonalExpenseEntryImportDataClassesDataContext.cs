/*
 * Adds four tables and four stored procedure wrappers to the personal expense import's LINQ to SQL
 * context. Each table property returns the context's Table for an entity mapped by its Table
 * attribute. Each procedure method passes its own MethodInfo to ExecuteMethodCall, which reads the
 * Function and Parameter attributes to build the call, and returns the procedure's integer return
 * value. ExpenseEntryImportTransferDetail calls dbo.ExpenseEntryImportTransfer, so the C# name and
 * the procedure name differ.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq;
using System.Reflection;

namespace WorkBook.Server.Services.FinanceAdministrator
{
	// The tables and procedures of the personal expense import's detail operations that the client's
	// PersonalExpenseEntryImportDomainContext calls and the designer lacked (the detail procedures with the parameters
	// 029 passes them).
	public partial class PersonalExpenseEntryImportDataClassesDataContext
	{
		/// <summary>
		/// GetTable gives the table this context keeps for the type, so queries through it share
		/// the context's identity cache and change tracking.
		/// </summary>
		public System.Data.Linq.Table<EmpArpAccountView> EmpArpAccountViews
		{
			get
			{
				return this.GetTable<EmpArpAccountView>();
			}
		}

		public System.Data.Linq.Table<ExpenseEntryType> ExpenseEntryTypes
		{
			get
			{
				return this.GetTable<ExpenseEntryType>();
			}
		}

		public System.Data.Linq.Table<PersonalExpenseArpAccount> PersonalExpenseArpAccounts
		{
			get
			{
				return this.GetTable<PersonalExpenseArpAccount>();
			}
		}

		public System.Data.Linq.Table<MerchantCategoryCodeView> MerchantCategoryCodeViews
		{
			get
			{
				return this.GetTable<MerchantCategoryCodeView>();
			}
		}

		/// <summary>
		/// The argument order of the ExecuteMethodCall below must follow this signature, because
		/// the values are bound to the attribute-named parameters by position.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ExpenseEntryImportCreditCardParking")]
		public int ExpenseEntryImportCreditCardParking([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserId", DbType="Int")] System.Nullable<int> userId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ImportDetailId", DbType="Int")] System.Nullable<int> importDetailId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Parking", DbType="Bit")] System.Nullable<bool> parking, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Message", DbType="NVarChar(MAX)")] string message)
		{
			// GetCurrentMethod supplies this method's MethodInfo, whose attributes name the
			// procedure and its parameters; a null argument reaches the procedure as SQL NULL.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), userId, importDetailId, parking, message);
			// The procedure's return status comes back as an int.
			return ((int)(result.ReturnValue));
		}

		/// <summary>
		/// Mapped to dbo.ExpenseEntryImportTransfer despite the Detail in the method name; ImportId
		/// and ImportDetailId are both sent, and either may be null.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ExpenseEntryImportTransfer")]
		public int ExpenseEntryImportTransferDetail([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserId", DbType="Int")] System.Nullable<int> userId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ImportId", DbType="Int")] System.Nullable<int> importId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ImportDetailId", DbType="Int")] System.Nullable<int> importDetailId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), userId, importId, importDetailId);
			return ((int)(result.ReturnValue));
		}

		/// <summary>
		/// Text and Cancel are sent as given, so a null string arrives as SQL NULL, not as empty
		/// text.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ExpenseEntryImportReject")]
		public int ExpenseEntryImportReject([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserId", DbType="Int")] System.Nullable<int> userId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ImportDetailId", DbType="Int")] System.Nullable<int> importDetailId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Text", DbType="NVarChar(MAX)")] string text, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Cancel", DbType="Bit")] System.Nullable<bool> cancel)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), userId, importDetailId, text, cancel);
			return ((int)(result.ReturnValue));
		}

		/// <summary>
		/// The procedure names its parameters UID, ExpenseEntryImportId and
		/// ExpenseEntryImportDtlId, unlike the UserId and ImportDetailId names the other three use.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ExpenseEntryRescan")]
		public int ExpenseEntryRescan([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ExpenseEntryImportId", DbType="Int")] System.Nullable<int> expenseEntryImportId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ExpenseEntryImportDtlId", DbType="Int")] System.Nullable<int> expenseEntryImportDtlId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, expenseEntryImportId, expenseEntryImportDtlId);
			return ((int)(result.ReturnValue));
		}
	}
}
