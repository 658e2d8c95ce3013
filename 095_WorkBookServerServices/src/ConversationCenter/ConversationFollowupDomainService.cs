/*
 * Serves the signed-in Employee or Portal user a set of follow-up lists. Each list is read from a
 * LINQ to SQL view or table and narrowed to rows where the current user holds some role, or to the
 * current company in the Admin variants. Most query methods return deferred IQueryable results, so
 * further client filtering still runs as SQL; GetCollectedDataView instead builds its rows in
 * memory. Several query methods replace DataContext.LoadOptions, which LINQ to SQL accepts only
 * before the context runs its first query. Updates either reload a row, copy chosen fields and
 * call SubmitChanges at once, or Attach the client entity against its original from ChangeSet for
 * a later submit.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.Linq;

namespace WorkBook.Server.Services.ConversationCenter
{
	[EnableClientAccess()]
	[RequiresAuthentication]
	[RequiresRole("Employee", "Portal")]
	public partial class ConversationFollowupDomainService : WorkBookDomainService<ConversationFollowupDataClassesDataContext>
	{

        /// <summary>
        /// Lists the current user's jobs whose status is below 3, whose AfslutningsDato has passed
        /// and whose JournNo is 0, flattened with names taken from related rows. The rows are built
        /// in memory, so the returned queryable filters a finished list rather than SQL. The
        /// projection reads Emp, RessProjekter.Cust, Comps and Ress2s directly, so each matched job
        /// needs those related rows.
        /// </summary>
        public IQueryable<CollectedDataView> GetCollectedDataView()
		{

           
            // Eager-loading these associations brings them in with the jobs, so the loop below
            // does not fire one extra query per job for each navigation property.
            DataLoadOptions loadOptions = new DataLoadOptions();
            loadOptions.LoadWith<Job>(x => x.RessProjekter);
            loadOptions.LoadWith<Job>(x => x.Emp);
            loadOptions.LoadWith<Job>(x => x.Comps);
            loadOptions.LoadWith<Job>(x => x.Ress2s);
            // This is a nested load: CustName is reached through RessProjekter, so its Cust must
            // be loaded too.
            loadOptions.LoadWith<RessProjekter>(x => x.Cust);
            this.DataContext.LoadOptions = loadOptions;


            // Example: a job with status 2, AfslutningsDato yesterday, JournNo 0 and JobAnsvarID
            // equal to the user is listed. The same job at status 3, or with a future date, is
            // not.
            var query = from job in DataContext.Jobs 
                where job.JobStatusID < 3 
                && job.AfslutningsDato<=DateTime.Now 
                && job.JobAnsvarID == CurrentUser.UserID
                && job.JournNo == 0
                select job;

            var result = new List<CollectedDataView>();
            // Enumerating here runs the SQL query; everything after this point happens in memory.
            foreach (var job in query)
            {
                result.Add(new CollectedDataView
                {
                    AfslutningsDato = job.AfslutningsDato,
                    CompletePhase = job.CompletePhase,
                    EmpName = job.Emp.EmpName,
                    CustName = job.RessProjekter.Cust.CustName,
                    JobID = job.JobID,
                    JobNavn = job.JobNavn,
                    ProjektID = job.ProjektID,
                    JobStatusID = job.JobStatusID,
                    CompInitial = job.Comps.CompInitial,
                    ResInitials = job.Ress2s.ResInitials

                });
            }
			return result.AsQueryable();
		}


        /// <summary>The current user's ticket coupon jobs (OnlyShowExceeded 1: those whose used hours exceed the coupon's, as the client's filter sends it; 2: all).</summary>
        public IQueryable<JobListTicketCoupon> GetJobListTicketCoupon(int OnlyShowExceeded)
        {
            // Any OnlyShowExceeded other than 1, such as 0 or 2, drops the hours test. With 1, a
            // coupon of 10 hours with 12 used is kept and one with 10 used is not. Status must be
            // below 4 in every case.
            var query = from c in DataContext.JobListTicketCoupons
                where c.ProjectManagerResourceId == CurrentUser.UserID &&
                c.JobStatusID < 4 &&
                (OnlyShowExceeded != 1 || c.UsedHours > c.CouponHours)
                orderby c.CustName, c.JobID
                select c;
            // The query is already IQueryable, so it is returned unexecuted and the client's
            // paging and filters become part of the SQL.
            return query.AsQueryable();
        }

        /// <summary>
        /// Company-wide variant of GetJobListTicketCoupon: it matches on the current company's
        /// CompID instead of the user and has no hours filter.
        /// </summary>
        public IQueryable<JobListTicketCoupon> GetJobListTicketCouponAdmin()
        {
            var query = from c in DataContext.JobListTicketCoupons
                        where c.CompID == CurrentCompany.CompID &&
                        c.JobStatusID < 4
                        orderby c.CustName, c.JobID
                        select c;
            return query.AsQueryable();
        }



        public void UpdateJobListTicketCoupon(JobListTicketCoupon CurrentTicket)
        {
         
        }





        public IQueryable<JobPricePaymentScheduleFollowUpView> GetJobPricePaymentScheduleFollowUpView()
        {
            // Only rows where the current user is ProjectManagerId are listed, sorted by customer
            // and then job.
            var query = from c in DataContext.JobPricePaymentScheduleFollowUpViews
                where c.ProjectManagerId == CurrentUser.UserID
                orderby c.CustName, c.JobID
                select c;
            return query.AsQueryable();
        }

        /// <summary>
        /// Company-wide counterpart, matched by CompInitial rather than by an id.
        /// </summary>
        public IQueryable<JobPricePaymentScheduleFollowUpView> GetJobPricePaymentScheduleAdminView()
        {
            var query = from c in DataContext.JobPricePaymentScheduleFollowUpViews
                where c.CompInitial == CurrentCompany.CompInitial
                orderby c.CustName, c.JobID
                select c;
            return query.AsQueryable();
        }

        public void UpdateJobPricePaymentScheduleFollowUpView(JobPricePaymentScheduleFollowUpView Currentjob)
        {

        }






        public IQueryable<BillableCustomerJobsReadyForInvoicing> GetBillableCustomerJobsReadyForInvoicing()
        {
            // Limited to jobs whose project manager is the current user.
            var query = from b in DataContext.BillableCustomerJobsReadyForInvoicings
                where b.ProjectManagerId == CurrentUser.UserID
                orderby b.CustName, b.JobID
                select b;
                return query.AsQueryable();
        }


        public IQueryable<TaskListEtcRequest> GetTaskListEtcRequest()
        {
            // A row is listed when the user is its project manager or its task responsible.
            var query = from a in DataContext.TaskListEtcRequests
                where
                a.ProjectManagerResourceId == CurrentUser.UserID ||
                a.TaskResponsibleResouceId == CurrentUser.UserID ||
                a.TaskResponsibleResouceId == CurrentUser.UserID
                orderby a.CustName, a.JobID
                select a;
            return query.AsQueryable();
        }

        /// <summary>
        /// Copies only HrsEstRem from the client's row onto the TaskRe2s row with the same
        /// TaskResId; any other fields the client sends are ignored. SubmitChanges writes the value
        /// at once rather than waiting for the change set.
        /// </summary>
        public void UpdateTaskListEtcRequest(TaskListEtcRequest CurrentTask)
        {
            var query = from b in this.DataContext.TaskRe2s
                where b.TaskResId == CurrentTask.TaskResId
                select b;

            var oldEtcRest = query.FirstOrDefault();
            oldEtcRest.HrsEstRem = CurrentTask.HrsEstRem;

            this.DataContext.SubmitChanges();

        }







        public IQueryable<BillableCustomerOpenPriceEstimate> GetBillableCustomerOpenPriceEstimate()
        {
            var query = from b in DataContext.BillableCustomerOpenPriceEstimates
                        where b.ResponsibleResouceId == CurrentUser.UserID 
                        
                       
                        orderby b.CustName,b.JobID
                        select b;
            return query.AsQueryable();
        }

        public void UpdateBillableCustomerOpenPriceEstimate(BillableCustomerOpenPriceEstimate currentJob)
        {
        }


        public IQueryable<MissingTimeRegFollowupView> GetMissingTimeRegFollowupView(int scope, bool includeLastLogin)
        {
                   
            // Loads each row's TimeRegDayApprove along with it, giving the client the entity that
            // UpdateTimeRegDayApprove saves.
            DataLoadOptions loadOptions = new DataLoadOptions();
            loadOptions.LoadWith<MissingTimeRegFollowupView>(x => x.TimeRegDayApprove);
            this.DataContext.LoadOptions = loadOptions;


            // Rows are narrowed to the current user's EmpId.
            var query = from timeRegAbsenceFollowUpViews in this.DataContext.MissingTimeRegFollowupViews
                where (timeRegAbsenceFollowUpViews.EmpId == CurrentUser.UserID)
                select timeRegAbsenceFollowUpViews;
            return query.AsQueryable();
        }

        public void UpdateMissingTimeRegFollowupView(MissingTimeRegFollowupView entity)
        {
        }

        public void UpdateTimeRegDayApprove(TimeRegDayApprove entity)
        {
            // Only the user's own days are listed (GetMissingTimeRegFollowupView), and only they are saved.
            if (!this.DataContext.TimeRegDayApproves.Any(x => x.RecordId == entity.RecordId && x.EmpId == CurrentUser.UserID))
                throw new UnauthorizedAccessException();
            // Attach marks the entity as modified against its original from the change set, so a
            // later SubmitChanges on this context updates only the columns that differ.
            this.DataContext.TimeRegDayApproves.Attach(entity, this.ChangeSet.GetOriginal(entity));
        }







        public IQueryable<OpenJobInvoice> GetOpenJobInvoice()
        {

            // Sorts by Stat descending first, so higher Stat values come before the customer and
            // job order.
            var query = from a in this.DataContext.OpenJobInvoices
                        where
                        (a.ResponsibleResourceId == CurrentUser.UserID)
                        orderby a.Stat descending , a.CustName,a.JobID
                        select a;
            return query.AsQueryable();
        }

        public void UpdateJobOpenInvoice(OpenJobInvoice currentJob)
        {
        }








        public IQueryable<OpenPurchaseOrder> GetOpenPurchaseOrder()
        {

            // Higher ReqStat values sort first, then customer, then job.
            var query = from a in this.DataContext.OpenPurchaseOrders
                        where
                        (a.ResponsibleResourceId == CurrentUser.UserID)
                        orderby a.ReqStat descending, a.CustName, a.JobID
                        select a;
            return query.AsQueryable();
        }

        public void UpdateOpenPurchaseOrder(OpenPurchaseOrder currentJob)
        {
        }





        public IQueryable<JobInvoicesReadyForPrint> GetJobInvoicesReadyForPrint()
        {
            // Loads JobInvoice with each row so the client can edit it through UpdateJobInvoice.
            DataLoadOptions loadOptions = new DataLoadOptions();
            loadOptions.LoadWith<JobInvoicesReadyForPrint>(x => x.JobInvoice);
            this.DataContext.LoadOptions = loadOptions;
            // A row matches when the user is the job's project manager, its responsible resource
            // or the accounting operations responsible. Results are ordered by customer and then
            // invoice date.
            var query = from a in this.DataContext.JobInvoicesReadyForPrints
                where (
                a.JobProjectManagerId == CurrentUser.UserID ||
                a.ResponsibleResourceId == CurrentUser.UserID ||
                a.AccountingOperationsResponsibleId == CurrentUser.UserID)
                orderby a.CustName ,a.InvoiceDate
                select a;
            return query.AsQueryable();
        }

        public void UpdateJobInvoiceReadyForPrint(JobInvoicesReadyForPrint entity)
        {
        }

        public void UpdateJobInvoice(JobInvoice entity)
        {
            // Uses the same Attach pattern as UpdateTimeRegDayApprove: changed columns are written
            // on a later SubmitChanges.
            this.DataContext.JobInvoices.Attach(entity, this.ChangeSet.GetOriginal(entity));
        }




        public IQueryable<TaskWithExpiredEndDate> GetTaskWithExpiredEndDate()
        {
            // Loads Task with each row so UpdateTask can receive it back from the client.
            DataLoadOptions loadOptions = new DataLoadOptions();
            loadOptions.LoadWith<TaskWithExpiredEndDate>(x => x.Task);
            this.DataContext.LoadOptions = loadOptions;
            // Ordered by customer, job and then EndDate, so within a job the earliest expiry comes
            // first.
            var query = from a in this.DataContext.TaskWithExpiredEndDates
                where (
                a.JobProjectManagerId == CurrentUser.UserID ||
                a.TaskResponsibleResouceId == CurrentUser.UserID ||
                a.ProductionManagerId== CurrentUser.UserID)
                orderby a.CustName, a.JobID,a.EndDate
                select a;
            return query.AsQueryable();
        }

        public void UpdateTaskWithExpiredEndDate(TaskWithExpiredEndDate entity)
        {
        }

        public void UpdateTask(Task entity)
        {
            this.DataContext.Tasks.Attach(entity, this.ChangeSet.GetOriginal(entity));
        }


        /// <summary>
        /// Reloads the job with the user as JobAnsvarID, so a JobID belonging to another user's job
        /// finds nothing. Both that case and a missing job raise UnauthorizedAccessException.
        /// </summary>
        public void UpdateCollectedDataView(CollectedDataView currentJob)
        {
            var query = from b in this.DataContext.Jobs
                        where b.JobID == currentJob.JobID
                        && b.JobAnsvarID == CurrentUser.UserID
                        select b;

            var oldjob = query.FirstOrDefault();
            if (oldjob == null)
                throw new UnauthorizedAccessException();
            // Only CompletePhase and AfslutningsDato are taken from the client; the other fields
            // in the view row are not written back.
            oldjob.CompletePhase = currentJob.CompletePhase;
            oldjob.AfslutningsDato = currentJob.AfslutningsDato;
            // Saved immediately on the loaded Job rather than through the change set.
            this.DataContext.SubmitChanges();
        }

        public void UpdateBillableCustomerJobsReadyForInvoicing(BillableCustomerJobsReadyForInvoicing currentJob)
        {
            // Same ownership check as UpdateCollectedDataView, keyed on ProjectManagerId; only
            // JobEndDate is copied before the immediate save.
            var query = from b in this.DataContext.BillableCustomerJobsReadyForInvoicings
                        where b.JobID == currentJob.JobID
                        && b.ProjectManagerId == CurrentUser.UserID
                        select b;

            var oldjob = query.FirstOrDefault();
            if (oldjob == null)
                throw new UnauthorizedAccessException();
            oldjob.JobEndDate = currentJob.JobEndDate;
            

            this.DataContext.SubmitChanges();
        }

        public void TaskEtcRequestUpdate(List<int?> taskResId,bool? ApproveOrNot)
        {
            // Calls the data context's TaskEtcRequestUpdate once per id, each as its own round
            // trip, passing the current user and the same ApproveOrNot every time. An empty list
            // does nothing.
            foreach (var resId in taskResId)
            {
                this.DataContext.TaskEtcRequestUpdate(CurrentUser.UserID, resId,ApproveOrNot);
            }
        }


        public int JobChangeStatus(int? jobid,int statusId)
        {
            // Passes the user, job and status to JobStatusChange with null as the last argument,
            // and returns its integer result unchanged.
            int result = this.DataContext.JobStatusChange(CurrentUser.UserID, jobid, statusId, null);
            return result;
        }



    }


}
