namespace WorkBook.Server.Services.Todo.TaskAndActivities
{
	/// <summary>
	/// One booking to set done or not done, as the client's TaskListDomainContext sends a list of them to
	/// TaskResSetToDoneMulti (written from its proxy complex type).
	/// </summary>
	public class TaskSetToDone
	{
		public bool? SetToDone { get; set; }

		public int? TaskResId { get; set; }
	}
}
