namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Owner types of report attachments (ReportAttachmentsRequest.Type, ReportAttachment.ReportAttachmentType; enum 951).
	/// The tree shows no value for the purchase order: own value.
	/// </summary>
	public enum ReportAttachmentTypeEnum
	{
		PurchaseOrder = 1
	}
}
