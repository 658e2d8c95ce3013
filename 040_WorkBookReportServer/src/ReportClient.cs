/*
 * A ServiceStack JSON HTTP client bound to the given base address.
 */
using ServiceStack;

namespace WorkBook.Report.Server;

public class ReportClient : JsonHttpClient
{
	public ReportClient(string client) : base(client)
	{
	}
}
