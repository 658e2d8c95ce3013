namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// The kind of partner a change request is made for (FinancialPartnerChangeRequestRequest.Type), as 087's creditor
	/// patch creates it. The debtor patch of the same partner table (DebtorService.2) passes the partner's account type
	/// there (AccountType: 1 debtor, 2 creditor).
	/// </summary>
	public enum FinancialPartnerChangeRequestTypeEnum
	{
		Creditor = (int)AccountType.Creditor
	}
}
