/*
 * Approves a parsed CallaNo buy-order import and lists stored imports for a module.
 * ExecuteCallaNoBuyOrder refuses imports that are already approved, approving or in error, then
 * claims the import by moving it to Approving with a conditional update. It then works through the
 * parsed lines grouped by project number. For each group it finds the open price-quote link line,
 * approves the job price and creates the additions and activity rows. It then generates a
 * financial document, sends the watching emails and marks the link approved. Any exception stores
 * the server message on the import as ApproveError; success marks it Approved and notifies the
 * channel.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Extensions;
using WorkBook.RestEngine.Patching;
using WorkBook.RestEngine.Shared;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
// using WorkBook.Shared.DataAccess.Extensions.Expression; (namespace held by no part)
// using WorkBook.Shared.DataAccess.Extensions.Type; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Activities;
using WorkBook.Shared.ServiceModel.DTO.Integration.CallaNo;
using WorkBook.Shared.ServiceModel.DTO.Job.Price;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Notifications;
using WorkBook.Shared.ServiceModel.Notifications.Integration;
using WorkBook.Shared.ServiceModel.Requests.Integration.CallaNo.CallaNoPriceQuote;
using WorkBook.Shared.ServiceModel.Requests.Job.Price;
using static WorkBook.Shared.DataAccess.Extensions.Type.WorkBookDtoTypeExtensions;
using Expression = System.Linq.Expressions.Expression;

namespace WorkBook.Integration.CallaNo.Module.Services; 

[Authenticate]
[RequiredRole("2")]
public partial class CallaNoService : WorkBookService
{
    /// <summary>
    /// Returns the imports of the requested module, newest first, after a module access check; when
    /// ModuleId is null the Where is false for every row, so the list is empty.
    /// </summary>
    async Task<List<CallaNoBuyOrderImport>> GetCallaNoBuyOrderImports(CallaNoBuyOrderImportsRequest request)
    {
        if (!await HasAccessAsync((UserModule.ModuleEnum)request.ModuleId))
        {
            throw BadRequestException(MessageEnum.UserCannotViewApplication);
        }

        // Only the first Company row is read, and the same instance is attached to every returned
        // import.
        var company = await this.Db.ScalarAsync<Company>(Db.From<Company>().Take(1));

        // The projection fills only the listed columns; the other properties of each returned
        // import keep their defaults.
        var importLines = await Db.SelectAsync<CallaNoBuyOrderImport>(
            Db.From<CallaNoBuyOrderImport>()
                .Where(x => request.ModuleId.HasValue && x.ModuleId == request.ModuleId.Value)
                .Select(x => new
                {
                    x.Id,
                    x.Date,
                    x.StatusId,
                    x.ModuleId,
                    x.FileToken,
                    x.FileName,
                    x.WorkBookCompanyIdTarget,
                    x.CompanyNameTarget,
                    x.CreatedOn
                })
                .OrderByDescending(x => x.CreatedOn));

        importLines.ForEach(x => x.CompanyTarget = company);

        return importLines;
    }

    /// <summary>
    /// Returns the visualization of the last processed project group, or null when the import has
    /// no parsed lines; in that case no group is processed but the import is still marked Approved.
    /// </summary>
    public async Task<CallaNoBuyOrderExecutedDataVisualization> ExecuteCallaNoBuyOrder(CallaNoBuyOrderExecuteFinanceImportRequest request)
    {
        var import = await Db.SingleByIdAsync<CallaNoBuyOrderImport>(request.Id);
        if (import == null)
        {
            throw MessageException(MessageEnum.CannotFindImportFile);
        }

        if (import.StatusId == (int)CallaNoBuyOrderImportStatusEnum.Approved)
        {
            throw MessageException(MessageEnum.ImportFileAlreadyApproved);
        }

        if (import.StatusId == (int)CallaNoBuyOrderImportStatusEnum.Approving)
        {
            throw MessageException(MessageEnum.ImportFileAlreadyApproving);
        }

        if (import.StatusId == (int)CallaNoBuyOrderImportStatusEnum.ApproveError)
        {
            throw MessageException(MessageEnum.ImportFileInApprovingError);
        }

        var importLines = await Db.SelectAsync(Db.From<CallaNoBuyOrderImportLineParsed>()
            .Where(x => x.CallaNoBuyOrderImportId == import.Id));
        // GroupBy keeps first-appearance order, so lines with project numbers A, A, B form two
        // groups, A then B, and the returned visualization is B's.
        var linesByProjectNumber = importLines.GroupBy(line => line.ProjectNumber);

        // Collects into a hash set the JobId values of quote links whose JobId is among the group
        // keys; the set filters the link lines looked up per group.
        var jobIdsOfImportsQuery = Db.From<CallaNoPriceQuoteLink>();
        jobIdsOfImportsQuery.WBIn(x => x.JobId, linesByProjectNumber.Select(x => x.Key));
        jobIdsOfImportsQuery.Select(x => x.JobId);
        var workBookJobIdsOfImports = (await Db.ColumnAsync<int>(jobIdsOfImportsQuery)).ToWBHashSet();

        CallaNoBuyOrderExecutedDataVisualization? dataVisualization = null;

        // Compare-and-set: the update matches only while the status still equals the one read
        // above, so of two concurrent runs only one gets a row count of 1 and the other stops
        // here.
        int claimedRows = await Db.UpdateOnlyAsync(() => new CallaNoBuyOrderImport { StatusId = (int)CallaNoBuyOrderImportStatusEnum.Approving },
            where: x => x.Id == import.Id && x.StatusId == import.StatusId);
        if (claimedRows == 0)
        {
            throw MessageException(MessageEnum.ImportFileAlreadyApproving);
        }
        import.StatusId = (int)CallaNoBuyOrderImportStatusEnum.Approving;

        // Failures before the claim leave the status unchanged; failures from here on are caught
        // below and turn the import into ApproveError.
        try
        {
            // Access is checked for every project number before any group is written, so a user
            // lacking access to any one of them stops the whole approval with no group approved.
            await this.CheckUserAccessImportToJobIds((linesByProjectNumber
                .Select(line => line.Key))
                .ToArray());
            ReuseConnection();
            dataVisualization = await RunInProcessAsync(async () =>
            {
                List<CallaNoBuyOrderExecutedDataVisualization> dataVisualizations = [];
                foreach (var lineGroup in linesByProjectNumber)
                {
                    // Reads the stored status value for Open into lineOpenStatus for the query
                    // below.
                    CallaNoPriceQuoteLineStatusEnum.Open.ToStatus(out int lineOpenStatus);
                    // The link must match the target company of the group's first line, a job id
                    // in the set, the project number and the Open status; because a processed link
                    // is set to Approved below, a second run finds no link for that group.
                    var existingLinkLine = await Db.SingleAsync(Db.From<CallaNoPriceQuoteLineLink>()
                        .Where(x => x.WorkBookCompanyIdTarget == lineGroup.First().WorkBookCompanyIdTarget)
                        .And(x => Sql.In(x.JobId, workBookJobIdsOfImports))
                        .And(x => x.ProjectNumber == lineGroup.Key)
                        .And(x => x.Status == lineOpenStatus));

                    if (existingLinkLine == null)
                    {
                        throw MessageException(MessageEnum.CannotFindExecutedBuyOrder);
                    }

                    var priceQuote = await Db.ScalarAsync<CallaNoPriceQuote>(Db.From<CallaNoPriceQuote>()
                        .Where(x => x.Id == existingLinkLine.CallaNoPriceQuoteId));
                    // A missing quote stops the process here, as a missing link line does above.
                    if (priceQuote == null)
                    {
                        throw MessageException(MessageEnum.CannotFindExecutedBuyOrder);
                    }

                    var approveJobPriceCommand = new ApproveJobPriceCommand(this, DbActivities, DbLogged, Db);
                    // Initialises the approval for the quote's job in PARSE mode before it is run.
                    await approveJobPriceCommand.InitAsync(priceQuote.JobId, JobPriceApproveBaseRequest.PARSE);

                    // The main resource of the current company becomes the additions creator, the
                    // activity resource and UserResourceId of the visualization.
                    int mainResourceId = await this.GetMainResourceIdOfCompany(this.WorkBookCompanyId);
                    var approveJobPriceCommandResult = await RunCommandAsync(approveJobPriceCommand);
                    var callaNoPriceQuoteLineLink = existingLinkLine;
                    // An empty log starts as an empty string; an existing one gets a line break so
                    // this run's entries begin on a new line.
                    if (string.IsNullOrEmpty(callaNoPriceQuoteLineLink.ExecutionInfo))
                    {
                        callaNoPriceQuoteLineLink.ExecutionInfo = string.Empty;            
                    }
                    else
                    {
                        callaNoPriceQuoteLineLink.ExecutionInfo += "\n";
                    }
                    // The returned additions id is the key used below to select this group's
                    // visualization row.
                    long additionsId = await this.CreateCallaNoBuyOrderExecutedAdditions(
                        lineGroup.Key, 
                        import.WorkBookCompanyIdTarget, 
                        mainResourceId);

                    // The logged-in user's resource supplies the company for the activity and its
                    // JSON body, e.g. IdCompany 7 gives {"TargetIdCompanies":[7]}.
                    var resource = await this.Db.ScalarAsync<Resource>(Db.From<Resource>()
                        .Where(x => x.Id == DbLogged.IdResource));
                    // One timestamp is used for both start and end.
                    var now = DateTime.Now;
                    var activityCreateInput = new ActivityFullCreateInput()
                    {
                        RequestActivityType = (ActivityType)12,
                        Description = null,
                        Body = JsonObject.Parse(@"{""TargetIdCompanies"":[" + resource.IdCompany + @"]}").ToJsonString(),
                        ResourceId = mainResourceId,
                        JobId = priceQuote.JobId,
                        IdCompany = resource.IdCompany,
                        UserId = DbLogged.IdUser,
                        DateStart = now,
                        DateEnd = now
                    };

                    // Resolves the company resource id that is passed as the activity owner when
                    // building the creation command.
                    int activityOwnerResourceId = Db.Scalar<int>(Resource.Sql.ToCompanyResource(resource.IdCompany,
                        DbLogged.WorkBookCompanyId, Db.From<Resource>()));
                    // The scalar returned by the creation command is taken as the new activity id,
                    // used by the additions, the job-link update and the serial document.
                    int activityId = await Db.ScalarAsync<int>(ActivityExtensions.BuildActivityCreationCommand(activityCreateInput, resource, activityOwnerResourceId, null, WorkBookCompanyId));
                    
                    // The visualization query and the updates below run inside the company context
                    // of the approved price, which is disposed when the block ends.
                    using (callaNoCompanyResolver.CompanyContext(approveJobPriceCommand.Company))
                    {
                        var sql = CallaNoBuyOrderExecutedDataVisualization.SelectWithDbId(Db);
                        sql = sql.Where(x => x.Id == additionsId);
                        var dataVisualization = await Db.SingleAsync<CallaNoBuyOrderExecutedDataVisualization>(sql);
                        dataVisualization.JobPriceId = priceQuote.Id;
                        dataVisualization.JobId = approveJobPriceCommandResult.JobPrice.JobId;
                        dataVisualization.UserResourceId = mainResourceId;

                        // Loads the additions row behind the visualization and copies onto it the
                        // activity id, cost and approver values.
                        var additions = await this.Db.SingleByIdAsync<CallaNoBuyOrderExecutedAdditions>(dataVisualization.Id);
                        additions.ActivityId = activityId;
                        // The total is GetListSum over Amount of the approved foreseen costs, or 0
                        // when that list is null.
                        decimal foreseenCostsTotal = approveJobPriceCommandResult.JobPrice.CostsForeseenPriceApproved?.GetListSum(x => x.Amount) ?? 0;
                        additions.MediaOwnerCost = foreseenCostsTotal;
                        additions.Ceo = dataVisualization.Ceo;
                        additions.VpceoOmni = dataVisualization.VpceoOmni;
                        additions.VpceoPrint = dataVisualization.VpceoPrint;
                        additions.Valid1 = true;
                            
                        dataVisualization.MediaOwnerCost = foreseenCostsTotal;
                            
                        // Only the listed columns are written; other columns of the additions row
                        // are left as stored.
                        await Db.UpdateOnlyAsync<CallaNoBuyOrderExecutedAdditions>(additions, onlyFields:  y => new object[]
                        {
                            y.ActivityId,
                            y.Ceo,
                            y.VpceoOmni,
                            y.VpceoPrint,
                            y.Valid1,
                            y.MediaOwnerCost
                        });

                        int preventCreationOfPaymentIn = (int)WorkBook.Shared.ServiceModel.DTO.Finance.Bills.PreventCreateInvoiceEnum.PreventAll;
                        // Marks the job links of this activity ("ao" objects) so no credits are
                        // generated for it. The match uses the activityId just created.
                        await Db.UpdateAsync<WorkBook.Shared.ServiceModel.DTO.Job.JobLink>(new WorkBook.Shared.ServiceModel.DTO.Job.JobLink
                        {
                            PreventCreditsGenerationInMF = preventCreationOfPaymentIn
                        }, where: x => x.ObjectId == activityId && x.ObjectType == "ao");

                        var serialDocumentCommand = new SerialDocumentCommand(this, DbActivities, DbLogged, Db);
                        serialDocumentCommand.Init(activityId, WorkBook.Shared.ServiceModel.Constants.SerialGetEnum.ActivityFinantialApprove);
                        // The approval's pending work is awaited before the financial document is
                        // generated for the activity.
                        await approveJobPriceCommandResult.Result;
                        await this.RunCommandAsync<SerialDocumentCommand>(serialDocumentCommand);

                        // The Finance URL is read with a null-conditional, so a missing Finance
                        // entry leaves the brackets empty in the log.
                        callaNoPriceQuoteLineLink.ExecutionInfo += $"INFO: [{DateTime.Now}] Generated Financial Bill [{serialDocumentCommand.GeneratedDocNumber}] [{dataVisualization.ApproveUrls.Finance?.Url}] \n";
                        // Each of the three watching emails is sent only when its status is set,
                        // and its result is appended to the link's log.
                        if (dataVisualization.ApproveUrls.CeoWatchingEmailStatus != null)
                        {
                            int? emailResult = await SendEmail(dataVisualization.ApproveUrls.CeoWatchingEmailUrl, 
                                dataVisualization.ApproveUrls.CeoWatchingEmailStatus);
                            callaNoPriceQuoteLineLink.ExecutionInfo += $"INFO: [{DateTime.Now}] SendEmail CeoWatchingEmailStatus [{emailResult}] \n";
                        }
                        if (dataVisualization.ApproveUrls.VpceoOmniWatchingEmailStatus != null)
                        {
                            int? emailResult = await SendEmail(dataVisualization.ApproveUrls.VpceoOmniWatchingEmailUrl, 
                                dataVisualization.ApproveUrls.VpceoOmniWatchingEmailStatus);
                            callaNoPriceQuoteLineLink.ExecutionInfo += $"INFO: [{DateTime.Now}] SendEmail VpceoOmniWatchingEmailStatus [{emailResult}] \n";
                        }
                        if (dataVisualization.ApproveUrls.VpceoPrintWatchingEmailStatus != null)
                        {
                            int? emailResult = await SendEmail(dataVisualization.ApproveUrls.VpceoPrintWatchingEmailUrl, 
                                dataVisualization.ApproveUrls.VpceoPrintWatchingEmailStatus);
                            callaNoPriceQuoteLineLink.ExecutionInfo += $"INFO: [{DateTime.Now}] SendEmail VpceoPrintWatchingEmailStatus [{emailResult}] \n";
                        }
                        dataVisualizations.Add(dataVisualization);
                    }
                    // The link is marked approved and written together with its execution log.
                    callaNoPriceQuoteLineLink.IsApproved = true;
                    // The Approved status is what keeps this link from matching the Open-status
                    // lookup on a later run.
                    callaNoPriceQuoteLineLink.Status = CallaNoPriceQuoteLineStatusEnum.Approved.ToStatus();
                    // Writes the whole link row, including the log built up during this group.
                    await Db.UpdateAsync(callaNoPriceQuoteLineLink);
                }
                return dataVisualizations.LastOrDefault();
            });
        }
        catch (Exception ex)
        {
            // The parsed message is stored as "(key) - value" before the import is saved in
            // ApproveError and the original exception is rethrown.
            var sqlMessage = ex.ParseServerMessage();
            import.StatusId = (int)CallaNoBuyOrderImportStatusEnum.ApproveError;
            import.ExecutionErrors = $"({sqlMessage.Key}) - {sqlMessage.Value}";
            await Db.UpdateAsync(import);
            SendToChannel(new CallaNoBuyOrderImportNotification(import, NotificationType.Updated));

            throw;
        }

        import.StatusId = (int)CallaNoBuyOrderImportStatusEnum.Approved;
        // Reached only when every group succeeded; an import in ApproveError is refused by the
        // checks at the top on later calls.
        await Db.UpdateAsync(import);

        // The status is Approved after a successful run, so these notifications always go out
        // when no exception occurred.
        if (import.StatusId != (int)CallaNoBuyOrderImportStatusEnum.ApproveError)
        {
            SendToChannel(new CallaNoBuyOrderImportNotification(import, NotificationType.Updated));
            // Sends one detail notification per parsed line of the import.
            SendToChannel<int>([.. importLines.Select(line => new CallaNoBuyOrderImportDetailNotification(line, NotificationType.Updated))]);
        }

        return dataVisualization;
    }

    /// <summary>
    /// Posts an internal approval request for the price, then sets the passed object's Status to
    /// the same value sent as NewStat, so the caller's copy matches without reloading.
    /// </summary>
    async Task ApproveJobPriceAsync(JobPrice priceQuote)
    {
        await ResolveAsync(
            new JobPriceApproveInternalRequest
            {
                PriceId = priceQuote.Id,
                NewStat = 90,
                Approve = true,
                ForcedJobLogType = 24,
                RemoveLinks = true
            }, "POST");
        
        priceQuote.Status = 90;
    }
}
