using System;
using System.Collections.Concurrent;

namespace WorkBook.Shared.ServiceModel.DTO.Core.Diagnostic;

/// <summary>
/// Provides a way to log server statistics.
/// </summary>
[DatabaseTable(false)]
public static class DiagnosticSharedStatic
{
	/// <summary>
	/// Not backed by a table. Keys are ints, and each value holds only a start time.
	/// </summary>
	[Obsolete("This is not used, and request statistics are removed in 2464801")]
	public static ConcurrentDictionary<int, DiagnosticResponse> DiagnosticUserDictionary = new ConcurrentDictionary<int, DiagnosticResponse>();
}

/// <summary>
/// Diagnostic response with start date.
/// </summary>
[DatabaseTable(false)]
public class DiagnosticResponse
{
	/// <summary>
	/// Start date
	/// </summary>
	public DateTime Start { get; set; }
}
