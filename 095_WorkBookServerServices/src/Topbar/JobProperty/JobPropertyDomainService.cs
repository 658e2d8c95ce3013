/*
 * Serves the job-property screen: it reads a job, its debtors, team, dimensions, price lists and
 * lookup lists, and writes job changes back. Most reads are LINQ to SQL queries on the shared
 * DataContext. Writes go through stored procedures that return an error ID, where nonzero is
 * passed to ThrowExceptionFromErrorID. GetJob and GetJobIcSettings each replace the context's
 * LoadOptions, so the eager-loading set depends on which of them ran last. UpdateJob applies one
 * special flag change per call through its own procedure; otherwise it attaches the edited job
 * against its original for the normal change-set update.
 */
using System;
using System.Linq;
using WorkBook.Server.Shared;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
// using WorkBook.Shared; (namespace held by no part)
using System.Collections.Generic;
using System.Data.Linq;

namespace WorkBook.Server.Services.Topbar.JobProperty
{
    using GetDimensionDefaultJobValueListResult = WorkBook.Server.Services.Setup.CustomerSettings.GetDimensionDefaultJobValueListResult;
    using SubsistenceAllowanceGrp = WorkBook.Server.Services.Setup.CustomerSettings.SubsistenceAllowanceGrp;
    using SysTeam = WorkBook.Server.Services.JobBook.Scheduling.SysTeam;
    using wbMatGrp = WorkBook.Server.Services.Setup.CustomerSettings.wbMatGrp;

    [EnableClientAccess()]
    [RequiresAuthentication]
    [RequiresRole("Employee")]
    public partial class JobPropertyDomainService : WorkBookDomainService<JobPropertyDataClassesDataContext>
    {
        public IQueryable<Job> GetJob(int jobId)
        {
            // Eager-loads the company, creating employee and finance posting spec with each job,
            // so the client gets these related rows in the same result.
            DataLoadOptions loadOptions = new DataLoadOptions();
            loadOptions.LoadWith<Job>(p => p.Comp);
            loadOptions.LoadWith<Job>(p => p.CreateEmp);
            loadOptions.LoadWith<Job>(p => p.FinPostSpec);
            this.DataContext.LoadOptions = loadOptions;
            return this.DataContext.Jobs.Where(x => x.JobID == jobId);
        }

        public void UpdateJob(Job currentJob)
        {
            // The original values from the RIA change set are what each flag below is compared
            // against to find out which field the client changed.
            Job origJob = this.ChangeSet.GetOriginal(currentJob);

            int userId = this.CurrentUser.UserID;
            int errorId;

            // The checks run in a fixed order. When AdminOnly, TemplateJob or DebitFlg differs,
            // only that change is applied through its procedure and the method returns without
            // attaching the job. Any other fields edited in the same submission are then not
            // written by this call.
            if (currentJob.AdminOnly != origJob.AdminOnly)
            {
                errorId = this.DataContext.JobManSetAdminJob(userId, currentJob.JobID, currentJob.AdminOnly);
                if (errorId != 0)
                {
                    ThrowExceptionFromErrorID(errorId);
                }
                return;
            }

            if (currentJob.TemplateJob != origJob.TemplateJob)
            {
                errorId = this.DataContext.JobManSetTemplateJob(userId, currentJob.JobID, currentJob.TemplateJob); //SP
                if (errorId != 0)
                {
                    ThrowExceptionFromErrorID(errorId);
                }
                return;
            }

            if (currentJob.DebitFlg != origJob.DebitFlg)
            {
                // The chargeable procedure runs before the voucher check below. So the posting
                // count is read only after the procedure has reported success (0).
                errorId = this.DataContext.JobManCharableChange(userId, currentJob.JobID, currentJob.DebitFlg);
                if (errorId != 0)
                {
                    ThrowExceptionFromErrorID(errorId);
                }
                else if (currentJob.DebitFlg == true)
                {
                    // Only a switch to chargeable (true) is checked. Any FinPostings row for the
                    // job, counted by CountFinancePosting, leads to error 63643.
                    int countFinancePosting = CountFinancePosting(currentJob.JobID);
                    if (countFinancePosting > 0)
                    {
                        ThrowExceptionFromErrorID(63643); // wb message id for 'Job has vouchers'
                    }
                }
                return;
            }

            if (currentJob.JobStatusID != origJob.JobStatusID)
            {
                // CheckJobStatus returns 0 when the move is allowed and -1 when the procedure
                // reports it is not. The -1 is then passed on as the error ID.
                int umResult = this.CheckJobStatus(currentJob.JobID, currentJob.JobStatusID);
                if (umResult != 0)
                {
                    ThrowExceptionFromErrorID(umResult);
                    return;
                }
            }

            if (currentJob.CompletePhase != origJob.CompletePhase)
            {
                // The bounds are inclusive: 0 and 100 pass, while -1 or 101 raise the
                // WorkBookError. The check only runs when the value has changed.
                if ((currentJob.CompletePhase) < 0 || (currentJob.CompletePhase > 100))
                {
                    throw new WorkBookError("Invalid complete phase");
                }
            }

            // Registers the job as modified against its original values, so its changed columns
            // are written when the change set is persisted. The status and percentage checks above
            // must pass first.
            this.DataContext.Jobs.Attach(currentJob, origJob);
        }

        [Invoke()]
        public int TeamCleanupSP(int jobId)
        {
            // The third procedure argument is always null. The raw result code goes back to the
            // caller without being turned into an exception.
            int result = this.DataContext.JobTeamCleanup(CurrentUser.UserID, jobId, null);
            return result;
        }

        public IQueryable<DebtorListJob> GetDebtorListJobs(int jobId)
        {
            return this.DataContext.DebtorListJobs.Where(x => x.JobID == jobId);
        }

        /// <summary>
        /// Leaves out debtors flagged DeliveryDebtorOnly and sorts by account name. The WithOut
        /// variant below reads the separate delivery-debtor view instead.
        /// </summary>
        public IQueryable<DebtorListJob> GetDebtorListJobsWithFilter(int jobId)
        {
            return from d in this.DataContext.DebtorListJobs
                   where d.JobID == jobId && d.DeliveryDebtorOnly == false
                   orderby d.ArpAccName
                   select d;
        }

        public IQueryable<DeliveryDebtorListJob> GetDebtorListJobsWithOutFilter(int jobId)
        {
            return from d in this.DataContext.DeliveryDebtorListJobs
                   where d.JobID == jobId
                   orderby d.ArpAccName
                   select d;
        }

        /// <summary>
        /// Only accounts of type 0 that are neither blocked nor automatic, for the given company,
        /// ordered by line number and then account number.
        /// </summary>
        public IQueryable<FinAccount> GetFinAccounts(int compId) // View
        {
            return from fin in this.DataContext.FinAccounts
                   where (fin.AccType == 0 && fin.IsBlocked == false && fin.Automatic == false && fin.CompId == compId)
                   orderby fin.LineNum, fin.AccNo
                   select fin;
        }

        public IQueryable<JobDefaultDimensionValuesResult> GetJobDefaultDimensionValues(int? compId, int? custId, int? custContactId) //SP
        {
            IQueryable<JobDefaultDimensionValuesResult> result;
            // The stored procedure's third argument is always null. Its result is wrapped with
            // AsQueryable, so further query operators on it run in memory.
            result = this.DataContext.JobDefaultDimensionValues(compId, custId, null, custContactId).AsQueryable();
            return result;
        }

        [Invoke()]
        public void JobManChargeableChange(int jobId, bool isChargeable)
        {
            // Calls the same procedure as UpdateJob's DebitFlg branch, but without the voucher
            // count check that follows it there.
            int errorId = this.DataContext.JobManCharableChange(this.CurrentUser.UserID, jobId, isChargeable);
            if (errorId != 0)
            {
                ThrowExceptionFromErrorID(errorId);
            }
        }

        public IQueryable<SysJobtype> GetSysJobtypes() // View
        {
            return from j in this.DataContext.SysJobtypes
                   orderby j.JobtypeNavn
                   select j;
        }

        /// <summary>
        /// Unlike GetSysJobtypes, this returns only job types marked active.
        /// </summary>
        public IQueryable<SysJobtype> GetSysJobtypeList() // View
        {
            return from item in this.DataContext.SysJobtypes
                   where item.JobtypeAktiv == true
                   orderby item.JobtypeNavn
                   select item;
        }

        public IQueryable<SysTeam> GetSysTeamList() // View
        {
            return from t in this.DataContext.SysTeams
                   orderby t.TeamNavn
                   select t;
        }

        public IQueryable<GetJobPricelistsResult> GetPriceListsByJobId(int jobId)
        {
            return this.DataContext.GetJobPricelists(jobId);
        }

        public IQueryable<Pricelist> GetPricelistsByCustomerId(int customerId)
        {
            // Joins on an anonymous composite key, which pairs each price list with an access row
            // for this customer. Only price lists granted to the customer are returned.
            var x = from p in this.DataContext.Pricelists
                    join c in this.DataContext.Currencies on p.CurrencyId equals c.CurrencyID
                    join pca in this.DataContext.PricelistCustomerAccesses on new { a = p.PriceListId, b = customerId } equals new { a = (int)pca.PricelistId, b = (int)pca.CustomerId }
                    select new
                    {
                        p.PriceListId,
                        p.PriceListName,
                        IsoCode = c.IsoCode,
                        p.IsBlocked
                    };

            // The rows are materialized into new Pricelist objects that carry only the ID and the
            // formatted name. Other Pricelist fields keep their defaults.
            List<Pricelist> list = new List<Pricelist>();
            foreach (var q in x)
            {
                // A blocked list is wrapped in extra parentheses. For example, name Standard with
                // IsoCode EUR gives Standard (EUR), or (Standard (EUR)) when blocked.
                string s = q.IsBlocked ? "({0} ({1}))" : "{0} ({1})";
                list.Add(new Pricelist() { PriceListId = q.PriceListId, PriceListName = string.Format(s, q.PriceListName, q.IsoCode) });
            }
            return list.AsQueryable();
        }

        public IQueryable<wbMatGrp> GetwbMatGrp() 
        {
            return from x in this.DataContext.wbMatGrps
                   orderby x.MatGrpName
                   select x;
        }

        public IQueryable<SubsistenceAllowanceGrp> GetSubsGrp() // View
        {
            return from x in this.DataContext.SubsistenceAllowanceGrps
                   orderby x.SubsistenceAllowanceGrpName
                   select x;
        }

        public IQueryable<MileageRateGrp> GetMileageGrp() // View
        {
            return from x in this.DataContext.MileageRateGrps
                   orderby x.MileageRateGrpName
                   select x;
        }

        public IQueryable<EmpListBasic> GetEmpListBasics()
        {
            return from j in this.DataContext.EmpListBasics
                   orderby j.SortOrder, j.EmpName
                   select j;
        }

        public IQueryable<JobContactList> GetJobContactList(int jobId) // View
        {
            // Active contacts come first (descending on IsActive), and each group is sorted by
            // resource name.
            var result = from x in this.DataContext.JobContactLists
                         where x.JobID == jobId
                         orderby x.IsActive descending, x.ResourceName
                         select x;

            return result;
        }

        public List<PrimaryDepartment> GetPrimaryDepartmentOfJob(int jobId)
        {
            // Departments are found through the job's SelID, so every department sharing that
            // selection is returned, ordered by name.
            var result = from dep in this.DataContext.RessSelAfds
                         join job in this.DataContext.Jobs on dep.SelID equals job.SelID
                         where job.JobID == jobId
                         orderby dep.AfdNavn
                         select dep;

            List<PrimaryDepartment> list = new List<PrimaryDepartment>();
            foreach (RessSelAfd afdList in result)
            {
                PrimaryDepartment prim = new PrimaryDepartment();
                prim.AfdId = afdList.AfdID;
                prim.AfdName = afdList.AfdNavn;

                list.Add(prim);
            }
            return list;
        }

        [Invoke()]
        public int CheckJobStatus(int jobId, int toStat) // SP
        {
            bool? errOut;
            errOut = null;
            // errOut is passed by reference and filled by the procedure; the other nullable
            // arguments are always sent as null.
            int invokeResult = this.DataContext.JobManJobStatusChangeChk(CurrentUser.UserID, jobId, null, toStat, null, ref errOut, null, null);
            // Only a zero return together with errOut true means allowed. A zero return with
            // errOut false or still null falls through to -1.
            if (invokeResult == 0 && errOut == true)
            {
                return 0;
            }
            if (invokeResult != 0)
            {
                // A nonzero procedure code goes to ThrowExceptionFromErrorID rather than being
                // returned.
                ThrowExceptionFromErrorID(invokeResult);
            }
            return -1; // Status is not allowed to change
        }

        public int CountFinancePosting(int jobId)
        {
            return this.DataContext.FinPostings.Where(item => item.JobId == jobId).Count();
        }

        public IQueryable<Job> GetJobsByJobID(int jobId)
        {
            var result = from j in this.DataContext.Jobs
                         where j.JobID == jobId
                         select j;
            return result;
        }

        public IQueryable<RessProjekter> GetRessProjekterByProjektIds(int custId)
        {
            // Filters on RessID, matching it against the custId argument.
            var result = from pro in this.DataContext.RessProjekters
                         where pro.RessID == custId
                         orderby pro.ProjektNavn
                         select pro;
            return result;
        }

        public IQueryable<RessProjekter> GetActiveRessProjekterById(int ressId)
        {
            // Only projects whose ProjektStatus is true, sorted by project number and then name.
            var result = (from pro in this.DataContext.RessProjekters
                          where pro.RessID == ressId && pro.ProjektStatus == true
                          orderby pro.Projektnr, pro.ProjektNavn
                          select pro).AsQueryable();

            return result;
        }

        public IQueryable<JobIcSetting> GetJobIcSettings(int jobId)
        {
            // Eager-loads each setting's Company. The filter below also reads Company, keeping
            // only active companies of CompanyType 1, ordered by company name.
            DataLoadOptions loadOptions = new DataLoadOptions();
            loadOptions.LoadWith<JobIcSetting>(jobIcSetting => jobIcSetting.Company);
            this.DataContext.LoadOptions = loadOptions;
            return this.DataContext.JobIcSettings.Where(jobIcSetting => jobIcSetting.JobId == jobId && jobIcSetting.Company.IsActive == true && jobIcSetting.Company.CompanyType == 1).OrderBy(item => item.Company.CompName);
        }

        public void UpdateJobIcSetting(JobIcSetting setting)
        {
            // Attaches against the change-set original so only changed columns are updated when
            // the change set is persisted.
            this.DataContext.JobIcSettings.Attach(setting, this.ChangeSet.GetOriginal(setting));
        }

        public IQueryable<Division> GetDivisionList() // View
        {
            return from x in this.DataContext.Divisions
                   orderby x.DivisionName
                   select x;
        }

        public IQueryable<Country> GetCountryList() // View
        {
            return from x in this.DataContext.Countries
                   orderby x.CountryName
                   select x;
        }

        public IQueryable<Region> GetRegionList() // View
        {
            return from x in this.DataContext.Regions
                   orderby x.RegionName
                   select x;
        }

        public IQueryable<Platform> GetPlatformList() // View
        {
            return from x in this.DataContext.Platforms
                   orderby x.PlatformName
                   select x;
        }

        public IQueryable<QualityLevel> GetQualityLevelList() // View
        {
            return from x in this.DataContext.QualityLevels
                   orderby x.QualityLevel1
                   select x;
        }

        public IQueryable<CustGrp> GetCustGrpList() // View
        {
            return from x in this.DataContext.CustGrps
                   orderby x.Title
                   select x;
        }

        public IQueryable<CustSegment> GetCustSegmentList() // View
        {
            return from x in this.DataContext.CustSegments
                   orderby x.Title
                   select x;
        }

        public IList<DimData> GetDimDataListNew(int compId)
        {
            // Reads the dimension definitions for the Job entity. Null DimNum and IsMandatory
            // become 0 and false through GetValueOrDefault.
            var dimResult = this.DataContext.DimensionSettings("Job"); // SP

            List<DimData> list = new List<DimData>();
            list.Clear();
            foreach (var dim in dimResult)
            {
                list.Add(new DimData { DimNum = dim.DimNum.GetValueOrDefault(), DimName = dim.LabelText, SelectQueryString = dim.DataSource, RefColumnJob = dim.ControlSource, JobMandatory = dim.IsMandatory.GetValueOrDefault() });
            }

            foreach (DimData dim in list)
            {
                // One query runs per dimension. The {0} and {1} placeholders are sent as
                // parameters by ExecuteQuery. Details with no CompId are shared across companies
                // and appear alongside the company's own; only active details are returned.
                var dimList = ExecuteDataQuery<RefSPResult>("SELECT DimDtlId as RefId, DimDtlName as RefName FROM DimensionDetailNameList WHERE DimNum = {0} AND (CompId = {1} OR CompId IS NULL) AND IsActive = 1", dim.DimNum, compId);
                // RefDatas is cleared and refilled, and each entry carries its dimension number so
                // the client can group values by dimension.
                dim.RefDatas.Clear();
                foreach (var dimL in dimList)
                {
                    dim.RefDatas.Add(new RefData { RefId = dimL.RefId, RefName = dimL.RefName, DimNum = dim.DimNum});
                }
            }
            return list.ToList<DimData>();
        }

        public IQueryable<RefData> getRefData()
        {
            return this.DataContext.RefDatas.AsQueryable();
        }

        public void UpdateRefData(RefData currentRefData)
        {
            RefData originalRefData = this.ChangeSet.GetOriginal(currentRefData);
            this.DataContext.RefDatas.Attach(currentRefData, originalRefData);
            // Unlike UpdateJob and UpdateJobIcSetting, this saves at once by calling SubmitChanges
            // right after attaching.
            this.DataContext.SubmitChanges();
        }

        private IEnumerable<T> ExecuteDataQuery<T>(string query, params object[] parameters)
        {
            // Runs on a separately created context rather than this.DataContext.
            var xyz = CreateDataContext<JobPropertyDataClassesDataContext>(true);
            // Null parameters become an empty array. ToList reads every row before returning, so
            // callers get a finished list instead of a lazy query.
            return xyz.ExecuteQuery<T>(query, parameters ?? new object[0]).ToList();
        }

        public IQueryable<GetDimensionDefaultJobValueListResult> GetDimensionDefaultJobValueList(int companyId, int customerId, int? subsId, int? customerContactId) // SP
        {
            return this.DataContext.GetDimensionDefaultJobValueList(companyId, customerId, subsId, null, customerContactId);
        }

        public void JobDimensionUpdate(int userId, int jobId, int? dim1, int? dim2, int? dim3, int? dim4, int? dim5, int? dim6, int? dim7, int? dim8, int? dim9, int? dim10, int? divisionId, int? productId, int? platformId, int? teamId, int? countryId, int? regionId, int? qualityLeveId, int? custSegmentId, int? custGrpId, int? salesManagerEmpId, int? productionManagerEmpId, int? profitCenterId, int? practiceAreaId, int? consultingCenterId, int? technologyId)
        {
            int retVal = 0;
            // The procedure receives the current user's ID along with the job, the ten dimension
            // values and the named classification IDs, in this exact positional order. A nonzero
            // return is passed to ThrowExceptionFromErrorID.
            retVal = this.DataContext.JobDimensionUpdate(this.CurrentUser.UserID, jobId, dim1, dim2, dim3, dim4, dim5, dim6, dim7, dim8, dim9, dim10, divisionId, productId, platformId, teamId, countryId, regionId, qualityLeveId, custSegmentId, custGrpId, salesManagerEmpId, productionManagerEmpId, profitCenterId, practiceAreaId, consultingCenterId, technologyId); // SP
            if (retVal != 0)
            {
                ThrowExceptionFromErrorID(retVal);
            }
        }

        public IQueryable<JobElement> GetJobElements(int jobId)
        {
            // UpdateDirtyJobs is called first, so whatever it changes for this job is in place
            // before GetJobElementList reads the element tree.
            this.DataContext.UpdateDirtyJobs(jobId);

            var result = this.DataContext.GetJobElementList(jobId); // SP
            List<JobElement> list = new List<JobElement>();
            foreach (var jobElemList in result)
            {
                // Each element keeps only its parent/child IDs, text and icon, which is enough for
                // the client to build the tree from the parent links.
                list.Add(new JobElement
                {
                    ParentId = jobElemList.ParentId,
                    ChildId = jobElemList.ChildId,
                    DescriptionText = jobElemList.DescriptionText,
                    Icon = jobElemList.Icon
                });
            }
            return list.AsQueryable();
        }

        public IQueryable<Ress> GetJobTeamSettings(int? jobId)
        {
            // Projects to three columns and then copies them into new Ress objects. The other Ress
            // properties stay at their defaults.
            var result = from r in this.DataContext.Resses
                         join j in this.DataContext.JobTeams on r.RessID equals j.RessID
                         where j.JobID == jobId
                         orderby r.RessNavn
                         select new
                         {
                             r.RessID,
                             r.RessNavn,
                             r.ResInitials
                         };
            List<Ress> dsResult = new List<Ress>();
            foreach (var res in result)
            {
                Ress ress = new Ress();
                ress.RessID = res.RessID;
                ress.RessNavn = res.RessNavn;
                ress.ResInitials = res.ResInitials;
                dsResult.Add(ress);
            }
            return dsResult.AsQueryable();
        }

        public int JobTeamAddUser(int? jobId, int? resId) //SP
        {
            // The current user is passed as the acting user. A nonzero code is handed to
            // ThrowExceptionFromErrorID before the value is returned.
            int result = this.DataContext.JobTeamAddUser(CurrentUser.UserID, jobId, resId);
            if (result != 0)
            {
                    ThrowExceptionFromErrorID(result);
            }
            return result;
        }

        public int JobTeamDeleteUser(int? jobId, int? resourceId)
        {
            // Mirrors JobTeamAddUser for removal, with the same error-ID handling.
            int result = this.DataContext.JobTeamUserDelete(CurrentUser.UserID, jobId, resourceId); // SP
            if (result != 0)
            {
                ThrowExceptionFromErrorID(result);
            }
            return result;
        }
        public IQueryable<ResourceListNotInJobTeam> GetResourceList(int? jobId)
        {
            List<ResourceListNotInJobTeam> list = new List<ResourceListNotInJobTeam>();
            foreach (GetResourceListNotInJobTeamResult item in this.DataContext.GetResourceListNotInJobTeam(jobId))
	        {
                list.Add(new ResourceListNotInJobTeam() { ResourceId = item.ResourceId, ResourceText = item.ResourceText });
	        }
            // The procedure's rows are copied into a list and sorted by ResourceText in memory
            // before being returned as a queryable.
            return list.OrderBy(x => x.ResourceText).AsQueryable();
        }

        public IQueryable<SysJobProStatus> GetProStatus() // View
        {
            // Statuses are ordered by the Prostatus column itself.
            return from x in this.DataContext.SysJobProStatus
                   orderby x.Prostatus
                   select x;
        }
    }
}
