/*
 * Serves job-management data to authenticated clients in the Employee role through a domain
 * service, and runs the database procedures that create, duplicate and change jobs, projects,
 * contacts and retainers. Query methods build LINQ to SQL queries over DataContext, adding filters
 * and ordering, and hand them back as IQueryable so that client query operators join the same
 * query. Insert and Update methods only queue entities or attach them to the context with their
 * original values from the ChangeSet. Procedure wrappers pass any nonzero return code to
 * ThrowExceptionFromErrorID before they use the procedure's output. CreateNewJob and JobDuplicate
 * first write the job, then ask the shared storageProviderService field to create directories, and
 * report a failure there as a Message instead of an error. Many calls depend on CurrentUser and
 * CurrentCompany from the base class.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Web.Security;
using WorkBook.Server.BusinessLogic;
// using WorkBook.Server.ResDataSetTableAdapters; (namespace held by no part)
// using WorkBook.Server.ScriptingInterface; (namespace held by no part)
// using WorkBook.Server.Services.SecurityModel; (namespace held by no part)
using WorkBook.Server.Services.StorageProvider;
using WorkBook.Utility.Authentication;

namespace WorkBook.Server.Services.JobBook
{
	[RequiresAuthentication]
	[EnableClientAccess]
	[RequiresRole("Employee")]
	public partial class JobBookDomainService : WorkBookDomainService<JobBookDataClassesDataContext>
	{
        #region "DeptorList"

        /// <summary>
        /// Returns the whole table with no filter; because the result is IQueryable, any filter the
        /// client adds becomes part of the same SQL query.
        /// </summary>
        public IQueryable<DebtorList> GetDebtorLists()
        {
            return DataContext.DebtorLists;
        }

        public IQueryable<DebtorListCust> GetDebtorListCusts()
        {
            // Every debtor-customer row, in its configured Sorting order.
            return DataContext.DebtorListCusts.OrderBy(x => x.Sorting);
        }

        public IQueryable<DebtorListCust> GetDebtorListCustsByCompanyIdAndCustomerId(int companyId, int customerId)
        {
            // Keeps only debtors of this company and customer that are neither blocked nor
            // delivery-only. companyId is used as given, so 0 matches only rows whose CompId is 0,
            // unlike the two variants below.
            return DataContext.DebtorListCusts.Where(item => item.CompId == companyId && item.CustId == customerId && item.IsBlocked == false && item.DeliveryDebtorOnly == false).OrderBy(x => x.Sorting);
        }

        /// <summary>
        /// Reads DebtorListCust1s and keeps unblocked debtors whose DeliveryDebtorOnly is true. A
        /// companyId of 0 stands for the current company: (0, 17) filters on CurrentCompany.CompID
        /// and customer 17.
        /// </summary>
        public IQueryable<DebtorListCust1> GetDebtorListCustsByCompanyIdAndCustomerIdWithFilter(int companyId, int customerId)
        {
            if (companyId == 0)
            {
                // The value is replaced before the query is built, so the deferred query captures
                // the current company's id.
                companyId = CurrentCompany.CompID;
            }
            return DataContext.DebtorListCust1s.Where(item => item.CompId == companyId && item.CustId == customerId && item.IsBlocked == false && item.DeliveryDebtorOnly == true).OrderBy(x => x.Sorting);
        }

        /// <summary>
        /// Same filter as GetDebtorListCustsByCompanyIdAndCustomerId (not blocked, not
        /// delivery-only), plus the rule that 0 means the current company.
        /// </summary>
        public IQueryable<DebtorListCust> GetDebtorListCustsByCompanyIdAndCustomerIdWithOutFilter(int companyId, int customerId)
        {
            if (companyId == 0)
            {
                companyId = CurrentCompany.CompID;
            }

            return DataContext.DebtorListCusts.Where(item => item.CompId == companyId && item.CustId == customerId && item.IsBlocked == false && item.DeliveryDebtorOnly == false).OrderBy(x => x.Sorting);
        }

        public IQueryable<DebtorListCust> GetDebtorListByInvoiceId(int invoiceId, bool showBlocked)
        {
            // Starts from the rows the GetJobInvoiceDebtorList function gives for the invoice and
            // drops delivery-only debtors. Blocked debtors stay only when showBlocked is true:
            // with false, only rows whose IsBlocked is false remain.
            return DataContext.GetJobInvoiceDebtorList(invoiceId).Where(x => x.DeliveryDebtorOnly == false && (showBlocked || x.IsBlocked == false)).OrderBy(x => x.Sorting);
        }

        public IQueryable<DebtorListCust> GetDebtorListByInvoiceIdWithDeliveryDebtor(int invoiceId, bool showBlocked)
        {
            // Like GetDebtorListByInvoiceId but keeps delivery-only debtors, so only the blocked
            // filter applies.
            return DataContext.GetJobInvoiceDebtorList(invoiceId).Where(x => showBlocked || x.IsBlocked == false).OrderBy(x => x.Sorting);
        }

        public IQueryable<GetJobInvoiceAllDebtorListResult> GetAllDebtorListFunction(int invoiceId)
        {
            // Uses the GetJobInvoiceAllDebtorList function and drops delivery-only rows. It has no
            // blocked filter.
            return DataContext.GetJobInvoiceAllDebtorList(invoiceId).Where(x => x.DeliveryDebtorOnly == false).OrderBy(x => x.Sorting);
        }        

        public DebtorListCust GetSingleDebtor(int id)
        {
            // Returns null when no debtor has this DebId.
            return DataContext.DebtorListCusts.Where(x => x.DebId == id).FirstOrDefault();
        }

        #endregion

        #region "EMP"

        public IQueryable<Emp> GetEmps()
        {
            return DataContext.Emps;
        }

        public IQueryable<EmpArpAccountView> GetEmpArpAccountViews()
        {
            return DataContext.EmpArpAccountViews;
        }

        public IQueryable<EmpListBasic> GetEmpListBasics()
        {
            // Ordered by SortOrder, with EmpName breaking ties.
            return DataContext.EmpListBasics.OrderBy(j => j.SortOrder).ThenBy(j => j.EmpName);
        }

        #endregion

        #region "Job DashBoard"

        /// <summary>
        /// Each chart method passes the nullable jobId unchanged to the data-context function of
        /// the same name. What a null id returns is up to that function.
        /// </summary>
        public IQueryable<GetJobChartTimeAllocationAndTimeEntryResult> GetJobChartTimeAllocationAndTimeEntryData(Nullable<int> jobId)
        {
            return DataContext.GetJobChartTimeAllocationAndTimeEntry(jobId);
        }
        public IQueryable<GetJobChartEarningsAnalysisResult> GetJobChartEarningsAnalysisData(Nullable<int> jobId)
        {
            return DataContext.GetJobChartEarningsAnalysis(jobId);
        }

        public IQueryable<GetJobChartMonthlyExpendituresDevelopmentResult> GetJobChartMonthlyExpendituresDevelopment(Nullable<int> jobId)
        {
            return DataContext.GetJobChartMonthlyExpendituresDevelopment(jobId);
        }

        #endregion

        #region "Job Information"

        public Job GetJobsByJobID(int jobId)
        {
            // Returns null when no job has the id.
            return DataContext.Jobs.Where(j => j.JobID == jobId).FirstOrDefault();
        }

        [Invoke]
        public int GetCompanyIdFromJob(int jobId)
        {
            // SelID serves as the company id. When no job matches, SingleOrDefault yields 0.
            return DataContext.Jobs.Where(j => j.JobID == jobId).Select(j => j.SelID).SingleOrDefault();
        }

        public void InsertJob(Job job)
        {
            // Only queues the insert. Nothing reaches the database until the data context's
            // changes are submitted.
            DataContext.Jobs.InsertOnSubmit(job);
        }

        public void UpdateJob(Job currentJob)
        {
            // Attaches the client's job as modified against its original values from the change
            // set, so LINQ to SQL can work out the changed columns on submit.
            DataContext.Jobs.Attach(currentJob, ChangeSet.GetOriginal(currentJob));
        }
        #endregion

        #region "Project Information"

        public IQueryable<Ress> GetProjectManager()
        {
            // Resources with RessTypeID 2 that are active and have a UserAcountType below 3,
            // sorted by RessNavn.
            return DataContext.Resses.Where(item => item.RessTypeID == 2 && item.RessAktiv == true && item.UserAcountType < 3).OrderBy(c => c.RessNavn);
        }

        public IQueryable<RessContact> GetCustomerContactList(int parentResId)
        {
            // Active contacts under one parent resource, sorted by name.
            return DataContext.RessContacts.Where(item => item.RessAktiv == true && item.ParentResId == parentResId).OrderBy(item => item.RessNavn);
        }

        public IQueryable<RessProjekter> GetRessProjekters()
        {
            return DataContext.RessProjekters;
        }

        public IQueryable<RessProjekter> GetRessProjekterByProjektIds(int projektId)
        {
            // Every RessProjekter row with this project id, in no set order.
            return DataContext.RessProjekters.Where(r => r.ProjektID == projektId);
        }

        public void InsertRessProjekter(RessProjekter ressProjekter)
        {
            // Creating a project goes through ResProjectCreateNew, not InsertOnSubmit, and only
            // ProjektNavn and RessID are read from the incoming entity.
            string name = ressProjekter.ProjektNavn;
            int custRessId = ressProjekter.RessID;
            // The procedure writes the new project's id here through the ref parameter. This
            // method does not read it afterwards.
            int? projektId = 0;

            int retVal = DataContext.ResProjectCreateNew(CurrentUser.UserID, custRessId, name, ref projektId);

            // Any nonzero code from the procedure is passed to ThrowExceptionFromErrorID.
            if (retVal != 0) ThrowExceptionFromErrorID(retVal);
        }

        [Invoke]
        public void UpdateRessProjekter(RessProjekter currentRessProjekter)
        {
            // Same attach-with-original pattern as UpdateJob.
            DataContext.RessProjekters.Attach(currentRessProjekter, ChangeSet.GetOriginal(currentRessProjekter));
        }

        public IQueryable<RessProjekter> GetProjectForNewJob(int uid)
        {
            // Projects of resource uid whose ProjektStatus is not false, sorted by ProjektNavn.
            var temp = DataContext.RessProjekters.Where(r => r.RessID == uid && r.ProjektStatus != false).OrderBy(r => r.ProjektNavn);
            return temp.AsQueryable();
        }

        #endregion

        #region "Company"

        public IQueryable<Company> GetCompanies()
        {
            return DataContext.Companies;
        }

        public IQueryable<Company> GetCompaniesActivated()
        {
            // Only companies whose IsActive is true.
            return DataContext.Companies.Where(t => t.IsActive == true);
        }

        #endregion

        #region "RessSelAfd"

        public IQueryable<RessSelAfd> GetDepartmentList(int compId)
        {
            // Departments whose SelID equals compId, sorted by AfdNavn.
            return DataContext.RessSelAfds.Where(item => item.SelID == compId).AsQueryable().OrderBy(x => x.AfdNavn);
        }

        #endregion

        #region "SysJobtype"

        public IQueryable<SysJobtype> GetSysJobtypes()
        {
            return DataContext.SysJobtypes;
        }

        public IQueryable<SysJobtype> GetSysJobtypeList()
        {
            // Only active job types, sorted by JobtypeNavn.
            return DataContext.SysJobtypes.Where(item => item.JobtypeAktiv == true).OrderBy(item => item.JobtypeNavn);
        }
        #endregion

        #region "RessSelAfd new"

        public List<PrimaryDepartment> GetPrimaryDepartmentOfJob(int jobId)
        {
            // The join on SelID returns every department of the job's company, not one department
            // tied to the job. If the job does not exist, the result is empty.
            var departmentList = from dep in this.DataContext.RessSelAfds
                                 join job in this.DataContext.Jobs on dep.SelID equals job.SelID
                                 where job.JobID == jobId
                                 orderby dep.AfdNavn
                                 select dep;
            List<PrimaryDepartment> result = new List<PrimaryDepartment>();
            // Enumerating departmentList runs the query once. Each row is copied into a
            // PrimaryDepartment with only its id and name, and the method returns a materialized
            // list.
            foreach (RessSelAfd dep in departmentList)
            {
                PrimaryDepartment temp = new PrimaryDepartment { AfdId = dep.AfdID, AfdName = dep.AfdNavn };
                result.Add(temp);
            }
            return result;
        }

        #endregion

        #region "Customers for new job creation"

        public IQueryable<JobNewCustList> GetCustomerListForNewJob(int userId)
        {
            // Rows for this employee whose NewJobPermission equals the employee's UserAcountType
            // exactly. GetCustomersForNewJob instead accepts any permission at or above the
            // account type.
            return from j in DataContext.JobNewCustLists
                   join r in DataContext.Resses on j.EmpId equals r.RessID
                   where j.EmpId == userId && j.NewJobPermission == r.UserAcountType
                   orderby j.CustName
                   select j;
        }

        /// <summary>
        /// The job statuses a new job may take (enum 33, the job statuses, as the job filter lists them), in their order.
        /// </summary>
        public IQueryable<EnumDescr> GetEnumDescrForNewJob()
        {
            return DataContext.EnumDescrs.Where(e => e.EnumHdrId == 33).OrderBy(e => e.EnumVal);
        }

        public IQueryable<NewJobCustomerList> GetCustomersForNewJob(int compId)
        {
            // Uses CurrentUser rather than a parameter. It keeps rows where NewJobPermission is at
            // least UserAcountType: permission 2 with account type 1 passes, permission 1 with
            // type 2 does not.
            var list = from j in DataContext.JobNewCustLists
                       join r in DataContext.Resses on j.EmpId equals r.RessID
                       where j.EmpId == CurrentUser.UserID && j.CompId == compId
                          && j.NewJobPermission >= r.UserAcountType
                       orderby j.CustName
                       select new NewJobCustomerList { CompId = j.CompId, CustId = j.CustId, CustName = j.CustName, Display = true, EmpId = j.EmpId, NewJobMethod = j.NewJobMethod ?? 0 };
            // Display is always true, and a null NewJobMethod becomes 0.
            return list.AsQueryable();
        }

        #endregion

        #region "Job Duplicate"

        /// <summary>
        /// Get whether include operation after duplicate job
        /// </summary>
        /// <param name="jobId">job id</param>
        /// <returns>include copy job object</returns>
        public IncludeCopyJob GetIncludeCopyJob(int jobId)
        {
            // Each flag is true when at least one row of that kind references the job. Building
            // the result runs six separate count queries.
            IncludeCopyJob result = new IncludeCopyJob
            {
                JobDetail = (from jd in DataContext.JobDetails where jd.JobId == jobId select jd).Count() > 0,
                JobPlan = (from jp in DataContext.JobPlans where jp.JobId == jobId select jp).Count() > 0,
                JobPrice = (from jp in DataContext.JobPriceCreateJobs where jp.JobId == jobId select jp).Count() > 0,
                JobReq = (from jr in DataContext.JobReqs where jr.JobId == jobId select jr).Count() > 0,
                JobInvoice = (from ji in DataContext.JobInvoices where ji.JobID == jobId select ji).Count() > 0,
                JobNote = (from jn in DataContext.JobNotes where jn.JobID == jobId select jn).Count() > 0
            };
            return result;
        }

        #endregion

        #region "Job New"

        public IQueryable<JobNew> GetJobNewByCurrentUser()
        {
            // New-job rows whose RecLockUserID is the current user, sorted by JobID.
            var query = from jn in DataContext.JobNews
                        where jn.RecLockUserID == CurrentUser.UserID
                        orderby jn.JobID
                        select jn;
            return query.AsQueryable();
        }

        public void UpdateJobNew(JobNew currentJobNew)
        {
            // Same attach-with-original pattern as UpdateJob.
            DataContext.JobNews.Attach(currentJobNew, ChangeSet.GetOriginal(currentJobNew));
        }

        #endregion

        #region "Cust & Team"

        public IQueryable<Cust> GetCustList()
        {
            return DataContext.Custs;
        }

        public IQueryable<SysTeam> GetTeamList()
        {
            return DataContext.SysTeams;
        }

        #endregion

        #region "General Query"

        public IQueryable<wbMatResult> GetAdministrationFee()
        {
            // Builds an in-memory list of fee choices. The first entry has MatID 0 and IndexNo 0,
            // with its text from the WithoutAdminFee message. Then come the active wbMat rows with
            // MatType 2, in IndexNo order.
            string defaultAdmin = GetMessageByID(NotificationMessages.WithoutAdminFee);
            // A deferred query. It runs only when the projection below is enumerated in the
            // foreach.
            IQueryable<wbMat> list = (from o in DataContext.wbMats where o.Active == true && o.MatType == 2 orderby o.IndexNo select o);


            IList<wbMatResult> result = new List<wbMatResult>();
            // The anonymous projection fetches only the five columns that the labels need.
            var temp = from o in list
                       select new { o.MatID, o.MatDescription, o.Sale, o.IndexNo, o.CurrencyId };

            // people would like to see the default one (admin fee = 0) first
            wbMatResult first = new wbMatResult
            {
                MatID = 0,
                MatDesc = defaultAdmin,
                IndexNo = 0
            };

            result.Add(first);

            // iterate through the rest
            foreach (var match in temp)
            {
                string isoCode;
                wbMatResult nextMatch = new wbMatResult
                {
                    MatID = match.MatID,
                    IndexNo = match.IndexNo
                };

                // Three label forms, each with a trailing space. With a price and a currency code
                // the label is "Desc (EUR 12.50) ". With a price but no code it is "Desc (12.50)
                // ". With no price it is "Desc () ".
                if (match.Sale != null)
                {
                    // An empty string means there is no code. GetIsoCode also returns an empty
                    // string for currency 0 or an unknown currency.
                    isoCode = string.Empty;

                    if (match.CurrencyId != null)
                    {
                        isoCode = GetIsoCode((int)match.CurrencyId);
                    }

                    if (isoCode != string.Empty)
                    {
                        // The price is shown with two decimals in the current culture, so the
                        // decimal separator follows the server culture.
                        nextMatch.MatDesc = string.Format("{0} ({1} {2}) ", match.MatDescription, isoCode,
                                                          ((decimal) match.Sale).ToString("0.00",
                                                          CultureInfo.CurrentCulture));
                    }
                    else
                    {
                        nextMatch.MatDesc = string.Format("{0} ({1}) ", match.MatDescription,
                                                          ((decimal) match.Sale).ToString("0.00",
                                                          CultureInfo.CurrentCulture));
                    }
                }
                else
                {
                    // Sale is null on this branch, and string.Format renders a null argument as an
                    // empty string.
                    nextMatch.MatDesc = string.Format("{0} ({1}) ", match.MatDescription,
                                                      match.Sale);
                }

                result.Add(nextMatch);
            }
            // AsQueryable wraps the in-memory list, so any client query operators run in memory
            // over it.
            return result.AsQueryable();
        }

        #endregion
        
        public IQueryable<DashboardJobPricePlanExpenceStatus> GetDashboardJobPricePlanExpenceStatus()
        {
            // Dashboard rows for jobs the current user manages, with CustTypeId below 3 and
            // JobStatusID below 4, sorted by customer name and then job id.
            return DataContext.DashboardJobPricePlanExpenceStatus.Where(x => x.ProjectManagerId == CurrentUser.UserID && x.CustTypeId < 3 && x.JobStatusID < 4).OrderBy(x => x.CustName).ThenBy(x => x.JobID);
        }

        public void UpdateDashboardJobPricePlanExpenceStatus(DashboardJobPricePlanExpenceStatus DashboardJobPricePlanExpenceStatus)
        {
            // Only JobCompletePhase is copied from the incoming row onto its job, and it is saved
            // at once with SubmitChanges. Other fields of the row are not stored.
            var job = DataContext.Jobs.Where(x => x.JobID == DashboardJobPricePlanExpenceStatus.JobID).FirstOrDefault();
            job.CompletePhase = DashboardJobPricePlanExpenceStatus.JobCompletePhase;
            DataContext.SubmitChanges();
        }

        /// <summary>
        /// Creates a job in several separately saved steps. The procedure creates the job. Then the
        /// retainer flag and customer order number are set, the required and extra folder links are
        /// added, and finally the storage directories are created. JobFolderIds is enumerated, so
        /// it must not be null.
        /// </summary>
        public JobCreateResult CreateNewJob(int? companyId, int? uid, string jobname, int? projectId, int? jobStatusId, int? jobTypeId,
            int? jobId, int? comdepId, DateTime? jobClosedate, int? teamId, int? timeRegAllow, string jobfolder,
            int? jobManEmpId, int? accManEmpId, string jobDescr, int? addMatrFeeId, DateTime? startdate,
            bool? createNewJobDetail, bool? isChargeable, int? debID, bool? doNotcreateJobFolder, int? pricelistID,
            int? contactResId, int? salesManagerEmpId, int? productionManagerEmpId, bool? retainerJob, List<int> JobFolderIds, int? deliveryId, int? TicketCouponTypeId, string CustOrderNo)
        {
            // jobId is passed by ref and holds the new job's id after the call. retainerJob,
            // JobFolderIds and CustOrderNo are not passed to the procedure; they are handled
            // below.
            int retVal = DataContext.JobManCreateNew(companyId, uid, jobname, projectId, jobStatusId, jobTypeId,
                                                     ref jobId, comdepId, jobClosedate,
                                                     teamId, timeRegAllow, jobfolder, jobManEmpId, accManEmpId, jobDescr,
                                                     addMatrFeeId, startdate, createNewJobDetail, isChargeable, debID,
                                                     doNotcreateJobFolder, pricelistID, contactResId,
                                                     salesManagerEmpId,
                                                     productionManagerEmpId, null, deliveryId, TicketCouponTypeId);



            // A nonzero code is handed to ThrowExceptionFromErrorID before anything else is
            // written.
            if (retVal != 0)
            {
                ThrowExceptionFromErrorID(retVal);
            }
            
            // Only runs when the caller gave a retainer flag. The flag is set on the tracked Job
            // entity and saved immediately.
            if (jobId.HasValue && retainerJob.HasValue)
            {
                    DataContext.Jobs.Where(j => j.JobID == jobId.Value).SingleOrDefault().RetainerJob = retainerJob.Value;
                    DataContext.SubmitChanges();
            }

            // A null CustOrderNo leaves the job's value as the procedure set it. An empty string
            // is still written.
            if (jobId.HasValue && CustOrderNo != null)
            {
                    DataContext.Jobs.Where(j => j.JobID == jobId.Value).SingleOrDefault().CustOrderNo = CustOrderNo;
                    DataContext.SubmitChanges();
            }

            var result = new JobCreateResult { JobId = jobId.Value };

            var jobFolder = new JobFolder();
            //Required folders
            var alreadyAddedJobFolders = DataContext.JobFolders.Where(x => x.JobId == jobId).Select(z => z.JobFolderId);
            // Every JobFolderSetupUpper row not yet linked becomes a non-primary JobFolder with
            // UpdateType 1 and uid as updater (0 when uid is null). These are queued through
            // InsertJobFolder and written together by the SubmitChanges below.
            foreach (var setupFolder in DataContext.JobFolderSetupUppers)
            {
                var notAdded = !alreadyAddedJobFolders.Contains(setupFolder.JobFolderId);
                if (jobId.HasValue)
                {
                    if (notAdded)
                    {
                        jobFolder = new JobFolder();
                        jobFolder.JobId = jobId.GetValueOrDefault();
                        jobFolder.JobFolderId = setupFolder.JobFolderId;
                        jobFolder.IsPrimary = false;
                        jobFolder.UpdateResId = uid.GetValueOrDefault();
                        jobFolder.UpdateDate = DateTime.Now;
                        jobFolder.UpdateType = 1;
                        InsertJobFolder(jobFolder);
                    }
                }
            }

            // Saving here matters. Without it, the second loop's Contains would not see the
            // required folders and could insert them twice.
            DataContext.SubmitChanges();

            //Additional
            foreach (var folderId in JobFolderIds)
            {
                var notAdded = !alreadyAddedJobFolders.Contains(folderId);
                if (jobId.HasValue)
                {
                    if (notAdded)
                    {
                        jobFolder = new JobFolder();
                        jobFolder.JobId = jobId.GetValueOrDefault();
                        jobFolder.JobFolderId = folderId;
                        jobFolder.IsPrimary = false;
                        jobFolder.UpdateResId = uid.GetValueOrDefault();
                        jobFolder.UpdateDate = DateTime.Now;
                        jobFolder.UpdateType = 1;
                        DataContext.JobFolders.InsertOnSubmit(jobFolder);
                        DataContext.SubmitChanges();
                    }
                }
            }

            //Create folders - this is not wrapped in a transaction so the job will still be created even though this fails to init
            try
            { 
                // Directory creation runs only after the job and its folder links are saved.
                storageProviderService.GetDirectoriesForJobId(jobId.Value, false, true, false);
            }
            catch(Exception e)
            {
                // The exception text is wrapped in the CreateFolderError message, so the caller
                // still gets the new job id along with the warning.
                result.Message = GetMessageByID(NotificationMessages.CreateFolderError, new object[] { e.Message });
            }

            return result;
        }

        [Invoke]
        public List<int> AppJobList()
        {
            // Job ids from GetJobIdsByFilter with status mask 63 and every other filter null.
            return GetJobIdsByFilter(63, null, null, null, null, null, null, null);
        }

        public List<ApplicationJobListStandard> GetApplicationJobListStandardsByFilter(int userId, int jobStatusBitMask,
            int? filterType, int? filterId, int? jobResponsibleId, string jobNameContain, string startdate,
            string endDate, int? companyId)
        {
            // The stored procedure finds the matching job ids. Then the whole
            // ApplicationJobListStandards view is read, and rows are kept in memory when their
            // JobId is in that list. List.Contains scans the id list for each row.
            List<int> jobIds = GetJobIdsByFilter(jobStatusBitMask, filterType, filterId, jobResponsibleId, jobNameContain, startdate, endDate, companyId);

            var result = new List<ApplicationJobListStandard>();

            foreach (var appJobListStandard in DataContext.ApplicationJobListStandards)
            {
                if (jobIds.Contains(appJobListStandard.JobId))
                {
                    result.Add(appJobListStandard);
                }
            }
            return result;
        }

        [Invoke]
        public bool CheckDebitFlg(int jobId)
        {
            var result = DataContext.Jobs.Where(x => x.JobID == jobId).FirstOrDefault();
            // Returns false when no job has the id.
            return result != null ? result.DebitFlg : false;
        }

        //do job duplication
        public void JobManDuplicateLockNumSerie(int jobId, int fromNum, int toNum, string jobnamePrefix, string suffixName, int suffixNum)
        {
            // When no job has jobId, ToList()[0] throws ArgumentOutOfRangeException before the
            // procedure runs.
            int selId = 0;
            var findSelId = DataContext.Jobs.Where(j => j.JobID == jobId);
            selId = findSelId.ToList()[0].SelID;
            // The number range and name parts go to the procedure unchanged, with the job's
            // company as selId.
            int retVal = DataContext.JobManDuplicateLockNumSerie(CurrentUser.UserID, selId, null, fromNum, toNum, jobnamePrefix, suffixName, suffixNum);

            if (retVal != 0)
            {
                ThrowExceptionFromErrorID(retVal);
            }
        }

        [Invoke]
        public JobDuplicateResult JobDuplicate(int? originalJobId, string newJobName, bool? isBillable, bool? copyDetail, bool? copySchedule, bool? copyPrice, bool? copyInvoice, bool? copyPurchaseOrder, bool? createJobNumSequence, int? sequenceStart, int? sequenceEnd, bool? setCopyMark, bool? jobUpdateHourCostAndSaleOnInvoiceAndPrice, bool? CopyTaskRes, bool? CopyResHrs, bool? ActivatePlan, DateTime? NewDate, bool? copyJobFolders)
        {
            int? createdJobId = 0;
            // The new job's id comes back through createdJobId, and nonzero codes go to
            // ThrowExceptionFromErrorID.
            int result = DataContext.JobDuplicate(originalJobId, newJobName, isBillable, copyDetail, copySchedule, copyPrice, copyInvoice, copyPurchaseOrder, createJobNumSequence, sequenceStart, sequenceEnd, setCopyMark, ref createdJobId);

            if (result != 0)
            {
                ThrowExceptionFromErrorID(result);
            }

            // JobIds holds the single new id, and OrginalJobId repeats the id the caller gave.
            var jobCreateResult = new JobDuplicateResult { JobId = createdJobId.Value, JobIds = new[] { createdJobId.Value }, OrginalJobId = originalJobId.Value };

            try
            {
                // Same folder step as in CreateNewJob: a failure becomes Message, and the
                // duplicate is still returned.
                storageProviderService.GetDirectoriesForJobId(createdJobId.Value, false, true, false);
            }
            catch (Exception e)
            {
                jobCreateResult.Message = GetMessageByID(NotificationMessages.CreateFolderError, new object[] { e.Message });
            }

            return jobCreateResult;
        }

        [Invoke]
        public bool JobExist(int jobId)
        {
            var job = DataContext.Jobs.Where(x => x.JobID == jobId).SingleOrDefault();
            // True when a job with the id exists.
            return job != null;
        }

        [Invoke]
        public string[] GetBasicSettings()
        {
            // The order is fixed and callers read by position: default company, default price
            // list, default status id, debtor list type, then the chargeable default.
            string[] result = { GetBasicSetting("JobCreateNewDefaultCompany", true), GetBasicSetting("JobCreatePriceListDefault", true),
                                GetBasicSetting("JobCreateNewDefaultStatusID", true), GetBasicSetting("JobCreateNewDebtorListType", true), GetBasicSetting("CreateNewBizzJobsAsChargeable", true)};
            return result;
        }

        [Invoke]
        public int CheckJobStatus(int jobId, int toStat)
        {
            bool? jobCloseAsProjEval = null;
            // Asks the procedure whether the job may move to status toStat. jobCloseAsProjEval is
            // an output that the procedure may set.
            var retVal = DataContext.JobManJobStatusChangeChk(CurrentUser.UserID, jobId, null, toStat, null, ref jobCloseAsProjEval, null, null);

            // Returns 0 only when the procedure succeeds and sets the flag to true. Success with
            // the flag false or null falls through to -1, and a nonzero code goes to
            // ThrowExceptionFromErrorID.
            if (retVal == 0)
            {
                if (jobCloseAsProjEval.GetValueOrDefault())
                {
                    return 0;
                }
            }

            if (retVal != 0)
            {
                ThrowExceptionFromErrorID(retVal);
            }
               
            return -1;
        }

        public int CountFinancePosting(int jobId)
        {
            // Runs as a single SQL count of the job's finance postings.
            var count = (from f in DataContext.FinPostings where f.JobId == jobId select f).Count();
            return count;
        }

        #region helper methods

        /// <summary>
        /// Turns the client's filter values into procedure arguments and returns the matching job
        /// ids in the order the procedure gives them.
        /// </summary>
        private List<int> GetJobIdsByFilter(int jobStatusBitMask, int? filterType, int? filterId, int? jobResponsibleId, string jobNameContain, string startDateString, string endDateString, int? companyId)
        {
            DateTime? startDate;
            DateTime? endDate;

            // swith -1 to null as it is not useful for stored procedure
            if (companyId != null && companyId.GetValueOrDefault() == -1)
            {
                companyId = null;
            }
            if (jobResponsibleId != null && jobResponsibleId.GetValueOrDefault() == -1)
            {
                jobResponsibleId = null;
            }
            

            // convert JS string dates into c# DateTime types
            startDate = BusinessLogic.Utilities.ConvertStringToDate(startDateString);
            endDate = BusinessLogic.Utilities.ConvertStringToDate(endDateString);
            
            // The date strings are parsed by ConvertStringToDate before they reach the procedure.
            var jobLIst = DataContext.AppJobList(CurrentUser.UserID, jobStatusBitMask, filterType, filterId, jobResponsibleId,
                jobNameContain, startDate, endDate, companyId);
            
            // A nonzero procedure return value goes to ThrowExceptionFromErrorID before any rows
            // are read.
            var returnValue = (int)jobLIst.ReturnValue;
            if (returnValue != 0)
            {
                ThrowExceptionFromErrorID(returnValue);
            }

            var result = new List<int>();
            foreach (var appJobListResult in jobLIst.ToList())
            {
                 result.Add(appJobListResult.JobID);   
            }
            return result;
        }

        /// <summary>
        /// Looks up the ISO code for a currency. Id 0 skips the lookup, and both 0 and an unknown
        /// id give an empty string.
        /// </summary>
        private string GetIsoCode(int currencyID)
        {
            if (currencyID != 0)
            {
                Currency currency = DataContext.Currencies.FirstOrDefault(x => x.CurrencyID == currencyID);
                if (currency != null)
                {
                    return currency.IsoCode;
                }
            }
            return string.Empty;
        }
        #endregion

        #region JobRetainer
        /// <summary>
        /// Finds the customer of jobId through its project's RessID, then returns that customer's
        /// other retainer jobs with JobStatusID below 4, sorted by JobID. The job itself is
        /// excluded.
        /// </summary>
        public IQueryable<Job> GetRetainerJobsWithSameCustomer(int jobId)
        {
            var query = from j in DataContext.Jobs
                        join r in DataContext.RessProjekters on j.ProjektID equals r.ProjektID
                        select new { j, r };

            // When the job or its project is not found, SingleOrDefault gives 0, and the second
            // query then matches projects whose RessID is 0.
            var jobCustId = query.Where(k => k.j.JobID == jobId).Select(h => h.r.RessID).SingleOrDefault();

            var query2 = from j in DataContext.Jobs
                         join r in DataContext.RessProjekters on j.ProjektID equals r.ProjektID
                         select new { j, r };

            var result = query2.Where(k => k.j.RetainerJob == true && k.j.JobStatusID < 4 && k.r.RessID == jobCustId && k.j.JobID != jobId);
            return result.OrderBy(x => x.j.JobID).Select(h => h.j);
        }

        public IQueryable<JobRetainer> GetJobRetainer(int retainerId)
        {
            // All JobRetainers rows of one retainer.
            return DataContext.JobRetainers.Where(x => x.RetainerId == retainerId);
        }

        public void UpdateJobRetainer(JobRetainer jobRetainer)
        {
            // Same attach-with-original pattern as UpdateJob.
            DataContext.JobRetainers.Attach(jobRetainer, ChangeSet.GetOriginal(jobRetainer));
        }

        [Invoke]
        public int? JobRetainerCreate(int jobId, DateTime? createDate)
        {
            Nullable<int> returnValue = null; 
            Nullable<int> newRetainerId = null;

            // Creates a retainer for the current user with 1 as the third argument and null as the
            // fifth. The method returns the procedure's returnValue output, which stays null if
            // the procedure does not set it.
            int result = DataContext.JobRetainerCreate(CurrentUser.UserID, jobId, 1, createDate, null, ref returnValue, ref newRetainerId);
            if (result != 0)
            {
                ThrowExceptionFromErrorID(result);
            }
            return returnValue;
        }

        [Invoke]
        public void JobRetainerApprove(int retainerId)
        {
            // A nonzero code goes to ThrowExceptionFromErrorID; otherwise the method returns
            // nothing.
            int result = DataContext.JobRetainerApprove(CurrentUser.UserID, retainerId);
            if (result != 0)
            {
                ThrowExceptionFromErrorID(result);
            }   
        }

        [Invoke]
        public void JobRetainerDelete(int retainerId)
        {
            // Same error handling as JobRetainerApprove.
            int result = DataContext.JobRetainerDelete(CurrentUser.UserID, retainerId);
            if (result != 0)
            {
                ThrowExceptionFromErrorID(result);
            }
        }

        [Invoke]
        public bool JobIsRetainerJob(int jobId)
        {
            // Reads the RetainerJob flag of the one job with this id.
            return DataContext.Jobs.Where(x => x.JobID == jobId).SingleOrDefault().RetainerJob;
        }
        #endregion

        #region NewJob

        [Invoke]
        public int[] GetNewJobNumberRangeSP(int custId, int compId)
        {
            Nullable<int> numberStart = null;
            Nullable<int> numberEnd = null;
            Nullable<int> numberCurrent = null;
            // The procedure takes company before customer, the reverse of this method's
            // parameters.
            int result = DataContext.GetNewJobNumberRange(CurrentUser.UserID, compId, custId, ref numberStart, ref numberEnd, ref numberCurrent);

            if (result != 0)
            {
                ThrowExceptionFromErrorID(result);
            }
            // Returned as [start, end, current], with null read as 0. For example, start 1000, end
            // 1999 and current null give {1000, 1999, 0}.
            int[] range = {numberStart.GetValueOrDefault(0), numberEnd.GetValueOrDefault(0), numberCurrent.GetValueOrDefault(0)};
            return range;
        }

        [Invoke]
        public int createNewContactSP(string newContactName, int? custId)
        {
            Nullable<int> newContactID = null;
            // Creates a contact under custId for the current user. The method returns the new
            // contact's id, or 0 when the procedure leaves it null.
            DataContext.ResCreateNewContact(CurrentUser.UserID, custId, newContactName, ref newContactID);

            return newContactID.GetValueOrDefault(0);
        }

        #endregion

        #region JobFolder
        public IQueryable<JobFolderSetupUpper> GetJobFolderSetupUpperGrid(int? custId, int? jobTypeId)
        {
            // Active, non-optional setup folders of FolderType 1, sorted by Title.
            var jobFolderSetupUpper = DataContext.JobFolderSetupUppers.Where(item => item.IsActive == true && item.FolderType == 1 && item.IsOptional == false);

            return jobFolderSetupUpper.OrderBy(x => x.Title);
        }

        public IQueryable<JobFolderSetupLower> GetJobFolderSetupLowerGrid(int? custId, int? jobTypeId)
        {
            // Active optional setup folders of FolderType 1, sorted by Title.
            var jobFolderSetupLower = DataContext.JobFolderSetupLowers.Where(item => item.IsActive == true && item.FolderType == 1 && item.IsOptional == true);

            return jobFolderSetupLower.OrderBy(x => x.Title);
        }

        public IQueryable<JobFolder> GetJobFolder()
        {
            return DataContext.JobFolders.AsQueryable();
        }

        public void InsertJobFolder(JobFolder jobFolder)
        {
            // Only queues the insert. CreateNewJob relies on its own later SubmitChanges to write
            // these rows.
            DataContext.JobFolders.InsertOnSubmit(jobFolder);
        }

        #endregion

        #region update Dirty JObs SP

        [Invoke]
        public void UpdateDirtyJobs(int? jobId)
        {
            // Passes the job id, which may be null, to the UpdateDirtyJobs data-context method.
            DataContext.UpdateDirtyJobs(jobId);
        }

        #endregion

        /// <summary>
        /// Sent back after job creation: the new job id, plus a Message that is set only when
        /// directory creation failed.
        /// </summary>
        public class JobCreateResult
        {
            public int JobId { get; set; }

            public string Message { get; set; }
        }

        /// <summary>The duplicate of a job: the new job (the one the procedure hands back) and the job it was made from.</summary>
        public class JobDuplicateResult : JobCreateResult
        {
            /// <summary>
            /// JobDuplicate fills this with exactly one element, the new job's id.
            /// </summary>
            public int[] JobIds { get; set; }

            public int OrginalJobId { get; set; }
        }

        /// <summary>
        /// One instance per domain-service object, created with false. CreateNewJob and
        /// JobDuplicate use it to create directories once a job exists.
        /// </summary>
        StorageProviderService storageProviderService = new StorageProviderService(false);

	}
}
