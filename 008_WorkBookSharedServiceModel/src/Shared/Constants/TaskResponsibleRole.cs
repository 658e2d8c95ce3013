namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Who becomes responsible for the tasks of a copied job plan (SystemVariableEnum.TaskResponsibleRoleWhenCopy): nobody,
	/// the user making the copy, the job responsible, the project manager, the production manager, or the production
	/// manager when the job has one and else the job responsible. No file shows the ids: own values, in that order.
	/// </summary>
	public enum TaskResponsibleRole
	{
		NoPersonResponsible = 0,
		UserCreatingCopy = 1,
		JobResponsible = 2,
		ProjectManager = 3,
		ProductionManager = 4,
		ProductionManagerOrJobResponsible = 5
	}
}
