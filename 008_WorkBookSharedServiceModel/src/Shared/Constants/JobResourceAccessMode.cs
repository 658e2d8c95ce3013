namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Which jobs a resource's job list loads (the JobMode of the mileage and expense job requests; 2, the default,
	/// joins the job team). Responsible, the jobs the resource is responsible for, has a value of its own.
	/// </summary>
	public enum JobResourceAccessMode
	{
		Responsible = 1,
		Team = 2
	}
}
