/*
 * Creates a job for the current user from a public create request. The request is first checked in
 * a long chain of guards against company access, the project and its retainer rules, customer
 * permissions, debtors, the department, the job type, folders, enum values and mandatory
 * dimensions. An in-process validation request then produces settings that are merged with the
 * request into an internal create request. CreateJobWithPostingConfiguration creates the job, and
 * a transaction then fixes several job flags. After the row exists, the method links folders,
 * merges a setup document, copies task documents and queues job folder generation. The internal
 * Put inserts the row under a number taken from the request or from the JobManCreateNewGetNum
 * stored procedure.
 */
using System.Data;
using ServiceStack;
using ServiceStack.OrmLite;
using ServiceStack.Text;

using WorkBook.Conversation.Module.Services;
using WorkBook.Jobs.DataAccess;
// using WorkBook.Jobs.Module.Interfaces; (namespace held by no part)
// using WorkBook.Jobs.Module.Utils; (namespace held by no part)
using WorkBook.RestEngine;
using WorkBook.RestEngine.Background;
// using WorkBook.RestEngine.Files; (namespace held by no part)
// using WorkBook.RestEngine.HttpClients; (namespace held by no part)
// using WorkBook.RestEngine.Shared.RequestRouting; (namespace held by no part)
using WorkBook.Settings.DataAccess;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
// using WorkBook.Shared.DataAccess.OrmLite; (namespace held by no part)
using WorkBook.Shared.DataAccess.Validation;
// using WorkBook.Shared.ServiceModel.DTO.AIAPI; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Material;
// using WorkBook.Shared.ServiceModel.DTO.Core.Resource; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Dimension;
// using WorkBook.Shared.ServiceModel.DTO.Dimension.Option; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Document; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Job;
// using WorkBook.Shared.ServiceModel.DTO.Messages.WorkBook; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Settings.Job;
// using WorkBook.Shared.ServiceModel.DTO.Settings.ServiceSetup; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Task;
// using WorkBook.Shared.ServiceModel.DTO.Timesheet; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Background;
// using WorkBook.Shared.ServiceModel.Requests.Code; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Shared.ServiceModel.Requests.Core.Material;
// using WorkBook.Shared.ServiceModel.Requests.Core.Resource; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Document;
using WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Documents;
using WorkBook.Shared.ServiceModel.Requests.Dimension;
// using WorkBook.Shared.ServiceModel.Requests.Dimension.Option; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.Resources;
using WorkBook.Shared.ServiceModel.Requests.Settings.Job;
// using WorkBook.Shared.ServiceModel.Requests.Settings.ServiceSetup; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Task;
// using WorkBook.Shared.ServiceModel.Requests.Timesheet.Time; (namespace held by no part)

namespace WorkBook.Jobs.Module.Services;

public partial class JobService : RestEngine.WorkBookService
{
    /// <summary>
    /// Every guard throws before anything is written, so a rejected request creates nothing. The
    /// result is the JobCreateEmployeeResult filled while creating, which may carry a document
    /// warning instead of an error.
    /// </summary>
    public async Task<JobCreateEmployeeResult> Put(JobCreateRequest request)
    {
        // Copied may only be set by in-process requests.
        if (request.Copied && !Request.IsInProcessRequest())
            throw new WorkBookServerException("Copied is not allowed to be set");
        
        
        if (string.IsNullOrWhiteSpace(request.Name))
            throw new WorkBookMessageException(this.GetMessage(MessageEnum.JOB_INSERT_NAME_BLANK), MessageEnum.JOB_INSERT_NAME_BLANK);

        // Each date is validated only when it is supplied.
        if (request.EndDate.HasValue) SqlParametersValidator.ValidateDateTime(request.EndDate, "EndDate");
        if (request.DeliveryDate.HasValue) SqlParametersValidator.ValidateDateTime(request.DeliveryDate, "DeliveryDate");
        if (request.StartDate.HasValue) SqlParametersValidator.ValidateDateTime(request.StartDate, "StartDate");


        var company = await this.ResolveAsync<Company>(new CompanyRequest {Id = request.CompanyId});
        if (company == null)
            throw new WorkBookMessageException(this.GetMessage(MessageEnum.JOB_DO_NOT_EXISTS), MessageEnum.JOB_DO_NOT_EXISTS);

        // The user needs one EmployeeCompany row for this company with both AllowJobCreate and
        // AllowJobAccess true.
        var canAccessCompany = await Db.ExistsAsync(Db.From<EmployeeCompany>()
            .Where(x => x.CompanyId == request.CompanyId && x.EmployeeId == UserSession.UserId && x.AllowJobCreate == true && x.AllowJobAccess == true));

        // The ¤T1¤ placeholder in the message is replaced with the company name.
        if (!canAccessCompany) throw new WorkBookMessageException(GetMessage(MessageEnum.OBJECT_USER_AS_X_NO_RIGHTS).Replace("¤T1¤", company.Name), MessageEnum.OBJECT_USER_AS_X_NO_RIGHTS);

        var project = await this.ResolveAsync<CustomerProject>(new ProjectRequest {Id = request.ProjectId});

        if (project == null)
            throw new WorkBookMessageException(GetMessage(MessageEnum.PROJECT_DO_NOT_EXISTS), MessageEnum.PROJECT_DO_NOT_EXISTS);

        if (project.Active == false)
            throw new WorkBookMessageException(GetMessage(MessageEnum.PROJECT_NOT_AVAILABLE), MessageEnum.PROJECT_NOT_AVAILABLE);

        // For a mixed retainer project, the distinct companies of its existing jobs must be empty
        // or exactly the requested company. For example, existing jobs in {3} allow company 3 but
        // reject company 5, and jobs in {3, 5} reject every company.
        if (project.ProjectRetainerIsMixedRetainer)
        {
            var allCompanyIdsForProject = await Db.WBSelectAsync<Job, int>(Db.From<Job>()
                .Where(j => j.ProjectId == request.ProjectId).Select(j => j.CompanyId));
            var allCompanyIsForProjectSet = allCompanyIdsForProject.ToHashSet();
            if (allCompanyIsForProjectSet.Count > 1 || (allCompanyIsForProjectSet.Count == 1 && !allCompanyIsForProjectSet.Contains(request.CompanyId)))
                throw MessageException(MessageEnum.PROJECT_EXISTING_IN_OTHER_SHARED_COMPANY, request.ProjectId.ToString());
        }

        Customer customer;
        // Any failure resolving the project's customer is reported as a missing project.
        try
        {
             customer = await this.ResolveAsync<Customer>(new CustomerRequest {Id = project.ResourceId});
        }
        catch (Exception)
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.PROJECT_DO_NOT_EXISTS), MessageEnum.PROJECT_DO_NOT_EXISTS);
        }

        var customerCompanyPermission = await this.ResolveAsync<CustomerCompanyPermission>(new CustomerCompanyPermissionCustomerCompanyRequest
        {
            CompanyId = request.CompanyId,
            ClientId = project.ResourceId
        });

        // A missing permission or NewJobPermission 0 denies creation. Value 1 allows only account
        // type 1, and value 2 allows account types up to 2. For example, permission 2 with account
        // type 3 is denied. Other permission values pass.
        if (customerCompanyPermission?.NewJobPermission is null or 0 ||
            customerCompanyPermission.NewJobPermission == 1 && UserSession.UserAccountType != 1 ||
            customerCompanyPermission.NewJobPermission == 2 && UserSession.UserAccountType > 2)
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.CUSTOMER_DOES_NOT_GIVE_YOU_ACCESS), MessageEnum.CUSTOMER_DOES_NOT_GIVE_YOU_ACCESS);
        }

        if (request.ContactResourceId.HasValue)
        {
            var contactResource  = await this.ResolveAsync<ResourceContact>(new ResourceContactRequest()
            {
                Id = request.ContactResourceId.Value
            });
            
            // The contact must exist and belong to the project's customer.
            if (contactResource == null || contactResource.ParentResourceId != project.ResourceId)
                throw new WorkBookMessageException(GetMessage(MessageEnum.JOB_INSERT_CONTACT_DO_NOT_EXISTS), MessageEnum.JOB_INSERT_CONTACT_DO_NOT_EXISTS);
        }

        var confirmedDebtorCheck = GetSystemVariable<bool>(SystemVariableEnum.JobCreateUseConfirmedDebtorsForCustomer);

        // A debtor becomes mandatory when the system variable, the customer-company permission or
        // the customer itself demands one. The permission is known to be non-null here, because
        // the check above throws for null.
        if (request.DebtorId == null && (confirmedDebtorCheck || customerCompanyPermission.JobCreateAddDebtor ||
             customer.JobCreateAddDebtor))
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.JOB_INSERT_NO_DEBTOR_SELECTED), MessageEnum.JOB_INSERT_NO_DEBTOR_SELECTED);
        }

        // One debtor list for the project's customer serves both the debtor and delivery-debtor
        // checks.
        var debtors = await this.ResolveAsync<List<CustomerDebtorVisualization>>(new CustomerDebtorsVisualizationRequest()
        {
            CustomerId = project.ResourceId,
        });
        
        if (request.DebtorId != null)
        {
            if (debtors == null || !debtors.Any(x => x.Id == request.DebtorId)) 
                throw new WorkBookMessageException(GetMessage(MessageEnum.JOB_INSERT_DEBTOR_DO_NOT_EXISTS), MessageEnum.JOB_INSERT_DEBTOR_DO_NOT_EXISTS);
            var debtor = debtors.SingleOrDefault(x => x.Id == request.DebtorId);
            if (debtor == null)
                throw new WorkBookMessageException(GetMessage(MessageEnum.JOB_INSERT_DEBTOR_DO_NOT_EXISTS), MessageEnum.JOB_INSERT_DEBTOR_DO_NOT_EXISTS);
            // Blocked debtors and delivery-only debtors cannot be the job's main debtor.
            if (debtor.Blocked == true || debtor.DeliveryDebtorOnly)
                throw new WorkBookMessageException(GetMessage(MessageEnum.JOB_INSERT_DEBTOR_SELECTED_BLOCKED), MessageEnum.JOB_INSERT_DEBTOR_SELECTED_BLOCKED);
        }

        if (request.DeliveryDebtorId != null)
        {
            // A delivery debtor must be in the list and unblocked; unlike the main debtor, a
            // delivery-only debtor is accepted here.
            var debtorDelivery = debtors.SingleOrDefault(x => x.Id == request.DeliveryDebtorId);
            if (debtorDelivery == null || debtorDelivery.Blocked == true)
                throw new WorkBookMessageException(GetMessage(MessageEnum.JOB_INSERT_DELIVERY_DEBTOR_NOT_IN_LIST), MessageEnum.JOB_INSERT_DELIVERY_DEBTOR_NOT_IN_LIST);
        }

        // On a retainer project, the first job is always allowed. Later jobs need an existing
        // master retainer job on the project with the same debtor.
        if (project.ProjectRetainer == true)
        {
            var projectExisting = await Db.ExistsAsync<Job>(j => j.ProjectId == project.Id);
            
            if (projectExisting == true)
            {
                var jobInCompanyExisting = await Db.ExistsAsync<Job>(j => j.ProjectId == project.Id && j.ProjectRetainerMasterJob == true && j.DebtorId == request.DebtorId);

                if (jobInCompanyExisting == false)
                    throw MessageException(MessageEnum.JOB_RETAINER_NEED_TO_CREATE_SUB_PROJECT);
            }
        }

        // Department
        var hasSearchedForDepartment = false;
        if (request.CompanyDepartmentId == null)
        {
            // When no department is given, the default for dimension 13 is taken from the new-job
            // dimension defaults for this contact, company and customer.
            request.CompanyDepartmentId = ((await ResolveAsync<List<DimensionJobDefault>>(new DimensionNewJobDefaultValuesRequest()
            {
                ClientContactId = request.ContactResourceId,
                CompanyId = request.CompanyId,
                ClientId = customer.Id
            }))?.FirstOrDefault(x => x.DimensionNumber == 13))?.DimensionDetailId;


            // The flag records that the department came from defaults, which changes the messages
            // below and allows a missing default to be dropped.
            if (request.CompanyDepartmentId != null)
                hasSearchedForDepartment = true;
        }
        
        if (request.CompanyDepartmentId is not null)
        {
            var department = await this.ResolveAsync<Department>(new DepartmentRequest {Id = request.CompanyDepartmentId.Value});

            if (department != null)
            {
                // An inactive department gets a different message depending on whether it was
                // requested or found from defaults.
                if (department.Active == false) 
                    throw new WorkBookMessageException(this.GetMessage(hasSearchedForDepartment ? MessageEnum.DEPARTMENT_DONT_ACTIVE_SEARCHED_FOR : MessageEnum.DEPARTMENT_DONT_ACTIVE), hasSearchedForDepartment ? MessageEnum.DEPARTMENT_DONT_ACTIVE_SEARCHED_FOR : MessageEnum.DEPARTMENT_DONT_ACTIVE);
                if (department.CompanyId != request.CompanyId)
                    throw new WorkBookMessageException(this.GetMessage(MessageEnum.DEPARTMENT_DONT_EXISTS_IN_COMPANY), MessageEnum.DEPARTMENT_DONT_EXISTS_IN_COMPANY);
            }
            else
            {
                // A requested department that does not exist is rejected, while a defaulted one
                // that does not exist is cleared and the job is created without a department.
                if (!hasSearchedForDepartment)
                    throw new WorkBookMessageException(this.GetMessage(MessageEnum.DEPARTMENT_DIDNT_EXISTS), MessageEnum.DEPARTMENT_DIDNT_EXISTS);

                request.CompanyDepartmentId = null;
            }
        }

        
        //Jobtype
        if (request.JobTypeId != null)
        {
            // Valid job types are the active options of dimension 17 for the company.
            var jobTypes = await this.ResolveAsync<List<DimensionOption>>(new DimensionOptionsRequest
            {
                DimensionId = 17,
                CompanyId = request.CompanyId,
                Active = true
            });

            if (!jobTypes.Any(x=> x.Id == request.JobTypeId.Value))
            {
                throw new WorkBookMessageException(this.GetMessage(MessageEnum.JOB_NEW_JOBTYPE_DO_NOT_EXIST).Replace("¤T1¤", request.JobTypeId.Value.ToString()), MessageEnum.JOB_NEW_JOBTYPE_DO_NOT_EXIST);
            }
        }

        if (!request.JobFolder.IsNullOrEmpty())
        {
            // The folder path must fit both the configured search limit and a fixed 200
            // characters; the configured limit is checked first.
            if (request.JobFolder.Length > GetSystemVariable<int>(SystemVariableEnum.MaxCharSearchInVisualization))
                throw MessageException(MessageEnum.JOB_NEW_FOLDERPATH_TO_LONG_FOR_SEARCH);
            if (request.JobFolder.Length > 200)
                throw MessageException(MessageEnum.JOB_NEW_FOLDERPATH_TO_LONG);
        }


        if (request.TeamId != null && !await Db.ExistsAsync<ResourceTeam>(rt => rt.Id == request.TeamId))
            throw new WorkBookMessageException(GetMessage(MessageEnum.JOB_INSERT_TEAM_DO_NOT_EXISTS), MessageEnum.JOB_INSERT_TEAM_DO_NOT_EXISTS);

        // Customer order numbers longer than 50 characters are rejected.
        if (request.CustomerOrderNumber != null && request.CustomerOrderNumber.Length > 50)
        {
            throw MessageException(MessageEnum.JOB_CUSTOMER_ORDER_NUMBER_TOO_LONG);
        }

        // Check folder ids
        if (request.FolderIds != null && request.FolderIds.Count > 0)
        {
            // Counts folder setups that match the ids and are active, of folder type 1, and either
            // for this company or for no company. When a department is set, they must also be for
            // that department or none.
            var folderSql = Db.From<JobFolderSetup>()
                .WBIn(x => x.Id, request.FolderIds)
                .Where(x => x.Active == true && x.FolderType == 1)
                .Where(x => x.CompanyId == request.CompanyId || x.CompanyId == null);
            if (request.CompanyDepartmentId is not null)
                folderSql.Where(x => x.DepartmentId == request.CompanyDepartmentId.Value || x.DepartmentId == null);

            // The ids are accepted only when that count equals the number of ids sent, so any id
            // failing a condition above makes the request fail.
            if (await Db.WBCountAsync(folderSql) != request.FolderIds.Count)
                throw new WorkBookMessageException(GetMessage(MessageEnum.JOB_FOLDER_DIFFERENT_IDS), MessageEnum.JOB_FOLDER_DIFFERENT_IDS);
        }

        // Administration fee
        if (request.AdministrationFeeId is not null)
        {
            // The administration fee must be an active material of material type 2.
            var materialTypes = await this.ResolveAsync<List<MaterialTypedDTO>>(new MaterialTypesRequest() { MaterialTypeId = 2, Active = true });
            if (!materialTypes.Any(x => x.Id == request.AdministrationFeeId))
                throw new WorkBookMessageException(this.GetMessage(MessageEnum.JOB_NEW_AF_MATERIAL_INVALID_TYPE), MessageEnum.JOB_NEW_AF_MATERIAL_INVALID_TYPE);
        }

        // Ticket coupon type and time registration values, when given, must be members of their
        // enum lists.
        if (request.TicketCuponTypeId != null && !EnumValueCheck(WBEnumsEnum.WBNewJobticketcoupontypeEnum, request.TicketCuponTypeId.Value))
            throw new WorkBookMessageException(GetMessage(MessageEnum.NEW_JOB_TICKET_COUPON_TYPE_INVALID), MessageEnum.NEW_JOB_TICKET_COUPON_TYPE_INVALID);


        if (request.TimeRegistrationAllowed != null &&  !EnumValueCheck(WBEnumsEnum.JobAllowTimeEnum, request.TimeRegistrationAllowed.Value))
            throw new WorkBookMessageException(GetMessage(MessageEnum.JOB_TIMEREGISTRATION_HAS_NOT_BEEN_SET_CORRECTLY), MessageEnum.JOB_TIMEREGISTRATION_HAS_NOT_BEEN_SET_CORRECTLY);


        // Check Mandatory
        var dims = await this.ResolveAsync<List<WorkBook.Shared.ServiceModel.DTO.Dimension.Dimension>>(new DimensionAllVisualizationRequest
        {
            JobEnable = true,
            JobIsOptional = false,
            Active = true
        });
        // These dimension ids are removed before the mandatory check, so they are never reported
        // missing here.
        var dimIdsInCore = new List<int> {11, 15, 19, 23, 31};
        foreach (var dimIdInCore in dimIdsInCore)
        {
            var dim = dims.SingleOrDefault(x => x.Id == dimIdInCore);
            if (dim is not null)
                dims.Remove(dim);
        }
        
        // Top-level fields override any caller-supplied value under keys 13, 17, 22, 29 and 30.
        // For example, JobTypeId 4 makes entry 17 equal 4 whatever the caller put there.
        request.MandatoryDimensions ??= new Dictionary<int, int>();
        if (request.CompanyDepartmentId is not null) request.MandatoryDimensions[13] = request.CompanyDepartmentId.Value;
        if (request.JobTypeId is not null) request.MandatoryDimensions[17] = request.JobTypeId.Value;
        if (request.TeamId is not null) request.MandatoryDimensions[22] = request.TeamId.Value;
        if (request.SalesManagerId is not null) request.MandatoryDimensions[29] = request.SalesManagerId.Value;
        if (request.ProductionManagerId is not null) request.MandatoryDimensions[30] = request.ProductionManagerId.Value;

        foreach (var dim in dims)
        {
            // The first dimension that is mandatory, active and job-enabled without a key in the
            // dictionary throws, with its name formatted into the message.
            if (null == request.MandatoryDimensions && dim.JobMandatory ||
                !request.MandatoryDimensions.ContainsKey(dim.Id) && dim.JobMandatory && dim.Active && dim.JobEnable)
                throw new WorkBookMessageException(string.Format(this.GetMessage(MessageEnum.JOB_MANDATORY_FIELD_MISSING), dim.Name), MessageEnum.JOB_MANDATORY_FIELD_MISSING);
        }
        
        //Check so we havent gotten available dims set to inactive or some other wrong value.
        await this.ResolveAsync<bool>(new DimensionValuesCheckRequest
        {
            CompanyId = request.CompanyId,
            Changes = request.MandatoryDimensions.ToDictionary(x => x.Key,
                y => new DimensionValueChange
                {
                    NewValue = y.Value
                })
        });

        //Validate
        var validateJobCreateInternalRequest = new ValidateJobCreateInternalRequest 
        {
            CompanyId = request.CompanyId,
            UserId = UserSession.UserId,
            JobId = request.JobId,
            JobName = request.Name,
            ProjectId = request.ProjectId,
            JobStatusId = request.JobStatusId ?? 0,
            JobTypeId = request.JobTypeId,
            DepartmentId = request.CompanyDepartmentId,
            DeliveryDate = request.DeliveryDate,
            EndDate = request.EndDate,
            TeamId = request.TeamId,
            AllowTimeRegistration = (short)(request.TimeRegistrationAllowed ?? 1),
            JobFolderPath = request.JobFolder,
            ResponsibleResourceId = request.JobManagerResourceId,
            AccountManagerResourceId = request.AccountManagerResourceId,
            FinanceManagerEmployeeId = request.FinanceManagerEmployeeId,
            Description = request.JobDescription,
            AdministrationFeeMaterialId = request.AdministrationFeeId,
            StartDate = request.StartDate,
            CreateNewJobDetail = request.CreateNewJobDetail ?? false,
            Chargeable = request.Chargeable,
            DebtorId = request.DebtorId,
            DoNotCreateJobFolders = request.DoNotCreateJobFolders,
            PricelistId = request.PriceListId,
            ClientContactId = request.ContactResourceId,
            SalesManagerEmployeeId = request.SalesManagerId,
            ProductionManagerEmployeeId = request.ProductionManagerId,
            CustomerOrderNumber = request.CustomerOrderNumber,
            DeliveryDebtorId = request.DeliveryDebtorId,
            TicketCouponType = request.TicketCuponTypeId,
            Copied = request.Copied,
            CostingCodeId = request.CostingCodeId
        };

        // The response is captured through the closure, so it stays null until the in-process call
        // completes and is read only after it.
        ValidateJobCreateInternalResponse validateJobCreateInternalResponse = null;
        await RunInProcessAsync(async () =>
        {
            validateJobCreateInternalResponse = await this.ResolveAsync<ValidateJobCreateInternalResponse>(validateJobCreateInternalRequest);
        });

        //Create
        var jobCreateInternalRequest = new JobCreateInternalRequest
        {
            CustomerId = project.ResourceId,
            CompanyId = validateJobCreateInternalRequest.CompanyId,
            UserId = validateJobCreateInternalRequest.UserId,
            JobId = validateJobCreateInternalRequest.JobId,
            JobName = validateJobCreateInternalRequest.JobName,
            ProjectId = validateJobCreateInternalRequest.ProjectId,
            JobStatusId = validateJobCreateInternalRequest.JobStatusId,
            JobTypeId = validateJobCreateInternalRequest.JobTypeId,
            DepartmentId = validateJobCreateInternalRequest.DepartmentId,
            DeliveryDate = validateJobCreateInternalRequest.DeliveryDate,
            EndDate = validateJobCreateInternalRequest.EndDate,
            TeamId = validateJobCreateInternalRequest.TeamId,
            AllowTimeRegistration = validateJobCreateInternalRequest.AllowTimeRegistration,
            JobFolderPath = validateJobCreateInternalRequest.JobFolderPath,
            ResponsibleResourceId = validateJobCreateInternalRequest.ResponsibleResourceId,
            AccountManagerResourceId = validateJobCreateInternalRequest.AccountManagerResourceId,
            FinanceManagerEmployeeId = validateJobCreateInternalRequest.FinanceManagerEmployeeId,
            Description = validateJobCreateInternalRequest.Description,
            AdministrationFeeMaterialId = validateJobCreateInternalRequest.AdministrationFeeMaterialId,
            StartDate = validateJobCreateInternalRequest.StartDate,
            CreateNewJobDetail = validateJobCreateInternalRequest.CreateNewJobDetail,
            Chargeable = validateJobCreateInternalRequest.Chargeable,
            DebtorId = validateJobCreateInternalRequest.DebtorId,
            DoNotCreateJobFolders = validateJobCreateInternalRequest.DoNotCreateJobFolders,
            PricelistId = validateJobCreateInternalRequest.PricelistId,
            ClientContactId = validateJobCreateInternalRequest.ClientContactId,
            SalesManagerEmployeeId = validateJobCreateInternalRequest.SalesManagerEmployeeId,
            ProductionManagerEmployeeId = validateJobCreateInternalRequest.ProductionManagerEmployeeId,
            CustomerOrderNumber = validateJobCreateInternalRequest.CustomerOrderNumber,
            DeliveryDebtorId = validateJobCreateInternalRequest.DeliveryDebtorId,
            TicketCouponType =  validateJobCreateInternalRequest.TicketCouponType,
            Copied = validateJobCreateInternalRequest.Copied,
            CostingCodeId = validateJobCreateInternalRequest.CostingCodeId,


            ExpenseAccountMethod = validateJobCreateInternalResponse.ExpenseAccountMethod,
            AddTeamResources = validateJobCreateInternalResponse.AddTeamResources,
            TimeRegistrationDescriptionRequired = validateJobCreateInternalResponse.TimeRegistrationDescriptionRequired,
            CustomerGroupId = validateJobCreateInternalResponse.CustomerGroupId,
            CustomerSegmentId = validateJobCreateInternalResponse.CustomerSegmentId,
            AllowMileageEntries = validateJobCreateInternalResponse.AllowMileageEntries,
            AllowExpenseEntries = validateJobCreateInternalResponse.AllowExpenseEntries,
            EnableSupportTickets = validateJobCreateInternalResponse.EnableSupportTickets,
            CurrentUser = validateJobCreateInternalResponse.CurrentUser,
            Company = validateJobCreateInternalResponse.Company,
            Client = validateJobCreateInternalResponse.Client,
            Project = validateJobCreateInternalResponse.Project,
            Material = validateJobCreateInternalResponse.Material,
            PostSpec = validateJobCreateInternalResponse.PostSpec,
            DimDefaultsDict = validateJobCreateInternalResponse.DimDefaultsDict,
            JobType = validateJobCreateInternalResponse.JobType,
            ClientCompany = validateJobCreateInternalResponse.ClientCompany,
            Responsible = validateJobCreateInternalResponse.Responsible
        };
        //INFO(jobInfo is the response)
        var jobInfo = new JobCreateEmployeeResult();
        // The later steps find the new job through jobInfo.JobId, which is read only after this
        // call.
        await CreateJobWithPostingConfiguration(request, project, jobInfo, jobCreateInternalRequest);
        
        // These flags are written in a separate transaction after creation and replace whatever
        // the create step stored for them. Mileage and expense entries are set to true, and the
        // timesheet flag comes from the validation response.
        this.ReuseConnection();
        await CreateTransactionAsync(async () =>
        {
            await Db.UpdateOnlyAsync(() => new Job()
            {
                MileageEntryAllowed = true,
                ExpenseEntryAllowed = true,
                AllowTimesheet = validateJobCreateInternalResponse.AllowTimesheetEntries,
                AllJobsActivityTransactions = false,
                TimeEntryAllowed = jobCreateInternalRequest.AllowTimeRegistration,
                JobFolderIndependentFromJobCountry = false,
                HasLocalFolder = false,
                HasHubSignalRintegration = false,
                SkipJobValidation = false
            },job=>job.JobID==jobInfo.JobId);
        });

        // The job is re-read so later steps see the row as it stands after the flag update.
        var jobInserted = await Db.SingleAsync<Job>(x => x.JobID == jobInfo.JobId);
        
        var job = jobInserted;
        // The job type drives both the document merge and the task document copy below.
        var jobType = await this.ResolveAsync<JobType>(new JobTypeRequest {Id = job.JobTypeId});

        if (request.FolderIds != null && request.FolderIds.Count > 0)
        {
            // Folder links are added only now, because they need the job's id.
            await Put(new JobFolderAddRequest
            {
                Id = job.Id,
                FolderIds = request.FolderIds
            });
        }

        // Create document
        if (jobType is { DocumentCreationSetupId: not null })
        {
            // The merged document is buffered in memory and the stream is disposed when the method
            // leaves this scope.
            using var ms = new MemoryStream();
            
            try
            {
                var doc = await ResolveAsync<HttpResult>(new MergedDocumentRequest
                {
                    Id = jobType.DocumentCreationSetupId.Value,
                    JobId = jobInfo.JobId
                });
                await doc.WriteToAsync(ms);
            }
            catch (HttpError httpError)
            {
                // Message 65391 from the merge becomes a warning on the result, and an ErrorId
                // header of "0" becomes warning 65601 naming the job type. Any other error is
                // rethrown and stops the method. In both warning cases execution continues to the
                // save.
                if (httpError.ErrorCode == "WorkBookMessageException" && httpError.GetBaseException() is WorkBookMessageException { MessageId: 65391 })
                {
                    jobInfo.ErrorMessage = this.GetMessage(MessageEnum.OBJECT_JOB_CREATION_SETUP_DOCUMENT_USERACCOUNT_WARNING);
                    jobInfo.ErrorNumber = 65391;
                }
                else if (httpError?.Headers["ErrorId"] == "0")
                {
                    jobInfo.ErrorMessage = this.GetMessage(MessageEnum.OBJECT_JOB_CREATION_SETUP_DOCUMENT_ERROR).Replace("¤T1¤", jobType.Name);
                    jobInfo.ErrorNumber = 65601;
                }
                else
                {
                    throw;
                }
            }
            
            // The stream is rewound so the save reads it from the start.
            ms.Seek(0, SeekOrigin.Begin);
            await ResolveAsync(new SaveDocumentRequest
            {
                RefId = jobInfo.JobId,
                RefType = 5,
                RequestStream = ms
            });
        }

        // Copy task documents from setup
        if (jobType is { TaskDuplicateMethod: 3 })
        {
            // With TaskDuplicateMethod 3, each task created from an origin task gets that origin's
            // documents. ErrorIfNotFound is false, so an origin without documents is skipped.
            var tasksInSetup = await ResolveAsync<List<WorkBook.Shared.ServiceModel.DTO.Task.Task>>(new TasksRequest
            {
                JobId = jobInfo.JobId
            });
            foreach (var task in tasksInSetup.Where(x => x.CreatedOriginTaskId != null))
            {
                await ResolveAsync(new DuplicateDocumentRequest
                {
                    RefId = task.CreatedOriginTaskId!.Value,
                    DestinationRefId = task.Id,
                    RefType = 2,
                    DestinationRefType = 2,
                    ErrorIfNotFound = false
                });
            }
        }

        // Folder generation is queued unless DoNotCreateJobFolders is explicitly true; null means
        // folders are created.
        if (request.DoNotCreateJobFolders != true)
        {
            CreateBackgroundWork(new CreateMessageQueueRequest
            {
                Request = new GenerateJobFoldersInternalRequest
                {
                    JobIds = new List<int>{job.Id},
                    ForceTemplateCreation = false,
                    ThrowError = true
                },
                Verb = "POST",
                ErrorType = CreateTaskErrorType.OnlyMessageToCurrentUserAndUseErrorTemplate,
                OnlyMessageToCurrentUser = false
            });
        }

        return jobInfo;
    }
    /// <summary>
    /// Inserts the job row from the create request's fields under the job number the request
    /// carries (validated by ValidateJobCreateInternalRequest), or else the number
    /// JobManCreateNewGetNum gives, and answers the new job read back by that number.
    /// </summary>
    public async Task<Job> Put(JobCreateInternalRequest request)
    {
        // When the request has no number and the procedure returns none, jobId.Value below throws
        // InvalidOperationException before any insert.
        var jobId = request.JobId ?? await GetNewJobNumber(request.UserId, request.CompanyId, request.CustomerId);
        // Absent dates default to today, Chargeable null stores Billable false, and missing type,
        // team, responsible, account manager, price list and expense method ids are stored as 0.
        await Db.InsertAsync(new Job
        {
            Id = jobId.Value,
            JobName = request.JobName,
            ProjectId = request.ProjectId,
            CompanyId = request.CompanyId,
            StatusId = request.JobStatusId,
            JobTypeId = request.JobTypeId ?? 0,
            CompanyDepartmentId = request.DepartmentId,
            LeveringsDato = request.DeliveryDate,
            StartDate = request.StartDate ?? DateTime.Today,
            EndDate = request.EndDate ?? DateTime.Today,
            CreateDate = DateTime.Now,
            CreateEmployeeId = request.UserId,
            TeamId = request.TeamId ?? 0,
            TimeEntryAllowed = request.AllowTimeRegistration,
            ResponsibleId = request.ResponsibleResourceId ?? 0,
            JobResponsibleId = request.AccountManagerResourceId ?? 0,
            FinanceManagerEmployeeId = request.FinanceManagerEmployeeId,
            SalesManagerEmpId = request.SalesManagerEmployeeId,
            ProductionManagerEmpId = request.ProductionManagerEmployeeId,
            Description = request.Description,
            Billable = request.Chargeable ?? false,
            DebtorId = request.DebtorId,
            PricelistID = request.PricelistId ?? 0,
            ContactId = request.ClientContactId,
            CustomerOrderNumber = request.CustomerOrderNumber,
            TicketCouponType = request.TicketCouponType,
            CostingCodeId = request.CostingCodeId,
            ExpAccMtd = request.ExpenseAccountMethod ?? 0,
            CustGrpId = request.CustomerGroupId,
            CustSegmentId = request.CustomerSegmentId,
            MileageEntryAllowed = request.AllowMileageEntries,
            ExpenseEntryAllowed = request.AllowExpenseEntries,
            SupportTicketEnable = request.EnableSupportTickets
        });
        return await Db.SingleByIdAsync<Job>(jobId.Value);
    }

    /// <summary>
    /// Calls JobManCreateNewGetNum with user, company and client. The job id goes in as an
    /// InputOutput parameter, DBNull when null, and the value the procedure leaves there is
    /// returned.
    /// </summary>
    private async Task<int?> GetNewJobNumber(int userId, int companyId, int clientId, int? jobId = null)
    {
        using (var sp = Db.SqlProc("JobManCreateNewGetNum", new { userId, companyId, clientId }))
        {
            var jobNumberParm = CreateSqlParameter("JobId", SqlDbType.Int, (object)jobId ?? DBNull.Value,
                direction: ParameterDirection.InputOutput);

            sp.Parameters.Add(jobNumberParm);

            await sp.ExecuteNonQueryAsync();

            // The output value is read only after the procedure has run, and it may be null.
            return jobNumberParm.ParseDbParameter<int?>();
        }
    }
}
