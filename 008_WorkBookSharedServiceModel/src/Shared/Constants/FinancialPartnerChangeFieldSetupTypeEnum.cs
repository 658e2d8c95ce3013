namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// The kind of partner a company's changed-field approval setup is for (FinancialPartnerChangedFieldsRequest.Type), as
	/// 087's creditor patch asks for it. The debtor patch of the same partner table (DebtorService.2) passes the partner's
	/// account type there (AccountType: 1 debtor, 2 creditor).
	/// </summary>
	public enum FinancialPartnerChangeFieldSetupTypeEnum
	{
		Creditor = (int)AccountType.Creditor
	}
}
