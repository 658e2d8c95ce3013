/*
 * Queries raw time registrations from a request whose filters are each optional, always limited to
 * a supplied resource list. It also reduces a resource expression to the ids of one resource type.
 * The remaining classes carry data. TimeEntryWithEmployeeCompany converts a flat row into a
 * TimeRegDTO. TimeEntryDayApprovalInput and its Description variant compare by value over employee
 * and date range, so they can act as dictionary or set keys.
 */
using ServiceStack.OrmLite;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.TimeEntry;

namespace WorkBook.PersonalExpense.DataAccess;

public class RawTimeEntriesDbContext : IRawTimeEntriesDbContext
{
    private readonly IDbConnector _dbConnector;

    public RawTimeEntriesDbContext(IDbConnector dbConnector)
    {
        _dbConnector = dbConnector;
    }

    /// <summary>
    /// Each non-null request field adds one more Where, and OrmLite joins chained Where calls with
    /// AND. The resourceList WBIn is applied last in every case, on top of any single ResourceId
    /// filter.
    /// </summary>
    public async Task<List<TimeRegDTO>> GetRawTimeEntries(RawTimeEntriesRequest request, List<int> resourceList)
    {
        var query = _dbConnector.Db.From<TimeRegDTO>();
        
        //Dimensions 
        if (request.CompanyId != null)
        {
            // The company filter left-joins Job and inner-joins Company, then filters on
            // Job.CompanyId.
            query.LeftJoin<TimeRegDTO, Job>((tr, job) => tr.JobId == job.Id);    
            query.Join<Job, Company>((job, comp) => job.CompanyId == comp.Id);
            query.Where<Job>(x => x.CompanyId == request.CompanyId);
        }

        if(request.JobId != null)
        {
            query.Where(x => x.JobId == request.JobId);
        }

        if(request.TaskId != null)
        {
            query.Where(x => x.TaskId == request.TaskId);
        }

        if(request.ResourceId != null)
        {
            query.Where(x => x.ResourceId == request.ResourceId);
        }
        
        if(request.Start != null)
        {
            // Both date bounds are inclusive and use only the date part of the request values.
            query.Where(x => x.RegistrationDate >= request.Start.Value.Date);
        }

        if(request.End != null)
        {
            query.Where(x => x.RegistrationDate <= request.End.Value.Date);
        }

        if(request.ApprovalStatus != null)
        {
            query.Where(x => x.ApprovalStatus == request.ApprovalStatus.Value);
        }

        if(request.JournalNumber != null)
        {
            query.Where(x => x.JournalNumber == request.JournalNumber.Value);
        }
        
        // True keeps rows with Hours set, false keeps rows where Hours is null.
        if(request.HasTimeRegistration != null)
        {
            if(request.HasTimeRegistration.Value)
            {
                query.Where(x => x.Hours != null);
            }
            else
            {
                query.Where(x => x.Hours == null);
            }
        }
        
        // Zeros are removed from the caller's own list. For example, [0, 3, 7] filters on [3, 7],
        // while [0] becomes empty and returns an empty list without querying.
        if (request.SequenceNumber != null && request.SequenceNumber.Count > 0)
        {
            if (request.SequenceNumber.Contains(0))
            {
                request.SequenceNumber.RemoveAll(x => x == 0);
            }

            if (request.SequenceNumber.Count > 0)
            {
                query.WBIn(x => x.SequenceNumber, request.SequenceNumber);
            }
            else
            {
                return new List<TimeRegDTO>();
            }
        }
        
        // request Ids
        if (request.Ids?.Count > 0)
        {
            query.WBIn(x => x.Id, request.Ids);
        }
        
        query.WBIn(x => x.ResourceId, resourceList);

        return await _dbConnector.Db.WBSelectAsync<TimeRegDTO>(query);
    }
    
    /// <summary>
    /// Changes the caller's expression in place, adding the TypeId 2 condition and replacing its
    /// select with Id only.
    /// </summary>
    public async Task<List<int>> GetResourcesWithAccess(SqlExpression<Resource> sqlExpressionResource)
    {
        sqlExpressionResource.Where<Resource>(x => x.TypeId == 2);
        sqlExpressionResource.Select(x => x.Id);
        
        return await _dbConnector.Db.WBSelectAsync<Resource, int>(sqlExpressionResource);
    }
}

/// <summary>
/// GetTimeEntry maps EmployeeId to ResourceId. CompanyId, JobCompanyId and CommitDateTime are not
/// carried into the TimeRegDTO.
/// </summary>
public class TimeEntryWithEmployeeCompany
{
    public int Id { get; set; }
    public int SequenceNumber { get; set; }
    public int EmployeeId           { get; set; }
    public int CompanyId            { get; set; }
    public int JobCompanyId            { get; set; }
    public int? TaskId              { get; set; }
    public int JobId                { get; set; }
    public DateTime RegistrationDate{ get; set; }
    public int ActivityId           { get; set; }
    public DateTime CommitDateTime  { get; set; }

    public TimeRegDTO GetTimeEntry()
    {
        return new TimeRegDTO
        {
            Id = this.Id,
            SequenceNumber = this.SequenceNumber,
            TaskId = this.TaskId,
            JobId = this.JobId,
            ResourceId = this.EmployeeId,
            RegistrationDate = this.RegistrationDate,
            ActivityId = this.ActivityId
        };
    }
}

public class TimeEntryDayApprovalInput
{
    public int EmployeeId { get; set; }
    public DateTime FromDate { get; set; }
    public DateTime ToDate { get; set; }

    /// <summary>
    /// FromDate is truncated to midnight. When toDate is null, ToDate takes the untruncated
    /// fromDate, so a 14:30 fromDate gives FromDate at 00:00 and ToDate at 14:30.
    /// </summary>
    public TimeEntryDayApprovalInput(int employeeId, DateTime fromDate, DateTime? toDate)
    {
        EmployeeId = employeeId;
        FromDate = fromDate.Date;
        ToDate = toDate?.Date ?? fromDate;
    }
    
    public override bool Equals(Object obj)
    {
        //Check for null and compare run-time types.
        if (obj == null || !(obj is TimeEntryDayApprovalInput))
        {
            return false;
        }

        var res = (TimeEntryDayApprovalInput)obj;
        
        return EmployeeId == res.EmployeeId && FromDate == res.FromDate && ToDate == res.ToDate;
    }

    /// <summary>
    /// The sum of the three field hashes is equal for any two instances that Equals treats as
    /// equal.
    /// </summary>
    public override int GetHashCode()
    {
        return EmployeeId.GetHashCode() + FromDate.GetHashCode() + ToDate.GetHashCode();
    }
}

public class TimeEntryDayApprovalInputDescription : TimeEntryDayApprovalInput
{
    public string Description { get; set; }
    
    public TimeEntryDayApprovalInputDescription(int employeeId, DateTime fromDate, DateTime? toDate, string description) : base(employeeId, fromDate, toDate)
    {
        Description = description;
    }
    
    public override bool Equals(Object obj)
    {
        //Check for null and compare run-time types.
        if (obj == null || !(obj is TimeEntryDayApprovalInputDescription))
        {
            return false;
        }

        var res = (TimeEntryDayApprovalInputDescription)obj;
        
        // Calls Description.Equals on this instance's own Description after the base fields match.
        return base.Equals(res) && Description.Equals(res.Description);
    }

    public override int GetHashCode()
    {
        // Adds the Description hash to the base sum, matching the extra field compared in Equals.
        return base.GetHashCode() + Description.GetHashCode();
    }
}
