namespace WorkBook.Server.Services.JobBook
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Reflection;

	/// <summary>
	/// The procedures of the invoice service's invoice type and currency lists (JobInvoiceDomainService's GetInvoiceType
	/// and GetInvoiceCurr), named after their operations; their results are the designer's JobInvoiceType and
	/// InvoiceCurr (README).
	/// </summary>
	public partial class JobBookDataClassesDataContext
	{
		/// <summary>The enum values of dbo.EnumDescr (JobBookDomainService.GetEnumDescrForNewJob).</summary>
		public System.Data.Linq.Table<EnumDescr> EnumDescrs
		{
			get
			{
				return this.GetTable<EnumDescr>();
			}
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetInvoiceType")]
		public ISingleResult<JobInvoiceType> GetInvoiceType()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<JobInvoiceType>)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetInvoiceCurr")]
		public ISingleResult<InvoiceCurr> GetInvoiceCurr([global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="InvoiceDate", DbType="DateTime")] System.Nullable<System.DateTime> invoiceDate)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), compId, invoiceDate);
			return ((ISingleResult<InvoiceCurr>)(result.ReturnValue));
		}
	}
}
