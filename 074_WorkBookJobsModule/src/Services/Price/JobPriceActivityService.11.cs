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
			// Null activities are passed as an empty list.
			return await Db.SelectAsync<JobPriceActivity>("{Line}", request.Activities ?? new List<JobPriceActivity>());
		}
		
		public async Task<List<JobPriceActivity>> Delete(JobPriceRemoveNullValuesRequest request)
		{
			// A line counts as empty only when every amount field is null or zero. A line with
			// only a non-zero unit count or profit is still removed.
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

			// The delete is skipped when no lines match, and the current lines are returned either
			// way.
			if (emptyPriceLines.Count > 0)
			{
				RunInProcess(() =>
				{
					Db.Delete(emptyPriceLines);
				});
			}
			
			return await GetPriceLines(request.PriceId);
		}

		public async Task Put(CopyInvoiceLineDimensionsToPriceActivityRequest request)
		{
			// The organisation settings of the calling user are applied before the copy runs.
			OrganisationSetting.Use(await Db.ResolveSettingOrganisationSettingsAsync(await this.ResolveUserId()));
			
			var priceLine = await Db.SingleByIdAsync<Shared.ServiceModel.DTO.Job.Price.JobPriceActivity>(request.Id);
			var invoiceLine =
				await Jobs.Module.JobsModule.EventDataContext.InvoiceLineDataContext.SingleByIdAsync(request.InvoiceLineId);

			await Jobs.Module.JobsModule.EventDataContext.JobPriceActivityDataContext.CopyInvoiceLineToPriceLineAsync(priceLine, invoiceLine);
			
		}
		public async Task Put(CopyPriceActivityDimensionsToPriceActivityRequest request)
		{
			OrganisationSetting.Use(await Db.ResolveSettingOrganisationSettingsAsync(await this.ResolveUserId()));
			
			var priceLine = await Db.SingleByIdAsync<Shared.ServiceModel.DTO.Job.Price.JobPriceActivity>(request.Id);
			var copyPriceLine =
				await Jobs.Module.JobsModule.EventDataContext.JobPriceActivityDataContext.SingleByIdAsync(request.PriceActivityId);

			await Jobs.Module.JobsModule.EventDataContext.JobPriceActivityDataContext.CopyPriceLineToPriceLineAsync(priceLine, copyPriceLine);
			
		}

		/// <summary>
		/// Copies dimension values to a price quote activity
		/// </summary>
		/// <param name="request"></param>
		/// <returns></returns>
		/// <exception cref="WorkBookServerException"></exception>
		[RequiredRole("2")]
		public async Task<DimensionValue> Post(CopyInvoiceLineDimensionsToPriceActivityRequest request)
		{
			var resultDimension = await CopyDimensions(DimensionReferenceKey.BillingMaterialLine, request.BillingMaterialId, DimensionReferenceKey.PriceActivityLine, request.ActivityLineId, request.CompanyId);
			return resultDimension;
		}

		/// <summary>
		/// Copies dimension values to a price quote activity
		/// </summary>
		/// <param name="request"></param>
		/// <returns></returns>
		/// <exception cref="WorkBookServerException"></exception>
		[RequiredRole("2")]
		public async Task<DimensionValue> Post(CopyPriceActivityDimensionsToPriceActivityRequest request)
		{
			// Resource-level dimensions are excluded from this copy in both directions.
			if (request.FromReferenceKey == DimensionReferenceKey.JobPriceActivityResource
				|| request.ToReferenceKey == DimensionReferenceKey.JobPriceActivityResource)
			{
				throw new WorkBookServerException("FromReferenceKey or ToReferenceKey cannot be Job Price Activity Resource");
			}

			var resultDimension = await CopyDimensions(request.FromReferenceKey, request.FromId, request.ToReferenceKey, request.ToId, request.CompanyId);

			return resultDimension;
		}

		/// <summary>
		/// The source dimensions are read, moved onto the target key and id, and sanitized against the
		/// target company as active values before being posted. This keeps values that are invalid for
		/// the target company from being copied.
		/// </summary>
		private async Task<DimensionValue> CopyDimensions(DimensionReferenceKey fromReferenceKey, int fromId, DimensionReferenceKey toReferenceKey, int toId, int toCompanyId)
		{
			var copydim = await ResolveAsync<DimensionValue>(new DimensionValuesRequest
			{
				Key = fromReferenceKey,
				Id = fromId
			});

			copydim.Key = toReferenceKey;
			copydim.Id = toId;

			copydim.Data = await ResolveAsync<List<DimensionValueData>>(new DimensionValueSanitizeRequest
			{
				Values = copydim.Data,
				Active = true,
				CompanyId = toCompanyId
			});

			var resultDimension = await ResolveAsync<DimensionValue>(copydim, "POST");

			return resultDimension;
		}
	}
}
