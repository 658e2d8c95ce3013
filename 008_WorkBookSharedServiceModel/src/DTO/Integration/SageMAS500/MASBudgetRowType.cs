namespace WorkBook.Shared.ServiceModel.DTO.Integration.SageMAS500
{
	/// <summary>
	/// The level of a <see cref="MASBudget"/> row (MASBudget.BudgetRow): the budget list reads job rows at level 0 and
	/// milestone rows at level 1.
	/// </summary>
	public enum MASBudgetRowType
	{
		Job = 0,
		Milestone = 1
	}
}
