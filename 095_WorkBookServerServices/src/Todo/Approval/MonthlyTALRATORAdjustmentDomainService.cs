/*
 * Serves monthly TALRATOR adjustment lists and per-job adjustment detail rows to clients, and
 * exposes approval and notification operations, all scoped to the current user or company. Loading
 * details can first regenerate the job's rows through a data context call, then returns the job's
 * rows that have no reservation. Editing one of adjustment, new TALRATOR or completion rate
 * recalculates the other two before the change is saved at once. Invoke operations return the data
 * context's error code or count, and the unsubscribe operation clears inbox flags.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using WorkBook.StorageProvider;
using WorkBook.Utility;
using System.Web;
using System.Web;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Data.EntityClient;
using WorkBook.License;
using WorkBook.Server;
using System.ServiceModel.DomainServices.Server;
using WorkBook.Utility;


// Implements application logic using the MonthlyTALRATORAdjustmentDataClassesDataContext context.
namespace WorkBook.Server.Services.Todo.Approval
{
    [EnableClientAccess()]
    [RequiresAuthentication()]
    [RequiresRole("Employee", "Portal")]
    public partial class MonthlyTALRATORAdjustmentDomainService : WorkBookDomainService<MonthlyTALRATORAdjustmentDataClassesDataContext>
    {
        public IQueryable<JobTalratorMonthlyAdjustmentList> GetJobTalratorMonthlyAdjustmentList(int? type)
        {
            // Type 1 returns rows where the current user is project manager and the release
            // notification date has passed; type 2 returns every row for the current company; both
            // are sorted by customer name and then job.
            if (type == 1 && type != null)
            {
                return DataContext.JobTalratorMonthlyAdjustmentLists
                    .Where(x => x.ProjectManagerResourceId == CurrentUser.UserID
                         && x.ReleaseNotificatonDate <= DateTime.Now)
                        .OrderBy(x => x.CustName).ThenBy(x => x.JobID);
            }
            else if (type == 2 && type != null)
            {
                return DataContext.JobTalratorMonthlyAdjustmentLists
                .Where(x => x.CompId == CurrentCompany.CompID)
                .OrderBy(x => x.CustName).ThenBy(x => x.JobID);
            }

            // Any other type, including null, gives the client no query.
            return null;
        }
        public void DeleteJobTalratorMonthlyAdjustmentList(JobTalratorMonthlyAdjustmentList entity)
        {
        }

        public void UpdateJobTalratorMonthlyAdjustmentList(JobTalratorMonthlyAdjustmentList entity)
        {
        }

        public IQueryable<JobAdjustmentDetail> GetJobAdjustmentDetail(int? jobId, DateTime? adjustmentDate, int? calcMethod,Boolean firstLoad, Boolean allowCreateOnSameDate)
        {

            // On first load the detail rows for this job, date and calculation method are
            // regenerated before querying; the error code from that call is not passed back,
            // unlike JobTalratorMonthlyAdjustmentSetDetail.
            if (firstLoad)
            {
                int? errorMessage = null;
                DataContext.JobTalratorMonthlyAdjustmentSetDetails(CurrentUser.UserID, jobId, adjustmentDate, calcMethod, ref errorMessage, allowCreateOnSameDate);
            }               
            // Only rows without a reservation id are returned.
            return DataContext.JobAdjustmentDetails.Where(x => x.JobId == jobId && x.JobReservationId == null);

            
        }
        public void UpdateJobAdjustmentDetail(JobAdjustmentDetail entity)
        {
            // The original values show which field the client edited; the checks run in order, so
            // only the first changed field of adjustment, new TALRATOR and completion rate drives
            // the recalculation.
            var original = ChangeSet.GetOriginal(entity);

            if (original.NewAdjustment != entity.NewAdjustment)
            {
               
                // Example: actual 1000 plus adjustment 200 gives 1200; with price 1500 and ExpType
                // 1 the rate is 0.8, without a price it is 1200/1000 = 1.2, and for any other
                // ExpType it stays 0.
                entity.NewTALRATOR = (entity.ActualTALRATOR ?? 0) + (entity.NewAdjustment ?? 0);
                entity.CompletionRate = 0;
                if (entity.Price != null && entity.Price > 0 && entity.ExpType == 1)
                {
                    entity.CompletionRate = (entity.NewTALRATOR ?? 0) / entity.Price;
                }
                else if (entity.ActualTALRATOR != null && entity.ActualTALRATOR > 0 && entity.ExpType == 1)
                {
                    entity.CompletionRate = (entity.NewTALRATOR ?? 0) / entity.ActualTALRATOR;
                }
            }
            else if (original.NewTALRATOR != entity.NewTALRATOR)
            {
                // Example: new TALRATOR 900 against actual 1000 gives an adjustment of -100.
                entity.NewAdjustment = (entity.NewTALRATOR ?? 0) - (entity.ActualTALRATOR ?? 0);
                entity.CompletionRate = 0;
                if (entity.Price != null && entity.Price > 0 && entity.ExpType == 1)
                {
                    entity.CompletionRate = (entity.NewTALRATOR ?? 0) / (entity.Price);
                }
                else if (entity.ActualTALRATOR != null && entity.ActualTALRATOR > 0 && entity.ExpType == 1)
                {
                    entity.CompletionRate = (entity.NewTALRATOR ?? 0) / (entity.ActualTALRATOR);
                }
            }
            else if (original.CompletionRate != entity.CompletionRate)
            {
                // No null fallbacks here, so a null price or rate makes both results null;
                // example: price 1500 at rate 0.5 gives 750, and against actual 1000 an adjustment
                // of -250.
                entity.NewTALRATOR = entity.Price * entity.CompletionRate;
                entity.NewAdjustment = entity.NewTALRATOR - entity.ActualTALRATOR;
            }
             
            // Attaching with the original lets the context compare values for the update; the
            // submit saves this row immediately.
            DataContext.JobAdjustmentDetails.Attach(entity, original);
            DataContext.SubmitChanges();
        }
        [Invoke]
        public int? JobTalratorMonthlyAdjustmentSetDetail(int? jobId, DateTime? adjustmentDate, int? calcValueMethod,Boolean allowCreateOnSameDate)
        {
            // Stays null unless the data context call sets it.
            int? errorMessage = null;
            DataContext.JobTalratorMonthlyAdjustmentSetDetails(CurrentUser.UserID, jobId, adjustmentDate, calcValueMethod, ref errorMessage, allowCreateOnSameDate);
            return errorMessage;
        }

        [Invoke]
        public int? JobTalratorMonthlyAdjustmentApprove(int? jobId, string comment,int? adjustmentNumber, DateTime? adjustmentDate)
        {
            DataContext.IsAdjustmentAllowedOnJobMessage(CurrentUser.UserID, jobId, adjustmentDate);

            int? errorMessage = null;
            // The adjustment number and comment go to the approval call, and its error code is the
            // result.
            DataContext.JobTalratorMonthlyAdjustmentApprove(CurrentUser.UserID, jobId, adjustmentNumber,  comment, ref errorMessage);
            return errorMessage;
        }

        [Invoke]
        public int NotificationFollowupItems()
        {
            // Counts the current user's follow-up items in the monthly TALRATOR adjustment folder.
            var result = DataContext.NotificationFollowupItems(CurrentUser.UserID, (int)ApprovalFolder.MonthlyTalratorAdjustment);
            return result;
        }

        [Invoke]
        public void UnsubscribeNotification()
        {
            // Materialising the conversation ids first lets the next query filter on them with
            // Contains.
            List<int> conversations = DataContext.Conversations.Where(y => y.RefType == (int)ApprovalFolder.MonthlyTalratorAdjustment).Select(h => h.ConversationId).ToList();

            var subscriptions = DataContext.ConversationsResources.Where(x => x.ShowInInbox == true && x.ResourceId == CurrentUser.UserID && conversations.Contains(x.ConversationId));
               
            foreach(var item in subscriptions)
            {
                item.ShowInInbox = false;
            }

            // One submit saves the cleared inbox flags of all matched subscriptions.
            DataContext.SubmitChanges();

        }

    }
}
