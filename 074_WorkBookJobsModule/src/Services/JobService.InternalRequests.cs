/*
 * Exposes the job REST endpoints and declares their request and response types. Most endpoints
 * pass the request to ResolveAsync, or wrap it in a feature query request and pass it to GetAsync
 * with the session's ActiveEmployerId. The internal post and three JSON patch endpoints first load
 * the job's Pcts and Areas onto the request and run JobRequestValidator. On failure they throw the
 * validator's result as an HTTP error instead of resolving. Post(JobsCompanysRequest) builds a
 * job's company list with computed intercompany flags. MoveAllStorageItemsAsync moves storage
 * items one at a time and moves finished ones back if any move fails.
 */
using System.Linq.Expressions;

using BaseJob = WorkBook.Jobs.BusinessModel.Job;
using BaseJobCompany = WorkBook.Jobs.BusinessModel.JobCompany;
using BaseJobCompanyAssignment = WorkBook.Jobs.BusinessModel.JobCompanyAssignment;
using BaseJobEmployeeAllocation = WorkBook.Jobs.BusinessModel.JobEmployeeAllocation;
using BaseJobEmployeeAllocationFixedPrice = WorkBook.Jobs.BusinessModel.JobEmployeeAllocationFixedPrice;
using BaseJobInterCompanySetting = WorkBook.Jobs.BusinessModel.JobInterCompanySetting;
using BaseJobLog = WorkBook.Jobs.BusinessModel.JobLog;

namespace WorkBook.Jobs.Module.Services;

[Authenticate]
public partial class JobService : WorkBookService
{
    /// <summary>
    /// Requires an authenticated caller through the class-level Authenticate, and it reads
    /// session.ActiveEmployerId. It serves both GET and POST on the same path.
    /// </summary>
    [HttpPost(WorkBook.Shared.Constants.RestApi.Jobs.RestPath)]
    [HttpGet(WorkBook.Shared.Constants.RestApi.Jobs.RestPath)]
    public async Task<List<Job>> Get(Job request)
    {
        // The incoming Job is wrapped in a GetJobs query request, and the session's
        // ActiveEmployerId is passed alongside it.
        return await GetAsync<Job>(new WorkBook.Jobs.Module.Features.Jobs.Queries.GetJobs.Request(request), session.ActiveEmployerId);
    }

    [AllowAnonymous]
    [HttpPost(WorkBook.Shared.Constants.RestApi.Jobs.GetTimeEntryRestPath)]
    [HttpGet(WorkBook.Shared.Constants.RestApi.Jobs.GetTimeEntryRestPath)]
    public async Task<List<Job>> Get(JobsGetTimeEntry request)
    {
        // Follows the same pattern as Get(Job), using the GetTimeEntryJobs query instead.
        return await GetAsync<Job>(new WorkBook.Jobs.Module.Features.Jobs.Queries.GetTimeEntryJobs.Request(request), session.ActiveEmployerId);
    }

    [HttpGet("jobs/applicant-count/{jobId}")]
    public async Task<int> Get(JobsGetJobApplicantCount request)
    {
        // Counts EmploymentApplication rows whose JobPostingJobId equals the route jobId. A job
        // with no applications gives 0.
        return await OrmLite
            .Select<EmploymentApplication>()
            .Where(x => x.JobPostingJobId == request.JobId)
            .CountAsync();
    }

    [HttpGet("/" + Shared.Constants.RestApi.Jobs.JobTotalHoursRestPath + "/{jobId}")]
    public async Task<JobTotalHours> Get(JobTotalHoursRequest request)
    {
        return await ResolveAsync<JobTotalHours>(request);
    }

    [Authenticate]
    [HttpGet(WorkBook.Shared.Constants.RestApi.Jobs.RestPath + "/{id}")]
    public async Task<Job> Get(JobGetRequest request)
    {
        return await ResolveAsync<Job>(request);
    }

    [Authenticate]
    [HttpGet(WorkBook.Shared.Constants.RestApi.Jobs.GetCustomerJobsRestPath)]
    public async Task<List<Job>> Get(JobsCustomerRequest request)
    {
        return await ResolveAsync<List<Job>>(request);
    }

    [HttpGet(WorkBook.Shared.Constants.RestApi.Jobs.InternalJobRestPath)]
    public async Task<List<Job>> Get(JobInternalRequest request)
    {
        // The request is wrapped in the GetJobsInternal query and sent to GetAsync with the
        // employer id.
        return await GetAsync<Job>(new WorkBook.Jobs.Module.Features.Jobs.Queries.GetJobsInternal.Request(request), session.ActiveEmployerId);
    }

    [HttpGet(WorkBook.Shared.Constants.RestApi.Jobs.GetProjectValuationRestPath)]
    public async Task<List<Job>> Get(JobsGetProjectSummaryByPeriod request)
    {
        // The request is wrapped in the GetProjectValuation query and sent to GetAsync with the
        // employer id.
        return await GetAsync<Job>(new WorkBook.Jobs.Module.Features.Jobs.Queries.GetProjectValuation.Request(request), session.ActiveEmployerId);
    }

    [HttpGet(WorkBook.Shared.Constants.RestApi.Jobs.GetAssignedInternalEmployeesRestPath)]
    public async Task<List<Employee>> Get(JobGetEmployeesAssignedRequest request)
    {
        return await ResolveAsync<List<Employee>>(request);
    }

    [Authenticate]
    [HttpGet("/" + Shared.Constants.RestApi.Jobs.RestPath + "/{id}/InterCompanySettings")]
    public async Task<JobInterCompanySetting> Get(JobInterCompanySettingsGetRequest request)
    {
        return await ResolveAsync<JobInterCompanySetting>(request);
    }

    //Put
    [HttpPut(WorkBook.Shared.Constants.RestApi.Jobs.InternalJobRestPath)]
    public async Task<Job> Put(JobInternalRequest request)
    {
        return await ResolveAsync<Job>(request);
    }

    //Post
    [HttpPost(WorkBook.Shared.Constants.RestApi.Jobs.InternalJobRestPath)]
    public async Task<Job> Post(JobInternalRequest request)
    {
        // First validate the request
        request.Pcts = await OrmLite.SelectAsync(x => x.Where(y => y.JobId == request.Id));
        // Pcts and Areas are reloaded from the database for request.Id before validation,
        // replacing whatever the caller sent in those properties.
        request.Areas = await OrmLite.SelectAsync(x => x.Where(y => y.JobId == request.Id));
        // The validator gets the session, the caller's permission constraints, the base form of
        // the request and the freshly loaded Pcts and Areas.
        var validationInput = new WorkBook.Jobs.Logic.JobRequestValidator.ValidationInput
        {
            Session = session,
            PermissionConstraints = request.PermitConstraints,
            Request = request.ToBase(),
            Pcts = request.Pcts,
            Areas = request.Areas
        };

        var validator = new Jobs.Logic.JobRequestValidator(Db);

        // After CanPost returns false, the code reads validationInput.Result and throws it as an
        // HTTP error, so ResolveAsync runs only for a request that passed.
        if (!await validator.CanPost(validationInput))
        {
            var errorResult = validationInput.Result;

            // The status is set to 500 for every refusal, whatever the validator result holds.
            Response.StatusCode = 500;
            throw errorResult.ToHttpError();
        }
        // Next create the request
        return await ResolveAsync<Job>(request);
    }

    //Delete
    [HttpDelete(WorkBook.Shared.Constants.RestApi.Jobs.InternalJobRestPath)]
    public async Task<bool> Delete(JobInternalRequest request)
    {
        return await ResolveAsync<bool>(request);
    }

    //Delete
    [HttpDelete(WorkBook.Shared.Constants.RestApi.Jobs.RestPath + "/{id}")]
    public async Task<bool> Delete(JobDeleteRequest request)
    {
        return await ResolveAsync<bool>(request);
    }

    [Authenticate]
    [HttpDelete("/" + Shared.Constants.RestApi.Jobs.RestPath + "/{id}/RelatedInvoiceOrderDeliveryNotesCascading")]
    public async Task<bool> Delete(JobsDeleteRelatedInvoiceOrderDeliveryNotesRequest request)
    {
        return await ResolveAsync<bool>(request);
    }

    //Patch
    [Authenticate]
    [HttpPatch("/" + Shared.Constants.RestApi.Jobs.InternalJobRestPath)]
    public async Task<Job> Patch(JobJsonPatchInternalRequest request)
    {
        // Used to Verify if the batch request will successfully run through the validation layer
        if (request.Verify)
        {
            // With Verify set, a failed verification ends the call here. A passing verification
            // does not return: the request goes on through validation and ResolveAsync just like
            // one without Verify.
            var verification = await VerifyInternalJobPatch(request);
            if (verification.Valid == false)
            {
                Request.SetVerificationFailure(verification);
                // The verification failure is recorded on the Request and an empty Job is returned
                // instead of throwing, so no validation or resolve happens.
                return new Job();
            }
        }

        // First validate the request
        request.Pcts = await OrmLite.SelectAsync(x => x.Where(y => y.JobId == request.Id));
        // As in Post, Pcts and Areas for request.Id replace any values the caller sent.
        request.Areas = await OrmLite.SelectAsync(x => x.Where(y => y.JobId == request.Id));
        var validationInput = new WorkBook.Jobs.Logic.JobRequestValidator.ValidationInput
        {
            Session = session,
            PermissionConstraints = request.PermitConstraints,
            Request = request.ToBase(),
            Pcts = request.Pcts,
            Areas = request.Areas
        };

        var validator = new Jobs.Logic.JobRequestValidator(Db);

        // Uses CanPatch rather than CanPost. A refusal gets the same fixed 500 status and thrown
        // error as Post.
        if (!await validator.CanPatch(validationInput))
        {
            var errorResult = validationInput.Result;

            Response.StatusCode = 500;
            throw errorResult.ToHttpError();
        }

        // Next create the request
        return await ResolveAsync<Job>(request);
    }

    //Patch
    [HttpPatch("/" + Shared.Constants.RestApi.Jobs.InternalJobRestPath + "/" + Shared.Constants.RestApi.Jobs.InternalJobNullMimicRestPath)]
    public async Task<Job> Patch(JobJsonPatchInternalNullMimicRequest request)
    {
        // First validate the request
        request.Pcts = await OrmLite.SelectAsync(x => x.Where(y => y.JobId == request.Id));
        // Validates exactly like the other JSON patch. The two differ only in the
        // ClassPatchNoDefaultValues base of the request type.
        request.Areas = await OrmLite.SelectAsync(x => x.Where(y => y.JobId == request.Id));
        var validationInput = new WorkBook.Jobs.Logic.JobRequestValidator.ValidationInput
        {
            Session = session,
            PermissionConstraints = request.PermitConstraints,
            Request = request.ToBase(),
            Pcts = request.Pcts,
            Areas = request.Areas
        };

        var validator = new Jobs.Logic.JobRequestValidator(Db);

        // A refusal stops the request before ResolveAsync, with status 500.
        if (!await validator.CanPatch(validationInput))
        {
            var errorResult = validationInput.Result;

            Response.StatusCode = 500;
            throw errorResult.ToHttpError();
        }
        // Next create the request
        var response = await ResolveAsync<Job>(request);
        return response;
    }

    //Patch
    [HttpPatch("/" + Shared.Constants.RestApi.Jobs.InternalJobRestPath + "/{id}")]
    public async Task<Job> Patch(JobJsonPatchInternalRequestById request)
    {
        // First validate the request
        request.Pcts = await OrmLite.SelectAsync(x => x.Where(y => y.JobId == request.Id));
        // The Id bound from the "/{id}" route segment selects the Pcts and Areas loaded here.
        request.Areas = await OrmLite.SelectAsync(x => x.Where(y => y.JobId == request.Id));
        var validationInput = new WorkBook.Jobs.Logic.JobRequestValidator.ValidationInput
        {
            Session = session,
            PermissionConstraints = request.PermitConstraints,
            Request = request.ToBase(),
            Pcts = request.Pcts,
            Areas = request.Areas
        };

        var validator = new Jobs.Logic.JobRequestValidator(Db);

        // Same CanPatch gate as the other patch endpoints: on refusal, status 500 and the
        // validator result is thrown.
        if (!await validator.CanPatch(validationInput))
        {
            var errorResult = validationInput.Result;

            Response.StatusCode = 500;
            throw errorResult.ToHttpError();
        }
        // Next create the request
        var response = await ResolveAsync<Job>(request);
        return response;
    }

    //Patch
    [HttpPatch(WorkBook.Shared.Constants.RestApi.Jobs.InternalJobProjectSummarysRestPath)]
    public async Task<JobProjectSummary> Patch(JobProjectSummarysPartialUpdateInternalRequest request)
    {
        return await ResolveAsync<JobProjectSummary>(request);
    }

    [Obsolete("Was send earlier for Job modtaskEntry flow")]
    [HttpPost(WorkBook.Shared.Constants.RestApi.Jobs.JobIdListRestPath)]
    public async Task<List<Job>> Post(JobGetMultipleIdRequest request)
    {
        return await ResolveAsync<List<Job>>(request);
    }

    /// <summary>
    /// Migration endpoint for clearing bugdet data, HR-249 (API)
    /// </summary>
    /// <param name="request"></param>
    [HttpPatch(WorkBook.Shared.Constants.RestApi.Jobs.GetClearBudgetData)]
    public async Task<object> Patch(JobsClearBudgetData request)
    {
        return await ResolveAsync<object>(request);
    }

    /// <summary>
    /// The functions sets UNC path to null for each folder in the database.
    /// </summary>
    /// <param name="request"></param>
    /// <returns></returns>
    [HttpPatch(WorkBook.Shared.Constants.RestApi.Jobs.GetClearFolderUnc)]
    public async Task<object> Patch(JobsClearFolderUnc request)
    {
        return await ResolveAsync<object>(request);
    }

    [HttpPost(WorkBook.Shared.Constants.RestApi.Jobs.GetMoveFolderUncPath)]
    public async Task<JobsMoveFolderUncResponse> Post(JobsMoveFolderUncRequest request)
    {
        return await ResolveAsync<JobsMoveFolderUncResponse>(request);
    }

    /// <summary>
    /// Moves each item from its old root and provider to its new ones through the document service,
    /// one item at a time. If any move throws, every move that had finished is moved back and the
    /// exception is rethrown.
    /// </summary>
    private async Task MoveAllStorageItemsAsync(List<DocumentsStorageItem> storageItems)
    {
        // Holds each projection whose move finished, in order. It is typed dynamic so the catch
        // block can read the anonymous fields.
        var moveOperationsSuccess = new List<dynamic>();

        var selection = from c in storageItems
                        select new
                        {
                            // The new path is NewRoot followed by Item, and the old path is
                            // OldRoot followed by Item. Item is therefore read as a path
                            // relative to the root. With OldRoot "\\a\" and NewRoot "\\b\", an
                            // Item of "x\y" yields old "\\a\x\y" and new "\\b\x\y".
                            newUNC = c.NewRoot + c.Item,
                            newStorageProviderId = c.NewProviderId,
                            oldUNC = c.OldRoot + c.Item,
                            oldStorageProviderId = c.OldProviderId
                        };

        // The query is deferred, so each projection is built as the loop reaches it.
        try
        {
            foreach (var moveOperation in selection)
            {
                // Each move is awaited before the next one starts, so on failure the list holds
                // exactly the moves that finished before the failing one. Every move is sent with
                // SkipAccessCheck set and the "MOVE" operation.
                await ResolveAsync<bool>(new DocumentsModifyInternalRequest
                {
                    Id = moveOperation.oldStorageProviderId,
                    DirectoryPath = moveOperation.oldUNC,
                    DestinationProviderId = moveOperation.newStorageProviderId,
                    Destination = moveOperation.newUNC,
                    SkipAccessCheck = true
                }, "MOVE");
                // An item is added only after its ResolveAsync returns, so the item whose move
                // threw is not moved back.
                moveOperationsSuccess.Add(moveOperation);
            }
        }
        catch
        {
            // Move the already moved items back to their original location
            foreach (var item in moveOperationsSuccess)
            {
                // The reverse move swaps source and destination, so the new provider and path
                // become the source. Items are moved back in the same order they were moved. If
                // one of these calls throws, that exception leaves the catch block, the remaining
                // items stay moved, and the first exception is not rethrown.
                await ResolveAsync<bool>(new DocumentsModifyInternalRequest
                {
                    Id = item.newStorageProviderId,
                    DirectoryPath = item.newUNC,
                    DestinationProviderId = item.oldStorageProviderId,
                    Destination = item.oldUNC,
                    SkipAccessCheck = true
                }, "MOVE");
            }
            // Rethrows the original exception, with its stack trace, once every reverse move has
            // finished.
            throw;
        }
    }

    [HttpPost(WorkBook.Shared.Constants.RestApi.Jobs.GetJobCompanysRestPath)]
    public async Task<object> Post(JobsCompanysRequest request)
    {
        // Only one access check runs. It targets the work-order planning job when one is given,
        // and JobId otherwise. A true result from the check rejects the call with
        // UnauthorizedAccessException. If both ids are null, JobId.Value throws
        // InvalidOperationException.
        if (request.WorkOrderPlanningJobId != null)
        {
            if (PartnerJobAccessCheckOnWorkOrder(this.session.ActiveCompanyId, request.WorkOrderPlanningJobId.Value))
            {
                throw new UnauthorizedAccessException("You cant do this");
            }
        }
        else
        {
            if (PartnerJobAccessCheck(this.session.ActiveCompanyId, request.JobId.Value))
            {
                throw new UnauthorizedAccessException("You cant do this");
            }
        }

        // customerId is the company of the work-order planning job when one is given, and the
        // active company otherwise.
        var customerId = session.ActiveCompanyId;

        if (request.WorkOrderPlanningJobId != null)
        {
            // Single<int> gives the company of the work-order planning job's company row.
            customerId = Db.Single<int>(Db.From<JobCompany>().Where(x => x.JobId == request.WorkOrderPlanningJobId).Select(x => x.CompanyId));
        }

        // ownerCompany is the company loaded for customerId. When a planning job is given, that is
        // the planning job's company rather than the active one. Its intercompany switches feed
        // the query below, and its defaults feed the computed flags.
        var ownerCompany = await ResolveAsync<Company>(new CompanyGetRequest { Id = customerId });

        // The active company fills both ActiveCompanyId and OwnerCompanyId. Only whether a
        // matching row exists matters, and that decides whether the job-owner row is read.
        bool canBillToIntercompany = await Db.ExistsAsync(new Jobs.QueryRequests.CheckForValidIntercompanyQuery
        {
            ActiveCompanyId = session.ActiveCompanyId,
            JobId = request.JobId,
            OwnerCompanyId = session.ActiveCompanyId,
            OwnerCompanyInterCompanyEnabled = ownerCompany.InterCompanyEnabled,
            EnablePartnerTimeAndMaterialRegistrationEnabled = ownerCompany.EnablePartnerTimeAndMaterialRegistration
        });

        // Stays null unless intercompany billing is allowed and the client differs from
        // ownerCompany. Whether it is null changes how both computed flags below are derived.
        JobCompanyDTO jobOwnerCompanyResult = null;

        // Because && short-circuits, customerParameters.Value is read here only when
        // canBillToIntercompany is true.
        if (canBillToIntercompany && request.customerParameters.Value.ClientCompanyId != ownerCompany.Id)
        {
            jobOwnerCompanyResult = await Db.SingleAsync<JobCompanyDTO>(new Jobs.QueryRequests.OwnerCompanySelect
            {
                OwnerCompanyId = session.ActiveCompanyId,
                ClientCompanyId = customerId,
                JobId = request.JobId
            });
        }

        // customerParameters.Value is read here in every case, so a request without
        // customerParameters throws InvalidOperationException by this line. The request's client
        // company is sent as OwnerCompanyId and customerId as CompanyId.
        var intercompanies = await Db.SelectAsync<Company>(new Jobs.QueryRequests.IntercompaniesSelect
        {
            OwnerCompanyId = request.customerParameters.Value.ClientCompanyId,
            CompanyId = customerId,
            JobId = request.JobId,
        });

        // This value is used only as one condition of IntercompanySettlementEnabled below.
        var sysvar266 = await this.GetSysVar266();



        // Each Company is copied field by field, and only the last two fields are computed. &&
        // binds tighter than ||, so IntercompanySettlementEnabled is false when
        // CanPartnerUseService2 holds for the client. Otherwise it is true when sysvar266 holds,
        // CanBillToJob is not false and there is no job-owner row, or when the row's flag is true.
        // Example: sysvar266 true, CanBillToJob null and no row gives true, while a row with its
        // flag false gives false. TimeAndMaterialRegistrationAllowed takes the row's value and
        // falls back to ownerCompany.AllowInterCompanyTimeEntryDefault when there is no row or the
        // value is null.
        var companys = intercompanies.Select(x => new JobCompanyDTO
        {
            Id = x.Id,
            OfficialCompanyName = x.OfficialCompanyName,
            ExternalCode = x.ExternalCode,
            CompanyNo = x.CompanyNo,
            Name = x.Name,
            Description = x.Description,
            ExtendedDescription = x.ExtendedDescription,
            CompanyType = x.CompanyType,
            BookingCompanyType = x.BookingCompanyType,
            IsSupplier = x.IsSupplier,
            VatClientType = x.VatClientType,
            DefaultSupplierAccount = x.DefaultSupplierAccount,
            DefaultPaymentTermsId = x.DefaultPaymentTermsId,
            DefaultAlternatePayeeId = x.DefaultAlternatePayeeId,
            DefaultPaymentMethodId = x.DefaultPaymentMethodId,
            Position = x.Position,
            OrganizationNo = x.OrganizationNo,
            WorkCode = x.WorkCode,
            DefaultCurrency = x.DefaultCurrency,
            DefaultCurrencyRate = x.DefaultCurrencyRate,
            DefaultCurrencyDate = x.DefaultCurrencyDate,
            Inactive = x.Inactive,
            WebAddress = x.WebAddress,
            ContactPerson = x.ContactPerson,
            HasAgreement = x.HasAgreement,
            PriceListId = x.PriceListId,
            Xt = x.Xt,
            DefaultOurContactEmployeeId = x.DefaultOurContactEmployeeId,
            DefaultSupplierContactPersonId = x.DefaultSupplierContactPersonId,
            EmployeeFunctionId = x.EmployeeFunctionId,
            GlobalLocationNumber = x.GlobalLocationNumber,
            SearchName = x.SearchName,
            SubscriptionStartDate = x.SubscriptionStartDate,
            SubscriptionStartDateFinalInvoice = x.SubscriptionStartDateFinalInvoice,
            SubscriptionEndDate = x.SubscriptionEndDate,
            SubscriptionLength = x.SubscriptionLength,
            SubscriptionJobId = x.SubscriptionJobId,
            BankAccount = x.BankAccount,
            Websites = x.Websites,
            DefaultWarehouseId = x.DefaultWarehouseId,
            ExternalId = x.ExternalId,
            ReferenceId = x.ReferenceId,
            ArchacticCode = x.ArchacticCode,
            SalimarId = x.SalimarId,
            OrgNo = x.OrgNo,
            Lei = x.Lei,
            SearchNameUpperCase = x.SearchNameUpperCase,
            DefaultPartnerEmployee = x.DefaultPartnerEmployee,
            DefaultDimensionStructureId = x.DefaultDimensionStructureId,
            Email = x.Email,
            Enotification = x.Enotification,
            StreetAddress = x.StreetAddress,
            PostalCode = x.PostalCode,
            City = x.City,
            LegalName = x.LegalName,
            CountryIso2Code = x.CountryIso2Code,
            Type = x.Type,
            IntercompanySettlementEnabled = this.CanPartnerUseService2(request.customerParameters.Value.ClientCompanyId) ? false :
                (sysvar266 && x.CanBillToJob != false
                    && jobOwnerCompanyResult == null || jobOwnerCompanyResult?.InterCompanySettlementEnabled == true),
            TimeAndMaterialRegistrationAllowed = jobOwnerCompanyResult?.TimeAndMaterialRegistrationAllowed ?? ownerCompany.AllowInterCompanyTimeEntryDefault,
        }).ToList();


        // The response is an anonymous object with these four properties. ClientCompanyId and
        // ClientCompanyName come from ownerCompany, the customerId company, not from the request's
        // ClientCompanyId.
        return new
        {
            ClientCompanyId = ownerCompany.Id,
            ClientCompanyName = ownerCompany.Name,
            IntercompanySettlementDefaultEnabled = ownerCompany.InterCompanySettlementEnableDefault,
            Companys = companys
        };
    }


    /// <summary>
    /// Unlike the job patches, no Pcts or Areas are loaded. On refusal, the HTTP status comes from
    /// the validator result's StatusCode rather than a fixed 500.
    /// </summary>
    [HttpPatch(WorkBook.Shared.Constants.RestApi.Jobs.RestPath + "/{id}/InterCompanySettings")]
    public async Task<JobInterCompanySetting> Patch(JobsInterCompanySettingsPatchRequest request)
    {
        // First validate the request
        var validationInput = new WorkBook.Jobs.Logic.JobInterCompaniesRequestValidator.ValidationInput
        {
            Session = session,
            Request = request.ToBase()
        };

        var validator = new Jobs.Logic.JobInterCompaniesRequestValidator(Db);

        if (!await validator.CanPatch(validationInput))
        {
            var errorResult = validationInput.Result;
            Response.StatusCode = (int)errorResult.StatusCode;
            throw errorResult.ToHttpError();
        }

        // Next create the request
        return await ResolveAsync<JobInterCompanySetting>(request);
    }
}

#region Request/Responses

/// <summary>
/// Internal request used to trigger the standard
/// rest api for internal usage only.
/// It is not specifying a file id by default
/// </summary>
public class JobInternalRequest : JobRequestParameters
{
}

/// <summary>
/// Used to verify the patch based on the transient data
/// </summary>
public class JobVerifyRequest : IJobRequestParameters, IReturn<JobVerifyResponse>
{
    public int Id { get; set; }
    public string Number { get; set; }
    public string Name { get; set; }
    public string Description { get; set; }
    public int? ProjectTypeId { get; set; }
    public int? JobTypeId { get; set; }
    public int? StatusId { get; set; }
    public int? ProjectManagerId { get; set; }
    public int? ProjectContractorId { get; set; }
    public int? ContactId { get; set; }
    public System.DateTime? CreationDate { get; set; }
    public int? SupplierBaseId { get; set; }
    public string ClosingDate { get; set; }
    public string EstStartDate { get; set; }
    public string EstEndDate { get; set; }
    public System.DateTime? ActStartDate { get; set; }
    public System.DateTime? ActEndDate { get; set; }
    public string ProjectCode { get; set; }
    public string TimeProjectCode { get; set; }
    public string GoodsProjectCode { get; set; }
    public string ExpenseProjectCode { get; set; }
    public string SalesProjectCode { get; set; }
    public string PriceCode { get; set; }
    public int? PriceListId { get; set; }
    public int? ResponsibleId { get; set; }
    public int? CurRespondId { get; set; }
    public string City { get; set; }
    public string StreetAddress { get; set; }
    public string PostalCode { get; set; }
    public int? CurrencyId { get; set; }
    public System.DateTime? CurrencyDate { get; set; }
    public int? CurrentCurrencyRate { get; set; }
    public double CurrencyRate { get; set; }
    public int? OwnerCompanyId { get; set; }
    public int? AssignedCompanyId { get; set; }
    public int? OrigAssignedCompanyId { get; set; }
    public int? CompanyId { get; set; }
    public string Remark { get; set; }
    public bool? AllowExceeding { get; set; }
    public bool? Billable { get; set; }
    public string CostUnitLevel { get; set; }
    public int? CostUnitId { get; set; }
    public bool? Hold { get; set; }
    public bool? IntCoBillable { get; set; }
    public int? ServiceTypeId { get; set; }
    public bool? ProjectProgressControl { get; set; }
    public bool? ShowOnWeb { get; set; }
    public string WebDescription { get; set; }
    public string WebApplyTo { get; set; }
    public string WebContact { get; set; }
    public System.DateTime? RegistrationDate { get; set; }
    public string WebEmail { get; set; }
    public string WebAlertTo { get; set; }
    public byte[] BlobText { get; set; }
    public System.DateTime? LastChangeDate { get; set; }
    public int? LastChangeUserId { get; set; }
    public bool? ApplicationOfVat { get; set; }
    public decimal? MarginPct { get; set; }
    public bool? ProjectRevenueControl { get; set; }
    public int? RecipeId { get; set; }
    public string ContractRef { get; set; }
    public byte[] TextMergeFieldXml { get; set; }
    public string ProdPriceCode { get; set; }
    public string CurrentReference { get; set; }
    public int? CustomerSatisfactionResponsibleId { get; set; }
    public decimal? FinalPaymentPayedAmount { get; set; }
    public int? FinalPaymentPayedDocumentId { get; set; }
    public int? FinalPaymentPayedLastSetVersionId { get; set; }
    public bool? UseJobTypePriceList { get; set; }
    public int? ReferenceCompanyId { get; set; }
    public int? ReferencePersonId { get; set; }
    public decimal? BookedValue { get; set; }
    public decimal? ProjectBudgetHours { get; set; }
    public System.DateTime? DueDate { get; set; }
    public int? MainJobId { get; set; }
    public string VartId { get; set; }
    public string IFSProjectId { get; set; }
    public int? AccountYearId { get; set; }
    public bool? IsFullyBooked { get; set; }
    public string PriorityOfCase { get; set; }
    public string ContactView { get; set; }
    public string ProcurementResultFullText { get; set; }
    public string TransIdFromArchive { get; set; }
    public string ExternalErrorAndWarningTxt { get; set; }
    public string ClientReferenceNo { get; set; }
    public string ExternalLinkSiteCode { get; set; }
    public string ExternalLinkNoteCode { get; set; }
    public string ExternalLinkLinkRegion { get; set; }
    public string ProjectSpecialField { get; set; }
    public string ProjectSpecialShortField { get; set; }
    public bool? DefWorkOrderPlanningPhaseOnAOnly { get; set; }
    public System.DateTime? ConfirmedFinishDate { get; set; }
    public System.DateTime? AccountToDate { get; set; }
    public decimal? ProjectUtilizationBudget { get; set; }
    public int? WorkOrderGridTypeId { get; set; }
}

/// <summary>
/// The verified response for the patch/(post,put,delete)
/// </summary>
public class JobVerifyResponse
{
    public int Id { get; internal set; }
    /// <summary>
    /// The setters are internal, so only code in this assembly fills the response.
    /// Patch(JobJsonPatchInternalRequest) reads Valid to decide whether to stop early.
    /// </summary>
    public bool Valid { get; internal set; }
    public List<string> Problems { get; internal set; }
}

/// <summary>
/// Internal request used to trigger the standard
/// rest json patch api for internal usage only.
/// It is not specifying a file id by default
/// </summary>
public class JobJsonPatchInternalRequest : WorkBook.RestEngine.Patching.ClassPatch<WorkBook.Shared.ServiceModel.Model.wbInTeGr.Job>, IJobRequestParameters
{
    /// <summary>
    /// Id names the job whose Pcts and Areas the patch endpoint loads before validation.
    /// </summary>
    public int Id { get; set; }
}

// Below two are needed because of behaviour in RestEngine.Reflection.TypeBuilder.BuildWithProperties
// where the String, Datetime etc are generated as string types which is deserialize to default value if no value is given 
public class JobJsonPatchInternalNullMimicRequest : WorkBook.RestEngine.Patching.ClassPatchNoDefaultValues<WorkBook.Shared.ServiceModel.Model.wbInTeGr.Job>, IJobRequestParameters
{
    /// <summary>
    /// Used the same way: Id selects the Pcts and Areas loaded before CanPatch runs.
    /// </summary>
    public int Id { get; set; }
}

/// <summary>
/// The "/{id}" internal patch route binds to this type, which builds on ClassPatchById.
/// </summary>
public class JobJsonPatchInternalRequestById : WorkBook.RestEngine.Patching.ClassPatchById<WorkBook.Shared.ServiceModel.Model.wbInTeGr.Job>, IJobRequestParameters
{
    /// <summary>
    /// Bound from the "{id}" route segment and used to load the job's Pcts and Areas.
    /// </summary>
    public int Id { get; set; }
}

/// <summary>
/// Adds no members to JobsERPCodeRequest; it only gives the internal call a type of its own.
/// </summary>
public class JobsERPCodeInternalRequest : WorkBook.Shared.ServiceModel.Requests.Job.JobsERPCodeRequest
{
}

#endregion Request/Responses
