/*
 * Gives the signed-in project manager their jobs that lack a dimension value, flattened into
 * CollectedDataView2 rows, plus the active dimension values to choose from. On update, it fills in
 * the chosen value's name and, if the selected value changed, writes it through DimensionSet.
 */
using System.Linq;
using System.Collections.Generic;
using System.Data.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
// using WorkBook.Data; (namespace held by no part)

namespace WorkBook.Server.Services.ConversationCenter {
    [RequiresRole("Employee","Portal")]
    [RequiresAuthentication]
    [EnableClientAccess()]
    public class ActiveJobMissingDimensionDomainService : WorkBookDomainService<ActiveJobMissingDimensionDataClassesDataContext> {

        public IQueryable<CollectedDataView2> GetCollectedDataView2() {
            // Eager-loads every navigation the loop below reads, so each row's customer, job and
            // dimension data arrive with the main query rather than one query per row; LINQ to SQL
            // requires this to be assigned before the context runs a query.
            DataLoadOptions loadOptions= new DataLoadOptions();
            loadOptions.LoadWith<Job2>(x=>x.RessProjekter2);
            loadOptions.LoadWith<JobWithMissingDimension>(x=>x.Job2);
            loadOptions.LoadWith<RessProjekter2>(x=>x.Cust2);
            loadOptions.LoadWith<JobWithMissingDimension>(x=>x.Dimension);
            loadOptions.LoadWith<Dimension>(x=>x.DimensionStructure);
            this.DataContext.LoadOptions = loadOptions;
            var items =
                from p in DataContext.JobWithMissingDimensions
                where p.ProjectManagerId == this.CurrentUser.UserID
                select p;
            // Rows are built in memory, so the returned IQueryable filters and pages over this
            // list, not SQL.
            var list = new List<CollectedDataView2>();
            foreach (var i in items) {
                list.Add(new CollectedDataView2() {
                    CustName = i.Job2.RessProjekter2.Cust2.CustName,
                    JobID = i.Job2.JobID,
                    JobNavn = i.Job2.JobNavn,
                    JobStatusID = i.Job2.JobStatusID,
                    ProjectManagerId = i.ProjectManagerId,
                    DimNum = i.DimNum,
                    DimName = i.Dimension.DimName,
                    RefColumnJob = i.Dimension.DimensionStructure.RefColumnJob,
                    SelID = i.Job2.SelID
                });
            }
            return list.AsQueryable();
        }

        /// <summary>The active values of every dimension, to pick a missing dimension's value from.</summary>
        public IQueryable<DimensionDetailNameListWithKey> GetDimensionValues() {
            // Sorted by dimension number, then value name.
            return DataContext.DimensionDetailNameListWithKeys.Where(x => x.IsActive == true).OrderBy(x => x.DimNum).ThenBy(x => x.DimDtlName);
        }

        /// <summary>
        /// Kept off the client-facing operations; the update below calls it.
        /// </summary>
        [Ignore]
        public void DimensionSet(int userId, int jobId, int dimnum, int? dimdtlId) {
            int sReturn = 0;
            sReturn = DataContext.JobDimensionUpdateSingle(userId, jobId, dimnum, dimdtlId);
        }

        public void UpdateCollectedDataView2(CollectedDataView2 currentJob) {
            var originalJob = this.ChangeSet.GetOriginal(currentJob);
            // Matches on both id and dimension number; with no match, DimDtlName keeps its
            // submitted value.
            var dimdtl = DataContext.DimensionDetailNameListWithKeys.FirstOrDefault(x=>x.DimDtlId==currentJob.DimDtlId && x.DimNum==currentJob.DimNum);
            if (dimdtl!=null) {
                currentJob.DimDtlName = dimdtl.DimDtlName;    
            }
            // Writes only on a change of id, so a null-to-null or unchanged selection skips the
            // stored call.
            if (originalJob.DimDtlId!=currentJob.DimDtlId) {
                DimensionSet(this.CurrentUser.UserID,currentJob.JobID,currentJob.DimNum,currentJob.DimDtlId);
            }

        }
    }
}
