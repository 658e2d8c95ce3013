namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// The scope codes of a scheduling resource filter ("scope_id" pairs, 062's tasks awaiting closure filter):
	/// customers, business area responsibles (job project managers), employees, skills. No file shows the values:
	/// values of their own.
	/// </summary>
	public enum CoreScopeEx
	{
		Customer = 1,
		BusinessArea_Responsible = 2,
		Employee = 3,
		Skill = 4
	}
}
