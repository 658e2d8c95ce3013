using System.Text.Json;
using Microsoft.VisualBasic;
using ServiceStack;
using ServiceStack.OrmLite;
using ServiceStack.OrmLite.SqlServer.Data;
// using WorkBook.FinanceAdministration.BusinessModel.Models.GrossProfitForecast; (namespace held by no part)
// using WorkBook.FinanceAdministration.Logic.Interfaces.GrossProfitForecast; (namespace held by no part)
// using WorkBook.FinanceAdministration.Module.Images; (namespace held by no part)
// using WorkBook.Integration.Pagero.Interfaces; (namespace held by no part)
// using WorkBook.Integration.Skat.Interfaces; (namespace held by no part)
// using WorkBook.Report.Logic.Interfaces; (namespace held by no part)
using WorkBook.RestEngine;
// using WorkBook.Settings.Logic.Interfaces; (namespace held by no part)
// using WorkBook.Shared.Constants.Application; (namespace held by no part)
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Access;
using WorkBook.Shared.DataAccess.Extensions;
// using WorkBook.Shared.ReportModel; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Admin; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Conversation;
// using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Email; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GrossProfitForecast;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Job.Price;
// using WorkBook.Shared.ServiceModel.DTO.Job.RDPartner; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Pipeline;
// using WorkBook.Shared.ServiceModel.DTO.Pipeline.RDPartner; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Settings;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.RestEngine.Patching;
// using WorkBook.Shared.ServiceModel.Requests.Admin; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.GrossProfitForecast;
// using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.GrossProfitForecast; (namespace held by no part)
using WorkBook.Utility;
using WorkBook.Utility.Abstractions;

namespace WorkBook.FinanceAdministration.Module.Services.GrossProfitForecast
{
    public partial class ProfitForecastService : WorkBookService
    {
        /// <summary>
        /// Dictionary key for a forecast line; both company ids are part of its identity, and null
        /// differs from any id.
        /// </summary>
        public struct ProfitForecastDataKey
        {
            // Create a constructor for the struct
            public ProfitForecastDataKey(int referenceType, int referenceId, int? masterCompanyId = null, int? vendorCompanyId = null)
            {
                ReferenceType = referenceType;
                ReferenceId = referenceId;
                MasterCompanyId = masterCompanyId;
                VendorCompanyId = vendorCompanyId;
            }

            // Properties
            public int ReferenceType { get; }
            public int ReferenceId { get; }
            public int? MasterCompanyId { get; }
            public int? VendorCompanyId { get; }

            // Implement Equals and GetHashCode for proper comparison in the dictionary
            public override bool Equals(object obj)
            {
                if (obj is ProfitForecastDataKey other)
                {
                    return other.ReferenceType == ReferenceType && other.ReferenceId == ReferenceId && other.MasterCompanyId == MasterCompanyId && other.VendorCompanyId == VendorCompanyId;
                }
                return false;
            }

            public override int GetHashCode()
            {
                // Combines all four fields with the usual 17/31 multiply and add pattern,
                // consistent with Equals; a null company id contributes 0.
                return (((17 * 31 + ReferenceType.GetHashCode()) * 31 + ReferenceId.GetHashCode()) * 31 + MasterCompanyId.GetHashCode()) * 31 + VendorCompanyId.GetHashCode();
            }
        }

        #region ReportExport


        #endregion

        #region GetData

        public async Task<bool> Post(ProfitForecastSendClientNotifications request)
        {
            // A null or empty id list skips the lookup and sends no notification, yet still
            // returns true.
            if (request.ProfitForecastId >= 0 && request.ProfitForecastDataIds != null && request.ProfitForecastDataIds.Any())
            {

                var responsibleEmployees = await Db.WBSelectAsync<ProfitForecastDataResponsibleEmployee>(
                    Db.WBIn<ProfitForecastDataResponsibleEmployee, List<int>>(
                        Db.From<ProfitForecastDataResponsibleEmployee>().Where(x => x.ReviewAccess == true)
                    .Join<ProfitForecastData>((x, y) => x.ProfitForecastDataId == y.Id && y.ProfitForecastId == request.ProfitForecastId), x => x.ProfitForecastDataId, request.ProfitForecastDataIds
                    ).SelectDistinct<ProfitForecastDataResponsibleEmployee>(x => new { ProfitForecastDataId = x.ProfitForecastDataId, EmployeeId = x.EmployeeId }));

                // The client is dimension Client of each data row. ToDictionary likewise throws if
                // a data row has more than one distinct client.
                var clientIds = (await Db.WBSelectAsync<ProfitForecastDataDimension>(
                    Db.WBIn<ProfitForecastDataDimension, List<int>>(
                    Db.From<ProfitForecastDataDimension>()
                        .Join<ProfitForecastData>((x, y) => x.ProfitForecastDataId == y.Id && y.ProfitForecastId == request.ProfitForecastId)
                        , x => x.ProfitForecastDataId, request.ProfitForecastDataIds
                        ).Where(x => x.DimensionNumber == (int)ProfitForecastDatasDimension.Client).SelectDistinct<ProfitForecastDataDimension>(x => new { ProfitForecastDataId = x.ProfitForecastDataId, DimensionDetailId = x.DimensionDetailId })
                    )).ToDictionary(x => x.ProfitForecastDataId, x => x.DimensionDetailId);

                // ToDictionary throws on a duplicate key. A data id must therefore have at most
                // one review-access employee.
                var responsibleEmployeesUserIdMapping = responsibleEmployees.ToDictionary(x => x.ProfitForecastDataId, x => x.EmployeeId);

                Dictionary<int, List<int>> returnVal = new Dictionary<int, List<int>>();

                foreach (var user in responsibleEmployeesUserIdMapping)
                {
                    if (!returnVal.TryGetValue(user.Value, out var userClientIds))
                    {
                        userClientIds = new List<int>();
                        returnVal[user.Value] = userClientIds;
                    }
                    // Collects the client ids of every data row this employee reviews. A data row
                    // without a client adds nothing, which leaves the employee with an empty list.
                    userClientIds.AddRange(clientIds.Where(x => x.Key == user.Key).Select(x => x.Value));
                }

                // The payload maps employee id to a list of client ids, for example {7: [101,
                // 102]}.
                SendToChannel("ProfitForecastDataClientUpdated", new { request.ProfitForecastId, ClientIds = returnVal, Action = "Update" });
            }

            return true;
        }

        public async Task<ProfitForecastMethod> Get(ProfitForecastMethodRequest request)
        {
            return await Db.SingleByIdAsync<ProfitForecastMethod>(request.Id);
        }

        public async Task<List<ProfitForecastMethod>> Get(ProfitForecastMethodsRequest request)
        {
            return await Db.SelectAsync<ProfitForecastMethod>();
        }
        public async Task<ProfitForecastMethod> Patch(ProfitForecastMethodPatchRequest request)
        {
            checkUserAccountType((int)UserAccountType.Normal);

            var patchObject =
                    await
                        this.PatchObject<ProfitForecastMethod>(_userSessionProvider, request.Patch);

            if (string.IsNullOrEmpty(patchObject.Current.Name))
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.ProjectErrorNameEmpty));
            }

            if (patchObject.Current.Name.Length > 255)
            {
                throw new WorkBookMessageException
                    (GetMessage(MessageEnum.ProjectErrorNameSize)
                    .Replace("¤T1¤", patchObject.Current.Name)
                    .Replace("¤T2¤", "255"), MessageEnum.ProjectErrorNameSize);
            }

            if (patchObject.Changed(x => x.PricequoteForecastMethod))
            {
                checkPriceQuoteForecastMethod(patchObject.Current.PricequoteForecastMethod);
            }

            if (patchObject.Changed(x => x.PriceQuoteForecastMethodTimeAndMaterial))
            {
                checkPriceQuoteForecastMethod(patchObject.Current.PriceQuoteForecastMethodTimeAndMaterial, true);
            }

            if (patchObject.Changed(x => x.PriceQuoteLimitations))
            {
                checkPriceQuoteLimitationMethod(patchObject.Current.PriceQuoteLimitations);
            }

            if (patchObject.Changed(x => x.PriceQuoteLimitationsTimeAndMaterial))
            {
                checkPriceQuoteLimitationMethod(patchObject.Current.PriceQuoteLimitationsTimeAndMaterial);
            }

            if (patchObject.Changed(x => x.PiplineForecastMethod))
            {
                checkPipelineForecastMethod(patchObject.Current.PiplineForecastMethod);
            }

            return await patchObject.Execute();
        }

        #endregion

        #region BackEndLogic

        /// <summary>
        /// Checks if the user's Account Type level lets them access the request. Allows access if user has no Account level.
        /// </summary>
        /// <param name="minimumAccountType">The minium level the user needs to have</param>
        private void checkUserAccountType(int minimumAccountType = (int)MyAdmAccountTypes.ProfitForecast)
        {
            // If user has access level higher value than needed (lower level isn't allowed)
            if (UserSession.UserAccountType > minimumAccountType)
                throw new WorkBookMessageException("User does not have access to this request");
            // Else, someone wanting a higher access level is allowed
        }

        /// <summary>
        /// Check if the profit forecast exists. If not, returns NotFound exception.
        /// </summary>
        /// <param name="profitForecast">the profit forecast</param>
        /// <param name="profitForecastDataIds">the specific profit forecast data ids</param>
        /// <param name="publishView">Only checks if the employee has publish viewer access, defaults to false and checks for PF responsibility</param>
        private async Task checkForecastFinanceAccessAsync(ProfitForecast profitForecast, HashSet<int> profitForecastDataIds = null, bool publishView = false)
        {
            // A missing forecast is reported as not found before any access rule is evaluated.
            if (profitForecast == null)
            {
                throw MessageException(MessageEnum.ProfitForecastNotFound);
            }

            SqlExpression<ProfitForecastDataResponsibleEmployee> q = Db.From<ProfitForecastDataResponsibleEmployee>()
                .Join<ProfitForecastData>((x, y) => x.ProfitForecastDataId == y.Id && y.ProfitForecastId == profitForecast.Id)
                .Where(x => x.EmployeeId == UserSession.UserId);
            // publishView selects which flag counts, PublishViewAccess or ReviewAccess; the two
            // are never combined in one check.
            if (publishView)
            {
                q.Where(x => x.PublishViewAccess);
            }
            else
            {
                q.Where(x => x.ReviewAccess);
            }

            // A null or empty set checks responsibility for any data row of the forecast; a
            // non-empty set narrows the check to those rows.
            if (profitForecastDataIds != null && profitForecastDataIds.Any())
            {
                q.WBIn(x => x.ProfitForecastDataId, profitForecastDataIds);
            }

            // A user without a matching responsibility row falls back to the general finance
            // access check for the forecast's companies.
            if (!await Db.ExistsAsync<ProfitForecastDataResponsibleEmployee>(q))
            {
                //If the user isn't a finance responsible user, verify they are a regular finance user
                await CheckAccessToFinance(GetCompanies(profitForecast.Companies), true); //Check that user has access
            }
        }

        /// <summary>
        /// Check if the resource role is correct for a job. Throws exception if role is wrong.
        /// </summary>
        /// <param name="roleId">the responsible role id</param>
        private void checkJobResponsibleRole(int roleId)
        {
            var validIds = new HashSet<int>() { (int)ResponsibleRole.ProjectLeader, (int)ResponsibleRole.AccountManager, (int)ResponsibleRole.ProjectManager, (int)ResponsibleRole.AssistantProjectManager, (int)ResponsibleRole.CalculationResponsible, (int)ResponsibleRole.ProjectResponsible, (int)ResponsibleRole.DisplayResponsible, (int)ResponsibleRole.Supporter1 };

            // The role must pass both the job whitelist and the ProjectRole enum check. A role
            // that is valid in the enum but not meant for jobs, such as PreliminaryResponsible, is
            // still rejected.
            if (!validIds.Contains(roleId) || !EnumValueCheck(WBEnumsEnum.ProjectRole, roleId))
            {
                throw new WorkBookServerException("Invalid job role, check enum 1078 and validate property: RoleId");
            }
        }

        /// <summary>
        /// Check if the resource role is correct for a pipeline. Throws exception if role is wrong.
        /// </summary>
        /// <param name="roleId">the responsible role id</param>
        private void checkPipelineResponsibleRole(int roleId)
        {
            var validIds = new HashSet<int>() { (int)ResponsibleRole.PreliminaryResponsible, (int)ResponsibleRole.CalculationResponsible, (int)ResponsibleRole.ProjectResponsible, (int)ResponsibleRole.DisplayResponsible };

            // Pipelines accept a narrower set than jobs; only these four roles pass, and they must
            // also exist in the ProjectRole enum.
            if (!validIds.Contains(roleId) || !EnumValueCheck(WBEnumsEnum.ProjectRole, roleId))
            {
                throw MessageException(MessageEnum.ProfitForecastInvalidPFRole);
            }
        }

        /// <summary>
        /// Check if the method id is correct for a pipeline. Throws exception if method is wrong.
        /// </summary>
        /// <param name="methodId">the forecast method id</param>
        private void checkPipelineForecastMethod(int methodId)
        {
            var validIds = new HashSet<int>() { (int)ProfitForecastMethodPipeline.Financial, (int)ProfitForecastMethodPipeline.ExpectedSaleResult };

            if (!validIds.Contains(methodId) || !EnumValueCheck(WBEnumsEnum.ProfitForecastMethodPipeline, methodId))
            {
                throw MessageException(MessageEnum.ProfitForecastInvalidPipelineMethod);
            }
        }

        /// <summary>
        /// Check if the method id is correct for a price quote. Throws exception if method is wrong.
        /// </summary>
        /// <param name="methodId">the forecast method</param>
        /// <param name="timeAndMaterial">whether the price quote is time and material</param>
        private void checkPriceQuoteForecastMethod(ProfitForecastMethodPriceQuote methodId, bool timeAndMaterial = false)
        {
            // PriceAsQuote is accepted only for time and material price quotes; any other method
            // just has to pass the enum check.
            if (!EnumValueCheck(WBEnumsEnum.ProfitForecastMethodPipeline, (int)methodId) || (!timeAndMaterial && methodId == ProfitForecastMethodPriceQuote.PriceAsQuote))
            {
                throw MessageException(MessageEnum.ProfitForecastInvalidPQMethod);
            }
        }

        /// <summary>
        /// Check if the price quote limitation method id is correct for a price quote. Throws exception if method is wrong.
        /// </summary>
        /// <param name="methodId">the price quote limitation method</param>
        private void checkPriceQuoteLimitationMethod(ProfitForecastPriceQuoteLimitation methodId)
        {
            if (!EnumValueCheck(WBEnumsEnum.ProfitForecastPriceQuoteLimitation, (int)methodId))
            {
                throw MessageException(MessageEnum.ProfitForecastInvalidPQLimitation);
            }
        }


        #region SkatLogic

        #endregion

        #endregion

        public async Task<List<ProfitForecast>> Get(ProfitForecastsCompatibleRequest request)
        {
            checkUserAccountType(2);
            var compatibleForecasts = new List<ProfitForecast>();

            var idsToGet = new List<int>();
            // Without a method or any companies there is nothing to match against, so an empty
            // list is returned.
            if (request.MethodId > 0 && request.Companies != null && request.Companies.Count > 0)
            {
                var forecastssWithCompanies = new Dictionary<int, List<int>>();

                // Only forecasts with the same method and currency and a non-null Companies value
                // are candidates. The company match is done in memory because Companies is parsed
                // by GetCompanies.
                forecastssWithCompanies = (await Db.SelectAsync<ProfitForecast>(x =>
                    x.MethodId == request.MethodId && x.Companies != null && x.CurrencyId == request.CurrencyId))
                    .ToDictionary(
                        x => x.Id,
                        x => GetCompanies(x.Companies)
                    );

                if (forecastssWithCompanies.Count > 0)
                {
                    foreach (var forecast in forecastssWithCompanies)
                    {
                        // Compatibility means the exact same company set: equal count plus every
                        // stored company being in the request. This assumes neither list holds
                        // duplicates; with duplicates a differing set could still pass the count
                        // check.
                        if (forecast.Value.Count == request.Companies.Count)
                        {
                            if (forecast.Value.All(request.Companies.Contains))
                                idsToGet.Add(forecast.Key);
                        }
                    }

                    // The second query is skipped when nothing matched, avoiding an IN clause with
                    // an empty list.
                    if (idsToGet.Count > 0)
                    {
                        compatibleForecasts = await Db.WBSelectAsync(
                            Db.From<ProfitForecast>().WBIn(x => x.Id, idsToGet));
                    }
                }
            }

            return compatibleForecasts;
        }

        public async Task<List<ProfitForecastDataPrice>> Get(ProfitForecastDataPricesRequest request)
        {
            var profitForecast = await Db.SingleByIdAsync<ProfitForecast>(request.ProfitForecastId);
            if (profitForecast is null)
            {
                throw MessageException(MessageEnum.CouldNotUpdateProfitForecast);
            }

            var data = await Db.SelectAsync<ProfitForecastDataPrice>(x =>
                x.ProfitForecastId == request.ProfitForecastId && x.JobId == request.JobId);

            // With no prices there is nothing to protect, so the empty list returns before the
            // finance access check.
            if (data.Any() == false)
            {
                return data;
            }

            var profitForecastDataIdsExpression =
                OrmLiteReadExpressionsApi.From<ProfitForecastData>(Db).Where(x =>
                    x.ProfitForecastId == request.ProfitForecastId && x.ReferenceTypeId == 1 &&
                    x.ReferenceId == request.JobId)
                    .Select(x => x.Id);

            var profitForecastDataIds = await Db.ColumnDistinctAsync<int>(profitForecastDataIdsExpression);

            // Access is checked against the forecast data rows of type 1 (jobs) for this job.
            // Prices are returned only if this check does not throw.
            await checkForecastFinanceAccessAsync(profitForecast, profitForecastDataIds, false);

            return data;
        }

        public async Task<List<ProfitForecastDataResponsibleEmployee>> Get(ProfitForecastDataResourcesRequest request)
        {
            checkUserAccountType((int)UserAccountType.Employee);

            var query = Db.From<ProfitForecastDataResponsibleEmployee>()
                    .Where(x => x.ProfitForecastDataId == request.Id && x.PublishViewAccess == true);

            return await Db.WBSelectAsync(query);
        }

        public async Task<ProfitForecastMethod> Put(ProfitForecastMethod request)
        {
            checkUserAccountType((int)UserAccountType.Normal);

            if (string.IsNullOrEmpty(request.Name))
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.ProjectErrorNameEmpty));
            }

            if (request.Name.Length > 255)
            {
                throw new WorkBookMessageException
                    (GetMessage(MessageEnum.ProjectErrorNameSize)
                    .Replace("¤T1¤", request.Name)
                    .Replace("¤T2¤", "255"), MessageEnum.ProjectErrorNameSize);
            }

            await this.CreateTransactionAsync(async () =>
            {
                checkPriceQuoteForecastMethod(request.PricequoteForecastMethod);

                checkPriceQuoteForecastMethod(request.PriceQuoteForecastMethodTimeAndMaterial, true);

                checkPipelineForecastMethod(request.PiplineForecastMethod);

                checkPriceQuoteLimitationMethod(request.PriceQuoteLimitations);

                checkPriceQuoteLimitationMethod(request.PriceQuoteLimitationsTimeAndMaterial);

                var response = request;

                var insertResult = await Db.InsertAsync(request, true);

                response.Id = insertResult.ConvertTo<int>();

                await Put
                    (
                        new ProfitForecastMethodResponsibleRoleCreateRequest
                        {
                            ProfitForecastMethodId = request.Id,
                            ReferenceTypeId = 1,
                            PublishViewAccess = false,
                            ReviewAccess = true,
                            RoleId = (int)Roles.ProfitForecastManagementSetup
                        }
                    );

                await Put
                    (
                        new ProfitForecastMethodResponsibleRoleCreateRequest
                        {
                            ProfitForecastMethodId = request.Id,
                            ReferenceTypeId = 2,
                            PublishViewAccess = false,
                            ReviewAccess = true,
                            RoleId = (int)Roles.TechnicalManagementCivilEngineer
                        }
                    );

            });

            return request;
        }

        public async Task<bool> Post(ProfitForecastDataRecalculateRequest request)
        {
            checkUserAccountType(2);

            // A zero or negative id is rejected before any database access.
            if (request.Id <= 0)
            {
                throw new WorkBookServerException("Id is null");
            }

            if (await Db.ExistsAsync<ProfitForecastData>(x => x.Id == request.Id))
            {
                // The same expression is used both to find manually edited details and to limit
                // the update, so only those detail rows are reset.
                var detailExpression = OrmLiteReadExpressionsApi
                    .From<ProfitForecastDataDetail>(Db)
                    .Where(x => x.ProfitForecastDataId == request.Id && x.ManualEdited == true);

                var res = (await Db.SelectAsync(detailExpression)).Select(x => x.Id);

                // The detail update runs only when at least one detail was manually edited; the
                // header flag below is reset regardless.
                if (res is not null && res.Count() > 0)
                {
                    await Db.ParameterizeUpdateAsync(
                        new
                        {
                            ManualEdited = false,
                        },
                        detailExpression
                    );
                }

                // The header flag is spelled ManuelEdited on ProfitForecastData, unlike
                // ManualEdited on the detail rows.
                await Db.UpdateOnlyAsync<ProfitForecastData>(
                    () => new ProfitForecastData()
                    {
                        ManuelEdited = false,
                    },
                    where: x => x.Id == request.Id
                );
            }
            else
            {
                throw MessageException(MessageEnum.CouldNotFindProfitForecastDataItem);
            }

            // Listeners are notified only after the flags are reset, so they read the reset state.
            await UpdateProfitForecastData(request.Id);

            return true;
        }

        private async Task UpdateProfitForecastData(int profitForecastDataId)
        {
            var profitData = await Db.SingleByIdAsync<ProfitForecastData>(profitForecastDataId);
            if (profitData is null)
            {
                throw MessageException(MessageEnum.CouldNotFindProfitForecastDataItem);
            }

            var resourceId = 0;
            var resourceAssociation =
                OrmLiteReadExpressionsApi.From<Resource>(Db);
            // ReferenceTypeId 1 resolves the resource through the job's customer project, and 2
            // through the pipeline. Any other value adds no join or filter, so the scalar takes
            // the first resource row.
            if (profitData.ReferenceTypeId == 1)
            {
                resourceAssociation.Join<Resource, WorkBook.Shared.ServiceModel.DTO.Job.CustomerProject>((res, project) =>
                    res.Id == project.ResourceId);
                resourceAssociation.Join<WorkBook.Shared.ServiceModel.DTO.Job.CustomerProject, WorkBook.Shared.ServiceModel.DTO.Job.Job>(
                    (project, job) => project.Id == job.ProjectId);
                resourceAssociation.Where<WorkBook.Shared.ServiceModel.DTO.Job.Job>(x => x.JobID == profitData.JobId);
            }
            else if (profitData.ReferenceTypeId == 2)
            {
                resourceAssociation.Join<Pipeline>((r, p) => r.Id == p.ResourceId);
                resourceAssociation.Where<Pipeline>(x => x.Id == profitData.ReferenceId);
            }

            resourceAssociation.Select(x => x.Id);
            // ScalarAsync returns only the first Id; a missing match gives 0.
            resourceId = await Db.ScalarAsync<int>(resourceAssociation);

            // The message carries the forecast id rather than the data id, so listeners refresh at
            // forecast level.
            SendToChannel("ProfitForecastUpdated",
                new { ForecastId = profitData.ProfitForecastId, profitData.ReferenceTypeId, resourceId, action = "Update" });
        }

        public async Task<ProfitForecastDataDetail> Put(ProfitForecastDataDetail request)
        {
            var companies =
            Db.From<ProfitForecast>()
            .Prefix()
            .Join<ProfitForecast, ProfitForecastData>((x, y) => y.ProfitForecastId == x.Id)
            .Where<ProfitForecastData>(x => x.Id == request.ProfitForecastDataId)
            .Select(x => x.Companies);

            var accessQuery =
                Db.From<ProfitForecastDataResponsibleEmployee>()
                .Where<ProfitForecastDataResponsibleEmployee>(x => x.ProfitForecastDataId == request.ProfitForecastDataId)
                .Where(x => x.EmployeeId == UserSession.UserId)
                .Where(x => x.ReviewAccess)
                .Select(x => x.Id);

            if (!await Db.ExistsAsync(accessQuery))
            {
                var comps = await Db.ScalarAsync<string>(companies);

                if (!comps.IsNullOrEmpty())
                {
                    // check if you have access to the company
                    await CheckAccessToFinance(GetCompanies(comps), true);
                }
            }

            var response = request;

            var insertResult = await Db.InsertAsync(request, true);

            response.Id = insertResult.ConvertTo<int>();

            SendToChannel("ProfitForecastDataDetailCreated", new { objId = request.Id, objState = "Insert" });

            return request;

        }
    }
}
