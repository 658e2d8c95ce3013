/*
 * Serves job expenditure endpoints: approving many job adjustments at once, running material-move
 * procedures, reading material moves, time-registration logs and approver lists, and building the
 * job, customer, purchase-order and voucher lists used when moving purchase vouchers. Most
 * handlers first check job access, either with a JobAccessCheckRequest or by building on the job
 * SQL expression that ResolveAsync returns. They then run a stored procedure with the session user
 * id, or query through OrmLite. The voucher detail handler needs its prepare procedure to run
 * first, because that call returns the session number the later query filters on. When
 * AllowOtherPostMethod is set, CheckMoveVouchFinanceAccess is called before the listing runs.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Job.Adjustment;
using WorkBook.Shared.ServiceModel.DTO.Job.Expenditure;
using WorkBook.Shared.ServiceModel.DTO.Job.PurchaseOrders;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Requests.Job.Expenditure;

namespace WorkBook.Jobs.Module.Services.Expenditure;

public partial class JobExpenditureService : WorkBookService
{
    /// <summary>
    /// Approves a batch of adjustments. The whole request fails before any approval runs if an id
    /// lies outside the user's job access, or if an adjustment has status 10 and a reject resource
    /// set.
    /// </summary>
    public async Task Post(ExpendituresAdjustmentMultiApprovalRequest request)
    {
        if (request.AdjustmentIds == null)
            throw new ArgumentNullException(nameof(request.AdjustmentIds));

        // Joining adjustments onto the access-filtered job expression keeps only adjustments on
        // jobs the user may see. Ids on other jobs drop out of the result instead of raising an
        // error at this point.
        var expression = await ResolveAsync<SqlExpression<Shared.ServiceModel.DTO.Job.Job>>(new Shared.ServiceModel.Requests.Job.JobSqlExpressionRequest(), verb: "GET");
        expression.Join<Shared.ServiceModel.DTO.Job.Job, JobAdjustment>((j, ja) => j.Id == ja.JobId)
            .WBIn<Shared.ServiceModel.DTO.Job.Job, JobAdjustment>(ja => ja.Id, request.AdjustmentIds)
            .Select<Shared.ServiceModel.DTO.Job.Job, JobAdjustment>((j, ja) => new {
                ja.Id,
                ja.JobId,
                j.StatusId
            });
        
        // Each row is read as (adjustment id, job id, job status), so the tuple order must match
        // the Select above.
        var cleanedAdjustmentsData = await Db.WBSelectAsync<Shared.ServiceModel.DTO.Job.Job, (int AdjId, int JobId, int StatusId)>(expression);
        var accessibleAdjustmentIds = cleanedAdjustmentsData.Select(x => x.AdjId).ToWBHashSet();

        // Any requested id missing from the access query aborts the request. Duplicate ids do no
        // harm, because the check only tests membership in the set.
        foreach (var adjustmentId in request.AdjustmentIds){
            if (!accessibleAdjustmentIds.Contains(adjustmentId))
                throw MessageException(Shared.Constants.MessageEnum.JobzCannotApproveMultipleAdjustmentsCauseNotAllowed_InJobExpenditure);
        }

        // All adjustments are loaded, then narrowed in memory to the accessible ids.
        var notAllowedAdjustments = (await Db.SelectAsync<JobAdjustment>()).Where(x => accessibleAdjustmentIds.Contains(x.Id));
        foreach (var adjustment in notAllowedAdjustments.ToList()){
            if (adjustment.ApprovalStatus == 10){
                if (adjustment.ApprovalRejectResourceId.HasValue){ 
                    throw MessageException(Shared.Constants.MessageEnum.JobRejectedAdjustmentCannotBeApproved_InJobExpenditure);
                }
            }
        }

        // Approval runs as one stored procedure call per distinct adjustment id.
        foreach (var adjustmentId in accessibleAdjustmentIds)
        {
            
            using (var sp = Db.SqlProc("JobAdjustmentApprove", 
                new{
                    userId = UserSession.UserId,
                    adjustmentId = adjustmentId
                }))
            {
                await sp.ExecuteNonQueryAsync();
            }
        }

        // Collects the jobs already notified, so a job gets one job-updated message however many
        // of its adjustments were approved. For example, adjustments 5 and 6 on job 12 give one
        // update for job 12 and two approval messages.
        HashSet<int> jobIdsToNotify = [];

        foreach (var row in cleanedAdjustmentsData)
        {
            if (!jobIdsToNotify.Contains(row.JobId)){
                // The status sent here was read before the approvals ran.
                SendToChannel(new Shared.ServiceModel.Notifications.JobUpdatedNotification(row.JobId, row.StatusId, Shared.Constants.NotificationType.Update));
                jobIdsToNotify.Add(row.JobId);
            }
            SendToChannel("JobTALRATORAdjustmentApprovalUpdated", new{
                Id = row.AdjId,
                JobId = row.JobId,
                ApprovalStatus = true,
                Action = "Update"
            });
        }        
    }

    /// <summary>
    /// The job access check runs before the procedure. The call returns nothing.
    /// </summary>
    public async Task Post(ExpendituresMaterialMoveSetDataRequest request){

        await ResolveAsync<bool>(new Shared.ServiceModel.Requests.Job.JobAccessCheckRequest
        {
            Id = request.JobId
        });

        using (var sp = Db.SqlProc("JobMatExpMoveMatSetData",
            new{
                userId = UserSession.UserId,
                jobId = request.JobId
            }))
        {
            await sp.ExecuteNonQueryAsync();
        }
    }

    /// <summary>
    /// Passes the user's show-previous-moved-records flag for the job to the procedure.
    /// </summary>
    public async Task Post(ExpendituresMaterialsPreviousMovedRecordRequest request){

        await ResolveAsync<bool>(new Shared.ServiceModel.Requests.Job.JobAccessCheckRequest
        {
            Id = request.JobId
        });

        using (var sp = Db.SqlProc("JobMatExpMoveMatShowPreviousMovedRecords",
            new{
                userId = UserSession.UserId,
                jobId = request.JobId,
                showPreviousMovedRecords = request.ShowPreviousMovedRecords
            })){
            await sp.ExecuteNonQueryAsync();
        }
    }

    /// <summary>
    /// Only visible moves are returned, sorted by registration date and then by employee name.
    /// </summary>
    public async Task<List<JobMaterialMove>> Get(ExpendituresMaterialsMoveDataRequest request)
    { 
        await ResolveAsync<bool>(new Shared.ServiceModel.Requests.Job.JobAccessCheckRequest
        {
            Id = request.JobId
        });

        return await Db.SelectAsync(
            Db.From<JobMaterialMove>()
            .Where(x => x.RecordIsVisible == true && x.JobId == request.JobId)
            .OrderBy(x => x.RegistrationDate).ThenBy(x => x.EmployeeName));
    }

    /// <summary>
    /// The access check uses the job of the move it fetched, so it runs after the read. A move with
    /// no job id is returned without a job check.
    /// </summary>
    public async Task<JobMaterialMove> Get(ExpendituresMaterialMoveDataRequest request)
    { 
        var item = await Db.SingleAsync(Db.From<JobMaterialMove>().Where(x => x.Id == request.Id));

        if (item.JobId != null){
            await ResolveAsync<bool>(new Shared.ServiceModel.Requests.Job.JobAccessCheckRequest
            {
                Id = (int)item.JobId
            });
        }

        return item;
    }

    /// <summary>
    /// Returns every log row for one time registration record. This method makes no access check.
    /// </summary>
    public async Task<List<TimeRegistrationLog>> Get(ExpendituresHoursTimeLogsRequest request)
    { 
        return await Db.SelectAsync(
            Db.From<TimeRegistrationLog>()
            .Where(x => x.TimeRegistrationRecId == request.Id));
    }

    public async Task<TimeRegistrationLog> Get(ExpendituresHoursTimeLogRequest request)
    { 
        return await Db.SingleAsync(
            Db.From<TimeRegistrationLog>()
            .Where(x => x.Id == request.Id));
    }

    /// <summary>
    /// Finds the move log by id, then returns every log in its group. If no log matches, groupId
    /// stays 0 and the logs in group 0 are returned. A log with a null GroupId passes null on as
    /// the group id.
    /// </summary>
    public async Task<List<TimeRegistrationMoveLog>> Get(ExpendituresHoursMoveLogsRequest request)
    { 
        TimeRegistrationMoveLog? record = await Db.SingleAsync(
            Db.From<TimeRegistrationMoveLog>()
            .Where(x => x.Id == request.Id));

        int? groupId = 0;
        if(record is not null)
            groupId = record.GroupId;

        return await Db.SelectAsync(
            Db.From<TimeRegistrationMoveLog>()
            .Where(x => x.GroupId == groupId));
    }

    public async Task<TimeRegistrationMoveLog> Get(ExpendituresHoursMoveLogRequest request)
    { 
        return await Db.SingleAsync(
            Db.From<TimeRegistrationMoveLog>()
            .Where(x => x.Id == request.Id));
    }

	/// <summary>
	/// Approver rows come from the GetTimeRegApproverList table function for the record, with
	/// deleted rows left out.
	/// </summary>
	public async Task<List<TimeRegistrationApproverList>> Get(ExpendituresHoursApproverLogsRequest request) 
	{ 
	    return await Db.SqlListAsync<TimeRegistrationApproverList>(
            "SELECT * FROM GetTimeRegApproverList(@id) WHERE IsDeleted = 0",
            new { id = request.Id }
        ); 
	}
 
 	/// <summary>
 	/// Picks a single row by RowId from the record's approver list. Deleted rows are not filtered
 	/// here.
 	/// </summary>
 	public async Task<List<TimeRegistrationApproverList>> Get(ExpendituresHoursApproverLogRequest request) 
	{ 
	    return await Db.SqlListAsync<TimeRegistrationApproverList>(
            "SELECT * FROM GetTimeRegApproverList(@recordId) WHERE RowId = @id",
            new { recordId = request.RecordId, id = request.Id });
	}

    #region Expenditure Purchase Invoice
    /// <summary>
    /// Returns true when the session user has account type 1 and an AllowFinance link to the
    /// company that owns job request.Id. One matching row from the joins is enough.
    /// </summary>
    public async Task<bool> Get(ExpendituresPurchasesValidUserAllowRequest request)
    {
	    var query = 	
    	    Db.From<Resource>()
            .Where(x => x.Id == UserSession.UserId && x.UserAccountType == 1);
        query.Join<EmployeeCompany>((r, e) => r.Id == e.EmployeeId);
        query.Join<EmployeeCompany, Shared.ServiceModel.DTO.Job.Job>((e, j) => e.CompanyId == j.CompanyId);
        query.Where<Shared.ServiceModel.DTO.Job.Job>(y => y.Id == request.Id);
        query.Where<EmployeeCompany>(z => z.AllowFinance == true);
    
	    var resource = await Db.SelectAsync(query);

		if (resource.FirstOrDefault() != null)
		{
		    return true;
		}

        return false;
    }

    /// <summary>
    /// Lists the other readable jobs with the same company and customer as targets for a move. If
    /// the current job cannot be resolved, an empty list is returned.
    /// </summary>
    public async Task<List<Shared.ServiceModel.DTO.Job.Job>> Get(ExpendituresPurchasesJobsListRequest request)
    {
        if (request is null)
        {
            throw new ArgumentNullException(nameof(request));
        }
        
        if (request.AllowOtherPostMethod){
            await CheckMoveVouchFinanceAccess(request.Id);
        }
        
        var currentJob = await ResolveAsync<Shared.ServiceModel.DTO.Job.JobViewVisualization?>(new WorkBook.Shared.ServiceModel.Requests.Job.JobRequest {Id = request.Id });

        if (currentJob is null){
            return [];
        }

        var expression = await ResolveAsync<SqlExpression<Shared.ServiceModel.DTO.Job.Job>>(new WorkBook.Shared.ServiceModel.Requests.Job.JobSqlExpressionRequest
        {
            AccessType = Shared.Constants.CompanyEmployeeAccess.Read
        });

        expression.Where(x => x.Id != request.Id && x.CompanyId == request.CompanyId);
        // Without AllowOtherPostMethod, only jobs with the current job's PostMethodExt are kept.
        if(!request.AllowOtherPostMethod)
        {
            expression.Where(x => x.PostMethodExt == currentJob.PostMethodExt);
        }
        expression.Where<Customer>(x =>  x.Id == request.CustomerId);
        expression.OrderBy(j => j.Id);
        // SelectDistinct collapses duplicate job rows that the joins can produce.
        expression.SelectDistinct();

        return await Db.SelectAsync(expression);
    }

    public async Task<List<Customer>> Get(ExpendituresPurchasesCustomersListRequest request)
    {
        if (request is null)
        {
            throw new ArgumentNullException(nameof(request));
        }
    
        if (request.AllowOtherPostMethod){
            await CheckMoveVouchFinanceAccess(request.Id);
        }
        
        // The current job is read straight by id. This read has no access filter of its own.
        var currentJob = await Db.SingleByIdAsync<Shared.ServiceModel.DTO.Job.Job>(request.Id);

        var expression = await ResolveAsync<SqlExpression<Shared.ServiceModel.DTO.Job.Job>>(new WorkBook.Shared.ServiceModel.Requests.Job.JobSqlExpressionRequest
        {
            AccessType = Shared.Constants.CompanyEmployeeAccess.Read
        });

        // The flag is part of the SQL condition. When it is true, the post method comparison has
        // no effect.
        expression.Where<Shared.ServiceModel.DTO.Job.Job>(x => x.CompanyId == request.CompanyId 
            && (x.PostMethodExt == currentJob.PostMethodExt || request.AllowOtherPostMethod == true));
        expression.OrderBy<Customer>(x => x.Name);
        expression.SelectDistinct();

        return await Db.SelectAsync<Customer>(expression);
    }
    
    /// <summary>
    /// Returns the job's purchase orders with status 40 or 70. The inner join to the
    /// access-filtered job expression drops orders on jobs the user cannot read. Vendor and
    /// currency use left joins, so orders that lack them still appear.
    /// </summary>
    public async Task<List<PurchaseOrder>> Get(ExpendituresPurchasesPOListRequest request)
    {
        if (request is null)
        {
            throw new ArgumentNullException(nameof(request));
        }

        var expression = await ResolveAsync<SqlExpression<Shared.ServiceModel.DTO.Job.Job>>(new WorkBook.Shared.ServiceModel.Requests.Job.JobSqlExpressionRequest
        {
            AccessType = Shared.Constants.CompanyEmployeeAccess.Read
        });

        expression.Join<Shared.ServiceModel.DTO.Job.Job, PurchaseOrder>((x, y) => x.Id == y.JobId);
        expression.LeftJoin<PurchaseOrder, Resource>((x, y) => x.VendorResourceId == y.Id);
        expression.LeftJoin<PurchaseOrder, CurrencyDTO>((x, y) => x.CurrencyId == y.Id);
        
        expression.Where<PurchaseOrder>(x => (x.Status == 40 || x.Status == 70) && x.JobId == request.JobId);
        expression.OrderBy<PurchaseOrder>(x => x.Id);

        return await Db.SelectAsync<PurchaseOrder>(expression);
    }

    #endregion Expenditure Purchase Invoice
    #region Expenditure Purchases / CreditorInvoice

    /// <summary>
    /// Access is checked at Read level. The same AllowOtherPostMethod flag goes to the table
    /// function, and its rows are narrowed to customer request.Id.
    /// </summary>
    public async Task<List<CreditorInvoiceMoveCustomerList>> Get(ExpendituresPurchasesCustomerListRequest request)
    {
        await ResolveAsync<bool>(new WorkBook.Shared.ServiceModel.Requests.Job.JobAccessCheckRequest
        {
            Id = request.JobId,
            AccessType = Shared.Constants.CompanyEmployeeAccess.Read
        });
        if (request.AllowOtherPostMethod){
            await CheckMoveVouchFinanceAccess(request.JobId);
        }
        return await Db.SelectAsync<CreditorInvoiceMoveCustomerList>(
            "SELECT * FROM GetVoucherMoveCustomerList(@userid, @jobid, @otherpost)" +
            " WHERE CustId = @id",
            new { 
                userId = UserSession.UserId, 
                jobId = request.JobId,
                otherPost = request.AllowOtherPostMethod,
                id = request.Id});
    }

    /// <summary>
    /// The prepare procedure stages this user's rows for the job and returns a session number
    /// through an output parameter. The detail select filters on that number, so it must run after
    /// ExecuteNonQueryAsync.
    /// </summary>
    public async Task<List<CreditorInvoiceDetailMove>> Get(ExpendituresPurchasesVoucherInvoiceDetailsRequest request)
    {
        await ResolveAsync<bool>(new WorkBook.Shared.ServiceModel.Requests.Job.JobAccessCheckRequest
        {
            Id = request.JobId
        });

        using (var sp = Db.SqlProc("JobVouchMovePrepare", 
            new { 
                userId = UserSession.UserId, 
                jobId = request.JobId }))
        {
            var SessionNumber = sp.AddParam("SessionNum", null, System.Data.ParameterDirection.Output, System.Data.DbType.Int32);

            await sp.ExecuteNonQueryAsync();
            Int32 sessionnumber = Convert.ToInt32(SessionNumber.Value);

            return await Db.SelectAsync(
                Db.From<CreditorInvoiceDetailMove>()
                .Where(x => x.SessionNumber == sessionnumber));
        }
	}
    #endregion Expenditure Purchases / CreditorInvoice
}
