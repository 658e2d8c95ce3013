/*
 * Extends the creditor invoice DataContext with two table accessors and five stored-procedure
 * wrappers. Each wrapper passes its arguments, in declared order, to ExecuteMethodCall. That call
 * reads the FunctionAttribute and ParameterAttribute metadata of the calling method to build the
 * procedure call, and the wrapper casts ReturnValue to its declared result. The int wrappers
 * return the procedure's return code; AccrualCheck and AccrualReset in the domain service treat
 * any nonzero code as an error id. The user id is the first parameter of every wrapper.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.CreditorInvoiceEntry.CreditorInvoiceManagment
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Reflection;

	/// <summary>
	/// The tables and procedures of the creditor invoice operations (CreditorInvoiceEntryDomainService.VoucherActions.cs
	/// and .Accruals.cs), procedures named after their operations, the user first as the context's other VendInv procedures
	/// take it (README).
	/// </summary>
	public partial class CreditorInvoiceEntryDataClassesDataContext
	{
		/// <summary>
		/// GetTable hands back the context's Table for the type. Queries built on it are deferred
		/// until enumerated.
		/// </summary>
		public System.Data.Linq.Table<AccrualDetail> AccrualDetails
		{
			get
			{
				return this.GetTable<AccrualDetail>();
			}
		}

		public System.Data.Linq.Table<Currency> Currencies
		{
			get
			{
				return this.GetTable<Currency>();
			}
		}

		/// <summary>
		/// Each row the procedure returns is materialized as an AccrualDetail. An ISingleResult can
		/// be enumerated only once, which is why the domain service wraps it with AsQueryable and
		/// returns it directly.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetAccrualSuggestion")]
		public ISingleResult<AccrualDetail> GetAccrualSuggestion([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RefType", DbType="Int")] System.Nullable<int> refType, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RefId", DbType="Int")] System.Nullable<int> refId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Months", DbType="Int")] System.Nullable<int> months, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FirstPeriodDate", DbType="DateTime")] System.Nullable<System.DateTime> firstPeriodDate)
		{
			// MethodInfo.GetCurrentMethod must be called inside this very method so that the
			// attributes read are this method's. Moving the call into a shared helper would map
			// the helper's attributes instead.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, refType, refId, months, firstPeriodDate);
			return ((ISingleResult<AccrualDetail>)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.AccrualCheck")]
		public int AccrualCheck([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RefType", DbType="Int")] System.Nullable<int> refType, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RefId", DbType="Int")] System.Nullable<int> refId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AccId", DbType="Int")] System.Nullable<int> accId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Months", DbType="Int")] System.Nullable<int> months)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, refType, refId, accId, months);
			// ReturnValue here is the procedure's RETURN value, boxed, so the cast to int assumes
			// the procedure always returns one.
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.AccrualReset")]
		public int AccrualReset([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RefType", DbType="Int")] System.Nullable<int> refType, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RefId", DbType="Int")] System.Nullable<int> refId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, refType, refId);
			return ((int)(result.ReturnValue));
		}

		/// <summary>
		/// The voucher number is sent as NVarChar(50) and the VAT id as a nullable Int; a null
		/// arpVatId is passed to the procedure as NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.VendInvChangeVat")]
		public int VendInvChangeVat([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="VouchNo", DbType="NVarChar(50)")] string vouchNo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ArpVatId", DbType="Int")] System.Nullable<int> arpVatId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, vouchNo, arpVatId);
			return ((int)(result.ReturnValue));
		}

		/// <summary>
		/// All employee ids travel in one NVarChar(MAX) string. A null includeAsCC reaches the
		/// procedure as NULL, not as false.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.VendInvNotificationSendMail")]
		public int VendInvNotificationSendMail([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EmpIds", DbType="NVarChar(MAX)")] string empIds, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Subject", DbType="NVarChar(250)")] string subject, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Content", DbType="NVarChar(MAX)")] string content, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="From", DbType="NVarChar(250)")] string from, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IncludeAsCC", DbType="Bit")] System.Nullable<bool> includeAsCC)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compId, empIds, subject, content, from, includeAsCC);
			return ((int)(result.ReturnValue));
		}
	}
}
