/*
 * Serves job adjustments, their approvers and time-registration lookups and batch edits to the
 * client. Every operation is open only to an authenticated caller in the Employee role. Most
 * operations pass CurrentUser.UserID with their arguments to a stored procedure on the data
 * context and hand a non-zero return code to ThrowExceptionFromErrorID. The batch edits (activity
 * change, moving hours, task numbers) run a procedure that fills a staging table for the user and
 * job. The client then reads and edits those rows through the query and Update methods here, and a
 * further procedure call on the same job follows. Each Update method attaches the edited entity
 * with its ChangeSet original, so the change-set submit writes only the columns that differ.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace WorkBook.Server.Services.JobBook.JobExpenditureHour
{
    /// <summary>
    /// Exposes the service to the client, and admits a caller only when they are authenticated and
    /// hold the Employee role.
    /// </summary>
    [EnableClientAccess()]
    [RequiresAuthentication]
    [RequiresRole("Employee")]
    public class JobExpenditureHourDomainService : WorkBookDomainService<JobExpenditureHourDataClassesDataContext>
    {

        #region JobAdjustmentProposalValue
        /// <summary>
        /// Reads proposed and current amounts for a job from dbo.JobAdjustmentGetProposalValues and
        /// copies every output into one entity. The procedure is always called for
        /// CurrentUser.UserID.
        /// </summary>
        public JobAdjustmentProposalValueEntity GetJobAdjustmentProposalValue(int? userId, int? jobId, int? proposalType, DateTime? adjustmentDate = null)
        {
            JobAdjustmentProposalValueEntity item = new JobAdjustmentProposalValueEntity();

            // A ref argument needs a local variable. The procedure may write a different date back
            // into it, and the written value is the one that reaches the entity.
            DateTime? tmpAdjustmentDate = adjustmentDate;

            // All outputs start as null or empty, so any value the procedure leaves unset reaches
            // the client as null or an empty string.
            decimal? tmpProposalHoursAmount = null;
            decimal? tmpProposalMaterialAmount = null;
            decimal? tmpProposalExtExpenceAmount = null;
            decimal? tmpCurrentHoursAmount = null;
            decimal? tmpCurrentMaterialAmount = null;
            decimal? tmpCurrentExtExpenceAmount = null;

            string tmpJobText = string.Empty;
            string tmpCurrencyCode = string.Empty;


            // The entity's Id is the job id, so the client keys the result by job.
            int? tmpId = jobId;

            // Each ref argument is filled by the procedure, and the block below reads them only
            // after this call returns.
            this.DataContext.JobAdjustmentGetProposalValues(CurrentUser.UserID
                , jobId
                , ref tmpAdjustmentDate
                , proposalType
                , ref tmpProposalHoursAmount
                , ref tmpProposalMaterialAmount
                , ref tmpProposalExtExpenceAmount
                , ref tmpCurrentHoursAmount
                , ref tmpCurrentMaterialAmount
                , ref tmpCurrentExtExpenceAmount
                , ref tmpJobText
                , ref tmpCurrencyCode
                );

            item.AdjustmentDate = tmpAdjustmentDate;
            item.CurrencyCode = tmpCurrencyCode;
            item.CurrentExtExpenceAmount = tmpCurrentExtExpenceAmount;
            item.CurrentHoursAmount = tmpCurrentHoursAmount;
            item.CurrentMaterialAmount = tmpCurrentMaterialAmount;
            item.Id = tmpId;
            item.JobText = tmpJobText;
            item.ProposalExtExpenceAmount = tmpProposalExtExpenceAmount;
            item.ProposalHoursAmount = tmpProposalHoursAmount;
            item.ProposalMaterialAmount = tmpProposalMaterialAmount;

            return item;
        }
        #endregion

        #region
        /// <summary>
        /// Deletes the adjustment through dbo.JobAdjustmentDelete as the current user. A return of
        /// 0 gives true, and any other code goes to ThrowExceptionFromErrorID.
        /// </summary>
        public bool DeleteJobAdjustmentView(int? userId, int? adjustmentId)
        {
            int? result = this.DataContext.JobAdjustmentDelete(CurrentUser.UserID
                                        , adjustmentId);


            if (result != 0)
            {
                this.ThrowExceptionFromErrorID(result.Value);
            }
            return true;
        }

        /// <summary>
        /// Adds an adjustment through dbo.JobAdjustmentAdd and returns the id the procedure writes
        /// into its ref output.
        /// </summary>
        public int? AddJobAdjustmentView(int? userId
                                            , int? jobId
                                            , DateTime? adjustmentDate
                                            , decimal? proposalHoursAmount
                                            , decimal? proposalMaterialAmount
                                            , decimal? proposalExtExpenceAmount
                                            , string comment
                                        )
        {
            // The procedure fills this value, so it stays null until the call returns.
            int? outNewId = null;


            int? result = this.DataContext.JobAdjustmentAdd(CurrentUser.UserID
                                        , jobId
                                        , adjustmentDate
                                        , proposalHoursAmount
                                        , proposalMaterialAmount
                                        , proposalExtExpenceAmount
                                        , comment
                                        , ref outNewId);




            // A null return code skips the error check, and the method then returns whatever id
            // came back.
            if (result != null)
            {
                if (result != 0 || result == null)
                {
                    this.ThrowExceptionFromErrorID(result.Value);
                    result = 0;
                    return result;
                }

            }



            return outNewId;
        }

        /// <summary>A job adjustment of the amounts on the date with the comment (dbo.JobAdjustmentAdd, as AddJobAdjustmentView
        /// adds one); a refusal of the procedure reaches the client as its message.</summary>
        [Invoke]
        public void JobAdjustmentAdd(int jobId, decimal? hoursAmount, decimal? materialsAmount, decimal? expenseAmount, string comment, int jobAdjustmentType, DateTime? adjustmentDate, bool adminApproval)
        {
            // The new id is required by the procedure's signature, but this invoke method does not
            // return it.
            int? newAdjustmentId = null;
            int result = this.DataContext.JobAdjustmentAdd(CurrentUser.UserID, jobId, adjustmentDate, hoursAmount, materialsAmount, expenseAmount, comment, ref newAdjustmentId);
            if (result != 0)
            {
                this.ThrowExceptionFromErrorID(result);
            }
        }

        /// <summary>The adjustment's approvers that are not deleted, by priority.</summary>
        public IQueryable<JobAdjustmentApprover> GetJobAdjustmentApprovers(int jobAdjustmentId)
        {
            return this.DataContext.JobAdjustmentApprovers.Where(a => a.JobAdjustmentId == jobAdjustmentId && !a.IsDeleted).OrderBy(a => a.Priority);
        }

        /// <summary>
        /// The adjustments the resource has still to approve (its approver rows neither approved, rejected nor deleted), each
        /// with its job's name.
        /// </summary>
        public IQueryable<JobAdjustmentApprover> GetJobAdjustmentForApproval(int? resourceId)
        {
            return (from a in this.DataContext.JobAdjustmentApprovers
                    where a.ResourceId == resourceId && !a.IsDeleted && !a.IsApproved && a.RejectDate == null
                    from v in this.DataContext.JobAdjustmentViews.Where(v => v.AdjustmentId == a.JobAdjustmentId).DefaultIfEmpty()
                    select new { a, v.JobName }).AsEnumerable()
                    .Select(x => { x.a.JobCustomer = x.JobName; return x.a; })
                    .AsQueryable();
        }

        /// <summary>The resource as a further approver of the adjustment; one that already approves it is refused.</summary>
        [Invoke]
        public void JobAdjustmentApproverAdd(int jobAdjustmentId, int resourceId)
        {
            // Only approver rows that are not deleted count here. A resource that was removed
            // earlier can therefore be added again as a new row.
            if (this.DataContext.JobAdjustmentApprovers.Any(a => a.JobAdjustmentId == jobAdjustmentId && a.ResourceId == resourceId && !a.IsDeleted))
            {
                throw new WorkBookMessageException(GetMessageByID(50002701) /* the shared MessageEnum.ResourceIdAlreadyExists */);
            }
            // The current user is recorded both as the one who added the approver and as the last
            // updater, with the server's local time.
            this.DataContext.JobAdjustmentApprovers.InsertOnSubmit(new JobAdjustmentApprover
            {
                JobAdjustmentId = jobAdjustmentId,
                ResourceId = resourceId,
                AddedByResourceId = CurrentUser.UserID,
                UpdateResourceId = CurrentUser.UserID,
                UpdateDate = DateTime.Now
            });
            // An invoke operation carries no change set, so the insert is written right here.
            this.DataContext.SubmitChanges();
        }

        /// <summary>The resource's approver rows of the adjustment are marked deleted.</summary>
        [Invoke]
        public void JobAdjustmentApproverRemove(int jobAdjustmentId, int resourceId)
        {
            // Every matching live row is marked deleted, not removed, so a duplicate pair is
            // cleared in one call. When nothing matches, SubmitChanges has nothing to write.
            foreach (var approver in this.DataContext.JobAdjustmentApprovers.Where(a => a.JobAdjustmentId == jobAdjustmentId && a.ResourceId == resourceId && !a.IsDeleted))
            {
                approver.IsDeleted = true;
                approver.UpdateResourceId = CurrentUser.UserID;
                approver.UpdateDate = DateTime.Now;
            }
            this.DataContext.SubmitChanges();
        }

        /// <summary>Each adjustment approved by the user (dbo.JobAdjustmentApprove); the number the procedure approved
        /// (returned 0 for; any other return is its error id).</summary>
        [Invoke]
        public int JobAdjustmentApprove(IEnumerable<int> jobAdjustmentIds)
        {
            // Count enumerates every id, so the procedure runs for each one even after a failure.
            // For example, ids 5, 6 and 7 with 6 failing return 2.
            return jobAdjustmentIds.Count(adjustmentId => this.DataContext.JobAdjustmentApprove(CurrentUser.UserID, adjustmentId) == 0);
        }

        /// <summary>Each adjustment rejected by the user with the comment (dbo.JobAdjustmentReject); the number the
        /// procedure rejected (returned 0 for; any other return is its error id).</summary>
        [Invoke]
        public int JobAdjustmentReject(IEnumerable<int> jobAdjustmentIds, string rejectComment)
        {
            // Works like JobAdjustmentApprove. The same comment goes with each id, and a failed id
            // neither stops the loop nor throws.
            return jobAdjustmentIds.Count(adjustmentId => this.DataContext.JobAdjustmentReject(CurrentUser.UserID, adjustmentId, rejectComment) == 0);
        }

        /// <summary>GetEmps by name, for the employee picker.</summary>
        public IQueryable<Emp> GetEmployees()
        {
            // The ordering is added to the unfiltered Emps query, so the database does the sort.
            return this.GetEmps().OrderBy(e => e.EmpName);
        }

        /// <summary>The active employees by name, for the approver picker.</summary>
        public IQueryable<Ress> GetRessForACB()
        {
            // Keeps resources of type 2 whose RessAktiv flag is set.
            return this.DataContext.Resses.Where(r => r.RessTypeID == 2 && r.RessAktiv).OrderBy(r => r.RessNavn);
        }

        /// <summary>The tasks of the job's plans.</summary>
        public IQueryable<Task> GetTaskByJobId(int jobId)
        {
            // planIds stays a deferred query. Contains turns it into a subquery, so the tasks are
            // read in one database round trip. The plan table is reached through GetTable because
            // its entity type lives in the TaskControl namespace.
            var planIds = this.DataContext.GetTable<WorkBook.Server.Services.TaskControl.JobPlan>().Where(p => p.JobId == jobId).Select(p => p.PlanId);
            return this.DataContext.Tasks.Where(t => planIds.Contains(t.PlanId)).OrderBy(t => t.TNo);
        }

        /// <summary>
        /// Returns the detail lines whose JobReservationId equals the given id.
        /// </summary>
        public IQueryable<JobAdjustmentDetail> GetJobAdjustmentDetail(int? id)
        {
            return this.DataContext.JobAdjustmentDetails.Where(x => x.JobReservationId == id);
        }

        // A line edited in the adjustment's detail grid (its new adjustment, new TALRATOR or completion rate): the other two
        // follow from it and the line is saved to dbo.JobAdjustmentDetails, as MonthlyTALRATORAdjustmentDomainService's
        // UpdateJobAdjustmentDetail saves a line of the monthly adjustment.
        public void UpdateJobAdjustmentDetail(JobAdjustmentDetail entity)
        {
            // The original values the client sent back show which field the user edited. Only that
            // field drives the recalculation of the other two.
            var original = ChangeSet.GetOriginal(entity);
            if (original.NewAdjustment != entity.NewAdjustment || original.NewTALRATOR != entity.NewTALRATOR)
            {
                // When both fields changed, the new adjustment wins. For example, actual 100 and
                // new adjustment 20 give a new TALRATOR of 120. A new TALRATOR of 130 instead
                // gives an adjustment of 30.
                if (original.NewAdjustment != entity.NewAdjustment)
                    entity.NewTALRATOR = (entity.ActualTALRATOR ?? 0) + (entity.NewAdjustment ?? 0);
                else
                    entity.NewAdjustment = (entity.NewTALRATOR ?? 0) - (entity.ActualTALRATOR ?? 0);
                // The rate is reset first, so it stays 0 unless the line has ExpType 1 and a
                // positive divisor.
                entity.CompletionRate = 0;
                // Price is the divisor when it is positive, and the actual TALRATOR is the
                // fallback. For example, new 120 with price 240 gives 0.5. New 120 with price 0
                // and actual 100 gives 1.2.
                if (entity.ExpType == 1 && entity.Price > 0)
                    entity.CompletionRate = (entity.NewTALRATOR ?? 0) / entity.Price;
                else if (entity.ExpType == 1 && entity.ActualTALRATOR > 0)
                    entity.CompletionRate = (entity.NewTALRATOR ?? 0) / entity.ActualTALRATOR;
            }
            else if (original.CompletionRate != entity.CompletionRate)
            {
                // Lifted nullable arithmetic is used here. With price 240, rate 0.5 and actual
                // 100, the line gets 120 and 20. A null price or rate makes both values null.
                entity.NewTALRATOR = entity.Price * entity.CompletionRate;
                entity.NewAdjustment = entity.NewTALRATOR - entity.ActualTALRATOR;
            }
            // Attaching against the original lets the submit write the derived fields as changed
            // columns along with the edited one.
            this.DataContext.JobAdjustmentDetails.Attach(entity, original);
        }

        public IQueryable<JobAdjustmentView> GetAllJobAdjustmentView(int? jobId)
        {
            // Returns the job's adjustments with the newest adjustment date first.
            return this.DataContext.JobAdjustmentViews.Where(q => q.JobID == jobId).OrderByDescending(q => q.AdjustmentDate);
        }

        /// <summary>
        /// Returns the procedure's code as it is, without raising, so the client decides what to
        /// show for each code.
        /// </summary>
        [Invoke]
        public int? IsAdjustmentAllowedOnJobMessage(int? jobId, DateTime? adjustmentDate)
        {
            return this.DataContext.IsAdjustmentAllowedOnJobMessage(CurrentUser.UserID, jobId, adjustmentDate);
        }
        #endregion

        #region "Budget and Actual View"

        /// <summary>
        /// Builds read-only rows for the time registrations with the given RecId. The rows combine
        /// the registration with its job, employee and the customer of the job's project.
        /// </summary>
        public IQueryable<CollectedDlgDataView> GetCollectedDlgDataView(int recid)
        {
            // These load options fetch the whole chain Job, Emp, RessProjekter and Cust with each
            // registration. The loop below can then follow it without a lazy load per row.
            var dshare = new System.Data.Linq.DataLoadOptions();
            dshare.LoadWith<TimeReg>(x => x.Job);
            dshare.LoadWith<TimeReg>(x => x.Emp);
            dshare.LoadWith<Job>(x => x.RessProjekter); // To avoid class RessProjekter was null error.

            // To avoid class Cust was null error
            dshare.LoadWith<RessProjekter>(x => x.Cust);

            // LINQ to SQL accepts LoadOptions only before the context runs its first query, so
            // this assignment must stay ahead of the TimeRegs query.
            DataContext.LoadOptions = dshare;


            var data = this.DataContext.TimeRegs.Where(x => x.RecId == recid);
            // The rows are built in memory, so the AsQueryable result is filtered and paged in
            // memory, not by SQL.
            List<CollectedDlgDataView> dataview = new List<CollectedDlgDataView>();
            foreach (var d in data)
            {
                dataview.Add(new CollectedDlgDataView()
                {
                    JobID = d.Job.JobID,
                    JobNavn = d.Job.JobNavn,
                    EmpName = d.Emp.EmpName,
                    RegDate = d.RegDate,
                    RegHrs = d.RegHrs,
                    RegDescr = d.RegDescr,
                    RegDescrReq = d.RegDescrReq,
                    RegDescrInternal = d.RegDescrInternal,
                    RecId = d.RecId,
                    CustName = d.Job.RessProjekter.Cust.CustName
                });
            }
            return dataview.AsQueryable();
        }

        public void UpdateCollectedDlgDataView(CollectedDlgDataView currentView)
        {
            // Registers the client's edited row with its original values, so the submit updates
            // only the changed columns.
            this.DataContext.CollectedDlgDataViews.Attach(currentView, this.ChangeSet.GetOriginal(currentView));
        }

        #endregion
        #region "Add new DomainService for Time Registration"
        /// <summary>
        /// Returns true when the company has at least one active approval role with ApprovalTypeId
        /// 1, and false otherwise.
        /// </summary>
        public bool ShowApprovalRequiredText(int CompId)
        {
            bool ApprovalRequired = false;
            var appRequired = this.DataContext.ApprovalRoles.Where(a => a.CompId == CompId && a.IsActive == true && a.ApprovalTypeId == 1).FirstOrDefault();
            if (appRequired != null)
                ApprovalRequired = true;
            return ApprovalRequired;
        }
        public IQueryable<Act> GetActs()
        {
            return this.DataContext.Acts;
        }

        /// <summary>
        /// Returns the activities whose AllowTimeReg equals the flag, ordered by AID.
        /// </summary>
        public IQueryable<Act> GetActsByAllowTimeReg(bool allowTimeReg)
        {
            return this.DataContext.Acts.Where(a => a.AllowTimeReg == allowTimeReg).OrderBy(a => a.AID);
        }

        public IQueryable<ActLang> GetActLangs()
        {
            return this.DataContext.ActLangs;
        }
        public IQueryable<Emp> GetEmps()
        {
            return this.DataContext.Emps;
        }
        public IQueryable<RessMedarb> GetRessMedarbs()
        {
            return this.DataContext.RessMedarbs;
        }
        public IQueryable<RessSel> GetRessSels()
        {
            return this.DataContext.RessSels;
        }
        public IQueryable<TimeReg> GetTimeRegs()
        {
            return this.DataContext.TimeRegs;
        }
        public IQueryable<Currency> GetCurrencies()
        {
            return this.DataContext.Currencies.AsQueryable();
        }
        public IQueryable<TimeRegistrationCurrency> GetTimeRegistrationCurrencies()
        {
            return this.DataContext.TimeRegistrationCurrencies.AsQueryable();
        }

        public IQueryable<TimeRegApproveStatus> GetTimeRegApproveStatus()
        {
            return this.DataContext.TimeRegApproveStatus;
        }

        #region Time Analysis
        public IQueryable<TimeregGroupByJobEmpMonth> GetTimeregGroupByJobEmpMonths()
        {
            return this.DataContext.TimeregGroupByJobEmpMonths;
        }
        public IQueryable<TimeregGroupByJobMonth> GetTimeregGroupByJobMonths()
        {
            return this.DataContext.TimeregGroupByJobMonths;
        }
        public IQueryable<TimeregGroupByTask> GetTimeregGroupByTasks()
        {
            return this.DataContext.TimeregGroupByTasks;
        }
        public IQueryable<TimeregStatisticsEmpShare> GetTimeregStatisticsEmpShares()
        {
            return this.DataContext.TimeregStatisticsEmpShares;
        }
        #endregion

        #region "Update"
        /// <summary>
        /// Reads the rows of enum table 433 and returns them as a list without the rows whose
        /// EnumVal is 10 or 4.
        /// </summary>
        public List<EnumTableResult> GetEnumTableResult()
        {
            IQueryable<EnumTableResult> ssss = this.DataContext.EnumTable(433).AsQueryable();
            List<EnumTableResult> query1 = new List<EnumTableResult>();
            // ToList runs the procedure once, and the two values are then filtered out in memory.
            foreach (var item in ssss.ToList())
            {
                if (item.EnumVal != 10 && item.EnumVal != 4)
                {
                    query1.Add(item);
                }
            }
            return query1;
        }
        /// <summary>
        /// SingleOrDefault gives null when no job has the id and throws when more than one does.
        /// </summary>
        public int? GetCompanyIDByJobID(int jobID)
        {
            return this.DataContext.Jobs.Where(item => item.JobID == jobID).Select(item => item.SelID).SingleOrDefault();
        }
        /// <summary>
        /// Returns the description of enum 49 for the month number.
        /// </summary>
        private string GetMonthText(int month)
        {
            return this.DataContext.GetEnumDescr(49, month, null);
        }
        /// <summary>
        /// Returns the date's year as text, or an empty string when the date is null.
        /// </summary>
        private string GetYear(DateTime? date)
        {
            string year = string.Empty;
            if (date != null)
            {
                year = date.Value.Year.ToString();
            }
            return year;
        }

        /// <summary>
        /// Works like GetMonthText, taking the date's month. A null date gives an empty string and
        /// no enum lookup.
        /// </summary>
        private string GetMonth(DateTime? date)
        {
            string month = string.Empty;
            if (date != null)
            {
                month = this.DataContext.GetEnumDescr(49, date.Value.Month, null).ToString();
            }
            return month;
        }

        #endregion

        #region "Change Activity SP"
        /// <summary>
        /// Runs the procedure that prepares the activity change for the job as the current user. A
        /// non-zero code goes to ThrowExceptionFromErrorID, and 0 is returned otherwise.
        /// </summary>
        [Invoke]
        public int JobManTimeregActivityUpdateSetData(int? jobId)
        {

            int result = this.DataContext.JobManTimeregActivityUpdateSetData(CurrentUser.UserID, jobId);
            if (result != 0)
            {
                this.ThrowExceptionFromErrorID(result);
            }

            return 0;
        }
        /// <summary>
        /// Runs the procedure that carries out the activity change for the job, with the same error
        /// handling as the preparing call.
        /// </summary>
        [Invoke]
        public int JobManTimeregActivityUpdateExecute(int? jobId)
        {
            int result = this.DataContext.JobManTimeregActUpdateExecute(CurrentUser.UserID, jobId);
            if (result != 0)
            {
                this.ThrowExceptionFromErrorID(result);
            }

            return 0;
        }
        public IQueryable<TimeRegChangeActivityTemporary> GetTimeRegChangeActivityTemporaries(int jobId)
        {
            // Only the current user's records are visible
            return this.DataContext.TimeRegChangeActivityTemporaries.Where(c => c.UserId == CurrentUser.UserID && c.JobId == jobId).AsQueryable();
        }

        /// <summary>
        /// Discards the current user's staged activity changes for the job. Rows staged by other
        /// users or for other jobs stay.
        /// </summary>
        public void CancelUpdateActivityTypeOnTimeEntries(int jobId)
        {
            var query = this.DataContext.TimeRegChangeActivityTemporaries.Where(t => t.UserId == CurrentUser.UserID && t.JobId == jobId);
            // DeleteAllOnSubmit first reads the matching rows and then deletes each one when
            // SubmitChanges runs.
            this.DataContext.TimeRegChangeActivityTemporaries.DeleteAllOnSubmit(query);
            this.DataContext.SubmitChanges();
        }

        /// <summary>
        /// Registers an edited staging row with its original values for the change-set submit.
        /// </summary>
        public void UpdateTimeRegChangeActivityTemporary(TimeRegChangeActivityTemporary currentItem)
        {
            this.DataContext.TimeRegChangeActivityTemporaries.Attach(currentItem, this.ChangeSet.GetOriginal(currentItem));
        }
        #endregion

        #region Move or copy hours from one job to another
        /// <summary>
        /// Runs the procedure that prepares moving hours for the job, passing null as its third
        /// argument. A non-zero code goes to ThrowExceptionFromErrorID.
        /// </summary>
        public int JobManTimeregMoveHoursSetData(int jobId)
        {

            
            int result = this.DataContext.JobManTimeregMoveHoursSetData(CurrentUser.UserID, jobId,null);
            if (result != 0)
            {
                this.ThrowExceptionFromErrorID(result);
            }
            return result;
        }

         [Invoke]
        public int TimeRegAllowEditDescription(int RecId)
        {
            int result = this.DataContext.TimeRegAllowEditDescription(CurrentUser.UserID,RecId);
            if (result != 0)
            {
                this.ThrowExceptionFromErrorID(result);
            }
            return result;
        }

         [Invoke]
         public int TimeRegUpdateDescr(int RecId, string RegDescr, string InternalDescription)
         {
             // The procedure writes through this ref argument and through RegDescr, so both need
             // to be variables.
             bool? RegDescrModified=null;
          
             int result = this.DataContext.TimeRegUpdateDescr(CurrentUser.UserID,RecId,ref RegDescr,ref RegDescrModified,InternalDescription);
             if (result != 0)
             {
                 this.ThrowExceptionFromErrorID(result);
             }

             return result;
         }

        /// <summary>
        /// Returns the active resources of type 3 that the current user has displayable access to
        /// at level 1, by name.
        /// </summary>
        public IQueryable<Ress> GetRess()
        {

            return (from res in this.DataContext.Resses
                    join resAcc in this.DataContext.ResAccesses
                    on res.RessID equals resAcc.CustId
                    where resAcc.ResId == CurrentUser.UserID && res.RessTypeID == 3 && resAcc.Display == true && resAcc.AccessLevel == 1 && res.RessAktiv == true
                    orderby (res.RessNavn)
                    select new
                    {
                        // Only the id and name are selected in SQL. LINQ to SQL does not allow
                        // constructing a mapped entity type inside a query, so the Ress objects
                        // are built in memory afterwards.
                        res.RessID, res.RessNavn
                    }).AsEnumerable()
                    .Select(res => new Ress() { RessID = res.RessID, RessNavn = res.RessNavn })
                    .AsQueryable();


        }

        /// <summary>
        /// Returns the jobs with status below 4 under the resource's projects, leaving out the
        /// given job. The jobs are in id order and labelled like "1234 - name".
        /// </summary>
        public IQueryable<Job> GẹtJobByRessId(int jobId, int ressid)
        {

            return (from pro in this.DataContext.RessProjekters
                    join job in this.DataContext.Jobs
                          on pro.ProjektID equals job.ProjektID
                    where job.JobStatusID < 4 && job.JobID != jobId && pro.RessID == ressid
                    orderby (job.JobID)
                    select new
                    {
                        // Jobs are built in memory, as in GetRess, so the label can combine the id
                        // and the name.
                        job.JobID,
                        job.JobNavn
                    }).AsEnumerable()
                    .Select(job => new Job() { JobID = job.JobID, JobNavn = job.JobID + " - " + job.JobNavn })
                    .AsQueryable();
        }

        /// <summary>
        /// Runs the procedure for the current job with the optional flag, as the current user. A
        /// non-zero code goes to ThrowExceptionFromErrorID.
        /// </summary>
        public int JobManTimeregMoveHrsShowPreviousMovedRecords(int currentJob, bool? isCheck)
        {
            

            int result = this.DataContext.JobManTimeregMoveHrsShowPreviousMovedRecords(CurrentUser.UserID, currentJob, isCheck);
            if (result != 0)
            {
                this.ThrowExceptionFromErrorID(result);
            }
            return result;
        }

        /// <summary>
        /// Runs the move-hours cleanup procedure for the job and the current user, with the same
        /// error handling.
        /// </summary>
        public int JobManTimeregMoveHoursCleanup(int jobId)
        {
            int result = this.DataContext.JobManTimeregMoveHoursCleanup(CurrentUser.UserID, jobId);
            if (result != 0)
            {
                this.ThrowExceptionFromErrorID(result);
            }
            return result;
        }
        /// <summary>
        /// Passes the move settings (date, target job, explanation, price and task options) to the
        /// executing procedure as the current user. Its return code is not examined.
        /// </summary>
        public void JobManTimeregMoveHoursExecute(int jobId, DateTime? moveDate, int? moveToJobId, string explantion, bool updateSalePrice, bool duplicateTask, int? targetTaskId)
        {
            
            this.DataContext.JobManTimeregMoveHoursExecute(CurrentUser.UserID, jobId, moveDate, moveToJobId, explantion, updateSalePrice, duplicateTask, targetTaskId);
            
        }

        /// <summary>
        /// Lets the procedure select the staged rows for the job according to the flag, then
        /// returns the visible staged rows.
        /// </summary>
        public IQueryable<TimeRegMoveHoursTmp> JobManTimeregMoveHoursSelect(int jobId, bool check)
        {
            int result = this.DataContext.JobManTimeregMoveHoursSelect(CurrentUser.UserID, jobId, check);
            if (result != 0)
            {
                this.ThrowExceptionFromErrorID(result);
            }

            return this.GetTimeRegMoveHoursTmp(jobId);

        }

        public IQueryable<TimeRegMoveHoursTmp> GetTimeRegMoveHoursTmp(int currentJobId)
        {

            // Only rows flagged visible for the job are returned, ordered by registration date and
            // then by employee name.
            IQueryable<TimeRegMoveHoursTmp> timeRegMoveHoursTmpList = this.DataContext.TimeRegMoveHoursTmps.Where(c => c.RecordIsVisible == true && c.JobId == currentJobId).OrderBy(c => c.RegDate).ThenBy(c => c.EmpName);

            return timeRegMoveHoursTmpList;
        }

        public void UpdateTimeRegMoveHoursTmp(TimeRegMoveHoursTmp timeRegMoveHoursTmp)
        {
            // Registers an edited staged row with its original values for the change-set submit.
            this.DataContext.TimeRegMoveHoursTmps.Attach(timeRegMoveHoursTmp, this.ChangeSet.GetOriginal(timeRegMoveHoursTmp));
        }
        #endregion


        #region Time Registration TaskNo SP
        /// <summary>
        /// Prepares the staging rows for the task number change of the job as the current user. The
        /// procedure's return value is not examined.
        /// </summary>
        [Invoke]
        public void TimeRegTaskMultiUpdatePrepareDataSP(int? jobId)
        {
            this.DataContext.TimeRegTaskMultiUpdatePrepareData(CurrentUser.UserID, jobId);
        }


        /// <summary>
        /// The cast lets the int user id be compared with the nullable UserId column, so each user
        /// sees only their own staged rows.
        /// </summary>
        public IQueryable<TmpTimeRegUpdateTask> GetTmpTimeRegUpdateTask(int? jobId)
        {
            return this.DataContext.TmpTimeRegUpdateTasks.Where(x => x.JobId == jobId && x.UserId == (int?)CurrentUser.UserID);
        }



        /// <summary>
        /// Runs the task update procedure on the job as the current user. Its return value is not
        /// examined.
        /// </summary>
        [Invoke]
        public void TimeRegTaskMultiUpdateExecuteSP(int? jobId)
        {
            this.DataContext.TimeRegTaskMultiUpdateExecute(CurrentUser.UserID, jobId);
        }

        public IQueryable<TaskListWithPlanPhaseText> GetTaskListWithPlanPhaseText(int? jobId)
        {
            return this.DataContext.TaskListWithPlanPhaseTexts.Where(x => x.JobId == jobId).OrderBy(z => z.Planid).OrderBy(t => t.PhsNo).OrderBy(r => r.TNo);
        }


        /// <summary>
        /// Registers an edited task staging row with its original values for the change-set submit.
        /// </summary>
        public void UpdateTmpTimeRegUpdateTask(TmpTimeRegUpdateTask TimeTaskItem)
        {
            this.DataContext.TmpTimeRegUpdateTasks.Attach(TimeTaskItem, this.ChangeSet.GetOriginal(TimeTaskItem));
        }

        #endregion

        #endregion


    }
}
