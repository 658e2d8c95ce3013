using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Server;

namespace WorkBook.Server.Services.Todo.Approval
{
    /// <summary>
    /// The monthly WIP adjustment list of the client's MonthlyTALRATORAdjustmentDomainContext and its adjustment of
    /// several jobs at once (the selected jobs' ids, each followed by ";").
    /// </summary>
    public partial class MonthlyTALRATORAdjustmentDomainService
    {
        public IQueryable<JobTalratorMonthlyAdjustmentFunctionResult> GetJobTalratorMonthlyAdjustmentListFunction(int? type, bool ShowWithNoExpenditure, int? CompanyId)
        {
            return DataContext.JobTalratorMonthlyAdjustmentFunction(CurrentUser.UserID, type, ShowWithNoExpenditure, CompanyId);
        }

        // The list's rows as the function reads them: nothing is written back for them, as for the rows of
        // JobTalratorMonthlyAdjustmentList (DeleteJobTalratorMonthlyAdjustmentList, UpdateJobTalratorMonthlyAdjustmentList).
        public void DeleteJobTalratorMonthlyAdjustmentFunctionResult(JobTalratorMonthlyAdjustmentFunctionResult entity)
        {
        }

        public void UpdateJobTalratorMonthlyAdjustmentFunctionResult(JobTalratorMonthlyAdjustmentFunctionResult entity)
        {
        }

        [Invoke]
        public string JobTalratorMonthlyAdjustmentMultiUpdate(DateTime? date, int? calcMethod, string Jobid, bool? approve)
        {
            // Each job gets its adjustment for the date as JobTalratorMonthlyAdjustmentSetDetail makes it, approved as
            // JobTalratorMonthlyAdjustmentApprove approves it when asked; the messages of the jobs that fail are returned.
            var messages = new List<string>();
            foreach (var id in (Jobid ?? string.Empty).Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                int? jobId = int.Parse(id);
                int? adjustmentNumber = null;
                int retVal = DataContext.JobTalratorMonthlyAdjustmentSetDetails(CurrentUser.UserID, jobId, date, calcMethod, ref adjustmentNumber, false);
                if (retVal == 0 && approve == true)
                {
                    int? jobReservationId = null;
                    retVal = DataContext.JobTalratorMonthlyAdjustmentApprove(CurrentUser.UserID, jobId, adjustmentNumber, null, ref jobReservationId);
                }

                if (retVal != 0)
                    messages.Add(id + ": " + GetMessageByID(retVal));
            }

            return string.Join(Environment.NewLine, messages);
        }
    }
}
