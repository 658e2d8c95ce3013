/*
 * Shared depreciation utilities: two-decimal rounding with midpoints away from zero, conversion
 * between month-based period numbers and period dates, and intersection of date ranges.
 */
using WorkBook.Shared.ServiceModel.Static.Date;

namespace WorkBook.FinanceAdministration.Logic.FixedAssets.Depreciation;

public static class DepreciationHelpers {
	public static decimal Round( decimal expense ) => Math.Round( expense, 2, MidpointRounding.AwayFromZero );

	/// <summary>
	/// Period 1 is the month of the first depreciation date; the +1 turns a month difference of
	/// zero into period 1.
	/// </summary>
	public static int GetDepreciationPeriodNumber( DateTime firstDepreciationDate, DateTime depreciationDate ) {
		return firstDepreciationDate.MonthDifference( depreciationDate ) + 1;
	}

	public static DateTime GetDepreciationDate( DateTime firstDepreciationDate, int period ) {
		return firstDepreciationDate.AddMonths( period - 1 ).GetLastDayOfMonth();
	}

	public static (DateTime, DateTime)? GetOverlap( DateTime start1, DateTime end1, DateTime start2, DateTime end2 ) {
		if(start1 > end1) throw new ArgumentException( "start1 must be before end1" );
		if(start2 > end2) throw new ArgumentException( "start2 must be before end2" );

		var start = start1 > start2 ? start1 : start2;
		var end   = end1   < end2   ? end1   : end2;

		// The later start and earlier end bound the overlap, and ranges that only touch still
		// overlap: day 1 to day 10 and day 10 to day 20 give day 10 to day 10.
		return start <= end ? (start, end) : null;
	}

	/// <summary>
	/// Empty input gives null, and a single range comes back unchecked; the first disjoint pair
	/// ends the fold with null.
	/// </summary>
	public static (DateTime, DateTime)? GetOverlap( List<(DateTime, DateTime)> ranges) {
		if(ranges.Count == 0) return null;
		var result = ranges[0];
		for ( var i = 1; i < ranges.Count; i++ ) {
			var overlap = GetOverlap( ranges[i].Item1, ranges[i].Item2, result.Item1, result.Item2 );
			if ( overlap is null ) return null;
			result = overlap.Value;
		}
		return result;
	}
}
