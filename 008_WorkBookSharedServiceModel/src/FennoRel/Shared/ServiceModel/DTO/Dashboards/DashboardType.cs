namespace WorkBook.Shared.ServiceModel.DTO.Dashboards
{
	/// <summary>
	/// Single dashboard type, Regular, which is also the default value 0.
	/// </summary>
	public enum DashboardType
	{
		Regular = 0
	}
}
