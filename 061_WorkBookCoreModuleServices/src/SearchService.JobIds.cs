/*
 * Narrows the main search to matching job ids by running a chain of optional filter stages:
 * end-date range, customer, company, responsible employee, tag, search text and open or closed
 * status, then the base job query. Each stage builds an OrmLite query, limits it to the ids left
 * by earlier stages, and replaces the running list with its result. A null list means no stage has
 * filtered yet, while an empty list returns at once and skips the remaining queries. The data
 * dictionary supplies id lists keyed by category name, and a missing key skips that stage.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel;
// using WorkBook.Shared.ServiceModel.DTO.Advisory; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Core.Base; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.Job;
// using WorkBook.Shared.ServiceModel.DTO.Resource; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Responses;
using System.Linq.Expressions;
using static WorkBook.Shared.DataAccess.Extensions.WBIds;
// using NotesHelper = WorkBook.Shared.ServiceModel.DTO.Core.Helpers.NotesHelper; (namespace held by no part)

namespace WorkBook.Core.Module.Services
{
    [Authenticate]
    public partial class SearchService : WorkBookService
    {
        /// <summary>
        /// Returns the ids of jobs that pass every filter that applies. The data keys "Customers",
        /// "Companies", "Employees" and "Tags" each hold the ids to match for their stage.
        /// </summary>
        private async Task<List<int>> GetJobIds(MainSearchRequest request,
            Dictionary<string, List<int>> data)
        {
            // Null means the search is not yet restricted, which is different from an empty list
            // meaning nothing matched, so each stage adds an IN on job id only when this is
            // non-null.
            List<int> currentIds = null;

            // If a date range is specified, filter Jobs on EndDate
            if (request.FromDate is not null || request.ToDate is not null)
            {
                SqlExpression<Job> jobs = Db.From<Job>();
                if (request.FromDate is not null)
                {
                    jobs.Where(j => j.EndDate >= request.FromDate);
                }
                if (request.ToDate is not null)
                {
                    jobs.Where(j => j.EndDate <= request.ToDate);
                }
                if (currentIds != null)
                {
                    jobs.WBIn(j => j.Id, currentIds);
                }
                jobs.Select(j => j.Id);
                // The Select projection makes this return only job ids, and an empty result ends
                // the search because every later IN on these ids would match nothing.
                currentIds = await Db.WBSelectAsync<Job, int>(jobs);
                if (currentIds.IsEmpty())
                {
                    return currentIds;
                }
            }

            // Filter jobs to those for a customer
            if (data.ContainsKey("Customers"))
            {
                SqlExpression<CustomerProject> cc = Db.From<CustomerProject>();
                // A job matches through its project, so any job whose project is linked to one of
                // the given customer resource ids passes this stage.
                cc.Join<CustomerProject, Job>((cp, j) => cp.Id == j.ProjectId);
                cc.WBIn(cp => cp.ResourceId, data["Customers"]);
                if (currentIds != null)
                {
                    // The two-type overload puts the IN on the joined Job table's Id rather than
                    // on CustomerProject.
                    cc.WBIn<CustomerProject, Job>(j => j.Id, currentIds);
                }
                cc.Select<Job>(j => j.Id);
                currentIds = await Db.WBSelectAsync<CustomerProject, int>(cc);
                if (currentIds.IsEmpty())
                {
                    return currentIds;
                }
            }

            // Filter jobs to those for a company
            if (data.ContainsKey("Companies"))
            {
                SqlExpression<Job> jobs = Db.From<Job>();
                jobs.WBIn(j => j.CompanyId, data["Companies"]);
                if (currentIds != null)
                {
                    jobs.WBIn(j => j.Id, currentIds);
                }
                jobs.Select(j => j.Id);
                currentIds = await Db.WBSelectAsync<Job, int>(jobs);
                if (currentIds.IsEmpty())
                {
                    return currentIds;
                }
            }

            // Filter jobs to those managed by certain employees 
            if (data.ContainsKey("Employees"))
            {
                SqlExpression<Job> jobs = Db.From<Job>();
                jobs.WBIn(j => j.ResponsibleId, data["Employees"]);
                if (currentIds != null)
                {
                    jobs.WBIn(j => j.Id, currentIds);
                }
                jobs.Select(j => j.Id);
                currentIds = await Db.WBSelectAsync<Job, int>(jobs);
                if (currentIds.IsEmpty())
                {
                    return currentIds;
                }
            }

            // Filter jobs to those with certain tags 
            if (data.ContainsKey("Tags"))
            {
                SqlExpression<Job> jobs = Db.From<Job>();
                // The ReferenceType condition keeps tag references that belong to other kinds of
                // records but share a job's numeric id from matching.
                jobs.Join<Job, TagRefDTO>((t, tr) => t.Id == tr.ReferenceId && tr.ReferenceType == (int)ReferenceType.JOB);
                jobs.WBIn<Job, TagRefDTO>(tr => tr.TagId, data["Tags"]);
                if (currentIds != null)
                {
                    jobs.WBIn(j => j.Id, currentIds);
                }
                jobs.Select(j => j.Id);
                currentIds = await Db.WBSelectAsync<Job, int>(jobs);
                if (currentIds.IsEmpty())
                {
                    return currentIds;
                }
            }

            // Filter jobs based on text
            currentIds = this.TableStringComparison<Job>(request.SearchString, currentIds,
                j => j.Id, (false, j => j.JobName), (true, j => j.Id));
            // A null result from the text comparison is treated as no restriction, so only a
            // non-null empty list stops the search here.
            if (currentIds is not null && currentIds.IsEmpty())
            {
                return currentIds;
            }

            // Filter Jobs by if they are open or closed
            bool? openClosed = null;
            // This builds a three-way flag where true keeps only open jobs, false keeps only
            // closed jobs and null adds no status filter. Both unset gives false and then null, so
            // no filter. ShowClosed false with ShowOpen true gives true, and ShowClosed true with
            // ShowOpen false stays false. When both are false the flag stays null, so no status
            // filter is added.
            if (request.ShowClosed is null || request.ShowClosed.Value == true)
            {
                openClosed = false;
            }
            if (request.ShowOpen is null || request.ShowOpen.Value == true)
            {
                if (openClosed == false)
                {
                    openClosed = null;
                }
                else
                {
                    openClosed = true;
                }
            }
            if (openClosed is not null)
            {
                SqlExpression<Job> jobs = Db.From<Job>();
                if (openClosed.Value)
                {
                    // Any status below CLOSED counts as open, and any status at or above it counts
                    // as closed.
                    jobs.Where(j => j.StatusId < (int)JobStatusType.CLOSED);
                }
                else
                {
                    jobs.Where(j => j.StatusId >= (int)JobStatusType.CLOSED);
                }
                if (currentIds != null)
                {
                    jobs.WBIn(j => j.Id, currentIds);
                }
                jobs.Select(j => j.Id);
                currentIds = await Db.WBSelectAsync<Job, int>(jobs);
                if (currentIds.IsEmpty())
                {
                    return currentIds;
                }
            }

            // The base job expression from the JobSqlExpressionRequest resolver is always run
            // last, so its conditions apply to the result even when no earlier stage filtered
            // anything.
            SqlExpression<Job> sqlex = await this.ResolveAsync<SqlExpression<Job>>(
                new JobSqlExpressionRequest());
            if (currentIds != null)
            {
                sqlex.WBIn(j => j.Id, currentIds);
            }
            sqlex.Select(j => j.Id);
            // There is no empty check here because this result is returned directly.
            currentIds = await Db.WBSelectAsync<Job, int>(sqlex);

            return currentIds;
        }
    }
}
