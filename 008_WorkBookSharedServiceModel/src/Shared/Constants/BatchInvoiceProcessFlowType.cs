namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// The kinds of invoices a batch makes (wbEnum BatchInvoiceProcessFlowType, 4007; JobInvoicesBatchConnection.ProcessFlowTypeId).
	/// The tree shows no ids: own values. JobBillingPlan is the other name the batch connection logic uses for BillingPlan.
	/// </summary>
	public enum BatchInvoiceProcessFlowType
	{
		TimeAndMaterial = 1,
		BillingPlan = 2,
		JobBillingPlan = BillingPlan
	}
}
