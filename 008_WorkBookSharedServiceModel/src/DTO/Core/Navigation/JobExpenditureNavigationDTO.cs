namespace WorkBook.Shared.ServiceModel.DTO.Core.Navigation
{
	/// <summary>
	/// A row of the expenditure menu's tree view (answer of ExpenditureTreeViewRequest). 061's NavigationService reads
	/// the rows with "select * from JobExpenseBasicTreeView(@userid)" and uses none of their members, so the members the
	/// function returns are not known here: the class has none.
	/// </summary>
	public class JobExpenditureNavigationDTO
	{
	}
}
