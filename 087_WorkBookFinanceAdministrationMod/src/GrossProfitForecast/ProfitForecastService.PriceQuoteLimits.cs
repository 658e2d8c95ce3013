/*
 * Builds per-pipeline payment schedules for a set of pipelines, sorted by payment date, either
 * with amounts as stored (gross) or scaled to net. Net scaling reads each pipeline's Amount and
 * GrossRevenue and applies their ratio. Separately, reads one of two stored price quote
 * limitations from a profit forecast record.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Pipeline;
using PipelinePaymentScheduleTable = WorkBook.Shared.ServiceModel.DTO.Pipeline.PipelinePaymentScheduleTable;
using ProfitForecast = WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GrossProfitForecast.ProfitForecast;

namespace WorkBook.FinanceAdministration.Module.Services.GrossProfitForecast;

public partial class ProfitForecastService : WorkBookService
{
	/// <summary>
	/// Returns a dictionary keyed by pipeline id; each group holds that pipeline's payments in date
	/// order.
	/// </summary>
	private async Task<Dictionary<int, IGrouping<int, (int PipelineId, DateTime PaymentDate, decimal? PaymentAmount)>>> GetPipelinesSchedulePayments(HashSet<int> pipelineIds, ProfitForecastNetOrGross netOrGross)
	{
		var allPipelineSchedules = await GetPipelineScheduleData(pipelineIds);

		// Gross mode returns stored payment amounts unchanged.
		if (netOrGross == ProfitForecastNetOrGross.Gross)
		{
			var allPipelineSchedulesGrouped = allPipelineSchedules
				.Select(x => (x.PipelineId, x.PaymentDate, x.PaymentAmount))
				.OrderBy(x => x.PipelineId)
				.ThenBy(x => x.PaymentDate)
				.GroupBy(x => x.PipelineId)
				.ToDictionary(x => x.Key);

			return allPipelineSchedulesGrouped;
		}

		// Only the fields needed for the net ratio are selected.
		var pipelines = await Db.WBSelectAsync(Db.From<WorkBook.Shared.ServiceModel.DTO.Pipeline.Pipeline>().WBIn(x => x.Id, pipelineIds)
			.Select(x => new { Id = x.Id, GrossRevenue = x.GrossRevenue, Amount = x.Amount }));

		var pipelinesAmountsDictionary = pipelines.ToDictionary(x => x.Id, y => y);

		var allPipelineSchedulesAdjusted = (from schedule in allPipelineSchedules
				group schedule by new { schedule.PipelineId } into grp
				from schedule in grp
				let pipeline = pipelinesAmountsDictionary[grp.Key.PipelineId]
				select (schedule.PipelineId, schedule.PaymentDate, PaymentAmount: pipeline.GrossRevenue == 0 ? (decimal?)null : schedule.PaymentAmount * (Convert.ToDecimal(pipeline.Amount) / pipeline.GrossRevenue)))
			.OrderBy(x => x.PipelineId)
			.ThenBy(x => x.PaymentDate)
			.GroupBy(x => x.PipelineId)
			.ToDictionary(x => x.Key);

		return allPipelineSchedulesAdjusted;
	}

	public async Task<ProfitForecastPriceQuoteLimitation> GetPriceQuoteLimitations(int profitForecastId, bool timeAndMaterial)
	{
		var pf = await Db.SingleByIdAsync<ProfitForecast>(profitForecastId);

		// A missing forecast raises a message asking the user to reload.
		if (pf == default)
		{
			throw MessageException(MessageEnum.ProfitForecastHasBeenDeletedReloadApplication);
		}

		// The flag picks the time-and-material limitation or the standard one.
		var result = timeAndMaterial ? pf.PriceQuoteLimitationsTimeAndMaterial : pf.PriceQuoteLimitations;

		return result;
	}
}
