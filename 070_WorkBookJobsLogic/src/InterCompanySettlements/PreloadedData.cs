/*
 * Holds what a settlement calculation loads up front: active and excluded finance periods, time
 * registrations per period, job settings, previous settlements, currency rates and the job and
 * vendor id sets. Its lookups are keyed by records, whose value equality makes keys with equal
 * fields reach the same entry.
 */
using WorkBook.Jobs.DataAccess.InterCompanySettlement.DTO;
using WorkBook.Shared.ServiceModel.DTO.Core;
using System.Collections.Generic;
using System.Linq;

namespace WorkBook.Jobs.Logic.InterCompanySettlements
{
	/// <summary>
	/// From and to currencies are separate fields, so a pair of 1 to 2 and a pair of 2 to 1 are
	/// different keys.
	/// </summary>
	record CurrencyLookupKey(int CurrencyTableId, int FromCurrency, int ToCurrency);

	record PreviousValues(
		decimal SumOfPreviouslyPostedAmount,
		decimal PreviousPeriodShareAmount,
		decimal PreviousPeriodVendorHours,
		decimal TimeRegAmountFromExcludedFinPeriods,
		decimal SumOfExceededCostPostedInCurrentPeriod);

	internal class PreloadedData
	{
	    public Dictionary<int, FinancePeriodData> ActiveFinancePeriods { get; set; }
	    public IReadOnlyCollection<FinancePeriodData> ExcludedFinancePeriods { get; set; }

	    /// <summary>
	    /// Looking up a period with no registrations in an ILookup yields an empty sequence rather
	    /// than an exception.
	    /// </summary>
	    public ILookup<int, TimeRegData> TimeRegDataPerPeriod { get; set; }

	    public Dictionary<JobICSettingDataKey, JobICSettingData> JobICSettings { get; set; }

	    public ILookup<PreviousIcSettlementDataKey, PreviousSettlementData> PreviousSettlementsLookup { get; set; }
	    
	    public Dictionary<CurrencyLookupKey, CurrencyRateLookupResult> CurrencyLookup { get; set; }

	    public HashSet<int> JobIds { get; set; }
	    public HashSet<int> VendorCompanyIds { get; set; }

	    public Dictionary<TimeRegExcludedPeriodsKey, TimeRegData> TimeRegDataForExcludedPeriods { get; set; }

	    public int OwnerCompanyIcVoucherSequenceId { get; internal set; }
	}


	internal record VoucherNumberPerPeriodLookupKey(int vendorCompanyId, int periodId);
}
