namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Ids of the reports 087's services fill and attach (ReportParameterValuesUpdateRequest.Id /
	/// ReportToDraftAttachmentRequest.Id). No file shows the id of the creditor payment proposal report: own value.
	/// </summary>
	public enum ReportIdEnum
	{
		AppFinanceCreditorPaymentProposal = 1
	}
}
