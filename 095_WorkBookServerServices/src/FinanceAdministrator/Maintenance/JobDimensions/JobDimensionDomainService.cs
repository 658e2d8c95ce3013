/*
 * Serves job-dimension maintenance to authenticated employees. It lists active dimensions and maps
 * a dimension number to a Job column through DimensionStructures. GetColName is the shared lookup:
 * GetJobList uses it to copy each job's mapped column into Job.DimNum by reflection, and
 * UpdateDimNum uses it to write DimNum back into that same column.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.Maintenance.JobDimensions
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Linq;
    using System.Reflection;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    // using WorkBook.Server.Entities; (namespace held by no part)
    using System.Data.Linq;

    // Implements application logic using the JobDimensionDataClassesDataContext context.
    [RequiresAuthentication, RequiresRole("Employee")]
    [EnableClientAccess()]
    public class JobDimensionDomainService : WorkBookDomainService<JobDimensionDataClassesDataContext>
    {
        public IQueryable<Dimension> GetDimension()
        {
            // Dimensions whose DimNum is in this array are left out, along with inactive ones.
            int[] notInDim = { 11, 15, 16, 19, 23, 31 };

            IQueryable<Dimension> dim = (from x in DataContext.Dimensions
                                         where (!notInDim.Contains(x.DimNum)
                                         && x.IsActive == true)
                                         select x);

            return dim;
        }

        public string GetColName(int dimNum)
        {

            // Yields the RefColumnJob of the first DimensionStructures row for this dimension, or
            // an empty string when there is none, which callers treat as no mapping.
            if (DataContext.DimensionStructures.FirstOrDefault(x => x.DimNum == dimNum) == null)
            {
                return "";
            }
            else
            {
                return DataContext.DimensionStructures.FirstOrDefault(x => x.DimNum == dimNum).RefColumnJob;
            }
        }


        public IQueryable<Job> GetJobList(int dimNum)
        {

            // Eager-loads project, company and the project's customer so the final ordering can
            // read RessProjekter.Cust; LoadOptions must be set before the context runs its first
            // query.
            var loadOptions = new DataLoadOptions();
            loadOptions.LoadWith<Job>(x => x.RessProjekter);
            loadOptions.LoadWith<Job>(x => x.Comp);
            loadOptions.LoadWith<RessProjekter>(x => x.Cust);
            DataContext.LoadOptions = loadOptions;

            // Materialises every job, so the reflection step below works on in-memory objects.
            List<Job> jobList = DataContext.Jobs.ToList();
            string field = GetColName(dimNum);

            if (string.IsNullOrEmpty(field))
            {
                // A dimension with no mapped column gives null rather than an empty list.
                return null;
            }
            else
            {
                jobList.ForEach(j =>
                {
                    // A mapped column with no matching Job property aborts the whole list with an
                    // exception.
                    PropertyInfo pi = j.GetType().GetProperty(field);
                    if(pi == null)
                    {
                        throw new Exception(string.Format( "The field '{0}' does not exist in Job table", field));
                    }
                    object value = pi.GetValue(j, null);
                    if (value == null)
                    {
                        j.DimNum = null;
                    }
                    else
                    {
                        // Parsed from the value's string form, e.g. 42 gives DimNum 42; a
                        // non-integer value makes int.Parse throw.
                        j.DimNum = int.Parse(value.ToString());
                    }
                });
            }
            // Sorts in memory by customer name, then by JobID.
            return jobList.OrderBy(x => x.RessProjekter.Cust.CustName).ThenBy(x => x.JobID).AsQueryable();
        }

        public void UpdateJob(Job entity)
        {
        }

        [Invoke]
        public void UpdateDimNum(Job job, int dimNum)
        {
            // Reloads the stored job by JobID, writes the client's DimNum into the column mapped
            // for dimNum, then saves.
            Job cJob = DataContext.Jobs.FirstOrDefault(x => x.JobID == job.JobID);
            string field = GetColName(dimNum);
            PropertyInfo pi = cJob.GetType().GetProperty(field);
            pi.SetValue(cJob, job.DimNum, null);

            DataContext.SubmitChanges();
        }

        public IQueryable<DimensionDetailNameList> GetDimensionDetailNameList(int dimNum, int compId)
        {
            // Includes rows for the given company and rows with no company, for this dimension
            // only.
            return DataContext.DimensionDetailNameLists.Where(x => (x.CompId == compId || x.CompId == null) && x.DimNum == dimNum);
        }

    }
}
