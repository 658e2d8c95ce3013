/*
 * Data-access contract for job price approvers. It reads, adds and marks approvers deleted, checks
 * existence, and lists price activities.
 */
using WorkBook.Shared.ServiceModel.DTO.Job.Price;

namespace WorkBook.Jobs.DataAccess;

public interface IJobPriceApproverDbContext
{
    Task<JobPriceApprover> GetJobPriceApprover(int id);
    Task<JobPriceApprover> MarkAsDeleted(JobPriceApprover approver);
    Task<bool> ApproverExist(int priceId, int resourceId);
    Task<bool> ResourceExist(int resourceId);
    Task<List<JobPriceActivity>> GetJobPriceActivities(int priceId);

    Task<int> AddJobPriceApprover(JobPriceApprover jobPriceApprover);
}
