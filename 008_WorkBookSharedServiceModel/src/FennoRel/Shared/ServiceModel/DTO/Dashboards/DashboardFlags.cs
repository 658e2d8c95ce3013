namespace WorkBook.Shared.ServiceModel.DTO.Dashboards
{
	/// <summary>
	/// Two dashboard kinds valued 1 and 2; 0 has no name.
	/// </summary>
	public enum DashboardFlags
	{
		Whiteboard = 1,
		SubBoard = 2
	}
}
