namespace WorkBook.Server.Services.FinanceAdministrator.CreditorInvoiceEntry.CreditorInvoiceManagment
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Reflection;

	/// <summary>
	/// The procedures of the creditor invoice operations written with issue #29 (CreditorInvoiceEntryDomainService.3.cs),
	/// named after their operations, the user first as the context's other VendInv procedures take it (README).
	/// </summary>
	public partial class CreditorInvoiceEntryDataClassesDataContext
	{
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.VendInvChangeVat")]
		public int VendInvChangeVat([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="VouchNo", DbType="NVarChar(50)")] string vouchNo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ArpVatId", DbType="Int")] System.Nullable<int> arpVatId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, vouchNo, arpVatId);
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.VendInvNotificationSendMail")]
		public int VendInvNotificationSendMail([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EmpIds", DbType="NVarChar(MAX)")] string empIds, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Subject", DbType="NVarChar(250)")] string subject, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Content", DbType="NVarChar(MAX)")] string content, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="From", DbType="NVarChar(250)")] string from, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IncludeAsCC", DbType="Bit")] System.Nullable<bool> includeAsCC)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compId, empIds, subject, content, from, includeAsCC);
			return ((int)(result.ReturnValue));
		}
	}
}
