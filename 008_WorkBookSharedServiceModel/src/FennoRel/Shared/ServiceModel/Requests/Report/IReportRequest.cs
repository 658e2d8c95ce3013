/*
 * ServiceStack report request identified by a report parameter data id and returning object.
 */
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.Report
{
	public interface IReportRequest : IReturn<object>
	{
		int ReportParameterDataId { get; set; }
	}
}
