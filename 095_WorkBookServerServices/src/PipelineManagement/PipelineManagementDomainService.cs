// The pipeline management service (the client's PipelineManagementDomainContext: the pipeline overview and its
// active pipeline tabs, the contacts, their interests and activities, the prospect accounts' conversion) on the
// designer's PipelineManagementDataClassesDataContext. Its two lookups GetEmpListByEmpId and GetPipelineByPipelineId are
// also made by the pipeline log (PipelineLogDomainService.GetPipeLineLog). The operations are those the client context
// calls, with the bodies their names and the data context's tables and procedures give.
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using WorkBook.Server.BusinessLogic;

namespace WorkBook.Server.Services.PipelineManagement
{
    /// <summary>
    /// RIA Services rejects a call to any operation from a user who is not authenticated or lacks
    /// the Employee role, and EnableClientAccess exposes the service to the generated client
    /// context.
    /// </summary>
    [RequiresAuthentication]
    [RequiresRole("Employee")]
    [EnableClientAccess()]
    public class PipelineManagementDomainService : WorkBookDomainService<PipelineManagementDataClassesDataContext>
    {
        // The resource type of a contact person (as the pipeline filter lists take it).
        const int resourceTypeContactId = (int)RessourceType.Contact;

        /// <summary>The employee with the id (dbo.EmpListBasic), or null.</summary>
        public EmpList GetEmpListByEmpId(int empId)
        {
            // SingleOrDefault gives null when no employee has the id and throws if more than one
            // row matches, so the lookup expects EmpId to be unique.
            return DataContext.GetTable<EmpList>().SingleOrDefault(e => e.EmpId == empId);
        }

        /// <summary>The pipeline with the id, or null.</summary>
        public Pipeline GetPipelineByPipelineId(int pipelineId)
        {
            // Same rule as the employee lookup: null for an unknown id, and an exception if the id
            // matched several rows.
            return DataContext.GetTable<Pipeline>().SingleOrDefault(p => p.PipelineId == pipelineId);
        }

        #region Pipelines

        /// <summary>
        /// Returns the query itself, so RIA Services can compose the client's own filtering,
        /// sorting and paging onto it before it runs in the database.
        /// </summary>
        public IQueryable<PipelineOverview> GetPipelineOverview()
        {
            return DataContext.PipelineOverviews;
        }

        public IQueryable<PipelineOverview> GetPipelineOverviewByPipeLineId(int? pipeLineId)
        {
            return DataContext.PipelineOverviews.Where(p => p.PipelineId == pipeLineId);
        }

        /// <summary>The pipeline overview with the filters the overview's side bar sets; a filter left null (or empty) is not applied.</summary>
        public IQueryable<PipelineOverview> FilterPipelineOverview(int? resourceId, int? responsibleResourceId, int? ratingId, int? statusId, int? dimentionType, int? dimentsionValue,
            DateTime? fromDate, DateTime? toDate, bool isActive, IEnumerable<int> companyIds, IEnumerable<int> stageIds)
        {
            // The active flag is the one filter that is applied in every case. Each later step
            // wraps the query in another Where, and nothing reaches the database until the result
            // is enumerated.
            var query = DataContext.PipelineOverviews.Where(p => p.IsActive == isActive);
            if (resourceId != null)
                query = query.Where(p => p.ResourceId == resourceId);
            if (responsibleResourceId != null)
                query = query.Where(p => p.ResponsibleResourceId == responsibleResourceId);
            if (ratingId != null)
                query = query.Where(p => p.RatingId == ratingId);
            if (statusId != null)
                query = query.Where(p => p.StatusId == statusId);
            // fromDate is cut to midnight, so a pipeline starting at any time on that day is kept.
            if (fromDate != null)
                query = query.Where(p => p.StartDate >= fromDate.Value.Date);
            // The upper bound is exclusive at the next midnight. A toDate of 15:30 on a day
            // becomes 00:00 of the following day, so every start time on the toDate itself still
            // passes.
            if (toDate != null)
                query = query.Where(p => p.StartDate < toDate.Value.Date.AddDays(1));
            // The ids are copied to a list so that a null or empty collection can be detected and
            // skipped. Contains on the list is translated into an SQL IN list.
            var companies = companyIds == null ? new List<int>() : companyIds.ToList();
            if (companies.Count > 0)
                query = query.Where(p => companies.Contains(p.CompID));
            var stages = stageIds == null ? new List<int>() : stageIds.ToList();
            // When stages are given, pipelines with no stage are dropped. The null check comes
            // first so that Value is read only where a stage exists.
            if (stages.Count > 0)
                query = query.Where(p => p.PipelineStage != null && stages.Contains(p.PipelineStage.Value));
            // The dimension filter needs both the dimension number and the value; if either is
            // null, this filter is skipped.
            if (dimentionType != null && dimentsionValue != null)
            {
                // PipelinesWithDimensionValue returns a query, not a list, so this Contains
                // becomes a subquery of the same SQL statement.
                var pipelines = PipelinesWithDimensionValue(dimentionType.Value, dimentsionValue.Value);
                query = query.Where(p => pipelines.Contains(p.PipelineId));
            }
            return query;
        }

        // The ids of the pipelines whose dimension dimNum (Dim1..Dim10) holds the value.
        private IQueryable<int> PipelinesWithDimensionValue(int dimNum, int value)
        {
            var pipelines = DataContext.Pipelines;
            // The dimension number picks the column: 1 to 9 pick Dim1 to Dim9. Every other number,
            // including 0 or a negative one, falls to the default and filters on Dim10.
            switch (dimNum)
            {
                case 1: return pipelines.Where(p => p.Dim1 == value).Select(p => p.PipelineId);
                case 2: return pipelines.Where(p => p.Dim2 == value).Select(p => p.PipelineId);
                case 3: return pipelines.Where(p => p.Dim3 == value).Select(p => p.PipelineId);
                case 4: return pipelines.Where(p => p.Dim4 == value).Select(p => p.PipelineId);
                case 5: return pipelines.Where(p => p.Dim5 == value).Select(p => p.PipelineId);
                case 6: return pipelines.Where(p => p.Dim6 == value).Select(p => p.PipelineId);
                case 7: return pipelines.Where(p => p.Dim7 == value).Select(p => p.PipelineId);
                case 8: return pipelines.Where(p => p.Dim8 == value).Select(p => p.PipelineId);
                case 9: return pipelines.Where(p => p.Dim9 == value).Select(p => p.PipelineId);
                default: return pipelines.Where(p => p.Dim10 == value).Select(p => p.PipelineId);
            }
        }

        /// <summary>
        /// Same query as GetPipelineOverviewByPipeLineId but with a non-nullable id.
        /// </summary>
        public IQueryable<PipelineOverview> FilterPipelineOverviewSingle(int pipelineId)
        {
            return DataContext.PipelineOverviews.Where(p => p.PipelineId == pipelineId);
        }

        public IQueryable<ActivePipelineOverview> GetActivePipelineOverviewById(int pipelineId)
        {
            return DataContext.ActivePipelineOverviews.Where(p => p.PipelineId == pipelineId);
        }

        /// <summary>
        /// Reads the active pipeline overview and returns every row of the resource.
        /// </summary>
        public IQueryable<ActivePipelineOverview> GetPipelineOverviewByResourceId(int resourceId)
        {
            return DataContext.ActivePipelineOverviews.Where(p => p.ResourceId == resourceId);
        }

        public IQueryable<Pipeline> GetPipeline()
        {
            return DataContext.Pipelines;
        }

        public IQueryable<Pipeline> GetOnePipeline(int pipeLineId)
        {
            return DataContext.Pipelines.Where(p => p.PipelineId == pipeLineId);
        }

        public IQueryable<PipelineDetail> GetPipeLineDetail(int pipeLineId)
        {
            return DataContext.PipelineDetails.Where(p => p.PipelineId == pipeLineId);
        }

        public IQueryable<PipelineForDetail> GetPipeLineForDetailById(int pipeLineId)
        {
            return DataContext.PipelineForDetails.Where(p => p.PipelineId == pipeLineId);
        }

        public IQueryable<PipelineIndex> GetPipelineIndexByResourceId(int resouceId)
        {
            return DataContext.PipelineIndexes.Where(p => p.ResourceId == resouceId);
        }

        public IQueryable<PipelinePaymentScheduleView> GetPipelinePaymentSchedule(int pipelineId)
        {
            // The schedule is returned in PaymentDate order, earliest first.
            return DataContext.GetTable<PipelinePaymentScheduleView>().Where(p => p.PipelineId == pipelineId).OrderBy(p => p.PaymentDate);
        }

        public IQueryable<ManagementPipelineRating> GetManagementPipelineRating()
        {
            // Ratings come in their RatingNum order, not by name.
            return DataContext.ManagementPipelineRatings.OrderBy(r => r.RatingNum);
        }

        public IQueryable<ManagementPipelineStatus> GetManagementPipelineStatus()
        {
            // Statuses are sorted by StatusNum.
            return DataContext.ManagementPipelineStatus.OrderBy(s => s.StatusNum);
        }

        /// <summary>The probability that a pipeline of the status gets (dbo.ProspectStatus), 0 where it sets none.</summary>
        [Invoke]
        public decimal GetProbability(int status)
        {
            // FirstOrDefault over a nullable column gives null both when no status has the id and
            // when its SetNewProbability is null, and ?? turns either case into 0.
            return DataContext.ProspectStatus.Where(s => s.StatusId == status).Select(s => s.SetNewProbability).FirstOrDefault() ?? 0;
        }

        public IQueryable<PipelineShare> GetPipelineShare()
        {
            return DataContext.PipelineShares;
        }

        public IQueryable<PipelineShare> GetPipeLineShareByPipeLineId(int pipeLineId)
        {
            return DataContext.PipelineShares.Where(s => s.PipelineId == pipeLineId);
        }

        public IQueryable<PipelineShareResourceList> GetAllPipelineShareResourceList()
        {
            // Every resource that can share a pipeline, sorted by name, regardless of which
            // pipeline it already shares.
            return DataContext.PipelineShareResourceLists.OrderBy(r => r.ResourceName);
        }

        /// <summary>The resources that can still share the pipeline (those not sharing it yet).</summary>
        public IQueryable<PipelineShareResourceList> GetPipelineShareResourceList(int pipeLineId)
        {
            // sharing stays a query, so the negated Contains below runs as a NOT IN style subquery
            // in the database.
            var sharing = DataContext.PipelineShares.Where(s => s.PipelineId == pipeLineId).Select(s => s.ResourceId);
            return DataContext.PipelineShareResourceLists.Where(r => !sharing.Contains(r.ResourceId)).OrderBy(r => r.ResourceName);
        }

        public IQueryable<PipelineLeadSourceResourceList> GetPipelineLeadSourceResourceList()
        {
            return DataContext.PipelineLeadSourceResourceLists.OrderBy(r => r.ResourceNameText);
        }

        public IQueryable<GetPipelineResourceListResult> GetPipelineResourceList()
        {
            // Passes the procedure's result straight through.
            return DataContext.GetPipelineResourceList();
        }

        /// <summary>The resource of a pipeline, in short, for the new pipeline dialog of a resource's sub page.</summary>
        [Invoke]
        public RessSimple GetSpecicPipelineResourceListBasedOnRessId(int ressId)
        {
            // The projection into RessSimple reads only these six columns. FirstOrDefault gives
            // null when no resource has the id.
            return DataContext.Resses.Where(r => r.RessID == ressId)
                .Select(r => new RessSimple { RessID = r.RessID, RessNavn = r.RessNavn, ResInitials = r.ResInitials, RessTypeID = r.RessTypeID, ParentResId = r.ParentResId, RessAktiv = r.RessAktiv })
                .FirstOrDefault();
        }

        /// <summary>The resource type of the pipeline's resource (0 for an unknown pipeline).</summary>
        [Invoke]
        public int GetPipelineResourceType(int pipelineId)
        {
            // The inner join also drops a pipeline whose resource row is missing; in that case
            // FirstOrDefault on an int yields 0, the same as for an unknown pipeline.
            return (from p in DataContext.Pipelines
                    join r in DataContext.Resses on p.ResourceId equals r.RessID
                    where p.PipelineId == pipelineId
                    select (int)r.RessTypeID).FirstOrDefault();
        }

        /// <summary>The currency a new pipeline of the resource in the company gets: that of the resource's latest pipeline there, else the company's.</summary>
        [Invoke]
        public int? GetSuggestedPipelineCurrency(int resourceId, int compId)
        {
            // The highest PipelineId is taken as the latest pipeline. The cast to int? makes "no
            // pipeline" null rather than 0, so the company fallback can apply. For pipelines 12
            // (currency 3) and 40 (currency 5) of the resource in that company, the result is 5.
            var last = DataContext.Pipelines.Where(p => p.ResourceId == resourceId && p.CompId == compId)
                .OrderByDescending(p => p.PipelineId).Select(p => (int?)p.CurrencyId).FirstOrDefault();
            // Runs a second query only when the resource has no pipeline in the company.
            return last ?? DataContext.Comps.Where(c => c.CompID == compId).Select(c => c.CurrencyID).FirstOrDefault();
        }

        /// <summary>Creates the pipeline (dbo.PipelineCreateNew) for the new pipeline dialog.</summary>
        [Invoke]
        public void MakeNewPipelineForDetail(PipelineForDetail pipelineDetail)
        {
            // The new id comes back through the ref parameter of the procedure call.
            int? pipelineId = null;
            int result = DataContext.PipelineCreateNew(CurrentUser.UserID, pipelineDetail.ResourceId, pipelineDetail.CompId, pipelineDetail.CurrencyId,
                pipelineDetail.ResponsibleEmpId, pipelineDetail.Title, ref pipelineId);
            // ThrowExceptionFromErrorID turns the procedure's nonzero result code into an
            // exception, so the client's invoke fails with it.
            if (result != 0)
            {
                ThrowExceptionFromErrorID(result);
            }
        }

        /// <summary>Creates the pipeline (dbo.PipelineCreateNew) from a pipeline detail.</summary>
        [Invoke]
        public void MakeNewPipelineDetail(PipelineDetail pipelineDetail)
        {
            int? pipelineId = null;
            // Same call as MakeNewPipelineForDetail; this entity names its company CompanyId
            // instead of CompId.
            int result = DataContext.PipelineCreateNew(CurrentUser.UserID, pipelineDetail.ResourceId, pipelineDetail.CompanyId, pipelineDetail.CurrencyId,
                pipelineDetail.ResponsibleEmpId, pipelineDetail.Title, ref pipelineId);
            if (result != 0)
            {
                ThrowExceptionFromErrorID(result);
            }
        }

        /// <summary>Creates a copy of the pipeline (dbo.DupPipelineForDetail).</summary>
        [Invoke]
        public void DupPipelineForDetail(int? pipelineId)
        {
            // The copy is made in the database; the client reloads it to see it.
            int result = DataContext.DupPipelineForDetail(CurrentUser.UserID, pipelineId);
            if (result != 0)
            {
                ThrowExceptionFromErrorID(result);
            }
        }

        /// <summary>Makes the resource a lead source (dbo.RessSetLeadSource).</summary>
        [Invoke]
        public void RessSetLeadSource(int ressId)
        {
            int result = DataContext.RessSetLeadSource(CurrentUser.UserID, ressId);
            if (result != 0)
            {
                ThrowExceptionFromErrorID(result);
            }
        }

        /// <summary>The resource's active pipelines as a pick list (the pipeline and its title), the sales an activity of the resource can lead to.</summary>
        public IQueryable<PickList> SalesLead(int res)
        {
            // Only active pipelines of the resource are listed, in title order, with the pipeline
            // id as the pick list value.
            return DataContext.Pipelines.Where(p => p.ResourceId == res && p.IsActive).OrderBy(p => p.Title)
                .Select(p => new PickList { Value = p.PipelineId, Description = p.Title });
        }

        public IQueryable<ResActivityPipeline> GetResActivityPipeline()
        {
            // ToList runs the procedure at once and holds its rows in memory, so any query the
            // client composes on this result runs in memory, not in SQL.
            return DataContext.GetPipelineLeadingToSalesActivityList()
                .Select(p => new ResActivityPipeline { PipelineId = p.PipelineId, Title = p.Title, CompId = p.CompId, IsActive = p.IsActive })
                .ToList().AsQueryable();
        }

        #endregion

        #region Jobs

        public IQueryable<Job> GetJobs()
        {
            return DataContext.Jobs;
        }

        public IQueryable<Job> GetJobByJobId(int jobId)
        {
            // Returns a query of at most the job with the id, empty if it is unknown.
            return DataContext.Jobs.Where(j => j.JobID == jobId);
        }

        public IQueryable<JobOverallEconomyView> GetJobOverallEconomyView(int custId)
        {
            return DataContext.JobOverallEconomyViews.Where(j => j.CustId == custId);
        }

        /// <summary>
        /// The economy view rows of the jobs linked to the pipeline.
        /// </summary>
        public IQueryable<JobOverallEconomyView> GetJobOverallEconomyViewByPipelineId(int pipelineId)
        {
            return DataContext.JobOverallEconomyViews.Where(j => j.PipelineId == pipelineId);
        }

        /// <summary>The jobs a pipeline can be added to (dbo.GetJobForPipelineUsage): the pipeline's, or every job when listAllJobs is set.</summary>
        public IQueryable<GetJobForPipelineUsageResult> GetListJobForPipeline(int pipelineId, bool listAllJobs)
        {
            // When listAllJobs is set, pipelineId is not passed; a null argument goes to the
            // procedure instead.
            return DataContext.GetJobForPipelineUsage(listAllJobs ? (int?)null : pipelineId);
        }

        [Invoke]
        public void AddJobToPipeline(int pipelineId, int jobId)
        {
            // Single throws when no job has the id, so an unknown job makes the call fail instead
            // of doing nothing.
            var job = DataContext.Jobs.Single(j => j.JobID == jobId);
            job.PipelineId = pipelineId;
            // The change is written immediately inside this invoke, apart from any change set the
            // client submits.
            DataContext.SubmitChanges();
        }

        [Invoke]
        public void RemovePipelineFromJob(int jobId, int pipelineId)
        {
            // The job is unlinked only if it is linked to this pipeline; otherwise the call
            // changes nothing and raises no error.
            var job = DataContext.Jobs.SingleOrDefault(j => j.JobID == jobId && j.PipelineId == pipelineId);
            if (job != null)
            {
                job.PipelineId = null;
                DataContext.SubmitChanges();
            }
        }

        /// <summary>The job linked to the pipeline when it is the only one, else 0.</summary>
        [Invoke]
        public int IsPipelineLinkedToSingleJob(int pipelineId)
        {
            // Take(2) is enough to tell one job from several without counting them all: no jobs
            // gives 0, one job gives its id, and two or more give 0.
            var jobs = DataContext.Jobs.Where(j => j.PipelineId == pipelineId).Select(j => j.JobID).Take(2).ToList();
            return jobs.Count == 1 ? jobs[0] : 0;
        }

        /// <summary>Cancels the job of the lost pipeline (dbo.CancelJob).</summary>
        [Invoke]
        public void CancelJob(int pipelineId)
        {
            // The procedure receives the pipeline, not a job id; it finds the job itself.
            int result = DataContext.CancelJob(CurrentUser.UserID, pipelineId);
            if (result != 0)
            {
                ThrowExceptionFromErrorID(result);
            }
        }

        /// <summary>How the user makes new jobs for the customer in the company (dbo.JobNewCustList's NewJobMethod), 0 where none is set.</summary>
        [Invoke]
        public int GetNewJobMethod(int compId, int custId)
        {
            // The row is looked up for the current user, the company and the customer.
            // FirstOrDefault with ?? gives 0 both when no such row exists and when its
            // NewJobMethod is null.
            return DataContext.GetTable<WorkBook.Server.Services.JobBook.JobNewCustList>()
                .Where(c => c.EmpId == CurrentUser.UserID && c.CompId == compId && c.CustId == custId)
                .Select(c => c.NewJobMethod).FirstOrDefault() ?? 0;
        }

        /// <summary>Converts the pipeline to a job (dbo.PipelineConvert2Job) on the customer, or into the given job; with a
        /// prospect's resource the prospect is first converted to a customer (dbo.ResCreateConvert) and the job made on it.
        /// Returns the job.</summary>
        [Invoke]
        public int PipelineConvertToJob(int pipelineId, int? custId, int? resourceId, int? jobId)
        {
            int result;
            // The prospect is converted only when a resource is given. A failed conversion throws
            // here, before any job is made.
            if (resourceId != null)
            {
                result = DataContext.ResCreateConvert(CurrentUser.UserID, resourceId, (int)RessourceType.Customer);
                if (result != 0)
                {
                    ThrowExceptionFromErrorID(result);
                }
            }
            // newJobId starts as the given job, so the procedure receives it. The procedure writes
            // the resulting job id back into it through the ref parameter.
            int? newJobId = jobId;
            // With a customer id, the job goes to that customer. With custId null and resourceId
            // 77, resource 77 is first converted above and the job is then made on 77.
            result = DataContext.PipelineConvert2Job(CurrentUser.UserID, pipelineId, custId ?? resourceId, ref newJobId);
            if (result != 0)
            {
                ThrowExceptionFromErrorID(result);
            }
            // 0 is returned when the procedure left no job id.
            return newJobId ?? 0;
        }

        #endregion

        #region Companies, employees and lists

        public IQueryable<Comp> GetComp()
        {
            return DataContext.Comps.OrderBy(c => c.CompName);
        }

        public IQueryable<Comp> GetOperatingCompanies()
        {
            // Runs the same query as GetComp: every company, by name.
            return DataContext.Comps.OrderBy(c => c.CompName);
        }

        public IQueryable<Comp> GetCompanyByCompanyId(int companyId)
        {
            return DataContext.Comps.Where(c => c.CompID == companyId);
        }

        public IQueryable<GetCompanyListResult> GetCompanyList()
        {
            return DataContext.GetCompanyList(null, false);
        }

        public IQueryable<Currency> GetCurrencies()
        {
            // Blocked currencies are left out, and the rest are ordered by ISO code.
            return DataContext.Currencies.Where(c => !c.IsBlocked).OrderBy(c => c.IsoCode);
        }

        public IQueryable<EmpList> GetEmpList()
        {
            // Descending on the flag puts active employees before inactive ones; each group is
            // sorted by name.
            return DataContext.EmpLists.OrderByDescending(e => e.IsActive).ThenBy(e => e.EmpName);
        }

        public IQueryable<EmpList> GetEmployees()
        {
            // Only active employees, by name.
            return DataContext.EmpLists.Where(e => e.IsActive).OrderBy(e => e.EmpName);
        }

        public IQueryable<EmployeeLookup> GetEmployeeLookup()
        {
            return DataContext.EmployeeLookups.OrderBy(e => e.EmpName);
        }

        public IQueryable<DimensionPipeline> GetDimensions()
        {
            // Only active dimensions, in DimNum order.
            return DataContext.GetTable<DimensionPipeline>().Where(d => d.IsActive).OrderBy(d => d.DimNum);
        }

        public IQueryable<DimensionGetValueListResult> DimensionGetValueList(int uID, int? compId, int dimNum)
        {
            // Runs at once with the uID given by the caller, not the current user, and returns the
            // rows from memory.
            return DataContext.DimensionGetValueList(uID, compId, dimNum).ToList().AsQueryable();
        }

        /// <summary>The pipeline's dimension settings (dbo.DimensionSettings of type Pipeline, as the dimension tab asks for them), each
        /// with the values the user may choose in the company (dbo.DimensionGetValueList).</summary>
        public IQueryable<DimensionSettingData> GetDimensionSetting(int compId)
        {
            // The settings are materialised so that their ReferenceDataObjects collections can be
            // filled. The loop then runs one value list query per setting, so three settings cost
            // four database calls.
            var settings = DataContext.DimensionSettings("Pipeline").ToList();
            foreach (var setting in settings)
            {
                // The values are fetched for the current user and sorted by name before they are
                // added.
                foreach (var value in DataContext.DimensionGetValueList(CurrentUser.UserID, compId, setting.DimNum).OrderBy(v => v.RefName))
                {
                    // Each value is copied into a ReferenceDataObject and tagged with its
                    // setting's DimNum, so the client can group the values by dimension.
                    setting.ReferenceDataObjects.Add(new ReferenceDataObject { RefId = value.RefId, RefName = value.RefName, DimNum = setting.DimNum });
                }
            }
            // The filled list is returned from memory, not as a database query.
            return settings.AsQueryable();
        }

        public IQueryable<ReferenceDataObject> getReferenceDataObject()
        {
            return DataContext.ReferenceDataObjects;
        }

        public IQueryable<Cust> GetNewbizzCustomerList()
        {
            return DataContext.Custs.OrderBy(c => c.CustName);
        }

        public IQueryable<Cust> GetNewbizzCustomerListForACB()
        {
            // Runs the same query as GetNewbizzCustomerList: every customer, by name.
            return DataContext.Custs.OrderBy(c => c.CustName);
        }

        public IQueryable<Country> GetCountries()
        {
            return DataContext.Countries.OrderBy(c => c.CountryName);
        }

        public IQueryable<CountryState> GetCountryStates(string countryCd)
        {
            // The states are matched through the country code rather than the id and are ordered
            // by name.
            return from s in DataContext.CountryStates
                   join c in DataContext.Countries on s.CountryId equals c.CountryId
                   where c.CountryCd == countryCd
                   orderby s.StateName
                   select s;
        }

        public IQueryable<CountryCounty> GetCountryCounties(string countryCd, int stateId)
        {
            // Both the country code and the state must match; counties are ordered by name.
            return from k in DataContext.CountryCounties
                   join c in DataContext.Countries on k.CountryId equals c.CountryId
                   where c.CountryCd == countryCd && k.CountryStateId == stateId
                   orderby k.CountyName
                   select k;
        }

        /// <summary>The city of the post code (dbo.GetCity).</summary>
        [Invoke]
        public string GetCityName(int? countryId, string countryCd, string postCd)
        {
            return DataContext.GetCity(countryId, countryCd, postCd);
        }

        public IQueryable<Business> GetIndustries()
        {
            // Only active industries, by name.
            return DataContext.Businesses.Where(b => b.IsActive).OrderBy(b => b.BusinessName);
        }

        /// <summary>The root folder of the resource type's files (dbo.FldMain), or null.</summary>
        [Invoke]
        public string GetRootFolder(int resourceTypeId)
        {
            // If several rows have the resource type, the first one is taken.
            return DataContext.FldMains.Where(f => f.RessTypeID == resourceTypeId).Select(f => f.mFldNameUNC).FirstOrDefault();
        }

        #endregion

        #region Resources and contacts

        public IQueryable<Ress> GetContactDetail(int ressId)
        {
            return DataContext.Resses.Where(r => r.RessID == ressId);
        }

        public IQueryable<Ress> GetAllContacts(int? parentResId)
        {
            // Lists inactive contacts too, unlike GetContactsForRess.
            return DataContext.Resses.Where(r => r.ParentResId == parentResId && r.RessTypeID == resourceTypeContactId).OrderBy(r => r.RessNavn);
        }

        public IQueryable<Ress> GetContactsForRess(int resid)
        {
            // Only active contacts of the resource, by name.
            return DataContext.Resses.Where(r => r.ParentResId == resid && r.RessTypeID == resourceTypeContactId && r.RessAktiv).OrderBy(r => r.RessNavn);
        }

        /// <summary>The other contacts of the parent resource (the ones a contact can be merged with).</summary>
        public IQueryable<Ress> GetContactsForRessWithoutRess(int? ressId, int parentRessId)
        {
            return DataContext.Resses.Where(r => r.ParentResId == parentRessId && r.RessTypeID == resourceTypeContactId && r.RessAktiv && r.RessID != ressId).OrderBy(r => r.RessNavn);
        }

        public IQueryable<Ress> GetContactsByRessTypeID(int? ressTypeId)
        {
            // Any active resource of the given type, by name.
            return DataContext.Resses.Where(r => r.RessTypeID == ressTypeId && r.RessAktiv).OrderBy(r => r.RessNavn);
        }

        public IQueryable<Ress> GetContactsForACB()
        {
            return DataContext.Resses.Where(r => r.RessTypeID == resourceTypeContactId && r.RessAktiv).OrderBy(r => r.RessNavn);
        }

        public IQueryable<Ress> GetRessForACB()
        {
            // Every active resource that is not a contact.
            return DataContext.Resses.Where(r => r.RessTypeID != resourceTypeContactId && r.RessAktiv).OrderBy(r => r.RessNavn);
        }

        public IQueryable<Ress> GetPartnerEditList(string searchWord)
        {
            // A null searchWord means no name filter; otherwise Contains is translated into an SQL
            // LIKE match on the name.
            return DataContext.Resses.Where(r => r.RessAktiv && r.RessTypeID != resourceTypeContactId && (searchWord == null || r.RessNavn.Contains(searchWord))).OrderBy(r => r.RessNavn);
        }

        public IQueryable<RessSimple> GetContactPersons(int parentResourceId)
        {
            // Same rows as GetContactsForRess, projected to the short RessSimple form.
            return DataContext.Resses.Where(r => r.ParentResId == parentResourceId && r.RessTypeID == resourceTypeContactId && r.RessAktiv).OrderBy(r => r.RessNavn)
                .Select(r => new RessSimple { RessID = r.RessID, RessNavn = r.RessNavn, ResInitials = r.ResInitials, RessTypeID = r.RessTypeID, ParentResId = r.ParentResId, RessAktiv = r.RessAktiv });
        }

        /// <summary>The resource that the contact belongs to.</summary>
        public IQueryable<ParentRessInfo> GetParentRessInfo(int ressId)
        {
            // parent stays a query, so the lookup below runs as a subquery. A resource without a
            // parent matches no row.
            var parent = DataContext.Resses.Where(r => r.RessID == ressId).Select(r => r.ParentResId);
            return DataContext.ParentRessInfos.Where(p => parent.Contains(p.RessID));
        }

        /// <summary>Creates the contact (dbo.ResCreateNewContact) under its parent resource; returns the new resource.</summary>
        [Invoke]
        public int? CreateNewContact(Ress currentRess)
        {
            int? newResourceId = null;
            // The new contact gets the parent, name and mail from the client's entity; its id
            // comes back through the ref parameter.
            int result = DataContext.ResCreateNewContact(CurrentUser.UserID, currentRess.ParentResId, currentRess.RessNavn, ref newResourceId, currentRess.Email);
            if (result != 0)
            {
                ThrowExceptionFromErrorID(result);
            }
            // Null if the procedure set no id.
            return newResourceId;
        }

        /// <summary>Merges the contact into the other (dbo.MergeContact).</summary>
        [Invoke]
        public void MergeContact(int? contactId, int? mergeContactId)
        {
            // Both ids are passed through to the procedure as given.
            int result = DataContext.MergeContact(CurrentUser.UserID, contactId, mergeContactId);
            if (result != 0)
            {
                ThrowExceptionFromErrorID(result);
            }
        }

        [Invoke]
        public bool DoesEmailExist(string email, int ressId)
        {
            // The resource's own row is excluded, so keeping its own address does not count as a
            // clash.
            return DataContext.Resses.Any(r => r.Email == email && r.RessID != ressId);
        }

        /// <summary>The name of a resource that has the mail address, or null.</summary>
        [Invoke]
        public string IsEmailUsed(string email)
        {
            // If several resources share the address, the name of the first one found is returned.
            return DataContext.Resses.Where(r => r.Email == email).Select(r => r.RessNavn).FirstOrDefault();
        }

        /// <summary>Converts the resource to the resource type (dbo.ResCreateConvert).</summary>
        [Invoke]
        public void ResourceCreateConvert(int resourceId, int resourceTypeId)
        {
            // Unlike PipelineConvertToJob, this takes any target resource type from the client.
            int result = DataContext.ResCreateConvert(CurrentUser.UserID, resourceId, resourceTypeId);
            if (result != 0)
            {
                ThrowExceptionFromErrorID(result);
            }
        }

        /// <summary>Whether the prospect has jobs (projects of its own), so that it is converted to a customer.</summary>
        [Invoke]
        public bool ShouldWeConvertCustomer(int resourceId)
        {
            // The resource's projects are joined to jobs, and Any stops at the first job found.
            return (from p in DataContext.RessProjekters
                    join j in DataContext.Jobs on p.ProjektID equals j.ProjektID
                    where p.RessID == resourceId
                    select j.JobID).Any();
        }

        public IQueryable<DocumentMail> GetMailList(int? resourceId)
        {
            // The mails come through the resource's documents and are sorted newest first.
            return from m in DataContext.DocumentMails
                   join d in DataContext.ResDocs on m.RDocId equals d.RDocId
                   where d.ResId == resourceId
                   orderby m.Recieved descending
                   select m;
        }

        /// <summary>Deletes the filed mail (dbo.ResourceMailDelete).</summary>
        [Invoke]
        public void MailDeleted(int? docId)
        {
            // The procedure gets the document id; a nonzero result code throws.
            int result = DataContext.ResourceMailDelete(CurrentUser.UserID, docId);
            if (result != 0)
            {
                ThrowExceptionFromErrorID(result);
            }
        }

        #endregion

        #region Interests

        public IQueryable<InterestGroup> GetInterestGroup()
        {
            // Interest groups sorted by name.
            return DataContext.InterestGroups.OrderBy(g => g.GroupName);
        }

        /// <summary>The interest tree (each group, parent -1, then each interest under its group), the resource's interests checked (dbo.ResourceInterestByResource).</summary>
        public IQueryable<InterestGroupTemp> GetGroupAndSubjects(int? resourceId)
        {
            // With no resource nothing is checked. The ids are held in a list so that the Contains
            // below runs in memory.
            var chosen = resourceId == null ? new List<int>() : DataContext.ResourceInterestByResource(resourceId).Select(x => x.InterestId).ToList();
            // ToList runs each query before the projection, so the InterestGroupTemp nodes are
            // built in memory. A Parent of -1 marks a group as a root.
            var groups = DataContext.InterestGroups.OrderBy(x => x.GroupName).ToList()
                .Select(x => new InterestGroupTemp { Id = x.InterestGroupID, Parent = -1, InterestGroupId = x.InterestGroupID, Title = x.GroupName });
            // An interest's Parent is its group's id, which places it under that group's node in
            // the tree.
            var interests = DataContext.Interests.OrderBy(x => x.InterestName).ToList()
                .Select(x => new InterestGroupTemp { Id = x.InterestId, Parent = x.InterestGroupId, InterestGroupId = x.InterestGroupId, InterestId = x.InterestId, Title = x.InterestName, IsChecked = chosen.Contains(x.InterestId) });
            // Concat keeps every group ahead of every interest in the result.
            return groups.Concat(interests).ToList().AsQueryable();
        }

        /// <summary>How many contacts (of the resource, when given) have the interest, or any interest of the group.</summary>
        [Invoke]
        public int? GetContactsByInterestCodeId(int? resourceId, InterestGroupTemp interest)
        {
            // A given InterestId selects that one interest; otherwise every interest of the group
            // counts.
            var interests = interest.InterestId != null
                ? DataContext.Interests.Where(i => i.InterestId == interest.InterestId).Select(i => i.InterestId)
                : DataContext.Interests.Where(i => i.InterestGroupId == interest.InterestGroupId).Select(i => i.InterestId);
            // A null resourceId counts the contacts of all resources.
            var contacts = DataContext.Resses.Where(r => r.RessTypeID == resourceTypeContactId && (resourceId == null || r.ParentResId == resourceId));
            // Distinct counts each contact once. A contact holding two interests of the same group
            // adds 1, not 2.
            return DataContext.ResourceInterests.Where(ri => interests.Contains(ri.InterestId) && contacts.Any(r => r.RessID == ri.ResourceId))
                .Select(ri => ri.ResourceId).Distinct().Count();
        }

        [Invoke]
        public int? InterestAdd(int? groupId, string interestName)
        {
            int? interestId = null;
            // The new interest's id comes back through the ref parameter.
            int result = DataContext.InterestAdd(CurrentUser.UserID, groupId, interestName, ref interestId);
            if (result != 0)
            {
                ThrowExceptionFromErrorID(result);
            }
            return interestId;
        }

        [Invoke]
        public int? InterestRename(int? interestId, string interestName)
        {
            // Returns the id it was given, so the client can match the answer to its row.
            int result = DataContext.InterestRename(CurrentUser.UserID, interestId, interestName);
            if (result != 0)
            {
                ThrowExceptionFromErrorID(result);
            }
            return interestId;
        }

        [Invoke]
        public int? InterestDelete(int? interestId)
        {
            // Returns the id it was given, as with the rename.
            int result = DataContext.InterestDelete(CurrentUser.UserID, interestId);
            if (result != 0)
            {
                ThrowExceptionFromErrorID(result);
            }
            return interestId;
        }

        [Invoke]
        public int? InterestGroupAdd(string groupName)
        {
            int? groupId = null;
            // The new group's id comes back through the ref parameter.
            int result = DataContext.InterestGroupAdd(CurrentUser.UserID, groupName, ref groupId);
            if (result != 0)
            {
                ThrowExceptionFromErrorID(result);
            }
            return groupId;
        }

        [Invoke]
        public int? InterestGroupRename(int? groupId, string groupName)
        {
            int result = DataContext.InterestGroupRename(CurrentUser.UserID, groupId, groupName);
            if (result != 0)
            {
                ThrowExceptionFromErrorID(result);
            }
            return groupId;
        }

        [Invoke]
        public int? InterestGroupDelete(int? groupId)
        {
            // Returns the group id it was given.
            int result = DataContext.InterestGroupDelete(CurrentUser.UserID, groupId);
            if (result != 0)
            {
                ThrowExceptionFromErrorID(result);
            }
            return groupId;
        }

        [Invoke]
        public void ResourceInterestUpdate(int ressId, int? interestGroupId, int? interestId, bool? isChecked)
        {
            // The procedure takes isChecked before the group and the interest, so the arguments
            // are passed in a different order from this method's parameters.
            int result = DataContext.ResourceInterestUpdate(CurrentUser.UserID, ressId, isChecked, interestGroupId, interestId);
            if (result != 0)
            {
                ThrowExceptionFromErrorID(result);
            }
        }

        #endregion

        #region Activities

        public IQueryable<ResActivityTemp> GetActivities(int? resourceId, bool hideClosedActivities)
        {
            // With hideClosedActivities false every activity is returned; with it true only those
            // not done. Either way they are ordered newest first.
            return DataContext.ResActivityTemps.Where(a => a.ResourceId == resourceId && (!hideClosedActivities || !a.Done))
                .OrderByDescending(a => a.ActivityDate);
        }

        public IQueryable<ResActivity> GetResActivities(int ressActId)
        {
            return DataContext.ResActivities.Where(a => a.RessourceActivityId == ressActId);
        }

        public IQueryable<ResActivityType> GetActivityType()
        {
            // Only active activity types, by name.
            return DataContext.ResActivityTypes.Where(t => t.IsActive).OrderBy(t => t.ActivityName);
        }

        /// <summary>The attribute values of the activity, a choice attribute (data type 6) with its choice's name.</summary>
        public IQueryable<ActivityAttr> GetActivityAttributes(int? resActId)
        {
            return from raa in DataContext.ResActivityAttributes
                   join a in DataContext.Attributes on raa.AttributeId equals a.AttributeId
                   where raa.ResourceActivityId == resActId
                   select new ActivityAttr
                   {
                       RecordId = raa.RecordId,
                       Value = raa.Value,
                       ValueTxt = (a.DataType == 6) ? DataContext.AttributeDetails.Where(z => z.AttributeId == raa.AttributeId && z.AttributeDetailId == Convert.ToInt32(raa.Value)).Select(z => z.DetailName).FirstOrDefault() : "",
                       AttributeId = a.AttributeId,
                       AttributeName = a.AttributeName,
                       DataType = a.DataType,
                       ResourceActivityId = raa.ResourceActivityId
                   };
        }

        /// <summary>The active attributes that the activity has no value of yet.</summary>
        public IQueryable<Attribute> GetActiveAttributes(int resourceActivityId)
        {
            // existing stays a query, so the filter below runs as one SQL statement with a
            // subquery.
            var existing = DataContext.ResActivityAttributes.Where(r => r.ResourceActivityId == resourceActivityId).Select(r => r.AttributeId);
            return DataContext.Attributes.Where(a => a.IsActive && !existing.Contains(a.AttributeId));
        }

        public IQueryable<AttributeDetail> GetAttributeDetail()
        {
            // Details come in DetailNum order.
            return DataContext.AttributeDetails.OrderBy(d => d.DetailNum);
        }

        #endregion

        #region Changes (the entity sets the client context edits: SubmitChanges)

        public void UpdatePipeline(Pipeline pipeline)
        {
            // Attaching the entity together with its original from the change set lets LINQ to SQL
            // find and write only the changed columns when the data context submits.
            DataContext.Pipelines.Attach(pipeline, ChangeSet.GetOriginal(pipeline));
        }

        public void UpdatePipelineDetail(PipelineDetail pipelineDetail)
        {
            DataContext.PipelineDetails.Attach(pipelineDetail, ChangeSet.GetOriginal(pipelineDetail));
        }

        public void UpdatePipelineForDetail(PipelineForDetail pipelineForDetail)
        {
            DataContext.PipelineForDetails.Attach(pipelineForDetail, ChangeSet.GetOriginal(pipelineForDetail));
        }

        public void UpdatePipelineOverview(PipelineOverview pipelineOverview)
        {
            DataContext.PipelineOverviews.Attach(pipelineOverview, ChangeSet.GetOriginal(pipelineOverview));
        }

        public void UpdateActivePipelineOverview(ActivePipelineOverview activePipelineOverview)
        {
            DataContext.ActivePipelineOverviews.Attach(activePipelineOverview, ChangeSet.GetOriginal(activePipelineOverview));
        }

        public void InsertPipelineShare(PipelineShare pipelineShare)
        {
            // The insert is only queued here; it is written when the data context submits.
            DataContext.PipelineShares.InsertOnSubmit(pipelineShare);
        }

        public void UpdatePipelineShare(PipelineShare pipelineShare)
        {
            DataContext.PipelineShares.Attach(pipelineShare, ChangeSet.GetOriginal(pipelineShare));
        }

        public void DeletePipelineShare(PipelineShare pipelineShare)
        {
            // The entity comes from the client and is not yet tracked by this context, so it is
            // attached first; DeleteOnSubmit requires an attached entity.
            DataContext.PipelineShares.Attach(pipelineShare);
            DataContext.PipelineShares.DeleteOnSubmit(pipelineShare);
        }

        public void InsertPipelinePaymentScheduleView(PipelinePaymentScheduleView payment)
        {
            DataContext.GetTable<PipelinePaymentScheduleView>().InsertOnSubmit(payment);
        }

        public void UpdatePipelinePaymentScheduleView(PipelinePaymentScheduleView payment)
        {
            // The payment view is updated through GetTable, since the data context has no named
            // property for it.
            DataContext.GetTable<PipelinePaymentScheduleView>().Attach(payment, ChangeSet.GetOriginal(payment));
        }

        public void DeletePipelinePaymentScheduleView(PipelinePaymentScheduleView payment)
        {
            DataContext.GetTable<PipelinePaymentScheduleView>().Attach(payment);
            // Attached before deletion for the same reason as the other deletes.
            DataContext.GetTable<PipelinePaymentScheduleView>().DeleteOnSubmit(payment);
        }

        public void UpdateReferenceDataObject(ReferenceDataObject referenceDataObject)
        {
            DataContext.ReferenceDataObjects.Attach(referenceDataObject, ChangeSet.GetOriginal(referenceDataObject));
        }

        public void UpdateResActivityTemp(ResActivityTemp activity)
        {
            // The temporary activity rows are updated the same way as the other entities, against
            // their original values.
            DataContext.ResActivityTemps.Attach(activity, ChangeSet.GetOriginal(activity));
        }

        public void DeleteResActivity(ResActivity activity)
        {
            DataContext.ResActivities.Attach(activity);
            DataContext.ResActivities.DeleteOnSubmit(activity);
        }

        public void UpdateRess(Ress ress)
        {
            DataContext.Resses.Attach(ress, ChangeSet.GetOriginal(ress));
        }

        public void DeleteRess(Ress ress)
        {
            DataContext.Resses.Attach(ress);
            // Deletes the resource row itself once the data context submits.
            DataContext.Resses.DeleteOnSubmit(ress);
        }

        /// <summary>A new attribute value of an activity (dbo.ResourceActivityAttribute).</summary>
        public void InsertActivityAttr(ActivityAttr newAttribute)
        {
            // The client's ActivityAttr is copied into a new ResourceActivityAttribute row with
            // only the activity, the attribute and the value set.
            DataContext.ResActivityAttributes.InsertOnSubmit(new ResourceActivityAttribute
            {
                ResourceActivityId = newAttribute.ResourceActivityId,
                AttributeId = newAttribute.AttributeId,
                Value = newAttribute.Value
            });
        }

        public void UpdateActivityAttr(ActivityAttr currentAttribute)
        {
            // Unlike the other updates, this loads the stored row and sets Value alone. If no row
            // has the RecordId, the change is ignored.
            var row = DataContext.ResActivityAttributes.SingleOrDefault(r => r.RecordId == currentAttribute.RecordId);
            if (row != null)
            {
                row.Value = currentAttribute.Value;
            }
        }

        public void DeleteActivityAttr(ActivityAttr attribute)
        {
            // The row is loaded by RecordId before it is deleted. If it is already gone, nothing
            // is queued.
            var row = DataContext.ResActivityAttributes.SingleOrDefault(r => r.RecordId == attribute.RecordId);
            if (row != null)
            {
                DataContext.ResActivityAttributes.DeleteOnSubmit(row);
            }
        }

        #endregion
    }
}
