/*
 * Serves authenticated endpoints for job price activity lines: a bulk select, a cleanup that
 * deletes a price's lines whose amounts are all null or zero and returns what remains, and two
 * updates that copy onto one price line from an invoice line or another price line. Each copy
 * handler first applies the calling user's organisation settings, then loads both records and
 * hands them to the jobs module's price activity data context.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;

using ServiceStack;
using ServiceStack.OrmLite;

using WorkBook.Jobs.BusinessModel.Activity.JobPriceActivity;
using WorkBook.RestEngine;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Common.OrganisationSetting;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Job.Price;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.Job.Price;


namespace WorkBook.Jobs.Module.Services.Price
{
	[Authenticate]
	internal class JobPriceActivityService : WorkBookService
	{
		

		public async Task<List<JobPriceActivity>> Get(JobPriceAllActivitiesRequest request)
		{
			// A null Activities list is replaced with an empty list, so the query always receives
			// a parameter object.
			return await Db.SelectAsync<JobPriceActivity>("{Line}", request.Activities ?? new List<JobPriceActivity>());
		}
		
		public async Task<List<JobPriceActivity>> Delete(JobPriceRemoveNullValuesRequest request)
		{
			// A line counts as empty only when all nine amount fields are null or zero; a line
			// with Hours 0 but DiscountCurrency 5 is kept.
			var emptyPriceLines = Db.Select<Shared.ServiceModel.DTO.Job.Price.JobPriceActivity>(x =>
				x.PriceId == request.PriceId && 
				(
					(x.EstimateCostCurrency == null || x.EstimateCostCurrency == 0) &&
					(x.Hours == null || x.Hours == 0) &&
					(x.AmountNetCurrency == null || x.AmountNetCurrency == 0) &&
					(x.ExternalCostCurrency == null || x.ExternalCostCurrency == 0) &&
					(x.DiscountCurrency == null || x.DiscountCurrency == 0) &&
					(x.HoursSaleCurrency == null || x.HoursSaleCurrency == 0) &&
					(x.MaterialSaleCurrency == null || x.MaterialSaleCurrency == 0) &&
					(x.ExtraSaleCurrency == null || x.ExtraSaleCurrency == 0) &&
					(x.ContingencyAmount == null || x.ContingencyAmount == 0)

				)
			);

			// The delete is skipped when nothing matched.
			if (emptyPriceLines.Count > 0)
			{
				RunInProcess(() =>
				{
					Db.Delete(emptyPriceLines);
				});
			}
			
			// Reloads the price's lines, so the caller sees them as they are after the cleanup.
			return await GetPriceLines(request.PriceId);
		}

		public async Task Put(CopyInvoiceLineDimensionsToPriceActivityRequest request)
		{
			// The settings are resolved for the calling user and passed to OrganisationSetting.Use
			// before either record is loaded or copied.
			OrganisationSetting.Use(await Db.ResolveSettingOrganisationSettingsAsync(await this.ResolveUserId()));
			
			var priceLine = await Db.SingleByIdAsync<Shared.ServiceModel.DTO.Job.Price.JobPriceActivity>(request.Id);
			var invoiceLine =
				await Jobs.Module.JobsModule.EventDataContext.InvoiceLineDataContext.SingleByIdAsync(request.InvoiceLineId);

			await Jobs.Module.JobsModule.EventDataContext.JobPriceActivityDataContext.CopyInvoiceLineToPriceLineAsync(priceLine, invoiceLine);
			
		}
		/// <summary>
		/// Works like the invoice-line copy above, except the source is another price line, loaded
		/// by PriceActivityId.
		/// </summary>
		public async Task Put(CopyPriceActivityDimensionsToPriceActivityRequest request)
		{
			OrganisationSetting.Use(await Db.ResolveSettingOrganisationSettingsAsync(await this.ResolveUserId()));
			
			var priceLine = await Db.SingleByIdAsync<Shared.ServiceModel.DTO.Job.Price.JobPriceActivity>(request.Id);
			var copyPriceLine =
				await Jobs.Module.JobsModule.EventDataContext.JobPriceActivityDataContext.SingleByIdAsync(request.PriceActivityId);

			await Jobs.Module.JobsModule.EventDataContext.JobPriceActivityDataContext.CopyPriceLineToPriceLineAsync(priceLine, copyPriceLine);
			
		}

		// Its two Post(Copy...DimensionsToPriceActivityRequest) handlers and CopyDimensions were moved to the built JobPriceActivityService.2.
	}
}
