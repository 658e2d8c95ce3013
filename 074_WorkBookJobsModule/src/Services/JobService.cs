/*
 * Returns the jobs offered for moving hours for a customer request. With customer id 0 and no
 * resource loading, it queries the Job table directly and maps each row to MoveHoursJobs. Every
 * other request goes to the job service logic's customer lookup, and that result is returned as
 * is.
 */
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
    public partial class JobService : WorkBookService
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
				// The tuple's ConvertedCpHoursTotal holds the remaining hours: forecast minus
				// converted, with a null converted total read as 0. For example, forecast 40 and
				// converted 15 give 25.
				var jobs = Db.Select(x =>
								(Id: x.Id,
								JobCode: x.Code,
								JobName: x.JobName,
								JobStatus: x.StatusId,
								ForecastNoHours: x.ForecastNoHours,
								ConvertedCpHoursTotal: x.ForecastNoHours - (x.ConvertedCpHoursTotal == null ? 0 : (decimal)x.ConvertedCpHoursTotal)),
								x => x.RetainerJob != true && ((x.ForecastNoHours - (decimal?)x.ConvertedCpHoursTotal) ?? 0) > 0);

				// Inserting at index 0 puts the rows in the reverse of the order the query
				// returned them. TalratorHours is always 0 on this path.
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
			return (await _jobServiceLogic.GetJobsByCustomerId(request));
        }

    }
}
