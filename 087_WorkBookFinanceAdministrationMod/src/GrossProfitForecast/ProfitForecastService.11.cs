/*
 * Replaces the set of viewer employees on one profit forecast data row, and reports which
 * reference and responsible combinations lack access. The update handler loads the data row and
 * its parent forecast and checks finance access for the forecast's companies. It then keeps only
 * the requested employees that getItemsAndEmployeesWithAccess confirms for the row's reference,
 * and compares them with the current resources read through the Get handler. For Job rows, the
 * same changes are copied onto the intercompany purchase order rows of the same job. All writes
 * run in one transaction, after which a viewers-updated event is published and the fresh list is
 * returned.
 */
using CsvHelper;
using Microsoft.Data.SqlClient;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.FinanceAdministration.DataAccess.Repositories;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Events;
using WorkBook.Shared.Constants;
// using WorkBook.Shared.Constants.Enums.FinanceAdministration; (namespace held by no part)
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GrossProfitForecast;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.GrossProfitForecast;
using WorkBook.Shared.ServiceModel.Responses;
// using WorkBook.Shared.ServiceModel.Responses.FinanceProfitReporting; (namespace held by no part)

namespace WorkBook.FinanceAdministration.Module.Services.GrossProfitForecast
{
    public partial class ProfitForecastService : WorkBookService
    {
        public async Task<List<ProfitForecastDataResponsibleEmployee>> Post(ProfitForecastDataUpdateResourcesRequest request)
        {
            // A null list becomes empty, and duplicates are removed so that one employee can never
            // produce two inserted rows.
            request.ResourceIds ??= [];
            request.ResourceIds = request.ResourceIds.ToWBHashSet().ToList();

            var pfData = await Db.SingleByIdAsync<Shared.ServiceModel.DTO.FinanceAdministration.GrossProfitForecast.ProfitForecastData>(request.Id);

            if (pfData == null)
            {
                throw MessageException(MessageEnum.PROFIT_FORECAST_DATA_NOT_FOUND);
            }

            var mainPF = await Db.SingleByIdAsync<Shared.ServiceModel.DTO.FinanceAdministration.GrossProfitForecast.ProfitForecast>(pfData.ProfitForecastId);
            if (mainPF == null)
            {
                // A data row that points to a missing forecast means the stored data is
                // inconsistent, so this throws a server error rather than a user message.
                throw new WorkBookServerException($"ProfitForecast with Id {pfData.ProfitForecastId} doesn't exist, but it was referenced by a ProfitForecastData with Id {pfData.Id}");
            }

            await CheckAccessToFinance(GetCompanies(mainPF.Companies), true);

            // Only Job and OrderRealization rows can receive viewers here; any other reference
            // type throws.
            var loadType = pfData.ReferenceTypeId switch
            {
                (int)ProfitForecastDataReferenceType.Job => ProfitForecastType.Job,
                (int)ProfitForecastDataReferenceType.OrderRealization => ProfitForecastType.OrderRealization,
                _ => throw new WorkBookServerException($"This type: {pfData.ReferenceTypeId} on ProfitForecastDataId: {pfData.Id} is not handled."),
            };

            var resourcesToBeInserted = new List<ProfitForecastDataResponsibleEmployee>();
            var resourcesToBeDeleted = new List<ProfitForecastDataResponsibleEmployee>();
            var currentResources = await Get(new ProfitForecastDataResourcesRequest { Id = request.Id });

            // The responsible is the one resource with ReviewAccess. SingleOrDefault throws if
            // more than one row has it.
            ProfitForecastDataResponsibleEmployee? currentResponsible = null!;
            if (currentResources is not null)
            {
                currentResponsible = currentResources.Where(x => x.ReviewAccess).SingleOrDefault();
            }

            if (request.ResourceIds.Any())
            {
                // The returned map is keyed by reference id. For example, a request for [5, 7]
                // where only 5 has access becomes [5]. If the reference is missing from the map,
                // the empty default removes every requested id.
                var validAccess = await getItemsAndEmployeesWithAccess(
                loadType,
                request.ResourceIds.Select(x => new WBMultiValues { Id1 = pfData.ReferenceId, Id2 = x })
                );

                var employeeIdsWithAccess = validAccess.GetValue(pfData.ReferenceId, () => []);
                request.ResourceIds = request.ResourceIds
                .Where(x => employeeIdsWithAccess.Contains(x))
                .ToList();
            }

            foreach (var employeeId in request.ResourceIds)
            {
                var resource = new ProfitForecastDataResponsibleEmployee()
                {
                    EmployeeId = employeeId,
                };

                // The responsible is never added as a viewer, so it keeps its single review row.
                if (resource.EmployeeId != currentResponsible?.EmployeeId)
                {
                    resource.PublishViewAccess = true;
                    resource.ReviewAccess = false;
                    resource.ProfitForecastDataId = pfData.Id;
                    resource.UpdateDate = DateTime.UtcNow;
                    resource.UpdateEmployeeId = UserSession.UserId;
                    resource.EnumValue = 30;

                    // Employees who already have a row are left untouched; only new employees get
                    // a view-only row.
                    if (!currentResources.Any(x => x.EmployeeId == resource.EmployeeId))
                    {
                        resourcesToBeInserted.Add(resource);
                    }
                }
            }

            foreach (var resource in currentResources)
            {
                // Current resources missing from the filtered request are deleted, except the
                // responsible, so employees who lost access are removed as well. For example, with
                // responsible 3 and viewers 4 and 6, a request for [4, 9] inserts 9, deletes 6 and
                // keeps 3.
                if (!request.ResourceIds.Any(x => x == resource.EmployeeId) && resource.EmployeeId != currentResponsible?.EmployeeId)
                {
                    resourcesToBeDeleted.Add(resource);
                }
            }

            // When nothing changes, the current list is returned without a transaction or an
            // event.
            if (resourcesToBeInserted.IsEmpty() && resourcesToBeDeleted.IsEmpty())
            {
                return await Get(new ProfitForecastDataResourcesRequest { Id = request.Id });
            }

            var icResponsiblesToInsert = new List<ProfitForecastDataResponsibleEmployee>();
            var icResponsiblesToDelete = new List<ProfitForecastDataResponsibleEmployee>();

            // Only Job rows pass their viewer changes on, and only to intercompany purchase order
            // rows with the same forecast and job.
            if (loadType == ProfitForecastType.Job)
            {
                var icPFDids = await Db.ColumnAsync<int>(Db.From<Shared.ServiceModel.DTO.FinanceAdministration.GrossProfitForecast.ProfitForecastData>()
                    .Where(x => x.ProfitForecastId == pfData.ProfitForecastId
                        && x.JobId == pfData.JobId
                        && x.ReferenceTypeId == (int)ProfitForecastDataReferenceType.IntercompanyPurchaseOrder)
                    .Select(x => x.Id));

                if (icPFDids.Any())
                {
                    var icResponsibles = new List<ProfitForecastDataResponsibleEmployee>();

                    //Get IC responsibles
                    var sqlAvoidLazyLoad = Db.From<ProfitForecastDataResponsibleEmployee>();
                    sqlAvoidLazyLoad.WBIn(x => x.ProfitForecastDataId, icPFDids);
                    icResponsibles = await Db.WBSelectAsync(sqlAvoidLazyLoad);

                    //Add to all existing IC
                    if (resourcesToBeInserted.Any())
                    {
                        foreach (var idpd in icPFDids)
                        {
                            foreach (var resource in resourcesToBeInserted)
                            {
                                // Each new viewer is copied once per intercompany row with that
                                // row's id, so 2 new viewers and 3 intercompany rows give 6 extra
                                // inserts.
                                var po = new ProfitForecastDataResponsibleEmployee().PopulateWith(resource);
                                po.ProfitForecastDataId = idpd;

                                icResponsiblesToInsert.Add(po);
                            }
                        }
                    }

                    //Remove for all existing IC
                    if (resourcesToBeDeleted.Any())
                    {
                        var employees = resourcesToBeDeleted.Select(x => x.EmployeeId).ToWBHashSet();

                        // Intercompany rows are matched by employee id only. Rows with
                        // ReviewAccess are excluded, so intercompany responsibles survive.
                        icResponsiblesToDelete = icResponsibles
                        .Where(x => employees.Contains(x.EmployeeId) && x.ReviewAccess == false).ToList();
                    }
                }
            }

            try
            {
                // Inserts and deletes for the main row and the intercompany rows commit or fail
                // together. Intercompany inserts are nested under the main inserts because they
                // are built only when main inserts exist.
                await CreateTransactionAsync(async () =>
                {
                    if (resourcesToBeInserted.Any())
                    {
                        await Db.BulkInsertAsync(resourcesToBeInserted);
                        if (icResponsiblesToInsert.Any())
                        {
                            await Db.BulkInsertAsync(icResponsiblesToInsert);
                        }
                    }

                    if (resourcesToBeDeleted.Any())
                    {
                        await Db.WBDeleteByIdsAsync<ProfitForecastDataResponsibleEmployee>(resourcesToBeDeleted.Select(x => x.Id));
                        if (icResponsiblesToDelete.Any())
                        {
                            await Db.WBDeleteByIdsAsync<ProfitForecastDataResponsibleEmployee>(icResponsiblesToDelete.Select(x => x.Id));
                        }
                    }
                });
            }
            catch (SqlException exc) when (exc.Number == 2627)
            {
                // SQL Server error 2627 is a unique key violation, which happens when an employee
                // row already exists. It is reported as a user message instead of a raw SQL error.
                throw MessageException(MessageEnum.PROFIT_FORECAST_DATA_DIMENSIONS_ALREADY_ASSIGNED);
            }

            // Reads the Client dimension detail id of this data row so that event listeners can
            // tell which client the change belongs to.
            var companyDimension = await Db.ScalarAsync<int>(
                        Db.From<ProfitForecastDataDimension>()
                        .Join<Shared.ServiceModel.DTO.FinanceAdministration.GrossProfitForecast.ProfitForecastData>((pfdd, pfd) => pfdd.ProfitForecastDataId == pfd.Id && pfd.ProfitForecastId == pfData.ProfitForecastId)
                        .Where(pfdd => pfdd.DimensionNumber == (int)ProfitForecastDatasDimension.Client)
                        .Where<Shared.ServiceModel.DTO.FinanceAdministration.GrossProfitForecast.ProfitForecastData>(pfd => pfd.Id == pfData.Id)
                        .Select(pfdd => pfdd.DimensionDetailId));

            // The event is sent only after the transaction has finished.
            SendToChannel(EventNameEnum.ProfitForecastViewersUpdated.ToString(), new
            {
                ProfitForecastDataId = pfData.Id,
                ProfitForecastId = pfData.ProfitForecastId,
                LoadType = (int)loadType,
                ReferenceId = pfData.ReferenceId,
                CompanyDimension = companyDimension,
                StreamEvent = EventStreamActionEnum.Update.ToString()
            });

            // The list is read again so the caller gets the rows as stored, including the ids
            // assigned on insert.
            return await Get(new ProfitForecastDataResourcesRequest { Id = request.Id });
        }

        /// <summary>
        /// Returns the reference ids from the request whose reference has no entry in the access
        /// map built from its responsible resources.
        /// </summary>
        public async Task<List<int>> Get(ProfitForecastInvalidResponsibleRequest request)
        {
            if (!request.Combination.Any())
            {
                return new List<int>();
            }

            // Access is checked in one call for a single type, so a request that mixes types is
            // rejected.
            if (request.Combination.GroupBy(x => x.Type).Count() > 1)
            {
                throw new WorkBookServerException($"No support for multiple different values in parameter: {nameof(NRFReferenceResponsibleCombination.Type)}");
            }

            var type = request.Combination.First().Type;

            // NotJustified combinations are checked with the Project access rules.
            type = type == ProfitForecastType.NotJustified ? ProfitForecastType.Project : type;

            var referenceGroupId = request.Combination.Select(x => new WBMultiValues { Id1 = x.ReferenceId, Id2 = x.NRFResponsibleResourceId });

            var referencesWithAccess = await getItemsAndEmployeesWithAccess(type, referenceGroupId);

            var invalidReferenceIds = new List<int>();

            // Each combination is checked on its own, so a reference that lacks access and appears
            // twice is reported twice.
            foreach (var requestedReferenceId in request.Combination.Select(x => x.ReferenceId))
            {
                if (!referencesWithAccess.ContainsKey(requestedReferenceId))
                {
                    invalidReferenceIds.Add(requestedReferenceId);
                }
            }

            return invalidReferenceIds;
        }

        /// <summary>
        /// Holds the responsible and viewer employee id sets as two separate sets.
        /// </summary>
        private struct NRFResourceIds
        {
            public HashSet<int> NRFResponsibles { get; set; }
            public HashSet<int> NRFViewers { get; set; }
        }
        /// <summary>
        /// Holds one job's values for one month: booked hours value and a cumulated amount.
        /// </summary>
        private struct JobSchedulingData
        {
            public int JobId { get; set; }
            public DateTime MonthDate { get; set; }
            public decimal HoursBookedValue { get; set; }
            public decimal CumulatedAmount { get; set; }
        }
    }
}
