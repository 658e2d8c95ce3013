/*
 * Serves job endpoints for the current job: computed-field processing, properties, folders,
 * details, plans and prices, job lists, creating jobs for employees, duplicating jobs, moving a
 * job to another client, and tags. Most handlers read the current job through `job` and pass on a
 * rebuilt request that carries its id, either through Gateway.Send or to _jobLogic and
 * _productLogic. Both duplicate handlers create the copy with Put(JobCreateRequest) inside
 * CreateTransactionAsync, then copy the original's top-level job folders. Moving a job to a client
 * works in a fixed order: it patches the chargeable flags, debtor and price list, logs the
 * changes, retargets purchase orders and job folders, and then sends a notification.
 */
using System.Net;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Settings.Job;
using WorkBook.Shared.ServiceModel.Extensions;
using WorkBook.Shared.ServiceModel.Requests.Dimension;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.Job.Job;
using WorkBook.Shared.ServiceModel.Requests.Job.JobPlan;
using WorkBook.Shared.ServiceModel.Requests.Job.JobPriceList;
using WorkBook.Shared.ServiceModel.Requests.Settings.Projects;
using WorkBook.Shared.ServiceModel.Responses.Job;
using WorkBook.Jobs.Logic.DataAccess;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.CustomCode;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.Dimension;
using WorkBook.Shared.ServiceModel.DTO.DocumentsStorage.Document;
using WorkBook.Shared.ServiceModel.DTO.Hours;
using WorkBook.Shared.ServiceModel.DTO.Job.Detail;
using WorkBook.Shared.ServiceModel.DTO.Job.PurchaseOrders;
using WorkBook.Shared.ServiceModel.DTO.Job.Virtualization;
using WorkBook.Shared.ServiceModel.DTO.Job.Price;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Settings.CompanyDepartment;
using WorkBook.Shared.ServiceModel.DTO.Settings.PriceLists;
using WorkBook.Shared.ServiceModel.Notifications;
using WorkBook.Shared.ServiceModel.Requests.Core.Helpers;
using WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Documents;
using WorkBook.Shared.ServiceModel.Requests.Job.Hours;
using WorkBook.Shared.ServiceModel.Requests.Job.Invoices;
using WorkBook.Shared.ServiceModel.Requests.Job.JobPrice;
using WorkBook.Shared.ServiceModel.Requests.Job.JobTeam;
using WorkBook.Shared.ServiceModel.Requests.Job.Order;
using WorkBook.Shared.ServiceModel.Requests.Job.OrderOverview;
using WorkBook.Shared.ServiceModel.Requests.Job.PriceList;
using WorkBook.Shared.ServiceModel.Requests.Job.PurchaseOrders;
using WorkBook.Shared.ServiceModel.Requests.Job.Purchasing;
using WorkBook.Shared.ServiceModel.Requests.Job.Virtualizations;
using WorkBook.Shared.ServiceModel.Requests.Settings.CompanyDepartment;
using static WorkBook.Shared.ComparableExtensions;
using JobStatusConstants = WorkBook.Shared.Constants.JobStatusConstants;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Model;
using WorkBook.RestEngine.Security;
using WorkBook.RestEngine.Shared;
using IRequestExtensions = ServiceStack.IRequestExtensions;
using CostingCodeConstants = WorkBook.Shared.Constants.CostingCodeConstants;

namespace WorkBook.Jobs.Module.Services;

[Authenticate]
public partial class JobService : WorkBookService
{
    /// <summary>
    /// An empty array returns at once. A null array skips the id check, so the processor gets the
    /// query with no filter, covering every job.
    /// </summary>
    public async Task ProcessComputedFields(int[] jobIds)
    {
        if (jobIds is { Length : 0 })
            return;

        var query = Db.From<Shared.ServiceModel.DTO.Job.Job>();

        // The given ids are narrowed to those that JobGetIdsRequest returns for the session's
        // company. If none are left, the method logs a warning and returns, so a list of only
        // other companies' ids never falls through to the unfiltered query.
        if (jobIds is not null)
        {
            // This is a validation if the client is allowed to process these jobs
            var allowedJobIds =
                (
                    await Gateway.Send(new JobGetIdsRequest()
                    {
                        Ids = jobIds,
                        CompanyId = UserSession.CompanyId
                    })
                ).ToList();

            Log.Info($"Found {allowedJobIds?.Count} of {jobIds?.Length} for process computed fields");

            if (allowedJobIds is not null && allowedJobIds.Count != 0)
            {
                // The query is limited to the allowed ids and ordered by newest id first.
                query.Where(x => Sql.In(x.Id, allowedJobIds))
                    .OrderByDescending(x => x.Id);
            }
            else
            {
                Log.Warning($"{nameof(ProcessComputedFields)}: No jobs id was valid for job {jobIds} company {UserSession.CompanyId}.");
                return;
            }
        }

        // The processor gets the expression as built: either unfiltered when the ids were null, or
        // limited to the allowed ids.
        await _computedFieldsProcessor.Process(query);
    }

    public JobGetPropertiesResponse Get(JobGetPropertiesRequest request)
    {
        // Properties come from _jobLogic for the current job. The response is returned as it comes
        // back.
        JobGetPropertiesResponse responseFromDb = _jobLogic.HandleProperties(request, job);
        return responseFromDb;
    }

    /// <summary>
    /// The mode-specific response comes from _jobLogic. Its JobFolders list is then filled by one
    /// of two list requests, and both carry only the job id.
    /// </summary>
    public async Task<JobGetByModeResponseVisualization> Get(JobGetByModeRequest request)
    {
        var response = await _jobLogic.HandleGetByMode(job, request);

        // If the job's default folder has an id, the folders are listed by job folder id.
        // Otherwise every folder for the job is listed.
        var jobFolders = job.DefaultJobFolder.id.HasValue ?
            await Gateway.Send(new JobFolderListByJobFolderIdInternalRequest()
            {
                JobId = job.Id
            }) :
            await Gateway.Send(new JobFolderListForJobInternalRequest()
            {
                JobId = job.Id
            });

        response.JobFolders = jobFolders.ToList();

        return response;
    }

    public async Task<List<JobDetail>> Get(JobDetailListRequest request)
    {
        // The filter flags are copied from the caller. JobId is always replaced with the current
        // job's id and the session is attached, so any job id in the incoming request is ignored.
        var list = (await Gateway.Send(new JobDetailListRequest()
        {
            JobId = job.Id,
            UserSession = UserSession,
            NoAccessProducts = request.NoAccessProducts,
            OnlyTopProduct = request.OnlyTopProduct,
            OnlyContainer = request.OnlyContainer,
            IncludeNotApproved = request.IncludeNotApproved,
            ExcludeSubProducts = request.ExcludeSubProducts
        })).ToList();

        return list;
    }

    public async Task<JobDescriptionResponse> Get(JobDescriptionRequest request)
    {
        // Only the description of the current job is returned. Nothing is sent or loaded.
        return new JobDescriptionResponse()
        {
            Description = job.Description
        };
    }

    public async Task<JobDescriptionResponse> Put(JobDescriptionUpdateRequest request)
    {
        // The HTML description is updated first. The status code then depends only on the text
        // that was sent.
        await _jobLogic.HandleHTMLUpdate(request);

        // An empty string gives Created. Any other value, including null, gives NoContent.
        return new JobDescriptionResponse()
        {
            StatusCode = request.Description == "" ? HttpStatusCode.Created : HttpStatusCode.NoContent
        };
    }

    public async Task<JobPlanListResponseVisualization> Get(JobPlanListRequest request)
    {
        // IncludeResult is always sent as false, whatever the caller wanted. The date range,
        // resources, work category, status, counterpart mapping and plan type are copied from the
        // request.
        List<JobPlan> jobPlanList = await Gateway.Send(new JobPlanListRequest()
        {
            JobId = job.Id,
            StartDate = request.StartDate,
            EndDate = request.EndDate,
            ResourceIds = request.ResourceIds,
            WorkCategoryId = request.WorkCategoryId,
            IncludeResult = false,
            FirstOrDefaultOnly = request.FirstOrDefaultOnly,
            Status = request.Status,
            MapCounterparts = request.MapCounterparts,
            JobPlanTypeId = request.JobPlanTypeId
        });

        JobPlanListResponseVisualization act = new JobPlanListResponseVisualization();

        act.JobPlanList = jobPlanList;

        return act;

    }

    public async Task<List<JobPriceVisualization>> Get(JobPriceVisualizationListRequest request)
    {
        // LongVersionForVisualization is always true here. The parent filter is taken from the
        // request.
        List<JobPriceVisualization> jobPrices = (await Gateway.Send(new JobPriceVisualizationListRequest()
        {
            JobId = job.Id,
            LongVersionForVisualization = true,
            HasParentId = request.HasParentId,
            ParentId = request.ParentId
        })).ToList();

        return jobPrices;
    }

    public async Task<JobPlan> Put(JobPlanCreateRequest request)
    {
        // Availabilities are worked out by _jobLogic from the job and the request before the plan
        // is created. They replace anything the caller sent, and only four fields are passed on.
        var jobPlanAvailabilities = await _jobLogic.HandleJobPlanCreateRequest(job, request);

        JobPlan createJobPlan = await Gateway.Send(new JobPlanCreateRequest()
        {
            JobId = job.Id,
            Availabilities = jobPlanAvailabilities,
            LocationCounterpartyId = request.LocationCounterpartyId,
            NotificationMethod = request.NotificationMethod
        });
        JobPlan act = createJobPlan;
        return act;
    }

    public async Task<JobPlanDeleteResultVisualization> Delete(JobPlanDeleteRequest request)
    {
        // The delete result lists the ids of every removed plan. Each of them gets its own delete
        // notification below.
        JobPlanDeleteResultVisualization delete = await Gateway.Send(new JobPlanDeleteRequest()
        {
            JobKey = request.JobKey,
            Id = request.Id,
        });
        JobPlanDeleteResultVisualization actt = delete;

        string? notificationMethod = null;

        // Only the exact string of NotificationMethod.Notification is passed on. Any other value,
        // including other method names or null, is sent as null.
        if (request.NotificationMethod == NotificationMethod.Notification.ToString())
        {
            notificationMethod = NotificationMethod.Notification.ToString();
        }

        // One notification request is sent for each deleted plan id, with the action "delete".
        foreach (int id in delete.JobPlanIds)
        {
            Gateway.Send(new JobPlanDeleteNotificationRequest()
            {
                Id = id,
                JobPlanAction = "delete",
                NotificationMethod = notificationMethod,
            });
        }
        return actt;
    }

    public async Task<string> Get(JobWorkRequestPrintRequest request)
    {
        // The draft rows of the given job are fetched, optionally with descriptions.
        var draftForPrinting = await Gateway.Send(new JobWorkRequestGetDraftForPrintingRequest()
        {
            JobId = request.JobId,
            IncludeDescription = request.IncludeDescription
        });
        // Rows are sorted by booking date and then by begin time before the printer formats them.
        // For example, two rows on the same date print in order of start time.
        WorkBookListPrinter printer = new WorkBookListPrinter(draftForPrinting.OrderBy(jp => jp.BookingDate).ThenBy(jp => jp.BeginTime).ToList());

        return printer.Print();
    }

    public async Task<JobPrice> Put(JobPriceCreateRequest request)
    {
        // This local job is loaded through GetLockedJobAsync, so the price is created against the
        // locked row rather than the `job` used by the other handlers.
        var job = await _jobLogic.GetLockedJobAsync(request.JobId);
        // Mobility and budget ids are looked up for the product on this job. They are copied into
        // the create request as MobilityId and BudgetId.
        JobMobility mobility = await _productLogic.FindMobilityAndBudget(job.Id, request.ProductId);
        // The requested ParentId is kept as ReferenceId. The ParentId that is sent is the direct
        // parent that _productLogic resolves from it.
        int? parentId = request.ParentId;

        return await Gateway.Send(new JobPriceCreateRequest()
        {
            JobId = job.Id,
            ProductId = request.ProductId,
            ProductFavouriteSetId = request.ProductFavouriteSetId,
            ParentId = await _productLogic.FindDirectParentId(job.Id, request.ProductId, parentId),
            ReferenceId = parentId,
            JobPriceTypes = request.JobPriceTypes,
            ProductNumbers = request.ProductNumbers,
            SpecificationText = request.SpecificationText,
            ExternalJobNo = request.ExternalJobNo,
            CostTotalPrice = request.CostTotalPrice,
            CostUnitPrice = request.CostUnitPrice,
            CostCount = request.CostCount,
            CostPriceTypeId = request.CostPriceTypeId,
            SalesTotalPrice = request.SalesTotalPrice,
            SalesUnitPrice = request.SalesUnitPrice,
            SalesCount = request.SalesCount,
            SalesPriceTypeId = request.SalesPriceTypeId,
            MobilityId = mobility.MobilityId,
            BudgetId = mobility.BudgetId,
            PrintableDescription = request.PrintableDescription,
            ResourceId = request.ResourceId,
            ExplodedPriceListSalesPrice = request.ExplodedPriceListSalesPrice,
            ExplodedPriceListCostPrice = request.ExplodedPriceListCostPrice,
            SalesPricePerUnitOverridden = request.SalesPricePerUnitOverridden
        });
    }

    #region Employees - JobList

    public async Task<JobViewVisualization> Get(JobViewRequest request)
    {
        // The job view comes entirely from _jobLogic.
        JobViewVisualization jvv = await _jobLogic.GetJobViewInfo(request);

        return jvv;
    }

    public async Task<PagedResult<JobNew>> Get(JobListRequest request)
    {
        // The session is attached to the request before the list is paged, so the result follows
        // the calling user.
        request.UserSession = UserSession;
        return await _jobLogic.JobList(request);
    }

    public async Task<JobCreateEmployeeResult> Put(JobCreateEmployeeRequest request)
    {
        // Only active departments of the requested company are listed for the check below.
        PagedResult<CompanyDepartmentVisualization> companyDepartmentList = await Gateway.Send(new CompanyDepartmentListRequest()
        {
            UserSession = UserSession,
            CompanyId = request.CompanyId,
            OnlyActive = true
        });
        // A department id that is not among those active departments is cleared. The job is then
        // created with no department instead of the request being rejected. A null id never
        // matches, so it stays null.
        if (!companyDepartmentList.ResultList.Any(x => Equals(x.Id, request.CompanyDepartmentId)))
        {
            request.CompanyDepartmentId = null;
        }

        return await _jobLogic.CreateJob(UserSession, request: request);
    }

    public async Task<JobCreateDuplicateJobResponse> Put(JobCreateDuplicateJobRequest request)
    {
        // Throws ArgumentNullException when there is no current job, before anything is sent.
        ArgumentNullException.ThrowIfNull(job);

        JobCreateEmployeeResult newJob = null;
        List<JobTeam> jobTeamList = null;
        // The original team is read only when it is to be copied. Copying = true is set on the
        // list request.
        if (request.CopyInternalProjectTeam)
        {
            jobTeamList = (await Gateway.Send(new JobTeamListRequest()
            {
                JobId = request.OriginalJobId,
                Copying = true
            })).ToList();
        }

        List<int>? dimensions = null;
        if (request.MandatoryDimensions)
        {
            // The ids of the mandatory manual dimensions are collected. An empty list becomes
            // null, so the create request gets either real ids or null.
            dimensions = (await Gateway.Send(new DimensionGetManuallyListRequest() { IncludeMandatory = true }))?.Select(x => x.Id).ToList();
            if (dimensions?.Count == 0)
            {
                dimensions = null;
            }

        }

        // Asking for the job folder to be copied first reads the original job's root document
        // folder.
        if (request.CopyJobFolder)
        {
            var folder = await Gateway.Send(new DocumentGetRootFolderRequest()
            {
                JobId = request.OriginalJobId
            });

            var copyBelongToId = folder.Id;
            if (!request.CopyContents)
            {
                copyBelongToId = folder.DocumentFolderId;
            }

            int? documentFolderId = request.DocumentFolderId;
            // A positive DocumentFolderId copies the original root folder into that folder under
            // the requested name and ends the call. No job is created, and the response carries
            // JobId 0 with the original company id. With no id, or a value of zero or less,
            // duplication goes on.
            if (documentFolderId.HasValue && request.DocumentFolderId!.Value > 0)
            {
                await Gateway.Send(new CopyJobFolderAndDocumentRequest
                {
                    OriginalJobId = request.OriginalJobId,
                    CopyFromDocumentId = folder.Id,
                    DuplicateJobFolderName = request.Name,
                    CopyBelongToDocumentId = request.DocumentFolderId.Value,
                    BelongToJobFolderId = null
                });

                return new JobCreateDuplicateJobResponse
                {

                    JobCreateEmployeeResult = new JobCreateEmployeeResult
                    {
                        JobId = 0,
                        CompanyId = job.CompanyId
                    }
                };
            }
        }

        {
            // The requested name is used unless it is null or only whitespace. For example, "  "
            // falls back to the original job's name.
            string newJobName = !string.IsNullOrWhiteSpace(request.Name) ? request.Name : job.Name;
            // Creating the job and copying the team run inside one CreateTransactionAsync call.
            await CreateTransactionAsync(async () =>
            {
                await Task.WhenAll(
                    GetAndCreateNewJob(),
                    Task.CompletedTask
                );

                if (request.CopyInternalProjectTeam)
                {
                    // First throws InvalidOperationException if no team member has ParentFlag set.
                    // The flagged member is removed so that only the other members are added.
                    var jt = jobTeamList.First(x => x.ParentFlag);

                    //Prosjektleder opprettes av stored procedure
                    jobTeamList.Remove(jt);

                    // The remaining members keep their job access, and a missing portal access
                    // type becomes 1. FilterInvalid drops rejected entries and user access checks
                    // are skipped. The new job id is read from newJob, so this must run after
                    // GetAndCreateNewJob has finished.
                    await Put(new JobTeamAddInternalRequest()
                    {
                        Requests = jobTeamList.Select(jt => new JobTeamAddRequest()
                        {
                            JobId = newJob.JobId,
                            ResourceId = jt.ResourceId,
                            JobAccess = jt.JobAccess,
                            PortalAccessType = jt.PortalAccessType ?? 1
                        }).ToArray(),
                        FilterInvalid = true,
                        IgnoreUserAccess = true
                    });
                }
            });

            // Most fields of the new job are copied from the original. The project comes from the
            // request when it is given, Chargeable comes from request.IsBillable, Copied is true,
            // and a linked JobId is sent only when request.Item.JobId is not 0.
            async Task GetAndCreateNewJob()
            {
                newJob = await Put(new JobCreateRequest
                {
                    CompanyId = job.CompanyId,
                    Name = newJobName,
                    ProjectId = request.ProjectId ?? job.ProjectId,
                    JobStatusId = job.StatusId,
                    JobTypeId = job.JobTypeId,
                    JobId = request.Item.JobId != 0 ? request.Item.JobId : null,
                    CompanyDepartmentId = job.CompanyDepartmentId,
                    DeliveryDate = job.LeveringsDato,
                    EndDate = duplicatedEndDate,
                    TeamId = job.TeamId,
                    TimeRegistrationAllowed = (int)job.TimeEntryAllowed,
                    JobManagerResourceId = job.ResponsibleId,
                    AccountManagerResourceId = job.JobResponsibleId,
                    JobDescription = job.Description,
                    StartDate = job.StartDate,
                    CreateNewJobDetail = createNewJobDetail,
                    Chargeable = request.IsBillable,
                    DebtorId = job.DebtorId,
                    PriceListId = job.PricelistID,
                    ContactResourceId = job.ContactId,
                    MandatoryDimensions = dimensions,
                    Copied = true,
                    CostingCodeId = job.CostingCodeId
                });
            }
        }

        #region JobFolder
        // Only root folders of the original job are copied, which means ParentId is null and
        // neither deletion field is set. They are inserted for newJob.JobId with level 1, the
        // session user and one UTC time per folder. An empty result inserts nothing.
        if (request.CopyJobFolders)
        {
            var jobFolders = await Db.SelectAsync(Db.From<JobFolder>()
                .Where(x => x.JobId == request.OriginalJobId && x.ParentId == null)
                .And(x => x.DeletedBy == null && x.DeletedDateTime == null));

            if (jobFolders.Count != 0)
            {
                await Db.InsertAllAsync(jobFolders.Select(jobFolder =>
                _jobFolderConverter.DuplicateJobFolder(jobFolder, newJob.JobId, 1, UserSession.UserId, DateTime.UtcNow)
                ).ToArray());
            }
        }
        #endregion

        JobCreateDuplicateJobResponse duplicate = new()
        {
            JobCreateEmployeeResult = newJob
        };

        return duplicate;
    }

    /// <summary>
    /// Works like the PUT handler, with these differences: there is no null check on the job, no
    /// team is copied, and it never returns early for a document folder. Folders are duplicated
    /// through JobFolderLogic using session values.
    /// </summary>
    public async Task<JobCreateDuplicateJobResponse> Post(JobCreateDuplicateJobRequest request)
    {
        JobCreateEmployeeResult newJob = null;
        List<JobTeam> jobTeamList = null;

        List<int>? dimensions = null;
        if (request.MandatoryDimensions)
        {
            dimensions = (await Gateway.Send(new DimensionGetManuallyListRequest() { IncludeMandatory = true }))?.Select(x => x.Id).ToList();
            if (dimensions?.Count == 0)
            {
                dimensions = null;
            }

        }

        int? folderId = null;

        if (request.CopyJobFolder)
        {
            var folder = await Gateway.Send(new DocumentGetRootFolderRequest()
            {
                JobId = request.OriginalJobId
            });

            // With CopyContents the root folder's own id is taken. Otherwise its DocumentFolderId
            // is taken.
            folderId = request.CopyContents ? folder.Id : folder.DocumentFolderId;
        }

        string newJobName = !string.IsNullOrWhiteSpace(request.Name) ? request.Name : job.Name;
        await CreateTransactionAsync(async () =>
        {
            await Task.WhenAll(
                GetAndCreateNewJob(),
                Task.CompletedTask
            );
        });

        // Uses the same mapping as the PUT handler, except that a linked JobId is passed only when
        // it is greater than zero. Both 0 and negative ids become null.
        async Task GetAndCreateNewJob()
        {
            newJob = await Put(new JobCreateRequest
            {
                CompanyId = job.CompanyId,
                Name = newJobName,
                ProjectId = request.ProjectId ?? job.ProjectId,
                JobStatusId = job.StatusId,
                JobTypeId = job.JobTypeId,
                JobId = request.Item.JobId > 0 ? request.Item.JobId : null,
                CompanyDepartmentId = job.CompanyDepartmentId,
                DeliveryDate = job.LeveringsDato,
                EndDate = duplicatedEndDate,
                TeamId = job.TeamId,
                TimeRegistrationAllowed = (int)job.TimeEntryAllowed,
                JobManagerResourceId = job.ResponsibleId,
                AccountManagerResourceId = job.JobResponsibleId,
                JobDescription = job.Description,
                StartDate = job.StartDate,
                CreateNewJobDetail = createNewJobDetail,
                Chargeable = request.IsBillable,
                DebtorId = job.DebtorId,
                PriceListId = job.PricelistID,
                ContactResourceId = job.ContactId,
                MandatoryDimensions = dimensions,
                Copied = true,
                CostingCodeId = job.CostingCodeId
            });
        }

        #region JobFolder
        if (request.CopyJobFolders)
        {
            // One duplicate code and one session time are taken before the folders are read. Every
            // copied folder shares them.
            var duplicateCode = UserSession.CharacterString(1);
            DateTime date = UserSession.CurrentDateTime;

            var jobFolderLogic = new JobFolderLogic(this);
            var jobFolders = await Db.SelectAsync(Db.From<JobFolder>()
                .Where(x => x.JobId == request.OriginalJobId && x.ParentId == null)
                .And(x => x.DeletedBy == null && x.DeletedDateTime == null));

            if (jobFolders.Count != 0)
            {
                // Each root folder is copied to the new job by JobFolderLogic, and all of them are
                // inserted in one InsertAllAsync call.
                await Db.InsertAllAsync(jobFolders.Select(jobFolder =>
                jobFolderLogic.DuplicateJobFolder(jobFolder, newJob.JobId, duplicateCode, UserSession.UserId, date)
                ).ToArray());
            }
        }
        #endregion

        return new()
        {
            JobCreateEmployeeResult = newJob
        };
    }

    public async Task<JobMoveJobToClientResponse> Put(JobMoveJobToClientRequest request)
    {
        // The job view is read once, before any change. Its values feed the purchase order loop,
        // the notification and the response.
        JobViewVisualization? job = await _jobLogic.GetJobViewInfo(request.JobId);

        CompanyPriceListVisualization? priceList = null;

        // A price list id of 0 means clear the price list and is turned into null. Any other id
        // must be found among the company price lists. If it is not found, the call fails with
        // PreconditionFailed and the PriceListNotFound message before anything is changed.
        if (request.PriceListId.HasValue)
        {
            if (request.PriceListId == 0)
            {
                request.PriceListId = null;
            }
            else
            {
                priceList = (await Gateway.Send(new CompanyPriceListRequest()
                {
                    Id = request.PriceListId,
                    CompanyTypeVisibilityAndAccess = false
                })).Results.FirstOrDefault(x => x.Id == request.PriceListId);

                if (priceList == null)
                {
                    throw new RestException(HttpStatusCode.PreconditionFailed, new WarningResponse(GetMessage(MessageEnum.PriceListNotFound), false));
                }
            }
        }

        // A price refresh is reported only when a new price list was found. Prices are kept if the
        // job is fixed price or the caller asks to keep them.
        bool priceRefreshRequired = priceList != null;
        bool keepPrice = Equals(job.FixedPrice, true) || request.KeepPrice;

        // The two chargeable flags are aligned. A non-chargeable job forces non-chargeable
        // details, and non-chargeable details force a non-chargeable job. For example, job true
        // with details false ends as both false.
        if (Equals(request.ChargeableJob, false))
        {
            request.ChargeableDetails = false;
        }

        bool chargeableDetailsHasValue = request.ChargeableDetails != null;

        if (chargeableDetailsHasValue && request.ChargeableDetails == false)
        {
            request.ChargeableJob = false;
        }

        // The chargeable patch is sent when a details value is present or the job's chargeable
        // flag changes. FixedPrice is patched true only when the job is not chargeable and details
        // are false.
        if (chargeableDetailsHasValue || job.Chargeable != request.ChargeableJob)
        {
            var updateJobRequest = new JobPatchRequest();
            var patch = new Dictionary<string, string>();
            patch.Add($"{nameof(JobPatchRequest<Job>.Id)}", VToS(request.Job.JobId));
            patch.Add($"{nameof(JobPatchRequest<Job>.Chargeable)}", VToS(request.ChargeableJob));
            patch.Add($"{nameof(JobPatchRequest<Job>.FixedPrice)}", VToS(!request.ChargeableJob && request.ChargeableDetails == false));

            if (request.ChargeableDetails != null)
            {
                patch[$"{nameof(JobPatchRequest<Job>.Chargeable)}"] = VToS(request.ChargeableJob);
            }
            updateJobRequest.Patch = patch;

            updateJobRequest.RefreshJob = true;

            await Gateway.Send(updateJobRequest);
        }

        // Historikk - Endret til.
        if (priceList != null)
        {
            // A history entry with the new list's name is written only when a price list was
            // found. Clearing the list writes none.
            await Gateway.Send(new JobPriceListWriteHistoryRequest()
            {
                JobId = request.JobId,
                PriceListName = priceList.Name
            });
        }

        // The old debtor, taken from request.Job, and the new debtor are loaded in one request.
        var customers = await Gateway.Send(new CustomerGetListRequest()
        {
            Ids = new List<int>()
            {
                request.Job.DebtorId,
                request.DebtorId
            },
            UserSession = UserSession
        });

        Customer? oldCust = customers.FirstOrDefault(x => Equals(x.Id, request.Job.DebtorId));
        Customer? newCust = customers.FirstOrDefault(x => Equals(x.Id, request.DebtorId));

        // A customer change entry is written only when the display names differ. A customer that
        // is not found counts as a null name on its side.
        if (!Equals(oldCust?.DisplayName, newCust?.DisplayName))
        {
            await Gateway.Send(new JobInternalChangeUpdateRequest()
            {
                JobId = request.JobId,
                ChangeType = (int)JobInternalChangeTypes.Customer,
                NewValue = newCust?.DisplayName,
                PreviousValue = oldCust?.DisplayName,
                UserId = UserSession.UserId
            });
        }


        // The second patch always sets the debtor. The price list is set to the requested id, or
        // to null when it was cleared or not given.
        var patch2 = new Dictionary<string, string>()
        {
            {nameof(JobPatchRequest<Job>.Id),VToS(request.JobId)},
            {nameof(JobPatchRequest<Job>.DebtorId),VToS(request.DebtorId)}
        };

        if (request.PriceListId == null)
        {
            patch2.Add(nameof(JobPatchRequest<Job>.PricelistID), VToS((int?)null));
        }
        else
        {
            patch2.Add(nameof(JobPatchRequest<Job>.PricelistID), VToS(request.PriceListId));
        }
        await Gateway.Send(new JobPatchRequest()
        {
            Patch = patch2,
            RefreshJob = true
        });

        // The duplicate code, user id and session time are taken before the transaction, for use
        // inside MoveJobFolders.
        var duplicateCode = UserSession.CharacterString(1);
        var userId = UserSession.UserId;
        DateTime date = UserSession.CurrentDateTime;

        // Purchase orders move with the job when ChangeGridType is null or 2.
        var transferPOGrid = request.ChangeGridType == null || request.ChangeGridType == 2;

        // Builds a patch that points one purchase order's ReceptiveResourceId at the new customer.
        Func<int, PurchaseOrderUpdateRequest> createPurchaseOrderUpdateRequest = po => new PurchaseOrderUpdateRequest()
        {
            Patch = new Dictionary<string, string>
            {
                { nameof(PurchaseOrder.Id), po.ToString() },
                { nameof(PurchaseOrder.ReceptiveResourceId), newCust.Id.ToString() }
            }
        };

        if (transferPOGrid)
        {
            // The customer orders come from the job view read at the start. They are updated one
            // request at a time, and each is awaited before the next.
            foreach (var po in job.CustomerOrders)
            {
                await Gateway.Send(createPurchaseOrderUpdateRequest(po.PurchaseOrderId));
            }
        }

        // The folder changes run inside CreateTransactionAsync.
        await CreateTransactionAsync(
            async () =>
            {
                await Task.WhenAll(
                    MoveJobFolders(),
                    Task.CompletedTask
                );
            });


        // The notification uses the project, price-list presence and cost center from the job view
        // read at the start. The price-list flag therefore tells whether the job had a price list
        // before this move.
        var notification = new JobCustomerDebtorEditNotification(job.ProjectId, job.PricelistID != null, job.CostCenterNumber);
        notification.JobId = job.Id;
        notification.DebtorId = newCust?.Id;
        // CustomerBlocked is true only when the new customer was found and is credit blocked.
        notification.CustomerBlocked = newCust?.CreditBlocked == true;
        notification.Message = newCust?.CustomerBlockedDescription;

        // The budget calculation is created for the job in back-office mode. It is disposed when
        // the method returns, after the notification has been sent.
        using var budget = BudgetCalculation.Create(this, job, backOffice: true);

        await Gateway.Send(notification);

        // The UNC paths of the job's folders are read first. When ChangeJobFolder is set, the
        // duplicate job folder is changed to use the new debtor's number and name.
        async Task MoveJobFolders()
        {
            List<GetJobFolderUncListResultDTO> paths = [];

            paths = await ResolveAsync(new GetJobFolderUncListInternalRequest() { JobId = request.JobId });

            if (request.ChangeJobFolder)
            {
                await Gateway.Send(new JobFolderChangeDuplicateJobFolderInternalRequest()
                {
                    JobId = request.Job.JobId,
                    DebtorNo = newCust.No,
                    DebtorName = newCust.DisplayName,
                    DuplicateCode = duplicateCode,
                    UserId = userId,
                    UtcTimeNow = date
                });

                // Only grid type 1, where purchase orders were not moved above, also moves PO
                // numbers from coding to document type. The user id and UTC now are recorded as
                // the deletion fields.
                if (request.ChangeGridType == 1)
                {
                    await Gateway.Send(new JobFolderChangePoNumberFromCodingToDocumentTypeInternalRequest()
                    {
                        JobIds = new() { request.Job.JobId },
                        DeletedBy = UserSession.UserId,
                        DeletedDateTime = DateTime.UtcNow
                    });
                }
            }
        }

        // The response returns the job view as it was read before the changes, together with the
        // refresh and keep-price flags.
        return new JobMoveJobToClientResponse()
        {
            PriceRefreshRequired = priceRefreshRequired,
            KeepPrice = keepPrice,
            Job = job
        };
    }
    #endregion

    #region Tag
    public async Task<List<TagDTO>> Get(TagListRequest request)
    {
        // The company id is always replaced with the current job's company before the request is
        // forwarded.
        request.CompanyId = job.CompanyId;
        return await Gateway.Send(request);
    }

    public async Task<TagDTO> Post(TagUpdateRequest request)
    {
        // The tag update request is forwarded unchanged.
        return await Gateway.Send(request);
    }
    #endregion
}
