/*
 * Reads, adds and soft-deletes job price approvers, and runs the checks used around them. These
 * checks cover whether a live approver already exists for a price and resource, whether a resource
 * is active and of employee or in-house type, and which activities belong to a price.
 */
using ServiceStack.OrmLite;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel.DTO.Job.Price;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Jobs.DataAccess
{
    public class JobPriceApproverDbContext : IJobPriceApproverDbContext
    {
        private readonly IDbConnector _dbConnector;

        public JobPriceApproverDbContext(IDbConnector dbConnector)
        {
            _dbConnector = dbConnector;
        }

        public async Task<JobPriceApprover?> GetJobPriceApprover(int id)
        {
            return await _dbConnector.Db.SingleByIdAsync<JobPriceApprover>(id);
        }

        public async Task<JobPriceApprover> MarkAsDeleted(JobPriceApprover approver)
        {
            // Soft delete: the flag is set on the passed object and UpdateAsync writes all of its
            // columns, so any other pending changes on it are saved too. The same instance is
            // returned.
            approver.Deleted = true;
            await _dbConnector.Db.UpdateAsync(approver, token: default);
            return approver;
        }
        
        public async Task<bool> ApproverExist(int priceId , int resourceId)
        {
            // Approvers marked deleted are ignored, so one removed by MarkAsDeleted does not count
            // as existing.
            return await _dbConnector.Db.ExistsAsync<JobPriceApprover>(jpa => 
                                                                            jpa.PriceId == priceId && 
                                                                            jpa.ResourceId == resourceId && 
                                                                            jpa.Deleted == false);
        }

        public async Task<bool> ResourceExist(int resourceId)
        {
            // Resources of any other type, or inactive ones, count as not existing.
            return await _dbConnector.Db.ExistsAsync<Resource>(x => 
                                                                x.Id == resourceId 
                                                                && (x.TypeId == (int)ResourceType.EMPLOYEE || x.TypeId == (int)ResourceType.INHOUSE) 
                                                                && x.Active == true);
        }

        public async Task<List<JobPriceActivity>> GetJobPriceActivities(int priceId)
        {
            var result =  await _dbConnector.Db.SelectAsync<JobPriceActivity>(x => x.PriceId == priceId);
            
            return result;
        }
        
        public async Task<int> AddJobPriceApprover(JobPriceApprover jobPriceApprover)
        {
            // Convert.ToInt32 narrows the returned identity and throws OverflowException if the
            // value is outside int range.
            var result = await _dbConnector.Db.InsertAsync(jobPriceApprover , selectIdentity:true);
            
            return Convert.ToInt32(result);
        }
    }
}
