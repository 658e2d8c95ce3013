namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// The type of a task resource (JobTaskResource.TaskTypeId). Written for 029's task resource sum, which casts the id to
	/// it to name it; no file names a member (it sets -10 for a task resource without a row and -1 for a sum without a
	/// task resource), so none is declared.
	/// </summary>
	public enum TaskTypesEnum
	{
	}
}
