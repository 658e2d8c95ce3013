using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.Jobs.Logic;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Background;
using WorkBook.Shared.Constants;
// using WorkBook.Shared.DataAccess.DataAccess; (namespace held by no part)
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.Constants;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Helpers;
using WorkBook.Shared.ServiceModel.Notifications;
using WorkBook.Shared.ServiceModel.Requests.Job;

namespace WorkBook.Jobs.Module.Services
{
	[Authenticate]
    public partial class JtalteVo : WorkBookService
    {
		/// <summary>
		/// Justification: For Backward Compatibility
		/// </summary>
		/// <param name="request"></param>
		/// <returns></returns>
		public async Task<List<MoveHoursJobs>> Get(JobsCustomerRequest request)
        {
			var customerId = request.CustomerId;
			// Customer id 0 without resource loading returns every non-retainer job that still has
			// forecast hours left; other cases go through the service logic.
			if (customerId == 0 && (request.LoadResource == null || !(bool)request.LoadResource))
			{
				var allJobs = new List<MoveHoursJobs>();
				var jobs = Db.Select(x =>
								(Id: x.Id,
								JobCode: x.Code,
								JobName: x.JobName,
								JobStatus: x.StatusId,
								ForecastNoHours: x.ForecastNoHours,
								ConvertedCpHoursTotal: x.ForecastNoHours - (x.ConvertedCpHoursTotal == null ? 0 : (decimal)x.ConvertedCpHoursTotal)),
								x => x.RetainerJob != true && ((x.ForecastNoHours - (decimal?)x.ConvertedCpHoursTotal) ?? 0) > 0);

				foreach (var job in jobs)
                    allJobs.Insert(0, new MoveHoursJobs()
                    {
                        Id = job.Id,
                        Code = job.JobCode,
                        Name = job.JobName,
                        JobStatus = job.JobStatus,
                        ForecastNoHours = job.ForecastNoHours,
                        RemainingHours = job.ConvertedCpHoursTotal,
                        TalratorHours = 0
                    }) ;

						return allJobs;
			}
			return (await _jtalteVoLogic.GetJobsByCustomerId(request));
        }

        private async Task ChangeJobStatus(int jobId, int newJobStatus, bool acceptWriteOff = false, DateTime? newEndDate = default)
        {
            using (var sp = Db.SqlProc("JobStatusChange", new { JobManID = UserSession.UserId, JobID = jobId, JobStatus = newJobStatus, AcceptWriteOff = acceptWriteOff, NewEndDate = newEndDate }))
            {
                await sp.ExecuteNonQueryAsync();
            }

            // Status triggers run only after the procedure has succeeded, since a failing
            // procedure throws first.
            await JobStatusChangeTriggersHandler(jobId, newJobStatus);
        }

        /// <summary>
        /// Method to actual action the retainer job creation.
        /// </summary>
        /// <example>~/job/job</example>
        /// <acceptverb>PUT</acceptverb>
        public async Task Put(JobRetainerCreateRequest request)
        {
            // Creating a new job by transfer needs a name; other transfer methods do not.
            if (request.TransMethod == RetainerTransMethod.TransCreateJob.ToId() && String.IsNullOrWhiteSpace(request.NewJobName))
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.EmptyJobName), MessageEnum.EmptyJobName);
            }

            // The current status is read first so the catch block can put it back if retainer
            // creation fails.
            var originalJobStatus = await Db.SingleAsync<int>(Db.From<Job>()
                .Where(x => x.Id == request.Id)
                .Select(x => x.StatusId));

            // Change Job status before proceeding Retainer Job
            await ChangeJobStatus(request.Id, request.Status);
            try
            {
                // The job status is changed before this block and restored in the catch, so every
                // call here must stay inside the try; a failure after the status change would
                // otherwise leave the job in the new status with no retainer.
                using (var sp = Db.SqlProc("JobRetainerCreate", new
                {
                    JobManID = UserSession.UserId,
                    JobID = request.Id,
                    TransMethod = request.TransMethod,
                    NewJobName = request.NewJobName,
                    NewJobId = request.NewJobId,
                }))
                {
                    var retainerIdParam = sp.AddParam("RetainerId", direction: ParameterDirection.Output, dbType: DbType.Int32);
                    await sp.ExecuteNonQueryAsync();
                    // The output parameter is read only after execution; the cast assumes the
                    // procedure always sets RetainerId, so a null value throws and triggers the
                    // status rollback below.
                    var retainerId = (int)retainerIdParam.Value;
                    // update no hours and adjustment value
                    await Db.ParameterizeUpdateAsync<JobRetainer>(new
                    {
                        Id = retainerId,
                        HoursAdjustment = request.AdjustmentHours,
                        MaterialsAdjustment = request.AdjustmentMaterials,
                        PurchasesAdjustment = request.AdjustmentPurchases,
                        TotalAdjustment = request.AdjustmentTotal
                    });
                    // close and complete job
                    using (var proc = Db.SqlProc("JobRetainerApprove", new
                    {
                        JobManID = UserSession.UserId,
                        JobRetainerID = retainerId,
                    }))
                    {
                        await proc.ExecuteNonQueryAsync();
                    }
                }
                // The update notification is sent only after all three steps succeed.
                SendToChannel(new JobUpdatedNotification(request.Id, request.Status, NotificationType.DtoUpdate));
            }
            catch (Exception ex)
            {
                // rollback job status
                await ChangeJobStatus(request.Id, originalJobStatus);
                // Rethrowing after the rollback keeps the caller informed; the original exception
                // is kept as the inner exception.
                throw new Exception(ex.Message, ex);
            }
        }
    }
}
