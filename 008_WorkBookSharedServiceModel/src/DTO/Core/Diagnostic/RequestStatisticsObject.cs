using System;
using System.ComponentModel;

namespace WorkBook.Shared.ServiceModel.DTO.Core.Diagnostic;

/// <summary>
/// This is a general purpose statistics class, that can contain single statistics, as well as
/// parent statistics. Each child-statistics can point to a parent statistic.
/// 
/// This can be used, for example when you want to measure the total time a page load takes, but also
/// want to see how much each API request takes. A MVC-GET request on the server, is considered the parent,
/// all API function calls originating from this MVC-GET request are considered children to the MVC-GET request.
/// </summary>
[Description("NoTest")] // Don't test this, it requires a running server instance
public class RequestStatisticsObject
{
	/// <summary>
	/// The unique id that identifies this object.
	/// </summary>
	public Guid Id { get { return _id; } }

	/// <summary>
	/// Set once per instance when it is constructed. Id has no setter, so a child links to its
	/// parent by copying this value into Parent. The duration is End minus Start in the same tick
	/// unit; for example, 1500 minus 1000 gives 500 ticks.
	/// </summary>
	Guid _id = Guid.NewGuid();

	/// <summary>
	/// The end time (64bits tick).
	/// </summary>
	public long End { get; set; }

	/// <summary>
	/// The start time (64bits tick).
	/// </summary>
	public long Start { get; set; }

	/// <summary>
	/// The Request url that initiated this request.
	/// </summary>
	public string Request { get; set; }

	/// <summary>
	/// The HTTP verb of the request.
	/// </summary>
	public string Verb { get; set; }

	/// <summary>
	/// If an error happened, then this is the error message.
	/// </summary>
	public string Error { get; set; }

	/// <summary>
	/// This is used if this request did any kind of SQL call or query
	/// </summary>
	public string Sql { get; set; }

    /// <summary>
    /// The user session id that performed this request.
    /// </summary>
    public int UserSessionId { get; set; }

	/// <summary>
	/// The id of another <see cref="RequestStatisticsObject"/> this request originated from.
	/// </summary>
	public Guid? Parent { get; set; }
}
