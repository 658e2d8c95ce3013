/*
 * Applies a partial update to one pipeline and answers two dimension permission checks for
 * pipelines. Patch keeps only request keys that name Pipeline columns and wraps them in a patch
 * object that holds the Original and Current values. It then runs access, lock, stage, job,
 * partner and revenue rules against the changed fields, recomputes derived fields on Current,
 * executes the patch and announces the update. The two extra Get overloads check edit rights on
 * one pipeline and visibility of a set of pipeline ids.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
// using WorkBook.Pipelines.Logic.Activity; (namespace held by no part)
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.RestEngine.Shared.Authentication;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess.Validation;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DimensionCheck;
// using WorkBook.Shared.ServiceModel.DTO.Conditions; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Dimension;
// using WorkBook.Shared.ServiceModel.DTO.DocumentGeneration; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Pipeline;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Dimension;
// using WorkBook.Shared.ServiceModel.Requests.DocumentGeneration; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Pipeline;
using WorkBook.Shared.ServiceModel.Requests.Resources;
using WorkBook.Pipelines.Logic.Revenue;
// using WorkBook.Pipelines.Module.Auxiliary; (namespace held by no part)

namespace WorkBook.Pipelines.Module.Services
{
	public partial class PipelineService : WorkBookService
	{
		/// <summary>
		/// Rules run in a fixed order: derived values (gross revenue from amount, probability from
		/// status, net amount, cost sign) are written into Current between checks, so moving a step
		/// can change what later checks see.
		/// </summary>
		public async Task<PipelineVisualization> Patch(PipelinePatchRequest request)
		{
			if (request == null)
			{
				throw new ArgumentNullException(nameof(request), "request is null!");
			}

			// Keys that don't match a Pipeline field name are silently dropped, so they are
			// neither validated nor saved.
			var patch = new Dictionary<string, string>();
			//it's none of the fancy fields
			foreach (var field in Db.GetDialectProvider().GetFieldDefinitionMap(ModelDefinition<Pipeline>.Definition))
			{
				if (request.Patch.ContainsKey(field.Value.Name))
				{
					patch.Add(field.Value.Name, request.Patch[field.Value.Name]);
				}
			}

			IPatchDataObject<Pipeline> original = await this.PatchObject<Pipeline>(_userSessionProvider, patch);
			// The stored pipeline is read before Execute; its PipelineStage, JobAttached and
			// MonthAllocation are the pre-patch values used by the checks below.
			var pipeline = await Get(new PipelineRequest() { Id = original.Current.Id });
			// When nothing changed, the method returns before the access check and before anything
			// is written.
			if (original.GetChangedFields().Count == 0)
			{
				return await Get(new PipelineRequest() { Id = original.Current.Id });
			}

			// Access is checked against the company the pipeline had before the patch.
			await CheckPipelineAccess(original.Original.CompanyId);

			if (original.Changed(x => x.Amount))
			{
				validatePipelineAmount(original.Current.Amount);
				// Gross revenue follows the amount only on the first move away from zero, e.g.
				// Original Amount 0 and flag false, new Amount 500 gives GrossRevenue 500 and sets
				// the flag.
				if (!original.Original.GrossRevenueAutoUpdated && original.Original.Amount == 0m)
				{
					original.Current.GrossRevenue = original.Current.Amount;
					original.Current.GrossRevenueAutoUpdated = true;
				}
			}
			// Setting the flag here means later patches read Original.GrossRevenueAutoUpdated as
			// true, so the amount-to-gross-revenue copy above no longer happens.
			if (original.Changed(x => x.GrossRevenue) && !original.Original.GrossRevenueAutoUpdated)
			{
				original.Current.GrossRevenueAutoUpdated = true;
			}
			if (original.Changed(x => x.Lost) && original.Current.Lost)
			{
				original.Current.Active = false;
			}

			if (original.Changed(x => x.CreateDate) || original.Changed(x => x.CreateResourceId))
			{
				throw new WorkBookServerException("You are not allowed to change these fields");
			}
			if (original.Changed(x => x.StartDate))
			{
				SqlParametersValidator.ValidateDateTime(original.Current.StartDate, nameof(original.Current.StartDate));
			}
			// The lock only blocks a value that also differs from the stored pipeline's
			// MonthAllocation; it is active only when the system variable equals 1.
			if (original.Changed(x => x.MonthAllocation) && original.Current.MonthAllocation != pipeline.MonthAllocation)
			{
				var check = (Int32)GetSystemVariable<int>(SystemVariableEnum.LockMonthAllocation);
				if (check == 1)
				{
					throw new WorkBookMessageException(GetMessage(MessageEnum.MonthAllocationLocked), MessageEnum.MonthAllocationLocked);
				}
			}
			// The Join keeps the changed field names that are also in the listed group, and those
			// names go into the error message.
			var fields = original.GetChangedFields().Join(
					GetFieldNames<Pipeline>(x => new
					{
						x.Lost,
						x.LostDescription,
						x.LeadResourceId,
						x.LeadToSaleResourceActivityId,
						x.OpportunityQualification,

						x.PartnerResourceId,
						x.PartnerContactId,
						x.PartnerInformation,
						x.PartnerSharingDate
					}),
					y => y,
					z => z,
					(x, z) => x);
			// Stage 4 on the stored pipeline freezes the listed lost, lead and partner fields.
			if (pipeline.PipelineStage == 4 && fields.Any())
			{
				throw new WorkBookMessageException(fields.Join(", ") + " " + GetMessage(MessageEnum.CannotBeChangedWhilePipelineInClosedWinStage), MessageEnum.CannotBeChangedWhilePipelineInClosedWinStage);
			}

			var fields2 = original.GetChangedFields().Join(
					GetFieldNames<Pipeline>(x => new { x.Amount, x.Probability, x.StartDate, x.CompanyId, x.CurrencyId }),
					y => y,
					z => z,
					(x, z) => x);
			// When a job is attached, amount, probability, start date, company and currency cannot
			// change.
			if (pipeline.JobAttached && fields2.Any())
			{
				throw new WorkBookMessageException(fields2.Join(", ") + " " + GetMessage(MessageEnum.FieldCannotBeChangedPipelineHasJob), MessageEnum.FieldCannotBeChangedPipelineHasJob);
			}

			if (original.Changed(x => x.StatusId) && original.Current.StatusId != null)
			{
				// An explicit probability in the same patch wins over the status's default
				// probability.
				if (!original.Changed(x => x.Probability))
				{
					var status = await ResolveAsync<PipelineStatus>(new PipelineStatusRequest() { Id = original.Current.StatusId.Value }, HttpMethods.Get);
					if (status != null && status.Probability != null)
					{
						original.Current.Probability = status.Probability;
					}
				}
			}

			if (original.Changed(x => x.ContactResourceId) && original.Current.ContactResourceId != null)
			{
				await ValidateContactResource(original.Current.ContactResourceId.Value, original.Current.ResourceId);
			}

			// Only enforced when Lost or LostDescription is part of this patch and the system
			// variable requires a description.
			if (original.AnyChanged(x => new
			{
				x.Lost,
				x.LostDescription
			})
				&& original.Current.Lost && string.IsNullOrWhiteSpace(original.Current.LostDescription)
				&& GetSystemVariable<bool>(SystemVariableEnum.LostDescriptionRequired))
			{
				throw new WorkBookMessageException(GetMessage(MessageEnum.LostDescriptionIsRequired), MessageEnum.LostDescriptionIsRequired);
			}

			if (original.Changed(x => x.LeadResourceId) && original.Current.LeadResourceId != null)
			{
				var leadResource = await ResolveAsync<WorkBook.Shared.ServiceModel.DTO.Resources.Resource>(new ResourceRequest() { Id = original.Current.LeadResourceId.Value }, HttpMethods.Get);
				// The lead must be a lead source with TypeId 2 or 10; a missing resource fails the
				// same way.
				if (leadResource == null || !leadResource.IsLeadSource || !new List<Int32>() { 2, 10 }.Contains(leadResource.TypeId))
				{
					throw new WorkBookMessageException(GetMessage(MessageEnum.LeadMustBeOfTypeCompanyAndIsLeadSource), MessageEnum.LeadMustBeOfTypeCompanyAndIsLeadSource);
				}
			}

			if (original.Changed(x => x.PartnerResourceId))
			{
				if (original.Current.PartnerResourceId != null)
				{
					var partnerResource = await ResolveAsync<WorkBook.Shared.ServiceModel.DTO.Resources.Resource>(new ResourceRequest() { Id = original.Current.PartnerResourceId.Value }, HttpMethods.Get);
					// The partner must have IsPartner set and TypeId 4, and must also be active.
					if (partnerResource == null || !partnerResource.IsPartner || partnerResource.TypeId != 4)
					{
						throw MessageException(MessageEnum.PartnerMustBeOfTypeCompanyAndIsPartner);
					}
					if (!partnerResource.Active)
					{
						throw MessageException(MessageEnum.PartnerMustBeActive);
					}
					if (original.Current.PartnerContactId != null)
					{
						// A contact already on the pipeline must be a child resource of the newly
						// chosen partner.
						var contactResourceExistsQuery = Db.From<WorkBook.Shared.ServiceModel.DTO.Resources.Resource>().Where(x => x.Id == original.Current.PartnerContactId
							&& x.ParentResourceId == original.Current.PartnerResourceId);
						var pipelineContactValid = await ServiceStackHacks.ExistsAsync(Db, contactResourceExistsQuery);
						if (!pipelineContactValid)
						{
							throw MessageException(MessageEnum.PartnerContactPersonMustBeResourceOfPartnerResource);
						}
					}
				}
				else
				{
					// Clearing the partner also clears its contact, so the contact check below is
					// skipped for the null value.
					original.Current.PartnerContactId = null;
				}
			}

			// A changed contact is checked against ResourceContact: it must exist, be active and
			// belong to the current partner.
			if (original.Changed(x => x.PartnerContactId) && original.Current.PartnerContactId != null)
			{
				if (original.Current.PartnerResourceId == null)
				{
					throw MessageException(MessageEnum.PartnerContactMustBeSetTogetherWithPartner);
				}
				var contactResource = await Db.SingleByIdAsync<ResourceContact>(original.Current.PartnerContactId.Value);
				if (contactResource == null)
				{
					throw MessageException(MessageEnum.ResourceContactNotFound);
				}

				if (!contactResource.Active)
				{
					throw MessageException(MessageEnum.InactiveResource);
				}

				if (contactResource.ParentResourceId != original.Current.PartnerResourceId.Value)
				{
					throw MessageException(MessageEnum.PartnerContactPersonMustBeResourceOfPartnerResource);
				}
			}

			if (original.AnyChanged(x => new { x.GrossRevenue, x.GrossRevenueHours, x.GrossRevenuePurchases })
				&& !_revenueValidator.IsGrossRevenueValid(original.Current.GrossRevenue, original.Current.GrossRevenueHours, original.Current.GrossRevenuePurchases))
			{
				throw MessageException(MessageEnum.GrossRevenueMustEqualSumOfWorkdoneAndSpecifiedCost);
			}

			// This check sees Amount before UpdateTotalNetAmount recomputes it below.
			if (original.AnyChanged(x => new { x.GrossRevenue, x.Amount })
				&& !_revenueValidator.IsNetRevenueValid(original.Current.GrossRevenue, original.Current.Amount))
			{
				throw MessageException(MessageEnum.AmountDifferenceCannotExceedGrossRevenue);
			}

			if (original.Changed(x => x.GrossRevenuePurchases))
			{
				// Removing purchases also removes the cost, so the net amount step below treats
				// cost as 0.
				if (original.Current.GrossRevenuePurchases is null)
				{
					if (original.Current.Cost is not null)
					{
						original.Current.Cost = null;
					}
				}
			}

			// The net amount uses Math.Abs of the cost, so its result does not depend on whether
			// the sign is flipped first or after.
			UpdateTotalNetAmount(original);

			if (original.Changed(x => x.Cost) && original.Current.Cost is not null)
			{
				// Cost is always stored as a negative number, e.g. 200 or -200 both become -200.
				original.Current.Cost = -Math.Abs(original.Current.Cost.Value);
			}

			// The changed field list is taken before Execute so it can be sent with the update
			// event.
			var changedFields = original.GetChangedFields();
			await original.Execute(true);
			SendToChannel("PipelineUpdated", new { id = original.Current.Id, action = "Update", changedFields });
			
			return await Get(new PipelineRequest() { Id = original.Current.Id });
		}

		/// <summary>
		/// Recomputes Amount as GrossRevenue minus |Cost|, e.g. GrossRevenue 1000 and Cost -200
		/// gives 800. A changed cost takes priority and a null cost counts as 0, making Amount
		/// equal GrossRevenue. A gross revenue change alone updates Amount only when a cost exists;
		/// otherwise Amount is left as it is.
		/// </summary>
		private static void UpdateTotalNetAmount(IPatchDataObject<Pipeline> original)
		{
			var cost = original.Current.Cost ?? 0m;
			if (original.Changed(x => x.Cost))
			{
				original.Current.Amount = original.Current.GrossRevenue - Math.Abs(cost);
			}
			else if (original.Changed(x => x.GrossRevenue) && original.Current.Cost is not null)
			{
				original.Current.Amount = original.Current.GrossRevenue - Math.Abs(original.Current.Cost.Value);
			}
		}

		public async Task<DimensionEditCheckResponse> Get(DimensionEditCheckPipelineRequest request)
		{
			// A missing account type counts as 3, so only account types of 2 or lower may edit
			// dimensions.
			if ((UserSession.UserAccountType ?? 3) > 2)
			{
				throw HttpError.MethodNotAllowed("Insufficient access");
			}

			var pipeline = await GetPipeline(request.Id);
			if (pipeline == null)
			{
				throw new WorkBookServerException("Invalid pipeline id");
			}

			await CheckPipelineAccess(pipeline.CompanyId);

			return new DimensionEditCheckResponse()
			{
				CompanyId = pipeline.CompanyId
			};
		}

		/// <summary>
		/// Returns false for portal users, otherwise true only if every requested pipeline that
		/// exists also passes the user's pipeline filter.
		/// </summary>
		public async Task<Boolean> Get(DimensionAccessCheckPipelineRequest[] requests)
		{
			if (UserSession.PortalUser)
			{
				return false;
			}
			var existsQuery = Db.From<Pipeline>().WBIn(x => x.Id, requests.Select(y => y.Id));

			// Counts rows, not requested ids, so ids that don't exist are missing from both counts
			// and don't cause a false result.
			var actualcount = await Db.WBCountAsync(existsQuery);

			// The filtered query is the user's pipeline query restricted to the same ids; any row
			// it hides makes filteredCount smaller than actualcount.
			var query = await this.Get(new PipelineSqlExpressionRequest());
			query.WBIn(x => x.Id, requests.Select(y => y.Id));
			var filteredCount = await Db.WBCountAsync(query);

			if (filteredCount < actualcount)
			{
				return false;
			}
			return true;
		}
	}
}
