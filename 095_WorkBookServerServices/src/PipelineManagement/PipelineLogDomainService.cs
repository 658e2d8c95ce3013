/*
 * Answers pipeline change-log queries from clients. Most methods start from a view on the data
 * context with a fixed sort order, then narrow it with each optional parameter that has a value; a
 * null parameter applies no filter. Two methods run the filtered query and copy each row into a
 * data object numbered from 1 in sorted order, then return that in-memory list as IQueryable. The
 * other methods return the query itself, unexecuted. GetPipeLineLog fills in employee names and
 * pipeline titles for raw log rows through a separate PipelineManagementDomainService.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using WorkBook.StorageProvider;

namespace WorkBook.Server.Services.PipelineManagement
{
    /// <summary>
    /// Clients can call these operations only when they are signed in and hold the "Employee" role.
    /// </summary>
    [EnableClientAccess()]
    [RequiresAuthentication]
    [RequiresRole("Employee")]
    public class PipelineLogDomainService : WorkBookDomainService<PipelineLogDataClassesDataContext>
    {
        /// <summary>
        /// Returns the change log across all pipelines as numbered rows, filtered by owning
        /// resource, day range, changed column and the user who made the change.
        /// </summary>
        public IQueryable<PipelineLogOverviewData> GetPipelineLogOverview(int? resourceId, DateTime? fromDate, DateTime? toDate,
                                                                            int? updatedColumnId, int? updatedById)
        {
            // The sort is set before the filters. Each later Where keeps this order, so the
            // numbering below follows resource name, then pipeline, then log date.
            IQueryable<PipelineLogOverview> pipelineLog = DataContext.PipelineLogOverviews.OrderBy(c => c.ResourceName)
                .ThenBy(c => c.PipelineId)
                .ThenBy(c => c.LogDate);

            if (resourceId.HasValue)
            {
                pipelineLog = pipelineLog.Where(x => x.ResourceId == resourceId.Value);
            }

            if (fromDate.HasValue)
            {
                // Both sides are cut to the date, so the range works in whole days. A fromDate of
                // 5 March at 14:30 still keeps an entry logged at 08:00 that day.
                pipelineLog = pipelineLog.Where(x => x.LogDate.Date >= fromDate.Value.Date);
            }

            if (toDate.HasValue)
            {
                // An entry at 23:59 on the toDate day is kept, because only the date parts are
                // compared.
                pipelineLog = pipelineLog.Where(x => x.LogDate.Date <= toDate.Value.Date);
            }

            if (updatedColumnId.HasValue)
            {
                pipelineLog = pipelineLog.Where(x => x.ColumnNo == updatedColumnId.Value);
            }

            if (updatedById.HasValue)
            {
                pipelineLog = pipelineLog.Where(x => x.UserId == updatedById.Value);
            }

            // IDs run 1, 2, 3… over the filtered result. The same log row can get a different ID
            // when the filters change.
            List<PipelineLogOverviewData> pipelineLogList = new List<PipelineLogOverviewData>();
            int sNo = 0;
            // The database query runs here, once, as this loop reads it.
            foreach (var log in pipelineLog)
            {
                sNo++;
                pipelineLogList.Add(new PipelineLogOverviewData
                {
                    ID = sNo,
                    ResourceName = log.ResourceName,
                    PipelineId = log.PipelineId,
                    CompInitial = log.CompInitial,
                    Title = log.Title,
                    ColumnDescription = log.ColumnDescription,
                    LogDate = log.LogDate,
                    UserName = log.UserName,
                    OldValue = log.OldValue,
                    NewValue = log.NewValue,
                    ResourceId =log.ResourceId,
                    ColumnNo =log.ColumnNo,
                    UserId =log.UserId

                });
            }

            // Any query operators the caller adds from here run in memory over the list, not in
            // the database.
            return pipelineLogList.AsQueryable();
        }

        /// <summary>
        /// Returns every log row of one pipeline, newest first, with no other filter. The query
        /// runs only when the caller enumerates it.
        /// </summary>
        public IQueryable<PipelineLogOverview> GetPipelineLogOverviewSimple(int pipelineId)
        {
            IQueryable<PipelineLogOverview> pipelineLog = DataContext.PipelineLogOverviews.Where(x=>x.PipelineId==pipelineId)
                                                                                          .OrderByDescending(p => p.LogDate);              

            return pipelineLog;
        }

        /// <summary>
        /// The log of one pipeline, newest change first (as GetPipelineLogOverviewSimple), filtered as GetPipelineLogOverview
        /// filters: whole days from / to, the user who made the change and the changed column (the enum value the client
        /// picks from the column texts). Written: the client's PipelineLogDomainContext queries it and no file held it.
        /// </summary>
        public IQueryable<PipelineLogOverview> GetSpecificPipelineLogWithFilterOverview(int pipelineId, DateTime? selectedFromDate, DateTime? selectedToDate,
                                                                                        int? selectedResponsibleResourceId, int? selectedEnumVal)
        {
            // The sort is newest first, unlike the resource-name sort used for the all-pipelines
            // overview.
            IQueryable<PipelineLogOverview> pipelineLog = DataContext.PipelineLogOverviews.Where(x => x.PipelineId == pipelineId)
                                                                                          .OrderByDescending(p => p.LogDate);

            if (selectedFromDate.HasValue)
            {
                pipelineLog = pipelineLog.Where(x => x.LogDate.Date >= selectedFromDate.Value.Date);
            }

            if (selectedToDate.HasValue)
            {
                pipelineLog = pipelineLog.Where(x => x.LogDate.Date <= selectedToDate.Value.Date);
            }

            if (selectedResponsibleResourceId.HasValue)
            {
                // The responsible-resource parameter is matched against UserId, the user who made
                // the change. It is not matched against the pipeline's owning resource.
                pipelineLog = pipelineLog.Where(x => x.UserId == selectedResponsibleResourceId.Value);
            }

            if (selectedEnumVal.HasValue)
            {
                pipelineLog = pipelineLog.Where(x => x.ColumnNo == selectedEnumVal.Value);
            }

            return pipelineLog;
        }

        /// <summary>
        /// Returns one numbered row per entry in the last-change view, filtered by resource, day
        /// range of the last change, and the user who made it.
        /// </summary>
        public IQueryable<PipelineLogLastChangeDateData> GetPipelineLogLastChangeDate(int? resourceId, DateTime? fromDate,
                                                                                    DateTime? toDate, int? updatedById)
        {
            IQueryable<PipelineLogLastChangeDate> pipelineLastChanges = DataContext.PipelineLogLastChangeDates
                                                     .OrderBy(x => x.ResourceName)
                                                     .ThenBy(x => x.LastChangeDate);
            if (resourceId.HasValue)
            {
                pipelineLastChanges = pipelineLastChanges.Where(x => x.ResourceId == resourceId.Value);
            }

            if (fromDate.HasValue)
            {
                // LastChangeDate is nullable and is read through Value. The bound is compared on
                // whole days, as in the log overview.
                pipelineLastChanges = pipelineLastChanges.Where(x => x.LastChangeDate.Value.Date >= fromDate.Value.Date);
            }

            if (toDate.HasValue)
            {
                pipelineLastChanges = pipelineLastChanges.Where(x => x.LastChangeDate.Value.Date <= toDate.Value.Date);
            }
            
            if (updatedById.HasValue)
            {
                pipelineLastChanges = pipelineLastChanges.Where(x => x.UserId == updatedById.Value);
            }

            // The numbering works the same way as in GetPipelineLogOverview: it starts at 1 and
            // follows resource name, then last-change date.
            int sno = 0;
            List<PipelineLogLastChangeDateData> pipelineLastChangeList = new List<PipelineLogLastChangeDateData>();
            foreach (var log in pipelineLastChanges)
            {
                sno++;
                pipelineLastChangeList.Add(new PipelineLogLastChangeDateData
                {
                    ID = sno,
                    ResourceId=log.ResourceId,
                    ResourceName = log.ResourceName,
                    Title = log.Title,
                    LastChangeDate = log.LastChangeDate,
                    UserId =log.UserId,
                    UserName = log.UserName,
                    PipelineId = log.PipelineId

                });
            }

            return pipelineLastChangeList.AsQueryable();
        }

        public IQueryable<PipelineOverviewData> GetPipelineOverviewData(int? resourceId, int? responsibleId,
                                                                            DateTime? fromDate, DateTime? toDate)
        {         
            // Keeps only pipelines whose PipelineId appears at least once in PipelineLogs, so a
            // pipeline that was never changed is left out.
            IQueryable<PipelineOverviewData> pipelines = from p in DataContext.PipelineOverviewDatas
                                                         where (from pl in DataContext.PipelineLogs select pl.PipelineId).Contains(p.PipelineId)
                                                         select p;            
            
            // Only active pipelines are kept. They are sorted by resource name, then start date.
            IQueryable<PipelineOverviewData> pipeline = pipelines.Where(x => x.IsActive == true).OrderBy(x => x.ResourceName)  //GetActivePipelines
                                                                .ThenBy(x => x.StartDate);

            if (resourceId.HasValue)
            {
                pipeline = pipeline.Where(x => x.ResourceId == resourceId.Value);
            }

            if (responsibleId.HasValue)
            {
                pipeline = pipeline.Where(x => x.ResponsibleResourceId == responsibleId.Value);
            }

            if (fromDate.HasValue)
            {
                // The date range here applies to the pipeline's StartDate, not to a log date, and
                // uses whole days.
                pipeline = pipeline.Where(x => x.StartDate.Value.Date >= fromDate.Value.Date);
            }

            if (toDate.HasValue)
            {
                pipeline = pipeline.Where(x => x.StartDate.Value.Date <= toDate.Value.Date);
            }

            return pipeline;
            
        }

        /// <summary>
        /// Returns rows from the PipelineMissings view sorted by resource name, optionally narrowed
        /// to one owning resource and one responsible resource.
        /// </summary>
        public IQueryable<PipelineMissing> GetPipelineMissing(int? resourceId, int? responsibleId)
        {
            IQueryable<PipelineMissing> pipelines = DataContext.PipelineMissings
                                                    .OrderBy(x => x.ResourceName);
                                                                
            if (resourceId.HasValue)
            {
                pipelines = pipelines.Where(x => x.ResourceId == resourceId.Value);
            }

            if (responsibleId.HasValue)
            {
                pipelines = pipelines.Where(x => x.ResponsibleResourceId == responsibleId.Value);
            }
            
            return pipelines;

        }

        public IQueryable<Responsible> GetResponsibleList()
        {
            // Lists active responsibles whose UserAcountType is below 4, sorted by EmpName.
            IQueryable<Responsible> respList = DataContext.Responsibles
                                                            .Where(x => x.IsActive == true && x.UserAcountType < 4)
                                                            .OrderBy(x => x.EmpName);
            return respList;
        }

        public IOrderedQueryable<BusinessResource> GetBusinessResources()
        {
            // Keeps only business resources whose RessTypeID is 3 or 6. Rows are grouped by type
            // id first, then sorted by RessNavn within each type.
            return DataContext.BusinessResources.Where(r => r.RessTypeID == 3
                                                         || r.RessTypeID == 6)
                                                .OrderBy(r => r.RessTypeID)
                                                .ThenBy(r => r.RessNavn);
             
        }

        public IQueryable<PipelineLogDetail> GetPipeLineLog(int pipelineId)
        {            

        // No order is set, so rows come back in whatever order the database returns them.
        IQueryable<PipelineLog> pipelineLog = DataContext.PipelineLogs.Where(c=>c.PipelineId==pipelineId);
        // A fresh PipelineManagementDomainService is used for the lookups below. It is called
        // twice for every log row, once for the employee and once for the pipeline.
        PipelineManagementDomainService pipelineDomainServices = new PipelineManagementDomainService();
        List<PipelineLogDetail> pipelineLogDetail = new List<PipelineLogDetail>();

        foreach (var log in pipelineLog)
        {
        PipelineLogDetail pipelineLogs = new PipelineLogDetail();
        pipelineLogs.ColumnName = log.ColumnName;
        pipelineLogs.LogDate = log.LogDate;
        pipelineLogs.NewValue = log.NewValue;
        pipelineLogs.OldValue = log.OldValue;
        pipelineLogs.PipelineId = log.PipelineId;
        pipelineLogs.RecId = log.RecId;
        // EmployeeId is copied from the log row's ResourceId, and that same id is used to look up
        // the employee name.
        pipelineLogs.EmployeeId = log.ResourceId;
        EmpList emp = pipelineDomainServices.GetEmpListByEmpId(log.ResourceId);
        // When no employee is found for the id, Resource stays unset rather than causing an error.
        if (emp != null)
        {
            pipelineLogs.Resource = emp.EmpName;
        }
        // Every row here has the same pipelineId, yet the pipeline is looked up again for each
        // row.
        Pipeline pipelineByPId = pipelineDomainServices.GetPipelineByPipelineId(log.PipelineId);
        // When the pipeline lookup returns null, PipelineTitle stays unset.
        if (pipelineByPId != null)
        {
            pipelineLogs.PipelineTitle = pipelineByPId.Title;
        }

        pipelineLogDetail.Add(pipelineLogs);
        }

        // The result is an in-memory list wrapped as IQueryable. Any further query operators the
        // caller applies do not reach the database.
        return pipelineLogDetail.AsQueryable();
        }
    }
}
