namespace WorkBook.Server.Services.Topbar.TrafficLight
{
	using System.Data.Linq.Mapping;

	/// <summary>
	/// Row of the stored procedure dbo.TimeRegTrafficInfo (TrafficLightDataClassesDataContext.TimeRegTrafficInfo).
	/// No caller in the tree reads a column of it, and neither the server nor the client proxies show its columns,
	/// so none are mapped here.
	/// </summary>
	public partial class TimeRegTrafficInfoResult
	{

		public TimeRegTrafficInfoResult()
		{
		}
	}
}
