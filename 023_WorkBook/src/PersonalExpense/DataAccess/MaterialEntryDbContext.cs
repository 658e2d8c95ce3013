/*
 * Builds the list of jobs with their customers that a resource can pick for material entries, and
 * loads the employee for a material entry. GetJobCustomerList starts from a job query that
 * _buildJobQuery resolves through PelreTiaService. It narrows that query with ids from the private
 * helpers, then runs it on the IDbConnector connection. The employee lookup uses the
 * PelreTiaService connection instead. No state is kept between calls beyond the two injected
 * services.
 */
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Task;
using WorkBook.Shared.ServiceModel.Requests.Job;
using Customer = WorkBook.Shared.ServiceModel.DTO.Resources.Customer;
using Task = WorkBook.Shared.ServiceModel.DTO.Task.Task;

namespace WorkBook.PersonalExpense.DataAccess;

public class MaterialEntryDbContext : IMaterialEntryDbContext
{
    private readonly IDbConnector _dbConnector;
    /// <summary>
    /// Supplies the resolved job SqlExpressions and the connection for employee lookups; every
    /// other query here runs on _dbConnector.
    /// </summary>
    private readonly PelreTiaService _wbService;

    public MaterialEntryDbContext(IDbConnector dbConnector, PelreTiaService wbService)
    {
        _dbConnector = dbConnector;
        _wbService = wbService;
    }

    /// <summary>
    /// When resourceId differs from userId and jobMode is 1, WBIn on Id is applied twice to the
    /// same query, once with the viewable-job ids and once with the responsible-or-booked ids. The
    /// numeric bounds below are applied in every mode.
    /// </summary>
    public async Task<List<JobCustomerVisualization>> GetJobCustomerList(int resourceId, int userId, int jobMode)
    {
        var query = await _buildJobQuery(resourceId, jobMode);
        
        if (resourceId != userId)
        {
            var bySource = new List<int>();
            
            bySource = await _getJobs();

            query.WBIn(x => x.Id, bySource);
        }

        // The Customer filter and the Cust alias in the select below both need the resolved
        // expression to already contain the Customer join.
        query.Where<Job>(x => x.StatusId < 5);
        query.Where<Customer>(x => x.TypeId < 5);

        if (jobMode == 1)
        {
            // The two helper lists are concatenated without removing duplicates, so a job that is
            // both led and booked by the resource appears twice in the WBIn list.
            var jobids = new List<int>();
            // Job where Im responsible, 
            jobids.AddRange(await _getJobsPMBookedOn(resourceId));
            // Job are where my tasks are planned
            jobids.AddRange(await _getJobsIamBookedOn(resourceId));
            query.WBIn(x => x.Id, jobids);
        }

        // The raw column aliases must match JobCustomerVisualization property names; renaming a
        // property or table column means editing this string by hand.
        query.UnsafeSelect("Job.JobID AS Id, Job.JobNavn AS JobName, Job.JobStatusID AS StatusId, Cust.CustName AS CustomerName, Job.SelID AS CompanyId");
        query.OrderBy(x => x.Id);

        return await _dbConnector.Db.WBSelectAsync<Job, JobCustomerVisualization>(query);
    }
    
    /// <summary>
    /// A null id returns null without touching the database; otherwise SingleByIdAsync runs on the
    /// PelreTiaService connection.
    /// </summary>
    public async Task<Employee?> GetMaterialEntryEmployee(int? resourceId)
    {
        if (resourceId == null)
        {
            return null;
        }
        return await _wbService.Db.SingleByIdAsync<Employee>(resourceId);
    }
    
    /// <summary>
    /// Only jobMode 2 asks for the customer table to be always joined; other modes leave
    /// AlwaysLoadedTabels unset.
    /// </summary>
    private async Task<SqlExpression<Job>> _buildJobQuery(int resourceId, int jobMode)
    {
        var jobExpressionRequest = new JobSqlExpressionRequest
        {
            AccessType = CompanyEmployeeAccess.Employeematerialsdefinejobs,
            ResourceId = resourceId
        };

        if (jobMode == 2)
        {
            jobExpressionRequest.AlwaysLoadedTabels = new List<JobAccessAlwaysJoinTabel>
            {
                JobAccessAlwaysJoinTabel.CustomerTable
            };
        }

        return await _wbService.ResolveAsync<SqlExpression<Job>>(jobExpressionRequest);
    }

    /// <summary>
    /// Resolves the view-tab access expression without a ResourceId, narrows its select to Id, and
    /// returns the distinct ids.
    /// </summary>
    private async Task<List<int>> _getJobs()
    {
        var jobIds = new List<int>();

        var request = new JobSqlExpressionRequest
        {
            AccessType = CompanyEmployeeAccess.Employeecanviewtabjobs
        };

        var jobBySource = await _wbService.ResolveAsync<SqlExpression<Job>>(request);                     
        jobBySource.Select(x => x.Id);

        jobIds.AddRange(await _dbConnector.Db.ColumnDistinctAsync<int>(jobBySource));
        
        return jobIds;
    }

    /// <summary>
    /// Walks job plan to task to task resource, keeps tasks with TaskStatus 1 whose assignment to
    /// resourceId is not done, and returns distinct JobId values.
    /// </summary>
    private async Task<List<int>> _getJobsIamBookedOn(int resourceId)
    {
        var jobIds = new List<int>();
        
        var jobBySourceTask = _dbConnector.Db.From<JobPlan>();
        jobBySourceTask.Join<JobPlan, Task>((x, y) => x.Id == y.PlanId);
        jobBySourceTask.Join<Task, TaskResDTO>((x, y) => x.Id == y.TaskId);
        jobBySourceTask.Where<Task>(x => x.TaskStatus == 1);
        jobBySourceTask.Where<TaskResDTO>(x => x.Done == false && x.ResId == resourceId);
        jobBySourceTask.Select(x => x.JobId);

        jobIds.AddRange(await _dbConnector.Db.ColumnDistinctAsync<int>(jobBySourceTask));
        
        return jobIds;
    }
    
    /// <summary>
    /// Returns the distinct ids of jobs whose ResponsibleId equals resourceId.
    /// </summary>
    private async Task<List<int>> _getJobsPMBookedOn(int resourceId)
    {
        var jobIds = new List<int>();
        
        var jobBySourcePM = _dbConnector.Db.From<Job>();
        jobBySourcePM.Where(x => x.ResponsibleId == resourceId);
        jobBySourcePM.Select(x => x.Id);
        
        jobIds.AddRange(await _dbConnector.Db.ColumnDistinctAsync<int>(jobBySourcePM));
        
        return jobIds;
    }
}
