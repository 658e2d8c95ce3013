/*
 * Narrows a set of job ids one filter at a time: date range, customers, companies, employees,
 * tags, a text search, open or closed status, and finally a job expression obtained through
 * ResolveAsync. Each filter runs only when its input is present, and its query is limited to the
 * ids found so far. An empty list ends the search early and is returned as it is.
 */
namespace WorkBook.Core.Module.Services;

public partial class SearchService : WorkBookService
{
    public async Task<List<int>> Get(MainSearchRequest request, Dictionary<string, List<int>> data)
    {
        // Null means no filter has run yet, so there is no restriction, while an empty list means
        // nothing matched. Every later step depends on keeping these two apart.
        List<int> results = null;
        // Either bound alone starts the filter. Both bounds compare against EndDate and include
        // the boundary value.
        if (request.FromDate is not null || request.ToDate is not null)
        {
            var q = Db.From<Job>();

            if (request.FromDate is not null)
                q.Where(j => j.EndDate >= request.FromDate);

            if (request.ToDate is not null)
                q.Where(j => j.EndDate <= request.ToDate);

            if (results != null)
                q.WBIn(j => j.Id, results);

            results = await Db.WBSelectAsync<Job, int>(q.Select(j => j.Id));

            if (results.IsEmpty()) return results;
        }

        if (data.ContainsKey("Customers"))
        {
            var q = Db.From<CustomerProject>();
            // A customer id matches CustomerProject.ResourceId, which is reached through the job's
            // ProjectId. A job therefore qualifies through its project.
            q.Join<CustomerProject, Job>((cp, j) => cp.Id == j.ProjectId);
            q.WBIn(cp => cp.ResourceId, data["Customers"]);

            if (results != null)
                q.WBIn<CustomerProject, Job>(j => j.Id, results);

            results = await Db.WBSelectAsync<CustomerProject, int>(q.Select<Job>(j => j.Id));
            
            if (results.IsEmpty()) return results;
        }

        if (data.ContainsKey("Companies"))
        {
            var q = Db.From<Job>();
            q.WBIn<Job>(j => j.CompanyId, data["Companies"]);

            if (results != null)
                q.WBIn(j => j.Id, results);

            results = await Db.WBSelectAsync<Job, int>(q.Select(j => j.Id));
            
            if (results.IsEmpty()) return results;
        }

        if (data.ContainsKey("Employees"))
        {
            var q = Db.From<Job>();
            q.WBIn<Job>(j => j.ResponsibleId, data["Employees"]);

            if (results != null)
                q.WBIn(j => j.Id, results);

            results = await Db.WBSelectAsync<Job, int>(q.Select(j => j.Id));
            
            if (results.IsEmpty()) return results;
        }

        if (data.ContainsKey("Tags"))
        {
            var q = Db.From<Job>();
            // Only tag references of ReferenceType.Job count, so a tag on some other kind of item
            // that has the same id does not match.
            q.Join<Job, TagRefDTO>((t, tr) => t.Id == tr.ReferenceId && tr.ReferenceType == ReferenceType.Job);
            q.WBIn<Job, TagRefDTO>(tr => tr.TagId, data["Tags"]);

            if (results != null)
                q.WBIn(j => j.Id, results);

            results = await Db.WBSelectAsync<Job, int>(q.Select(j => j.Id));
            
            if (results.IsEmpty()) return results;
        }
        
        // Searches the text against JobName and Id, passing in the current ids. The result may be
        // null, which is why the check below tests for null before testing for empty.
        results = this.TableStringComparison<Job>(
            request.SearchString,
            results,
            j => j.Id,
            (false, j => j.JobName),
            (true, j => j.Id)
        );

        if (results is not null && results.IsEmpty())
            return results;

        // Traced: ShowOpen true or null with ShowClosed false gives true. ShowClosed true or null
        // with ShowOpen false gives false. Both true or null, or both false, leave null, and no
        // status filter is applied.
        bool? showOpen = null;
        if (!request.ShowClosed.HasValue || request.ShowClosed.Value)
            showOpen = false;
        if (!request.ShowOpen.HasValue || request.ShowOpen.Value)
            showOpen = showOpen.HasValue && !showOpen.Value ? null : true;

        if (showOpen.HasValue)
        {
            var q = Db.From<Job>();
            // True keeps jobs with StatusId below 4; false keeps 4 and above.
            if (showOpen.Value)
                q.Where(j => j.StatusId < 4);
            else
                q.Where(j => j.StatusId >= 4);

            if (results != null)
                q.WBIn(j => j.Id, results);

            results = await Db.WBSelectAsync<Job, int>(q.Select(j => j.Id));
            
            if (results.IsEmpty()) return results;
        }

        // If no earlier filter ran, results is still null here, so every id this expression
        // selects is returned.
        var jobSqlExp = await this.ResolveAsync<SqlExpression<Job>>(new JobSqlExpressionRequest());    
        if (results != null)
            jobSqlExp.WBIn(j => j.Id, results);

        results = await Db.WBSelectAsync<Job, int>(jobSqlExp.Select(j => j.Id));
        
        return results;
    }
}
