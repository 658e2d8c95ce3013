/*
 * Validates a job-creation request and fills in its defaults before the job is created. PostAsync
 * works through the request in a fixed order: user, name, project and client, company, dimension
 * defaults, dates, status, costing code, department, job type, team, order number, price list,
 * managers, responsible person, posting specification and administration fee. It writes corrected
 * or defaulted values back into the request and collects the loaded entities and derived settings
 * in the returned response. The first rule that fails throws a WorkBookMessageException or
 * WorkBookServerException. The dimension defaults loaded early feed many later fallbacks, and the
 * private helpers check the job number, the price-list match and the costing code.
 */
using ServiceStack;
using WorkBook.RestEngine;
using System.Collections.Generic;
using System.Data;
using WorkBook.Shared.DataAccess.Validation;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Dimension;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.MaterialEntry;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Settings.Company;
using WorkBook.Shared.ServiceModel.DTO.Settings.Job;
using WorkBook.Shared.ServiceModel.DTO.Settings.PostConfiguration;
using WorkBook.Shared.ServiceModel.DTO.Settings.PriceLists;
using ServiceStack.OrmLite;
using WorkBook.Shared.ServiceModel.Exceptions;
using System.Linq;
using System;
using ServiceStack.DataAnnotations;
using System.Collections.Concurrent;
using System.Threading.Tasks;
using ServiceStack.Messaging;
using WorkBook.AI.Interfaces;
using WorkBook.Conversation.Module.Services;
using WorkBook.Jobs.BusinessModel;
using WorkBook.Jobs.DataAccess;
using WorkBook.Jobs.Logic;
// using WorkBook.Jobs.Module.Processes; (namespace held by no part)
// using WorkBook.Jobs.Module.Utility; (namespace held by no part)
using WorkBook.PersonalExpense.Logic;
using WorkBook.Settings.DataAccess;
using WorkBook.Settings.Logic;
using WorkBook.Shared.DataAccess.Utility;
using WorkBook.Shared.ServiceModel.Requests;
// using WorkBook.Shared.ServiceModel.Requests.Accrual; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Company; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Customer; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.CustomerContact; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Dimension;
using WorkBook.Shared.ServiceModel.Requests.Job;
// using WorkBook.Shared.ServiceModel.Requests.Purchase; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Resources;
using WorkBook.Shared.ServiceModel.Requests.Settings.CostingCodes;
using WorkBook.Shared.ServiceModel.Requests.Settings.Job;
using WorkBook.Shared.ServiceModel.Requests.Resources;
using WorkBook.Shared.ServiceModel.Requests.Settings.Job;
using WorkBook.Shared.ServiceModel.Requests.Settings.PriceLists;
using WorkBook.Shared.ServiceModel.Requests.Settings.PriceLists;
// using WorkBook.Shared.ServiceModel.Requests.Settings.Sales; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Settings.WorkOrder; (namespace held by no part)
using WorkBook.Utility.Abstractions;
// using UnionLogic = WorkBook.Jobs.Logic.UnionLogic; (namespace held by no part)
// using WorkBook.Job.Module.Processes; (namespace held by no part)
// using WorkBook.Job.Module.Utility; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Resources;
namespace WorkBook.Jobs.Module.Services
{
    public partial class JobService : WorkBookService
    {
        /// <summary>
        /// Each step may read values that an earlier step defaulted, so reordering changes the
        /// outcome; for example the posting specification depends on Chargeable as it stands after
        /// the client-type step.
        /// </summary>
        public async Task<ValidateJobCreateInternalResponse> PostAsync(ValidateJobCreateInternalRequest request)
        {

            var result = new ValidateJobCreateInternalResponse();

            // An end date before today's UTC date is cleared; a null end date compares false and
            // stays null.
            if ((request.EndDate) < DateTime.UtcNow.Date)
                request.EndDate = null;


            result.CurrentUser = await Db.SingleByIdAsync<Resource>(request.UserId);

            // Only account types 1, 2 and 101 may create jobs; a null type counts as 0 and is
            // rejected.
            if (!new List<int>() { 1, 2, 101 }.Contains(result.CurrentUser.UserAccountType ?? 0))
                throw new WorkBookMessageException(GetMessage(MessageEnum.CreateJobValidateUserTypeFail), MessageEnum.CreateJobValidateUserTypeFail);

            if (string.IsNullOrWhiteSpace(request.JobName))
                throw new WorkBookMessageException(GetMessage(MessageEnum.NameFieldRequired), MessageEnum.NameFieldRequired);

            // Only spaces are trimmed; control characters are then dropped wherever they sit. For
            // example ' Roof\tRepair ' becomes 'Roof\tRepair' and then 'RoofRepair', but '\t Roof'
            // keeps a leading space as ' Roof' because trimming stops at the tab.
            request.JobName = request.JobName.Trim(' ');

            var input = "";
            foreach (var c in request.JobName)
            {
                if (!char.IsControl(c))
                    input += c;
            }

            request.JobName = input;

            // The project must exist; its ResourceId is then read as the client's Customer id.
            result.Project = await Db.SingleByIdAsync<CustomerProject>(request.ProjectId);
            if (result.Project == null)
                throw new WorkBookMessageException(GetMessage(MessageEnum.NoValidProject), MessageEnum.NoValidProject);

            var client = await Db.SingleByIdAsync<Customer>(result.Project.ResourceId);
            result.Client = client;

            if (client == null)
                throw new WorkBookMessageException(GetMessage(MessageEnum.NoClientConnectedToProject), MessageEnum.NoClientConnectedToProject);

            // This runs before result.Company is assigned, so it reads the requested company id. The
            // blocked-permission check further down does not repeat this one.
            await RunInProcessAsync(async () =>
            {
                // The pattern matches only a row with Blocked true, so a missing permission row
                // does not block creation here.
                if (await Db.SingleAsync<CustomerCompanyPermission>(ccp => ccp.CustomerId == client.Id && ccp.CompanyId == request.CompanyId) is
                {
                    Blocked: true
                })
                {
                    throw new WorkBookMessageException(GetMessage(MessageEnum.CannotSelectedProjectCustomerCompanyLocked), MessageEnum.CannotSelectedProjectCustomerCompanyLocked);
                }
            });


            var company = await Db.SingleByIdAsync<Company>(request.CompanyId);
            result.Company = company;

            if (result.Company == null)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.CompanyDoesNotExist), MessageEnum.CompanyDoesNotExist);
            }

            // This client-company row is stored on the response and supplies several defaults
            // below: billing, order number, price list, finance manager and administration fee.
            var clientCompany = await Db.SingleAsync<CustomerCompanyPermission>(x =>
                x.CustomerId == client.Id && x.CompanyId == result.Company.Id);


            result.ClientCompany = clientCompany;

            // Type 1 companies pass, type 2 is rejected as a holding company, and any other value,
            // null included, is reported as a missing company.
            switch (result.Company.CompanyType ?? 0)
            {
                case 1:
                    break;
                case 2:
                    throw new WorkBookMessageException(GetMessage(MessageEnum.CannotCreatJobForHoldingCompany), MessageEnum.CannotCreatJobForHoldingCompany);
                default:
                    throw new WorkBookMessageException(GetMessage(MessageEnum.CompanyDoesNotExist), MessageEnum.CompanyDoesNotExist);
            }

            // Get default values for dimensions
            var dims = await ResolveAsync<List<DimensionJobDefault>>(new DimensionNewJobDefaultValuesRequest{ClientContactId = request.ClientContactId,ClientId = client.Id,CompanyId = request.CompanyId});
            // Defaults are keyed by dimension number and read later with keys 17, 20, 21, 22, 27,
            // 28, 29 and 30; two entries with the same number would make ToDictionary throw.
            result.DimDefaultsDict = dims.ToDictionary(x => x.DimensionNumber);

            result.JobType = null;
            // An explicit job type wins; otherwise the DimensionDetailId of dimension 17 is used,
            // and if that is null too the lowest-id active option is tried further down.
            request.JobTypeId = request.JobTypeId ?? result.DimDefaultsDict.GetValueOrDefault(17)?.DimensionDetailId;
            if (request.JobTypeId != null)
            {
                result.JobType = await Db.SingleByIdAsync<JobType>((int)request.JobTypeId);
            }

            // A delivery date more than 90 whole days in the past is cleared and later replaced by
            // the default deadline; future dates give a negative day count and are kept.
            if (request.DeliveryDate != null && ((TimeSpan)(DateTime.UtcNow - request.DeliveryDate)).Days > 90)
            {
                request.DeliveryDate = null;
            }
            else if (request.DeliveryDate != null && request.DeliveryDate < DateTime.UtcNow.AddYears(-10))
            {
                request.DeliveryDate = DateTime.UtcNow.AddYears(-10);
            }

            // Billing falls back from the client-company value to the client value to 2, and only
            // 2 makes the job chargeable; for example Billiable null and Billable 1 gives false.
            request.Chargeable ??= ((clientCompany.Billiable ?? client.Billable ?? 2) == 2);

            result.AddTeamResources = true;

            // A null AllowTimeRegistration compares false, so both allowances keep their default.
            if (request.AllowTimeRegistration < 3)
            {
                result.AllowMileageEntries = true;
                result.AllowExpenseEntries = true;
            }
            result.TimeRegistrationDescriptionRequired = GetSystemVariable<bool>(SystemVariableEnum.TimeRegistrationDescriptionRequiredForJob);

            // A requested job number goes through the stored procedure in ValidateJobNumber, which
            // throws when the number is out of range.
            if (request.JobId != null)
            {
                await ValidateJobNumber(((int)request.JobId), request.CompanyId, client.Id, null);
            }

            // Status adjustments apply only to new jobs; copied jobs keep their status and meet
            // only the 0 to 5 range check below.
            if (!request.Copied)
            {
                var copltSettings = GetSystemVariable<int>(SystemVariableEnum.CompletionRestrictionsAndDefaults);
                // Status 1 or 2 drops to 0 when the completion setting or the client's
                // PriceQuoteRequired calls for it: 2 without a price template, 3 or 4 always, and,
                // for chargeable jobs, 5 without a price template or 6 or 7. For example, setting
                // 4 with status 2 gives 0.
                if (request.JobStatusId == 1 || request.JobStatusId == 2)
                {
                    if (result.JobType?.PriceTemplateId == null &&
                        (copltSettings == 2 || client.PriceQuoteRequired == 2))
                    {
                        request.JobStatusId = 0;
                    }
                    else if (copltSettings == 3 || copltSettings == 4 ||
                             client.PriceQuoteRequired == 3 || client.PriceQuoteRequired == 4)
                    {
                        request.JobStatusId = 0;
                    }
                    else if (request.Chargeable == true)
                    {
                        if (result.JobType?.PriceTemplateId == null &&
                            (copltSettings == 5 || client.PriceQuoteRequired == 5))
                        {
                            request.JobStatusId = 0;
                        }
                        else if (copltSettings == 6 || copltSettings == 7 ||
                                 client.PriceQuoteRequired == 6 || client.PriceQuoteRequired == 7)
                        {
                            request.JobStatusId = 0;
                        }
                    }
                }

                // Users of account type 2 may pick only the statuses the company allows for job
                // creation.
                if (result.CurrentUser.UserAccountType == 2)
                {
                    var jobstatislowed = await ResolveAsync<List<int>>(new JobstatusAllowedRequest()
                    {
                        CompanyId = request.CompanyId, 
                        CreateJob = true
                    });
                    var statusallowed = jobstatislowed.Any(x => x == request.JobStatusId);
                    if (!statusallowed)
                        throw new WorkBookMessageException(GetMessage(MessageEnum.JobStatusNotAllowedForKey), MessageEnum.JobStatusNotAllowedForKey);
                }

                // Any status above 3 falls back to 1, so a new job's status is at most 3 from
                // here.
                if (request.JobStatusId > 3)
                    request.JobStatusId = 1;
            }

            // Copied jobs may still carry 4 or 5; any value outside 0 to 5 fails.
            if (!new HashSet<int> { 0, 1, 2, 3, 4, 5 }.Contains(request.JobStatusId))
            {
                throw new WorkBookServerException("Invalid job status specified");
            }

            // A costing code is checked in process against the project's client and the requested
            // company; without one, company variable values 2 and 3 forbid the job.
            if (request.CostingCodeId != null)
            {
                await RunInProcessAsync(async () => {
                    await ValidateJobCreateCostingCode(request, result);
                });
            }
            else
            {
                var withoutcostingcodeBatch3Enabled = GetCompanyVariable<int>(request.CompanyId, CompanyVariableEnum.BatchSourceForJobsWithoutCostingCode);
                if (withoutcostingcodeBatch3Enabled == 2 || withoutcostingcodeBatch3Enabled == 3)
                {
                    throw MessageException(MessageEnum.JobWithoutCostingCodeError);
                }
            }
            
            bool isok ;
            // A supplied department must belong to the job's company; with no department the check
            // is skipped and a value is filled in below.
            if (request.DepartmentId != null)
            {
                 isok = await Db.ExistsAsync<Department>(dep => dep.CompanyId == result.Company.Id && dep.Id == request.DepartmentId!.Value);
            }
            else
                isok = true;


            
            if(!isok)
                throw new WorkBookServerException("Specified department does not exist");

            // Department fallback: the client's CompDepartmentId when that department is in this
            // company, then the company's own DepartmentId, then whichever department id of the
            // company the last unordered query returns; it stays null when the company has no
            // departments.
            if (request.DepartmentId == null)
            {
                request.DepartmentId = await Db.ScalarAsync<int?>(
                    OrmLiteReadExpressionsApi.From<Customer>(Db)
                        .Join<Department>((cust, dep) => cust.CompDepartmentId == dep.Id)
                        .Where<Customer, Department>((cust, dep) =>
                            cust.Id == client.Id &&
                            dep.CompanyId == result.Company.Id)
                        .Select(cust => cust.CompDepartmentId));

                if (request.DepartmentId == null && result.Company.DepartmentId != null)
                {
                    request.DepartmentId = result.Company.DepartmentId;
                }

                request.DepartmentId ??= await Db.ScalarAsync<int?>(OrmLiteReadExpressionsApi.From<Department>(Db)
                    .Where(dep => dep.CompanyId == result.Company.Id)
                    .Select(dep => dep.Id));
            }

            // Without a job type, the active dimension-17 option with the lowest Id is taken, and
            // its Id is loaded as a JobType id.
            if (result.JobType == null)
            {
                var standard = await ResolveAsync<List<DimensionOption>>(new DimensionOptionsRequest{CompanyId = result.Company.Id,DimensionId = 17,Active = true});
                if (standard.Any())
                    result.JobType = await Db.SingleByIdAsync<JobType>(standard.OrderBy(x => x.Id).First().Id);

            }

            if (result.JobType == null)
                throw new WorkBookMessageException(GetMessage(MessageEnum.StandardProjectTypeHasNotImported), MessageEnum.StandardProjectTypeHasNotImported);

            // From here JobTypeId always matches the loaded job type.
            request.JobTypeId = result.JobType.Id;

            // A team that was not supplied comes from dimension 22 and then from the standard
            // team; only in this case can TransferTimes equal to 2 turn off adding team members.
            if (request.TeamId == null)
            {
                if (result.DimDefaultsDict.ContainsKey(22))
                    request.TeamId = result.DimDefaultsDict[22].DimensionDetailId;

                if (request.TeamId == null)
                    request.TeamId = await Db.ScalarAsync<ResourceTeam, int>(x => x.Id, x => x.StandardFlag == true);

                if (GetSystemVariable<int>(SystemVariableEnum.TransferTimes) == 2)
                    result.AddTeamResources = false;
            }

            // Only add if team members should be added
            if (result.AddTeamResources)
            {
                // The team's existence is checked only when its members will be added.
                if (!await Db.ExistsAsync<ResourceTeam>(x => x.Id == request.TeamId))
                {
                    throw new WorkBookMessageException(GetMessage(MessageEnum.CreateJobStandardTeamMissingFail), MessageEnum.CreateJobStandardTeamMissingFail);
                }
            }

            // Order-number mode defaults to 2; mode 3 makes a non-blank order number mandatory
            // once defaults are applied.
            var customerOrderInput = client.NewJobOptionCustomerOrderInput ?? 2;

            if (string.IsNullOrWhiteSpace(request.CustomerOrderNumber))
            {
                request.CustomerOrderNumber = clientCompany.DefaultJobOrderNumber ?? client.DefaultJobOrderNumber;
            }

            // The 50-character limit also applies to an order number taken from the defaults.
            if (request.CustomerOrderNumber?.Length > 50)
                throw MessageException(MessageEnum.CustomerOrderCharLimit);

            if (customerOrderInput == 3 && String.IsNullOrWhiteSpace(request.CustomerOrderNumber))
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.CreateJobCustomerOrderNumberEmpty), MessageEnum.CreateJobCustomerOrderNumberEmpty);
            }


            // The price list must exist, and the client must have unblocked access to it in this
            // company. Without a price list the request always fails.
            request.PricelistId = request.PricelistId ?? clientCompany.PricelistId ?? client.PricelistId;

            var accessToCustomer = false;
            if (request.PricelistId != null)
            {
                // SingleOrDefault gives null when the client-company list has no entry for this
                // price list and throws when it has more than one.
                var customerCompanyPriceList = (await Get(new CustomerCompaniesVisualizationPriceListRequest{CustomerId = result.Project.ResourceId,CompanyId = request.CompanyId,CompanyAccess = true})).SingleOrDefault(x => IsRequestedPriceList(request, x));

                // Access counts only when it is true; null Access is treated as no access.
                if (customerCompanyPriceList != null && !customerCompanyPriceList.Blocked && customerCompanyPriceList.Access.GetValueOrDefault(false))
                {
                    accessToCustomer = true;
                }
            }

            // The id must also exist in PriceList itself; the failure message carries the id, or
            // null when none was resolved.
            if (accessToCustomer == false || request.PricelistId == null || !await Db.ExistsAsync<PriceList>(pl => pl.Id == request.PricelistId))
            {
                throw MessageException(MessageEnum.PriceLIstConnectedToJobDoesNotExist, request.PricelistId?.ToString());
            }

            // Customer group and segment come from dimensions 28 and 27 unless the response
            // already holds them.
            result.CustomerGroupId = result.CustomerGroupId ?? result.DimDefaultsDict.GetValueOrDefault(28)?.DimensionDetailId;
            result.CustomerSegmentId = result.CustomerSegmentId ?? result.DimDefaultsDict.GetValueOrDefault(27)?.DimensionDetailId;

            // Base query for the manager checks: type 2 resources that are employees of a company
            // where this client has a permission row. Each check clones it so that the extra Where
            // clauses do not pile up on the shared expression.
            var accessibleEmployees = OrmLiteReadExpressionsApi.From<Resource>(Db)
                .Join<Employee>((r, e) => r.Id == e.Id)
                .Join<Employee, EmployeeCompany>((e, ec) => e.Id == ec.EmployeeId)
                .Join<EmployeeCompany, CustomerCompanyPermission>((ec, cc) => cc.CompanyId == ec.CompanyId)
                .Where<Resource, CustomerCompanyPermission>((r, cc) => cc.CustomerId == client.Id && r.TypeId == 2);

            // The finance manager comes from the request or the client-company row and must have
            // account type 2 or lower, be active and be allowed finance.
            request.FinanceManagerEmployeeId = request.FinanceManagerEmployeeId ?? clientCompany.FinanceManagerId;

            if (request.FinanceManagerEmployeeId != null)
            {
                var finmngrChk = accessibleEmployees.Clone().Where<CustomerCompanyPermission, Resource, Employee, EmployeeCompany>
                        ((cc, r, e, ec) => r.UserAccountType <= 2 && r.Active == true && r.Id == request.FinanceManagerEmployeeId!.Value && ec.AllowFinance == true);

                if (!(await ServiceStackHacks.ExistsAsync(Db, finmngrChk)))
                {
                    // If the specified finance manager is not accessible, throw an exception
                    throw new WorkBookMessageException(GetMessage(MessageEnum.FinanceManagerNotAvailable), MessageEnum.FinanceManagerNotAvailable);
                }
            }


            // Sales and production managers default from dimensions 29 and 30 and need account
            // type 3 or lower, an active flag and job access.
            request.SalesManagerEmployeeId = request.SalesManagerEmployeeId ?? result.DimDefaultsDict.GetValueOrDefault(29)?.DimensionDetailId;


            if (request.SalesManagerEmployeeId != null)
            {
                var finchec = accessibleEmployees.Clone().Where<CustomerCompanyPermission, Resource, Employee, EmployeeCompany>
                    ((cc, r, e, ec) => r.UserAccountType <= 3 && r.Active == true && r.Id == request.SalesManagerEmployeeId && ec.AllowJobAccess == true);

                var chek44 = await ServiceStackHacks.ExistsAsync(Db, finchec);
                if (!chek44)
                {
                    throw new WorkBookMessageException(GetMessage(MessageEnum.SalesManagerNotAvailable), MessageEnum.SalesManagerNotAvailable);
                }
            }

            request.ProductionManagerEmployeeId = request.ProductionManagerEmployeeId ?? result.DimDefaultsDict.GetValueOrDefault(30)?.DimensionDetailId;


            if (request.ProductionManagerEmployeeId != null)
            {
                var finchec = accessibleEmployees.Clone().Where<CustomerCompanyPermission, Resource, Employee, EmployeeCompany>
                    ((cc, r, e, ec) => r.UserAccountType <= 3 && r.Active == true && r.Id == request.ProductionManagerEmployeeId && ec.AllowJobAccess == true);

                var chek44 = await ServiceStackHacks.ExistsAsync(Db, finchec);
                if (!chek44)
                {
                    throw new WorkBookMessageException(GetMessage(MessageEnum.ProductionManagerNotAvailable), MessageEnum.ProductionManagerNotAvailable);
                }
            }


            // Account manager fallback order: request, dimension 21, the client's responsible
            // employee, then the current user.
            request.AccountManagerResourceId = request.AccountManagerResourceId ?? result.DimDefaultsDict.GetValueOrDefault(21)?.DimensionDetailId ?? client.ResponsibleEmployeeId ?? UserSession.UserId;

            if (request.AccountManagerResourceId != null)
            {
                // A zero or negative id is rejected outright; a positive id must be an active type
                // 2 resource with account type below 4.
                if (request.AccountManagerResourceId > 0)
                {
                    var finchec = Db.ExistsAsync<Resource>(x => x.UserAccountType < 4 && x.TypeId == 2 && x.Active == true && x.Id == (int)request.AccountManagerResourceId);

                    if (!(await finchec))
                    {
                        throw new WorkBookMessageException(GetMessage(MessageEnum.PersonAssignedToJobNotValid), MessageEnum.PersonAssignedToJobNotValid);
                    }
                }
                else
                {
                    throw new WorkBookMessageException(GetMessage(MessageEnum.PersonAssignedToJobNotValid), MessageEnum.PersonAssignedToJobNotValid);
                }
            }
            else
            {
                // Reached only when every source above is null; the client resource's
                // ResponsibleResourceId is then used if that resource is active.
                var responsibleResource = await ResolveAsync<Resource>(new ResourceRequest(){Id = result.Project.ResourceId});
                if (responsibleResource != null && responsibleResource.Active)
                {
                    request.AccountManagerResourceId = responsibleResource.ResponsibleResourceId;
                }
            }

            request.AccountManagerResourceId = request.AccountManagerResourceId ?? client.ResponsibleEmployeeId;

            // If the chosen account manager is not an active type 2 user with account type below
            // 4, the current user takes over when they qualify; otherwise the value stays and the
            // next check decides.
            var accountManagerActive = await Db.ExistsAsync<Resource>(x => x.UserAccountType < 4 && x.TypeId == 2 && x.Active == true && x.Id == (request.AccountManagerResourceId ?? 0));
            if (!accountManagerActive)
            {
                if (await Db.ExistsAsync<Resource>(x => x.UserAccountType < 4 && x.TypeId == 2 && x.Active == true && x.Id == UserSession.UserId))
                {
                    request.AccountManagerResourceId = UserSession.UserId;
                }
            }

            // Final gate: the account manager must be an accessible employee with job access; a
            // null id becomes 0 and fails.
            var isaz = accessibleEmployees.Clone().Where<CustomerCompanyPermission, Resource, Employee, EmployeeCompany>
                    ((cc, r, e, ec) => r.UserAccountType <= 3 && r.Active == true && r.Id == (int)(request.AccountManagerResourceId ?? 0) && ec.AllowJobAccess == true);

            if (!(await ServiceStackHacks.ExistsAsync(Db, isaz)))
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.CreateJobNoAccessAccountManager), MessageEnum.CreateJobNoAccessAccountManager);
            }

            // Responsible fallback order: request, then dimension 20, then the
            // ResponsibleResourceId of the project's responsible resource if it is active,
            // otherwise that of the client resource if active. After that come the project's
            // responsible resource itself if active, the client's responsible employee, and last
            // the current user.
            request.ResponsibleResourceId = request.ResponsibleResourceId ?? result.DimDefaultsDict.GetValueOrDefault(20)?.DimensionDetailId;

            if (request.ResponsibleResourceId != null)
            {
                var finchec = accessibleEmployees.Clone().Where<CustomerCompanyPermission, Resource, Employee, EmployeeCompany>
                        ((cc, r, e, ec) => r.UserAccountType <= 3 && r.Active == true && r.Id == request.ResponsibleResourceId && ec.AllowJobAccess == true);

                if (!(await ServiceStackHacks.ExistsAsync(Db, finchec)))
                {
                    throw new WorkBookMessageException(GetMessage(MessageEnum.ResponsibleNotAvailable), MessageEnum.ResponsibleNotAvailable);
                }
            }
            else
            {
                var responsibleResource = await ResolveAsync<Resource>(new ResourceRequest{Id = (int)result.Project.ResponsibleResourceId});
                if (responsibleResource != null && responsibleResource.Active)
                {
                    request.ResponsibleResourceId = responsibleResource.ResponsibleResourceId;
                }
                else
                {
                    var clientResource = await ResolveAsync<Resource>(new ResourceRequest{Id = result.Project.ResourceId});
                    if (clientResource != null && clientResource.Active)
                    {
                        request.ResponsibleResourceId = clientResource.ResponsibleResourceId;
                    }
                }
            }

            if (request.ResponsibleResourceId == null && await Db.ExistsAsync<Resource>(res => res.Active == true && res.Id == result.Project.ResponsibleResourceId))
            {
                request.ResponsibleResourceId = result.Project.ResponsibleResourceId;
            }

            request.ResponsibleResourceId = request.ResponsibleResourceId ?? client.ResponsibleEmployeeId;

            var responsibleActive = await Db.ExistsAsync<Resource>(x => x.UserAccountType <= 3 && x.TypeId == 2 && x.Active == true && x.Id == (request.ResponsibleResourceId ?? 0));
            // The current user is substituted only when the session shows account type below 4 and
            // resource type 2; otherwise the inactive id stays.
            if (!responsibleActive)
            {
                if (UserSession.UserAccountType < 4 && UserSession.ResourceTypeId == 2)
                {
                    request.ResponsibleResourceId = UserSession.UserId;
                }
            }

            // The responsible person is loaded under the same activity and type rules; when no row
            // matches, the current user is used, so the error below needs both to be null.
            result.Responsible = await Db.SingleAsync<Resource>(res =>
                       res.Id == request.ResponsibleResourceId
                && res.Active == true
                && res.UserAccountType < 4
                && res.TypeId == 2)
            ?? result.CurrentUser;

            if (result.Responsible == null)
                throw new WorkBookMessageException(GetMessage(MessageEnum.CreateJobNoAccessResponsible), MessageEnum.CreateJobNoAccessResponsible);


            // With ProjectOffer at 0, clients of type 1 accept only chargeable jobs.
            if (GetSystemVariable<int>(SystemVariableEnum.ProjectOffer) == 0 && client.TypeId == 1)
            {
                if (request.Chargeable != true)
                    throw new WorkBookMessageException(GetMessage(MessageEnum.CreateJobOnlyChargeableAvailable), MessageEnum.CreateJobOnlyChargeableAvailable);

            }

            if ((request.DeliveryDate) == null)
            {
                // The default deadline is DeadlineDefault days from now, or 60 when unset or
                // negative; for example -5 gives 60 days and 0 gives today.
                var numberOfDays = GetSystemVariable<int?>(SystemVariableEnum.DeadlineDefault) ?? 60;
                if (numberOfDays < 0) numberOfDays = 60;
                request.DeliveryDate = DateTime.UtcNow.AddDays(numberOfDays);
            }

            // A missing start date, or one before the fixed cutoff, becomes the current UTC time.
            if ((request.StartDate) == null || request.StartDate < new DateTime(2000, 1, 1))
                request.StartDate = DateTime.UtcNow;

            // Clients of a type above 2 always get non-chargeable jobs, with expense method 2 or 0
            // from the holding setting; other clients read the normal-company setting.
            if (client.TypeId > 2)
            {
                request.Chargeable = false;
                result.ExpenseAccountMethod =
                    GetSystemVariable<int?>(SystemVariableEnum.DefaultExpenseMethodForHoding) == 1 ? 2 : 0;
            }
            else
            {
                result.ExpenseAccountMethod = GetSystemVariable<int?>(SystemVariableEnum.DefaultExpenseMethodForNormalCompany);
            }

            // Any expense method outside 0 to 2, or null, becomes 0.
            if (result.ExpenseAccountMethod == null || result.ExpenseAccountMethod < 0 || result.ExpenseAccountMethod > 2)
                result.ExpenseAccountMethod = 0;


            // The posting specification is found through the company's row for the client's
            // customer type, using its billable or non-billable specification id. This must follow
            // the client-type step, which can switch Chargeable to false.
            var postQuery = OrmLiteReadExpressionsApi.From<PostSpecification>(Db);
            if ((request.Chargeable) == true) postQuery.Join<CompanyCustomerType>((ps, cct) => cct.CompanyId == ps.CompanyId && cct.BillableSpecificationId == ps.Id);
            else postQuery.Join<CompanyCustomerType>((ps, cct) => cct.CompanyId == ps.CompanyId && cct.NonBillableSpecificationId == ps.Id);

            postQuery.Where<CompanyCustomerType>(cct => cct.CustomerTypeId == client.TypeId && cct.CompanyId == result.Company.Id);


            
            var postSpec = await Db.SingleAsync(postQuery);


            result.PostSpec = postSpec;
            // With no matching specification, validation ends with SpecificationNotValid.
            if (postSpec == null)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.SpecificationNotValid), MessageEnum.SpecificationNotValid);
            }


            // When the client-company row names an expected default account in this company that
            // is neither blocked nor automatic, the expense method becomes 2, overriding the value
            // set above.
            if (await Db.ExistsAsync<FinanceAccount>(fa => clientCompany != null
                        && fa.Id == clientCompany.ExpectedDefaultAccountId
                        && fa.CompanyId == result.Company.Id
                        && fa.Blocked == false && fa.Automatic == false))
            {
                result.ExpenseAccountMethod = 2;
            }

            // The administration fee material falls back from the request to the client-company
            // row to the client; when set, it must be an active material of type 2.
            request.AdministrationFeeMaterialId = request.AdministrationFeeMaterialId ?? clientCompany.JobAdministrationFeeMaterialId ?? client.JobAdministrationFeeMaterialId;

            MaterialDTO? adminFeeMaterial = request.AdministrationFeeMaterialId != null ? await Db.SingleByIdAsync<MaterialDTO>(request.AdministrationFeeMaterialId) : null;
            result.Material = adminFeeMaterial;
            if (result.Material != null && (result.Material.MaterialType != 2 || !result.Material.Active))
                throw new WorkBookMessageException(GetMessage(MessageEnum.AdministrationfeeInvalidMaternal), MessageEnum.AdministrationfeeInvalidMaternal);

            // Support tickets are enabled only when the system variable equals 1; unset counts as
            // 0.
            result.EnableSupportTickets = (GetSystemVariable<int?>(SystemVariableEnum.EnableSupportTicketsForJobs) ?? 0) == 1;

            return result;
        }

        /// <summary>
        /// Runs the JobNumberValidateNumber procedure with two output parameters and throws
        /// NumberIsNotWithinTheAllowedRange, carrying the procedure's message, unless the
        /// validation flag comes back as 1.
        /// </summary>
        private async Task<bool> ValidateJobNumber(int jobId, int companyId, int clientId, int? userId = null)
        {
            // A size of -1 is the SQL Server convention for NVARCHAR(MAX), so the returned message
            // has no length cap.
            var outValidationMessage = CreateSqlParameter("validationMessage", SqlDbType.NVarChar, (object)DBNull.Value,
                size: -1);

            var outValidation = CreateSqlParameter("isValidationValid", SqlDbType.TinyInt, (object)DBNull.Value);

            // validating the number
            using (var sp = Db.SqlProc("JobNumberValidateNumber",
                       new
                       {
                           companyId = companyId,
                           jobId = jobId,
                           clientId = clientId,
                           userId = userId,
                           setValidationToValid =
                               GetSystemVariable<int>(SystemVariableEnum.SetJobNumberValidationTrue)
                       }))
            {
                // Output parameters are attached before execution, and their values are read once
                // the using block has ended.
                sp.Parameters.Add(outValidationMessage);
                sp.Parameters.Add(outValidation);

                await sp.ExecuteNonQueryAsync();
            }

            if (outValidation.ParseDbParameter<byte>() != 1)
                throw MessageException(MessageEnum.NumberIsNotWithinTheAllowedRange,
                    outValidationMessage.ParseDbParameter<string>());

            return true;
        }

        /// <summary>
        /// Checks whether the price list is the requested price list.
        /// </summary>
        private static bool IsRequestedPriceList(ValidateJobCreateInternalRequest request, CompanyPriceListVisualization priceList)
        {
            // Called only after the caller has checked PricelistId for null, so .Value always has
            // a value here.
            return priceList.Id == request.PricelistId.Value;
        }

        /// <summary>
        /// Validate job create costing code request.
        /// </summary>
        /// <param name="request"></param>
        /// <param name="result"></param>
        /// <returns></returns>
        private async Task ValidateJobCreateCostingCode(ValidateJobCreateInternalRequest request, ValidateJobCreateInternalResponse result)
        {
            // Checks the costing code against the project's client and the requested company;
            // CostingCodeId is non-null because the caller runs this only when it is set.
            var costingCodeAllowedJobCheckRequest = new CostingCodeAllowedJobCheckRequest
            {
                Id = request.CostingCodeId.Value,
                CompanyId = request.CompanyId,
                ClientId = result.Project.ResourceId
            };

            await ResolveAsync<bool>(costingCodeAllowedJobCheckRequest);
        }
    }
}
