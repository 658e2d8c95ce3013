namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// The costing code usage level of a company (company variable 73, CompanyVariableEnum.CompanyVariable73 /
	/// CostingCodeUsage), as 020's costing code logic and validators read it. 087's CostingCodeCostEntryValidator gives the
	/// stored levels: 0 not active, 1 all optional, 2 job mandatory and task optional, 3 job and task mandatory. The names
	/// follow what each caller does with them: Off / DoNotUse skip every check (0); RequiredOnClientJobs makes the job's
	/// code required but not the task's (2); RequiredOnAllJobs / Mandatory make both required (3). Level 1 has no name here.
	/// </summary>
	public enum CompanyVariable73
	{
		Off = 0,
		DoNotUse = Off,
		RequiredOnClientJobs = 2,
		RequiredOnAllJobs = 3,
		Mandatory = RequiredOnAllJobs
	}
}
