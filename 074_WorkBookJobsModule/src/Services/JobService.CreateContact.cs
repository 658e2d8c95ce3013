/*
 * Creates a job on behalf of a customer contact. The request is checked against the customer's
 * new-job template (briefing permission, name, customer link, company, department, project, job
 * type, dates, custom codes and dimensions). Fields the caller left empty are filled from the
 * customer's dimension defaults or from fallback queries, and the request object is changed in
 * place, so later steps see the defaulted values. Once every check passes, CreateJobAsync stores
 * the job. Any CommentData is then added to the job's conversation, and the job, conversation and
 * comment ids are returned.
 */
using WorkBook.Conversation.Module;
// using WorkBook.Jobs.BusinessModel.Models; (namespace held by no part)
using ServiceStack;
using ServiceStack.OrmLite;
using System.Collections.Concurrent;
using System.Data;
using System.Linq.Expressions;
using WorkBook.Jobs.Logic;
// using WorkBook.RestEngine.Shared.Media.Helpers; (namespace held by no part)
using WorkBook.Shared.Constants;
// using WorkBook.Shared.DataAccess.Extensions.Dynamic; (namespace held by no part)
// using WorkBook.Shared.DataAccess.Services; (namespace held by no part)
using WorkBook.Shared.DataAccess.Utility;
using WorkBook.Shared.DataAccess.Validation;
// using WorkBook.Shared.Media.Logic; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.AI; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Conversation;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Dimension;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Exceptions;
// using WorkBook.Shared.ServiceModel.Request.Job; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.AI; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Conversation;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Shared.ServiceModel.Requests.Dimension;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.Resources;
using WorkBook.Shared.ServiceModel.Requests.Settings.Job;
// using DayOfWeek = WorkBook.Shared.Constants.DayOfWeek; (type held by no part; the file names no DayOfWeek)
using DayTypes = WorkBook.Shared.Constants.DayTypeEnum;
// using WorkBook.RestEngine.Shared.SqlExpressions.Extensions; (namespace held by no part)
using WorkBook.Jobs.DataAccess;
// using WorkBook.Jobs.Logic.Extensions; (namespace held by no part)
using WorkBook.RestEngine.Shared.WorkDays;
// using WorkBook.Shared.DataAccess.Extensions.SqlExpressions; (namespace held by no part)

namespace WorkBook.Jobs.Module.Services;

[Authenticate]
public partial class JobService : WorkBook.RestEngine.WorkBookService
{
    /// <summary>
    /// Validation failures throw before CreateJobAsync is reached, so a rejected request creates no
    /// job. The order of steps matters: the defaults list is fetched once and reused for several
    /// dimensions, and the Dimensions dictionary is built only after department and job type have
    /// their final values.
    /// </summary>
    public async Task<dynamic> Put(JobCreateContactRequest request)
    {
        // Permission checks
        if (!request.BriefingData.IsNullOrEmpty())
        {
            // Briefing permission is checked only when BriefingData is supplied, against the
            // access settings of the signed-in user.
            List<ContactCustomerAccessSetting> accessSettings = await ResolveAsync<List<ContactCustomerAccessSetting>>(
                new ContactCustomersAccessSettingRequest { ResourceId = UserSession.UserId });
            // At least one of the user's settings must pass HasCustomerJobBriefingAccess for this
            // request; an empty settings list therefore always rejects.
            if (!accessSettings.Exists(x => HasCustomerJobBriefingAccess(request, x)))
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.HaveNoSufficientPermissionToCreateNewBriefings), MessageEnum.HaveNoSufficientPermissionToCreateNewBriefings);
            }
        }
                
        // IsNullOrWhiteSpace also rejects names made only of spaces, not just null or "".
        if (string.IsNullOrWhiteSpace(request.Name)) // No empty names, jobs editor depends on it existing
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.JobNameCannotBeEmpty), MessageEnum.JobNameCannotBeEmpty);
        }

        ReuseConnection();

        // jobId stays 0 and both conversation ids stay null unless the later steps set them; the
        // result object carries them as they are.
        int jobId = 0;
        int? conversationId = null;
        int? conversationCommentId = null;

        // Get customer data
        Customer customer = await ResolveAsync<Customer>(new CustomerRequest { Id = request.CustomerId });
        // The null-conditional covers both a missing customer and a customer without a new-job
        // template.
        if (customer?.NewJobRequestId == null) // No customer data or new job request template not configured
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.CustomerTemplateNotConfigured), MessageEnum.CustomerTemplateNotConfigured);
        }

        // Check customer ownership in the specified company
        bool existsCustomerContact = await Db.ExistsAsync(Db
            .From<CustomerContactCreateJob>()
            .Where(x => x.CustomerId == customer.Id && x.ResourceId == UserSession.UserId));
        // The signed-in user may only create jobs for a customer linked to their own UserId by a
        // CustomerContactCreateJob row.
        if (!existsCustomerContact)
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.CustomerIsNotUnderUserCareInTheSpecifiedCompany), MessageEnum.CustomerIsNotUnderUserCareInTheSpecifiedCompany);
        }

        // Check allowed company values
        List<int> companyIds = await ResolveAsync<List<int>>(
            new ContactNewJobTemplateClientCompaniesRequest { ClientId = customer.Id });
        Company company = await ResolveAsync<Company>(new CompanyRequest { Id = request.CompanyId });
        // An empty allow-list means any existing company is accepted. For example, [] accepts
        // company 7, while [3, 5] rejects it. The && binds tighter than ||, so a null company is
        // always rejected.
        if (company == null || companyIds.Count > 0 && !companyIds.Contains(company.Id))
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.CompanyValueIsNotAllowed), MessageEnum.CompanyValueIsNotAllowed);
        }

        // Check company department
        List<DimensionJobDefault> defaultValues = await ResolveAsync<List<DimensionJobDefault>>(
            new DimensionsDefaultValuesRequest
            {
                CompanyId = request.CompanyId, ReferenceId = customer.Id, ReferenceType = (int)ReferenceType.Customer
            });
        // An explicit department must belong to the requested company and, if the customer's
        // department allow-list is non-empty, be on it. Only then is it checked for being
        // inactive.
        if (request.CompanyDepartmentId != null)
        {
            List<int> departmentIds = await ResolveAsync<List<int>>(
                new ContactNewJobTemplateClientDepartmentsRequest { ClientId = customer.Id });
            bool existsDepartment = await Db.ExistsAsync<Department>(dep => dep.Id == request.CompanyDepartmentId &&
                                                                            dep.CompanyId == request.CompanyId);
            if (!existsDepartment || (departmentIds.Count > 0 && !departmentIds.Contains((int)request.CompanyDepartmentId)))
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.DepartmentDoesNotExistForPassedCompanyOrNotValid), MessageEnum.DepartmentDoesNotExistForPassedCompanyOrNotValid);
            }
            
            // Inactivity is a separate query so that a disabled department gets its own message
            // rather than the "does not exist" one.
            bool isDepartmentDisabled = await Db.ExistsAsync<Department>(dep =>
                dep.Id == request.CompanyDepartmentId && dep.CompanyId == request.CompanyId && dep.Active == false);
            if (isDepartmentDisabled)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.ActionNotAllowedOnInactiveCompanyDepartment), MessageEnum.ActionNotAllowedOnInactiveCompanyDepartment);
            }
        }
        else // Use default if not present
        {
            // With no department default configured, CompanyDepartmentId stays null and no
            // department dimension is added later.
            DimensionJobDefault def = defaultValues.Find(x => x.DimensionNumber == (int)Dimensions.CompanyDepartment);
            if (def != null)
            {
                request.CompanyDepartmentId = def.DimensionDetailId;
            }
        }
        
        // Check allowed project values
        CustomerCompanyPermission customerCompanyPermissions = await Db.SingleAsync<CustomerCompanyPermission>(
            Db.From<CustomerCompanyPermission>().Where(x => 
                x.CompanyId == company.Id && 
                x.CustomerId == customer.Id));
        // A fee material set on the customer-company permission row wins; the customer's own
        // setting is used only when that row has none.
        int? administrationFee = customerCompanyPermissions.JobAdministrationFeeMaterialId;
        if (administrationFee == null)
        {
            administrationFee = customer.JobAdministrationFeeMaterialId;
        }

        // Check allowed project(s) values for passed company
        if (request.ProjectId != null)
        {
            List<int> projectIds = await ResolveAsync<List<int>>(
                new ContactNewJobTemplateClientProjectsRequest { ClientId = customer.Id });
            // The existence query matches on the project id alone. The customer's project
            // allow-list, when non-empty, narrows which ids pass.
            bool existsProject = await Db.ExistsAsync<CustomerProject>(proj => proj.Id == request.ProjectId.Value);
            if (!existsProject || (projectIds.Count > 0 && !projectIds.Contains(request.ProjectId.Value)))
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.ProjectDoesNotExistForPassedCustomerOrNotValid), MessageEnum.ProjectDoesNotExistForPassedCustomerOrNotValid);
            }
        }
        else // Use default value
        {
            // projectConfig stays null unless a default project id exists and resolves. Either gap
            // sends control to the active-project fallback below.
            CustomerProject projectConfig = null;
            DimensionJobDefault def = defaultValues.Find(x => x.DimensionNumber == (int)Dimensions.Project);
            if (def != null)
            {
                request.ProjectId = def.DimensionDetailId;
                if (request.ProjectId != null)
                {
                    projectConfig = await ResolveAsync<CustomerProject>(new ProjectRequest { Id = request.ProjectId.Value });
                }
            }
            // The fallback takes the Id of an active CustomerProject whose ResourceId is the
            // customer.
            if (request.ProjectId == null || projectConfig == null)
            {
                request.ProjectId = await Db.SingleAsync<int?>(Db.From<CustomerProject>()
                    .Where(x => x.ResourceId == customer.Id && x.Active == true)
                    .Select(x => x.Id));

                // Without an explicit, default or active project the job cannot be created, so the
                // caller is asked to supply or create one.
                if (request.ProjectId == null)
                {
                    throw new WorkBookMessageException(GetMessage(MessageEnum.OneProjectIdRequiredOrCreateProject), MessageEnum.OneProjectIdRequiredOrCreateProject);
                }
            }
        }

        // Mixed-retainer projects get an extra company check; other projects skip it.
        bool isMix = await Db.ExistsAsync<CustomerProject>(cp =>
            cp.Id == request.ProjectId && cp.ProjectRetainerIsMixedRetainer == true);

        if (isMix)
        {
            // All jobs in a mixed retainer project must belong to the same company
            List<int> jobCompanyIds = await Db.WBSelectAsync<Job, int>(Db
                .From<Job>()
                .Where(j => j.ProjectId == request.ProjectId)
                .Select(j => j.CompanyId));

            // Each distinct company of the project's existing jobs is collected. {4} with company
            // 4 passes, {4} with company 6 fails, {4, 6} always fails, and an empty set passes.
            HashSet<int> distinctCompanies = jobCompanyIds.ToWBHashSet();

            if (distinctCompanies.Count > 1 ||
                (distinctCompanies.Count == 1 && !distinctCompanies.Contains(request.CompanyId)))
            {
                throw MessageException(MessageEnum.ProjectCanNotContainJobsFromDifferentCompany, request.ProjectId.ToString());
            }
        }

        // Check job type
        if (request.JobTypeId != null)
        {
            // An explicit job type must be among the company's active job-type options and, if the
            // customer's job-type allow-list is non-empty, be on it.
            List<int> jobTypeIds = await ResolveAsync<List<int>>(new ContactNewJobTemplateClientJobTypesRequest
                { ClientId = customer.Id });
            List<DimensionOption> items = await ResolveAsync<List<DimensionOption>>(
                new DimensionOptionsRequest { CompanyId = request.CompanyId, DimensionId = (int)Dimensions.JobType, Active = true });
            if (!items.Any(x => IsRequestedJobType(request, x)) ||
                (jobTypeIds.Count > 0 && !jobTypeIds.Contains((int)request.JobTypeId.Value)))
            {
                // The message's placeholder token is replaced with the rejected job type id.
                throw new WorkBookMessageException(GetMessage(MessageEnum.JobTypeDoesNotExistForPassedCompanyOrNotValid).Replace("¤T1¤", request.JobTypeId.Value.ToString()), MessageEnum.JobTypeDoesNotExistForPassedCompanyOrNotValid);
            }
        }
        else // Use default value
        {
            DimensionJobDefault def = defaultValues.Find(x => x.DimensionNumber == (int)Dimensions.JobType);
            if (def != null)
            {
                request.JobTypeId = def.DimensionDetailId;
            }
        }
        
        // The lead time comes from a system variable; a missing value becomes 1 and Math.Abs turns
        // a negative setting positive. For example, -3 gives 3 days.
        int daysToDelive = Math.Abs(GetSystemVariable<int?>(SystemVariableEnum.DefaultDaysToDelivery) ?? 1);
        DateTime today = DateTime.Today;
        // The company's weekend type and holiday calendar shift today plus the lead days to a
        // working date. That date becomes the default delivery date and is shown in the too-early
        // message.
        DateTime date = await WorkdaysLogic.From(Db)
            .GetFirstWorkDate((WeekendType)company.WeekendType, company.HolidayCalendarId, today.AddDays(daysToDelive), 1, false);
        // A start date is only format-checked here; it is not range-checked against the delivery
        // date.
        if (request.StartDate != null)
        {
            // Validate date fromat
            SqlParametersValidator.ValidateDateTime(request.StartDate, nameof(request.StartDate));
        }

        if (request.DeliveryDate != null)
        {
            // Validate date fromat
            SqlParametersValidator.ValidateDateTime(request.DeliveryDate, nameof(request.DeliveryDate));

            // Validate delivery date
            if (request.DeliveryDate.Value < today.AddMonths(-1))
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.InvalidJobDeliveryDateLowerLimit), MessageEnum.InvalidJobDeliveryDateLowerLimit);
            }
            if (request.DeliveryDate.Value > today.AddYears(5))
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.InvalidJobDeliveryDateUpperLimit), MessageEnum.InvalidJobDeliveryDateUpperLimit);
            }
            // Check holidays
            HolidayCalendar holiday = await Db.SingleAsync(Db
                .From<HolidayCalendar>()
                .Where(x => x.HolidayCalendarId == company.HolidayCalendarId &&
                            x.DayOff == request.DeliveryDate.Value && x.DayTypeId != (int)DayTypes.GenerallyHoliday));
            // A matching row in the company's holiday calendar on the delivery date rejects it,
            // except rows of the GenerallyHoliday day type, which are excluded from the query.
            if (holiday != null)
            {
                throw new WorkBookMessageException(string.Format(GetMessage(MessageEnum.ProvidedWorkIsHoliday), holiday.DayOffName), MessageEnum.ProvidedWorkIsHoliday);
            }
                
            // The lower bound is today plus the raw lead days, while the message shows the
            // computed work date, so a date between the two passes.
            if (request.DeliveryDate.Value < today.AddDays(daysToDelive))
            {
                throw new WorkBookMessageException(string.Format(GetMessage(MessageEnum.DeliveryDateCannotBeBeforeMinimumAllowedDate), date), MessageEnum.DeliveryDateCannotBeBeforeMinimumAllowedDate);
            }
        }
        else // Use default
        {
            // An absent delivery date takes the computed first working date.
            request.DeliveryDate = date;
        }

        int? projectManager = null;
        // The project manager starts from the customer's ProjectManager default, if one is
        // configured.
        DimensionJobDefault def2 = defaultValues.Find(x => x.DimensionNumber == (int)Dimensions.ProjectManager);
        if (def2 != null)
        {
            projectManager = def2.DimensionDetailId;
        }
            
        // The candidate must be an active employee with an account type at or below InternalUser.
        // A null candidate matches no row, so a missing default also takes the fallback.
        bool existsPm = await Db.ExistsAsync<Resource>(x => x.Id == projectManager &&
                                                            x.UserAccountType <= (int)UserAccountType.InternalUser &&
                                                            x.TypeId == (int)ResourceType.Employee && x.Active == true);

        if (!existsPm)
        {

            projectManager = null;

            // The fallback reads the customer resource's ResponsibleResourceId, joined to an
            // Employee whose ManagerResourceId equals it.
            SqlExpression<Resource> resultCustomerRes = Db
                .From<Resource>()
                .Join<Employee>(
                    (res, emp) => res.ResponsibleResourceId == emp.ManagerResourceId)
                .Where(res => res.Id == customer.Id)
                .Select(res => res.ResponsibleResourceId);

            projectManager = await Db.SingleAsync<int>(resultCustomerRes);
        }

        int? accountManager = null;
        DimensionJobDefault def3 = defaultValues.Find(x => x.DimensionNumber == (int)Dimensions.AccountManager);
        if (def3 != null)
        {
            accountManager = def3.DimensionDetailId;
        }
        // The account manager default is held to the same active internal employee rules as the
        // project manager.
        bool existsAm = await Db.ExistsAsync<Resource>(x => x.UserAccountType <= (int)UserAccountType.InternalUser && 
                                                                           x.TypeId == (int)ResourceType.Employee && 
                                                                           x.Active == true && 
                                                                           x.Id == accountManager);
            
        if (!existsAm)
        {
            // If the account manager fails, it takes the project manager's final value, including
            // a value found by the fallback.
            accountManager = projectManager;
        }

        // The price list follows the same precedence as the fee material: the company permission
        // row first, then the customer.
        int? priceListId = customerCompanyPermissions.PricelistId;
        if (priceListId == null)
        {
            priceListId = customer.PricelistId;
        }

        // Check custom code values
        if (request.CustomCodes != null)
        {
            List<int> allowedTypes = await ResolveAsync<List<int>>(
                new ContactNewJobTemplateClientCustomCodesRequest { ClientId = customer.Id });
            // For custom codes an empty allow-list means no restriction; otherwise every supplied
            // type key must be on it, and all rejected keys are listed in one message.
            if (allowedTypes.Count() > 0)
            {
                IEnumerable<KeyValuePair<int, string>> disallowed =
                    request.CustomCodes.Where(x => !allowedTypes.Contains(x.Key));
                if (disallowed.Count() > 0)
                {
                    string typeIds = String.Join(", ", disallowed.Select(x => x.Key).ToArray());
                    throw new WorkBookMessageException(string.Format(GetMessage(MessageEnum.CustomCodeTypeNotAllowedForCustomer), typeIds), MessageEnum.CustomCodeTypeNotAllowedForCustomer);
                }
            }
        }
        
        // Check dimension values
        if (request.Dimensions != null)
        {
            List<int> allowedDimensions = await ResolveAsync<List<int>>(
                new ContactNewJobTemplateClientDimensionsRequest { ClientId = customer.Id });
            // Unlike custom codes, dimensions are checked even when the allow-list is empty. In
            // that case every supplied dimension key is rejected.
            IEnumerable<KeyValuePair<int, int>> disallowed = request.Dimensions.Where(x => !allowedDimensions.Contains(x.Key));
            if (disallowed.Count() > 0)
            {
                string dimIds = string.Join(", ", disallowed.Select(x => x.Key).ToArray());
                throw new WorkBookMessageException(string.Format(GetMessage(MessageEnum.DimensionIdNotAllowedForCustomer), dimIds), MessageEnum.DimensionIdNotAllowedForCustomer);
            }
        }

        // Check mandatory dimensions
        List<Dimension> dims = await ResolveAsync<List<WorkBook.Shared.ServiceModel.DTO.Dimension.Dimension>>(
            new DimensionAllVisualizationRequest() { JobEnable = true, JobIsOptional = false, Active = true });

        // Exclude those already specified through dedicated columns
        foreach (int id in new List<int>
                 {
                     (int)Dimensions.Company, (int)Dimensions.Project, 
                     (int)Dimensions.ProjectManager, (int)Dimensions.AccountManager, (int)Dimensions.ContactPerson,
                     (int)Dimensions.CostCenter, (int)Dimensions.Invoicing, (int)Dimensions.JobCategory,
                     (int)Dimensions.Customer
                 })
        {
            // Dimensions carried by dedicated job columns are removed from the mandatory list.
            // SingleOrDefault throws if the list holds the same id twice.
            Dimension dim = dims.SingleOrDefault(x => x.Id == id);
            if (dim != null)
            {
                dims.Remove(dim);
            }
        }

        // A non-null dictionary is needed so department and job type can be added and the later
        // lookups can run.
        if (request.Dimensions == null)
        {
            request.Dimensions = new Dictionary<int, int>();
        }

        if (request.CompanyDepartmentId != null)
        {
            // Department and job type are written under their dimension keys, replacing any value
            // the caller sent there. This makes them count toward the mandatory check and the
            // value check.
            request.Dimensions[(int)Dimensions.CompanyDepartment] = (int)request.CompanyDepartmentId;
        }
        
        if (request.JobTypeId != null)
        {
            request.Dimensions[(int)Dimensions.JobType] = (int)request.JobTypeId;
        }

        foreach (Dimension job in dims)
        {
            // The dictionary is non-null by now, so the first operand is always false. A
            // mandatory, active, job-enabled dimension with no key in the dictionary throws with
            // that dimension's name.
            if (request.Dimensions == null && job.JobMandatory || !request.Dimensions.ContainsKey(job.Id) &&
                                                               job.JobMandatory && job.Active && 
                                                               job.JobEnable)
            {
                throw new WorkBookMessageException(string.Format(GetMessage(MessageEnum.DimensionMissing), job.Name), MessageEnum.DimensionMissing);
            }
        }

        // Check correct dimensions (type and value)
        await ResolveAsync<bool>(new DimensionValuesCheckRequest
        {
            CompanyId = request.CompanyId,
            Changes = request.Dimensions.ToDictionary(x => x.Key, y => new DimensionValueChange
                { NewValue = y.Value })
        });

        // CreateJobAsync receives the request with its defaulted fields, together with the
        // resolved managers, fee material and price list.
        jobId = await CreateJobAsync(request, projectManager, accountManager, administrationFee, priceListId);

        // A comment is stored only when CommentData is present and a non-zero job id came back.
        if (request.CommentData != null && jobId != 0)
        {
            ConversationDTO conversation = await ResolveAsync<ConversationDTO>(
                new ConversationRequest { ReferenceId = jobId, ReferenceType = (int)ReferenceType.Job });

            // A job without a conversation gets a new one seeded with the comment; otherwise the
            // comment is appended to the existing conversation.
            if (conversation == null)
            {
                FullConversationDTOVisualization conversationDb = await ResolveAsync<FullConversationDTOVisualization>(
                    new WorkBook.Shared.ServiceModel.Requests.Conversation.InsertConversationRequest
                    {
                        Comment = request.CommentData,
                        JobId = jobId,
                        ReferenceId = jobId,
                        ReferenceType = (int)ReferenceType.Job
                    }, "PUT");
            
                if (conversationDb != null)
                {
                    conversationId = conversationDb.Id;
                    // The first comment's id is returned, or null when the new conversation
                    // reports no comments.
                    conversationCommentId = conversationDb.Comments.Count > 0 ? conversationDb.Comments.First().Id : default(int?);
                }
            }
            else
            {
                ConversationsCommentsDTO msg = await ResolveAsync<ConversationsCommentsDTO>(
                    new PutConversationCommentRequest { ConversationId = conversation.Id, Text = request.CommentData }, "PUT");
            
                if (msg != null)
                {
                    // Both ids are taken from the stored comment. If that call returns null, they
                    // keep their null values.
                    conversationId = msg.ConversationId;
                    conversationCommentId = msg.Id;
                }
            }
        }

        // The caller gets the new job id plus the conversation and comment ids, which are null
        // when no comment was stored.
        JobContactVisualization retObj = new JobContactVisualization()
        {
            Id = jobId, CommentId = conversationCommentId, ConversationId = conversationId
        };
            
        return retObj;
    }
}
