namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Customer types (Customer.TypeId, enum 41) that the absence codes' projects must have. The tree shows no values, so
	/// values of their own.
	/// </summary>
	public enum CustomerType
	{
		// 029's time entry allowed check refuses projects of customers above the internal type; its list of jobs with
		// time entry (TimeEntryService.14) takes customers with TypeId below 5 as customers: value from the tree.
		// 029's time entry visualization passes CustomerType == 1 as the customer (external) flag of a task type and counts
		// customer types 1 and 2 as work hours: value from the tree.
		External = 1,
		Internal = 4,
		// 074's JobService counts a job as internal when its customer's type is above EU: the type just below Internal.
		EU = 3,
		Absence = 101,
		Illness = 102
	}
}
