namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// What a back-office mail draft or document belongs to, as 087's invoice mail (DebtorInvoiceManagementService.3) names it. Values
	/// from the other version of that handler (DebtorInvoiceManagementService.ElectronicEmail): a draft referring to a financial partner is
	/// ReferenceType 4, a mail draft's body document RefType 8 (RefTypeEnum.MailDraft).
	/// </summary>
	public enum BackOfficeReferenceTypeEnum
	{
		FinancialPartner = 4,
		MailDraft = RefTypeEnum.MailDraft
	}
}
