/*
 * Exposes job-dimension maintenance to authenticated employees as a domain service over a LINQ to
 * SQL data context. A client first loads lookup lists (dimensions, companies, customers, projects,
 * jobs and dimension values) through the query methods. It then calls the invoke operation, which
 * tidies the date range and passes the chosen filters and dimension value to a data-context method
 * for a bulk update. The job list method builds its rows in memory, matching each job's value in
 * one named column against the values of one dimension.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.SqlTypes;
using WorkBook.Utility;

namespace WorkBook.Server.Services.FinanceAdministrator
{
	// Implements application logic using the JobDimensionUpdateMultiDataClassesDataContext context.
	[RequiresAuthentication]
	[EnableClientAccess]
    [RequiresRole("Employee")]
	public class JobDimensionUpdateMultiDomainService : WorkBookDomainService<JobDimensionUpdateMultiDataClassesDataContext>
	{
        /// <summary>
        /// Invoke marks this as a client-callable operation rather than a query, so it runs once
        /// per call and hands back the data context's integer result unchanged.
        /// </summary>
        [Invoke]
        public int SPJobDimensionUpdateMulti(int UID, int? compId, int? custId, int? jobId, DateTime? fromDate, DateTime? toDate, bool JobStat0, bool JobStat1, bool JobStat2, bool JobStat3, bool JobStat4, bool JobStat5, int? DimNum, int? DimDtlId, int? DimRestrictDtlId, bool OverWriteExDimOnJob, bool? RemoveExDimValueIfNoDefault, int? filterDimNum, int? filterDimDtlId)
        {
            // A date of DateTime.MinValue is taken to mean that no bound was given and becomes
            // null. Other dates below the SQL datetime minimum are raised to that minimum, because
            // the database type cannot hold earlier values. A null date makes both lifted
            // comparisons false, so it passes through as null.
            if (fromDate == DateTime.MinValue)
            {
                fromDate = null;
            }
            else if (fromDate < (DateTime)SqlDateTime.MinValue)
            {
                fromDate = (DateTime)SqlDateTime.MinValue;
            }

            // The same rule as for fromDate: a MinValue date means no upper bound, and anything
            // else too early for SQL datetime is clamped.
            if (toDate == DateTime.MinValue)
            {
                toDate = null;
            }
            else if (toDate < (DateTime)SqlDateTime.MinValue)
            {
                toDate = (DateTime)SqlDateTime.MinValue;
            }
            // The user id sent on comes from the authenticated CurrentUser. The cleaned dates and
            // the status, dimension and overwrite flags go in the order the data-context method
            // declares.
            return this.DataContext.JobDimensionUpdateMulti(CurrentUser.UserID, compId, custId, jobId, fromDate, toDate, JobStat0, JobStat1, JobStat2, JobStat3, JobStat4, JobStat5, DimNum, DimDtlId, OverWriteExDimOnJob, RemoveExDimValueIfNoDefault); 
        }

        /// <summary>
        /// Returns active, job-enabled dimensions that have at least one DimensionStructure row,
        /// sorted by DisplayOrder. A fixed set of dimension numbers is left out, whereas
        /// GetDimensionForJobListUpdate keeps them.
        /// </summary>
        public IQueryable<Dimension> GetDimension()
        {
            return this.DataContext.Dimensions.Where(x => x.JobEnable == true && x.IsActive == true && x.DimNum != 11 && x.DimNum != 15 && x.DimNum != 16 && x.DimNum != 19 && x.DimNum != 23 && x.DimNum != 31 && this.DataContext.DimensionStructures.Select(t => t.DimNum).Contains(x.DimNum)).OrderBy(z => z.DisplayOrder);
        }

        public IQueryable<JobDimensionUpdateComp> GetCurrentComp()
        {
            // Lists all companies by name, with no filter on the current user.
            return this.DataContext.JobDimensionUpdateComps.OrderBy(x => x.CompName);
        }

        public IQueryable<RessProjekter> GetProjects(int? custId)
        {
            var i = this.DataContext.RessProjekters.AsQueryable();
            // A null customer id returns every project; otherwise only the projects whose RessID
            // equals the customer id are returned.
            if (custId == null)
            {
                return i;
            }
            else
            {
                return i.Where(x => x.RessID == custId);
            }
        }

        public IQueryable<JobDimensionUpdateJob> GetCustomerJob(int compId, List<int> filter, int? custId)
        {
            var i = this.DataContext.JobDimensionUpdateJobs.AsQueryable();

            // An empty status list means no status filter, so every job of the company is kept. A
            // non-empty list keeps only jobs whose JobStatusID is in it.
            if (filter.Count == 0)
            {
                i = i.Where(x => x.SelID == compId);
            }
            else
            {
                i = i.Where(x => x.SelID == compId && filter.Contains(x.JobStatusID));
            }

            // Only the first project found for the customer is used, and there is no ordering. If
            // customer 7 has projects 100 and 101, the jobs are narrowed to just one of them.
            var p = this.DataContext.RessProjekters.Where(x => x.RessID == custId).FirstOrDefault();

            var pId = 0;
            if (p != null)
            {
                pId = p.ProjektID;
            }

            // The project filter applies only when a project was found; without a matching
            // project the result stays company-wide.
            if (pId != 0)
            {
                i = i.Where(x => x.ProjektID == pId);
            }

            return i;
        }

        public IQueryable<DimensionStructure> GetDimensionStructure(int dimNum)
        {
            // Keeps only the structures for this dimension that map to a job column and are
            // optional on jobs.
            return this.DataContext.DimensionStructures.Where(x => x.RefColumnJob != null && x.JobIsOptional == true && x.DimNum == dimNum);
        }

        // Every dimension's values; the page picks a dimension's values of the company itself.
        public IQueryable<DimensionDetailNameList> GetDimensionDetailNameList()
        {
            return this.DataContext.DimensionDetailNameLists;
        }

        public IQueryable<Dimension> GetDimensionForJobListUpdate()
        {
            // Like GetDimension, but without the excluded dimension numbers, so every active,
            // job-enabled dimension with a structure row is offered.
            return this.DataContext.Dimensions.Where(x => x.JobEnable == true && x.IsActive == true && this.DataContext.DimensionStructures.Select(t => t.DimNum).Contains(x.DimNum)).OrderBy(z => z.DisplayOrder);
        }

        public IQueryable<JobDimensionUpdateComp> GetComp()
        {
            // Unlike GetCurrentComp, this returns the companies unsorted.
            return this.DataContext.JobDimensionUpdateComps;
        }

        public IQueryable<JobDimensionUpdateCust> GetCust()
        {
            return this.DataContext.JobDimensionUpdateCusts.OrderBy(x => x.CustName);
        }

        public IQueryable<JobDimensionUpdateJob> GetJob()
        {
            // Keeps only the jobs whose SelID equals the current user's company id.
            return this.DataContext.JobDimensionUpdateJobs.Where(x => x.SelID == this.CurrentUser.CompId);
        }

        public IQueryable<DimensionDetailNameList> GetDimensionDetailNameListForJobList(int dimId)
        {
            // Only active values of the requested dimension that belong to the current user's
            // company.
            return this.DataContext.DimensionDetailNameLists.Where(x => x.DimNum == dimId && x.IsActive == true && x.CompId == this.CurrentUser.CompId);
        }

        public IQueryable<JobListUpdate> GetJobListUpdate(string columnName, int dimNum)
        {
            // The rows are gathered in a list because each one needs per-job lookups that are done
            // here rather than in one database query.
            List<JobListUpdate> returnValue = new List<JobListUpdate>();

            var dimListDetail = this.DataContext.DimensionDetailNameLists;

            // Walks every row of JobDimensionUpdateJobs, with no company filter, and issues
            // several further queries for each job.
            foreach (JobDimensionUpdateJob item in this.DataContext.JobDimensionUpdateJobs)
            {
                // Stays 0 when columnName matches no case or when the job's value is not a value
                // of dimension dimNum.
                int editDimDtlId = 0;

                // columnName must match one of these labels exactly, including case. Each label
                // picks the job column whose value is looked up.
                switch (columnName)
                {
                    case "User-defined dimension 1":
                        // The query returns the same DimDtlId it matched on, so the result is
                        // either the job's own value or 0. For example, with columnName "Team",
                        // TeamID 42 and dimNum 5, a detail row with DimDtlId 42 and DimNum 5 gives
                        // 42, and any other case gives 0.
                        editDimDtlId = dimListDetail.Where(x => x.DimDtlId == item.Dim1 && x.DimNum == dimNum).Select(z => z.DimDtlId).FirstOrDefault();
                        break;
                    case "User-defined dimension 2":
                        editDimDtlId = dimListDetail.Where(x => x.DimDtlId == item.Dim2 && x.DimNum == dimNum).Select(z => z.DimDtlId).FirstOrDefault();
                        break;
                    case "User-defined dimension 3":
                        editDimDtlId = dimListDetail.Where(x => x.DimDtlId == item.Dim3 && x.DimNum == dimNum).Select(z => z.DimDtlId).FirstOrDefault();
                        break;
                    case "User-defined dimension 4":
                        editDimDtlId = dimListDetail.Where(x => x.DimDtlId == item.Dim4 && x.DimNum == dimNum).Select(z => z.DimDtlId).FirstOrDefault();
                        break;
                    case "User-defined dimension 5":
                        editDimDtlId = dimListDetail.Where(x => x.DimDtlId == item.Dim5 && x.DimNum == dimNum).Select(z => z.DimDtlId).FirstOrDefault();
                        break;
                    case "User-defined dimension 6":
                        editDimDtlId = dimListDetail.Where(x => x.DimDtlId == item.Dim6 && x.DimNum == dimNum).Select(z => z.DimDtlId).FirstOrDefault();
                        break;
                    case "User-defined dimension 7":
                        editDimDtlId = dimListDetail.Where(x => x.DimDtlId == item.Dim7 && x.DimNum == dimNum).Select(z => z.DimDtlId).FirstOrDefault();
                        break;
                    case "User-defined dimension 8":
                        editDimDtlId = dimListDetail.Where(x => x.DimDtlId == item.Dim8 && x.DimNum == dimNum).Select(z => z.DimDtlId).FirstOrDefault();
                        break;
                    case "User-defined dimension 9":
                        editDimDtlId = dimListDetail.Where(x => x.DimDtlId == item.Dim9 && x.DimNum == dimNum).Select(z => z.DimDtlId).FirstOrDefault();
                        break;
                    case "User-defined dimension 10":
                        editDimDtlId = dimListDetail.Where(x => x.DimDtlId == item.Dim10 && x.DimNum == dimNum).Select(z => z.DimDtlId).FirstOrDefault();
                        break;
                    case "DivisionId":
                        editDimDtlId = dimListDetail.Where(x => x.DimDtlId == item.DivisionId && x.DimNum == dimNum).Select(z => z.DimDtlId).FirstOrDefault();
                        break;
                    case "Product":
                        editDimDtlId = dimListDetail.Where(x => x.DimDtlId == item.ProductID && x.DimNum == dimNum).Select(z => z.DimDtlId).FirstOrDefault();
                        break;
                    case "Team":
                        editDimDtlId = dimListDetail.Where(x => x.DimDtlId == item.TeamID && x.DimNum == dimNum).Select(z => z.DimDtlId).FirstOrDefault();
                        break;
                    case "Project":
                        editDimDtlId = dimListDetail.Where(x => x.DimDtlId == item.ProjektID && x.DimNum == dimNum).Select(z => z.DimDtlId).FirstOrDefault();
                        break;
                    case "Department":
                        editDimDtlId = dimListDetail.Where(x => x.DimDtlId == item.CompDepId && x.DimNum == dimNum).Select(z => z.DimDtlId).FirstOrDefault();
                        break;
                    case "Region":
                        editDimDtlId = dimListDetail.Where(x => x.DimDtlId == item.RegionId && x.DimNum == dimNum).Select(z => z.DimDtlId).FirstOrDefault();
                        break;
                    case "Country":
                        editDimDtlId = dimListDetail.Where(x => x.DimDtlId == item.CountryId && x.DimNum == dimNum).Select(z => z.DimDtlId).FirstOrDefault();
                        break;
                    case "Customer group":
                        editDimDtlId = dimListDetail.Where(x => x.DimDtlId == item.CustGrpId && x.DimNum == dimNum).Select(z => z.DimDtlId).FirstOrDefault();
                        break;
                    case "Profit center":
                        editDimDtlId = dimListDetail.Where(x => x.DimDtlId == item.ProfitCenterId && x.DimNum == dimNum).Select(z => z.DimDtlId).FirstOrDefault();
                        break;
                    case "Platform":
                        editDimDtlId = dimListDetail.Where(x => x.DimDtlId == item.PlatformId && x.DimNum == dimNum).Select(z => z.DimDtlId).FirstOrDefault();
                        break;
                    case "Quality level":
                        editDimDtlId = dimListDetail.Where(x => x.DimDtlId == item.QualityLevelId && x.DimNum == dimNum).Select(z => z.DimDtlId).FirstOrDefault();
                        break;
                    case "Technology":
                        editDimDtlId = dimListDetail.Where(x => x.DimDtlId == item.TechnologyId && x.DimNum == dimNum).Select(z => z.DimDtlId).FirstOrDefault();
                        break;
                    case "Consulting Center":
                        editDimDtlId = dimListDetail.Where(x => x.DimDtlId == item.ConsultingCenterId && x.DimNum == dimNum).Select(z => z.DimDtlId).FirstOrDefault();
                        break;
                    case "Job type":
                        editDimDtlId = dimListDetail.Where(x => x.DimDtlId == item.JobTypeID && x.DimNum == dimNum).Select(z => z.DimDtlId).FirstOrDefault();
                        break;
                    case "Job":
                        editDimDtlId = dimListDetail.Where(x => x.DimDtlId == item.JobID && x.DimNum == dimNum).Select(z => z.DimDtlId).FirstOrDefault();
                        break;
                    case "Job sales manager employee":
                        editDimDtlId = dimListDetail.Where(x => x.DimDtlId == item.SalesManagerEmpId && x.DimNum == dimNum).Select(z => z.DimDtlId).FirstOrDefault();
                        break;
                    case "Job production manager employee":
                        editDimDtlId = dimListDetail.Where(x => x.DimDtlId == item.ProductionManagerEmpId && x.DimNum == dimNum).Select(z => z.DimDtlId).FirstOrDefault();
                        break;
                    case "Job account manager employee":
                        editDimDtlId = dimListDetail.Where(x => x.DimDtlId == item.JobRessAnsvarID && x.DimNum == dimNum).Select(z => z.DimDtlId).FirstOrDefault();
                        break;
                    case "Job project manager employee":
                        editDimDtlId = dimListDetail.Where(x => x.DimDtlId == item.JobAnsvarID && x.DimNum == dimNum).Select(z => z.DimDtlId).FirstOrDefault();
                        break;
                    case "Customer segment":
                        editDimDtlId = dimListDetail.Where(x => x.DimDtlId == item.CustSegmentId && x.DimNum == dimNum).Select(z => z.DimDtlId).FirstOrDefault();
                        break;
                    // An unknown label leaves editDimDtlId at 0 for every job instead of raising
                    // an error.
                    default:
                        break;
                }

                // Finds a customer whose CustId is among the RessIDs of the projects with this
                // job's ProjektID and takes the first such CustId. It is 0 when none matches.
                int customerId = this.DataContext.JobDimensionUpdateCusts.Where(t => this.DataContext.RessProjekters.Where(x => x.ProjektID == item.ProjektID).Select(z => z.RessID).Contains(t.CustId)).Select(u => u.CustId).FirstOrDefault();

                // CustomerName is looked up again by customerId and is null when no customer has
                // that id, for example when customerId is 0. EditDimDtlId carries the current
                // value of the chosen dimension, or 0.
                returnValue.Add(new JobListUpdate()
                {
                    JobId = item.JobID,
                    CustomerId = customerId,
                    CustomerName = this.DataContext.JobDimensionUpdateCusts.Where(r => r.CustId == customerId).Select(o => o.CustName).FirstOrDefault(),
                    JobName = item.JobNavn,
                    JobStatusId = item.JobStatusID,
                    EditDimDtlId = editDimDtlId
                });
            }

            // AsQueryable wraps the in-memory list, so any further query operators from the client
            // run over these objects rather than the database.
            return returnValue.AsQueryable();
        }
	}
}
