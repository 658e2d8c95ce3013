namespace WorkBook.Shared.ServiceModel.ReturnTypes
{
	/// <summary>
	/// The reference types of an icon-and-colour request (IconAndColorRequest.ReferenceType) as 061's
	/// CoreService.MaterialTypes answers them: its queries return RefType 1 for tasks, 2 for jobs and 4 for resources;
	/// Other is 3, the one type up to 4 that the conversation query (RefType NOT IN (1,2,4)) answers.
	/// </summary>
	public enum WorkbookObjectRefTypeReturn
	{
		Task = 1,
		Job = 2,
		Other = 3,
		Resource = 4
	}
}
