namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Customer types (Customer.TypeId, column CustTypeId) that are never invoiced by a time-and-material batch. The move
	/// checks of 074's JobService.New treat type 5 as the employees' (salary claim) customer and 6 as the one beside it on the
	/// supplier side; read as Employee 5 and SelfDrivenCostumer 6 (the tree names no ids).
	/// </summary>
	public enum CustomerTypes
	{
		Employee = 5,
		SelfDrivenCostumer = 6
	}
}
