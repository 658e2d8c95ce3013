namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// The responsible roles of a job or a pipeline (the project role enum, WBEnumsEnum.ProjectRole), as 087's profit
	/// forecast takes them for the responsible roles of a forecast method: the job roles (project leader to supporter)
	/// and the pipeline roles (preliminary, calculation, project and display responsible). No file shows their ids:
	/// each has a value of its own.
	/// </summary>
	public enum ResponsibleRole
	{
		ProjectLeader = 1,
		AccountManager = 2,
		ProjectManager = 3,
		AssistantProjectManager = 4,
		CalculationResponsible = 5,
		ProjectResponsible = 6,
		DisplayResponsible = 7,
		Supporter1 = 8,
		PreliminaryResponsible = 9
	}
}
