namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GeneralLedger
{
	/// <summary>
	/// One booking of a journal as JournalBookingVisualizationRequests lists them: a row of FinPosting (the table and
	/// columns of FinancePosting, whose Alias it inherits), selected by JournalNumber and CompanyId.
	/// </summary>
	public class FinancePostingVisualization : FinancePosting
	{
	}
}
