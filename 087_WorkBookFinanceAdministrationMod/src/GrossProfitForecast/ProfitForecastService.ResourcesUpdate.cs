/*
 * Replaces the set of employees attached as resources to one profit forecast data row of job or
 * customer type, leaving the row's reviewing responsible employee in place. The Put handler loads
 * the row and its forecast, checks finance access on the forecast's companies, and keeps only
 * requested employees who have access to the referenced item. It then compares them with the
 * existing resources to build insert and delete lists. For job rows the same changes are copied
 * onto the forecast's intercompany job rows for that job, all writes run inside one transaction
 * callback, and a channel message is sent before the refreshed list is returned.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.FinanceAdministration.Logic.Employee;
using WorkBook.FinanceAdministration.Logic.GrossProfitForecast;
using WorkBook.Settings.Logic;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GrossProfitForecast;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.GrossProfitForecast;
using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.GrossProfitForecast;
using System.Data;
using Microsoft.Data.SqlClient;
using ProfitForecast = WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GrossProfitForecast.ProfitForecast;
using ProfitForecastDataDimension = WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GrossProfitForecast.ProfitForecastDataDimension;
using ProfitForecastDataDimensionDetail = WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GrossProfitForecast.ProfitForecastDataDimensionDetail;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess.Mapper;
using WorkBook.Shared.DataAccess.QueryResults;
using WorkBook.Shared.DataAccess.Resources.Setting;
using WorkBook.Shared.DataAccess.Results.Skat;
using WorkBook.Shared.DataAccess.Results.Skat.UserConfiguration;
using WorkBook.Shared.MediaModel.Utilities;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Jobs;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.ProfitForecast;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.TimeRegistration;
using WorkBook.Shared.ServiceModel.Requests.Setting.Skat;
using WorkBook.Shared.ServiceModel.Requests.Setting.Statistics;
using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.Contacts;
using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.Customers;
using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.Jobs;
using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.ProfitForecast;
using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.TimeRegistration;
using WorkBook.Shared.ServiceModel.Responses.Setting.Media.Folders;
using WorkBook.Shared.ServiceModel.Responses.Setting.Skat;
using WorkBook.Shared.ServiceModel.Responses.Setting.Statistics;
using WorkBook.Shared.ServiceModel.Shared;

namespace WorkBook.FinanceAdministration.Module.Services.GrossProfitForecast;

[Authenticate]
[RequiredRole("2")]
public partial class ProfitForecastService : WorkBookService
{
	/// <summary>
	/// The result is always the resource list re-read through the Get handler, so callers see
	/// stored state rather than the request.
	/// </summary>
	public async Task<List<ProfitForecastDataResponsibleEmployee>> Put(UpdateProfitForecastDataResources request)
	{
		// A null list becomes empty, which removes every resource except the responsible one;
		// duplicates are collapsed so the same employee is not queued for insert twice.
		request.ResourceIds ??= [];
		request.ResourceIds = request.ResourceIds.ToWBHashSet().ToList();

		var pfData = await Db.SingleByIdAsync<ProfitForecastData>(request.Id);
		// A missing data row is reported as a user-facing message, while a missing parent forecast
		// below is treated as a server error.
		if (pfData == null)
			throw MessageException(MessageEnum.ProfitForecastStatisticNoDeleted);

		var profitForecast = await Db.SingleByIdAsync<ProfitForecast>(pfData.ProfitForecastId);
		if (profitForecast == null)
			throw new WorkBookServerException($"ProfitForecast with Id {pfData.ProfitForecastId} doesn't exist, but it was referenced by a ProfitForecastData with Id {pfData.Id}");

		await CheckAccessToFinance(GetCompanies(profitForecast.Companies), true);

		// Only job and customer rows can carry resources; any other reference type, intercompany
		// job included, throws before anything is written.
		ProfitForecastType resourceType = pfData.ReferenceTypeId switch
		{
			(int)ProfitForecastType.Job => ProfitForecastType.Job,
			(int)ProfitForecastType.Customer => ProfitForecastType.Customer,
			_ => throw new WorkBookServerException($"This type: {pfData.ReferenceTypeId} on ProfitForecastDataId: {pfData.Id} is not handled.")
		};

		var resourcesToBeInserted = new List<ProfitForecastDataResponsibleEmployee>();
		var resourcesToBeDeleted = new List<ProfitForecastDataResponsibleEmployee>();

		var existingResources = await Get(new ProfitForecastDataResourcesRequest { Id = request.Id });
		// The responsible is the single existing resource with ReviewAccess; SingleOrDefault
		// throws if more than one resource has it.
		var responsible = existingResources?.SingleOrDefault(x => x.ReviewAccess);
		if (request.ResourceIds.Any())
		{
			// Access is looked up by pairs of ReferenceId and employee id, and the result is read
			// by ReferenceId; if that id has no entry, the empty default set drops every requested
			// employee.
			var employeeIdsWithAccess = (await getItemsAndEmployeesWithAccess(resourceType, request.ResourceIds.Select(x => new WBMultiValues(pfData.ReferenceId, x)))).GetValue(pfData.ReferenceId, () => new HashSet<int>());

			// remove all resources without view access.
			request.ResourceIds = request.ResourceIds.Where(employeeIdsWithAccess.Contains).ToList();
		}

		// add resources wich doesn't exist on current data
		foreach (var employeeId in request.ResourceIds)
		{
			var resource = new ProfitForecastDataResponsibleEmployee { EmployeeId = employeeId };
			// The responsible employee is never queued as a new resource, even when requested.
			if (resource.EmployeeId != responsible?.EmployeeId)
			{
				// Defaults view access
				resource.PublishViewAccess = true;
				resource.ReviewAccess = false;
				resource.ProfitForecastDataId = pfData.Id;
				resource.UpdateDate = DateTime.UtcNow;
				resource.UpdateEmployeeId = UserSession.UserId;
				resource.EnumValue = 30;

				// Employees already attached are not inserted again, so their current access flags
				// stay as they are.
				if (existingResources!.All(x => x.EmployeeId != resource.EmployeeId))
				{
					resourcesToBeInserted.Add(resource);
				}
			}
		}

		// remove all baked resources that has been removed
		foreach (var resource in existingResources)
		{
			// Example: existing resources 3 (responsible), 4 and 5 with request [4, 6] give insert
			// 6 and delete 5, while 3 stays although it was not requested.
			if (!request.ResourceIds.Any(x => x == resource.EmployeeId) && resource.EmployeeId != responsible?.EmployeeId)
			{
				resourcesToBeDeleted.Add(resource);
			}
		}

		// When nothing changes, nothing is written and no channel message is sent.
		if (resourcesToBeInserted.IsEmpty() && resourcesToBeDeleted.IsEmpty()) // no need to add pfdddd resources, if no resources changed.
			return await Get(new ProfitForecastDataResourcesRequest { Id = request.Id });

		var icResponsiblesToInsert = new List<ProfitForecastDataResponsibleEmployee>();
		var icResponsiblesToDelete = new List<ProfitForecastDataResponsibleEmployee>();
		if (resourceType == ProfitForecastType.Job)
		{
			// if there are tmppfdds for this job, update pfdddd's on those as well.
			var tmppfddsForPfJobId = await Db.ColumnAsync<int>(Db.From<ProfitForecastData>()
			   .Where(x => x.ProfitForecastId == pfData.ProfitForecastId && x.JobId == pfData.JobId && x.ReferenceTypeId == (int)ProfitForecastType.InterCompanyJob)
			   .Select(x => x.Id));

			// Intercompany copies exist only when the forecast has intercompany job rows for the
			// same job.
			if (tmppfddsForPfJobId.Any())
			{
				var pfddResourcesQuery = Db.From<ProfitForecastDataResponsibleEmployee>();
				pfddResourcesQuery.WBIn(x => x.ProfitForecastDataId, tmppfddsForPfJobId);
				var pfddResourcesForTmpPfdds = await Db.WBSelectAsync(pfddResourcesQuery);

				// For any resource added to the ppfdd we need to add a pfddresource for the pfdds with the same jobid on a company where the pf is attched.
				if (resourcesToBeInserted.Any())
				{
					foreach (var pfdd in tmppfddsForPfJobId)
					{
						foreach (var resource in resourcesToBeInserted)
						{
							// Each new resource is copied once per intercompany row, so 2 inserts
							// across 3 such rows give 6 extra rows.
							var pfddResource = new ProfitForecastDataResponsibleEmployee().PopulateWith(resource);
							pfddResource.ProfitForecastDataId = pfdd;

							icResponsiblesToInsert.Add(pfddResource);
						}
					}
				}

				if (resourcesToBeDeleted.Any())
				{
					var employees = resourcesToBeDeleted.Select(x => x.EmployeeId).ToWBHashSet();
					// Deletions on intercompany rows match on employee id only and skip resources
					// with ReviewAccess, so responsible entries there are kept.
					icResponsiblesToDelete = pfddResourcesForTmpPfdds
						.Where(x => employees.Contains(x.EmployeeId) && !x.ReviewAccess)
						.ToList();
				}
			}
		}

		try
		{
			await CreateTransactionAsync(async () =>
			{
				// All four lists are written together in one transaction callback.
				await updateLockedRows(resourcesToBeInserted, resourcesToBeDeleted, icResponsiblesToInsert, icResponsiblesToDelete);
			});
		}
		catch (SqlException e) when (e.Number == 2627) // Unique index on primary key
		{
			throw MessageException(MessageEnum.ProfitForecastDataResourceAlreadyExists);
		}

		// Reads the DimensionDetailId of dimension 15 on this data row, a single scalar despite
		// the plural name.
		var profitForecastDataDimensionIds = await Db.ScalarAsync<int>(Db.From<ProfitForecastDataDimension>()
		   .Join<ProfitForecastData>((pfdd, pfd) => pfdd.ProfitForecastDataId == pfd.Id && pfd.ProfitForecastId == pfData.ProfitForecastId)
		   .Where(pfdd => pfdd.DimensionNumber == 15)
		   .Where<ProfitForecastData>(pfd => pfd.Id == pfData.Id)
		   .Select(pfdd => pfdd.DimensionDetailId));
		// Reached only after the transaction succeeds, because any exception from it leaves the
		// method before this point.
		SendToChannel("ProfitForecastViewersUpdated", new { ProfitForecastDataId = pfData.Id, pfData.ProfitForecastId, ProfitForecastType = (int)resourceType, pfData.ReferenceId, DimensionDetailId = profitForecastDataDimensionIds, Action = "Update" });

		return await Get(new ProfitForecastDataResourcesRequest { Id = request.Id });
	}
}
