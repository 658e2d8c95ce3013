using System;

namespace WorkBook.Shared.ServiceModel.DTO.Core.Communication;

/// <summary>
/// Contains the current status for the Mini profiler system. 
/// </summary>
[DatabaseTable(false)]
public class MiniProfilerStatus
{
	/// <summary>
	/// If we're currently running, and generating HTML for profiling.
	/// </summary>
	public bool Active { get; set; }

	/// <summary>
	/// Resource initials used for debugging and and profiling.
	/// </summary>
	public string ResourceInitials { get; set; }

	/// <summary>
	/// last time, Mini Profiler was started. We should normally never have this time more than 10 minutes ago.
	/// </summary>
	public DateTime? LastTimeStarted { get; set; }
}
