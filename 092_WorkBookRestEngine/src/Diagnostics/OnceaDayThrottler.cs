using System;
using System.Threading.Tasks;

namespace WorkBook.RestEngine.Diagnostics;

/// <summary>
/// Lets an action run at most once per calendar day, and only once the time of day has reached the
/// threshold.
/// </summary>
public class OnceaDayThrottler : IThrottler
{
	private readonly TimeSpan _threshold;
	private readonly Func<DateTime> _getCurrentDateTime;
	private DateTime _lastAccessDate = DateTime.MinValue;
	private readonly object _syncobject = new();

	public OnceaDayThrottler(TimeSpan threshold, Func<DateTime> getCurrentDateTime)
	{
		_threshold = threshold;
		_getCurrentDateTime = getCurrentDateTime;
	}

	private bool IsServerAccessAllowed(DateTime now)
	{
		// The check and the update of the last access date happen under one lock so two callers
		// cannot both pass on the same day.
		lock (_syncobject)
		{
			if (WasServerAccessedToday(now))
			{
				return false;
			}

			if (!RightTime(now))
			{
				return false;
			}

			// Recorded before the action runs, so a failing action is not retried until the next
			// day.
			_lastAccessDate = now;
			return true;
		}
	}

	private bool WasServerAccessedToday(DateTime now)
	{
		// True when the last access is at or after midnight of the day of now.
		return _lastAccessDate >= now.Date;
	}

	private bool RightTime(DateTime now)
	{
		return now.TimeOfDay >= _threshold;
	}

	/// <summary>Execucte the given action only if the server has not been accessed yet today and the time of day has reached the threshold</summary>
	public async Task<bool> Throttle(Func<Task> action)
	{
		if (IsServerAccessAllowed(_getCurrentDateTime.Invoke()))
		{
			await action.Invoke();
			return true;
		}
		return false;
	}
}
