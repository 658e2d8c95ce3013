/*
 * Declares adding and deleting a job price approver from a request, each returning a
 * JobPriceApprover.
 */
using System.Threading.Tasks;
using ip = WorkBook.Shared.ServiceModel.DTO.Job.Price;
using rip = WorkBook.Shared.ServiceModel.Requests.Job.Price;

namespace WorkBook.Jobs.Logic;

public interface IJobPriceApproverLogic
{
    Task<ip::JobPriceApprover> DeleteJobPriceApprover(rip::JobPriceApproverRequest request);
    Task<ip::JobPriceApprover> AddJobPriceApprover(rip::JobPriceApproverAddRequest request);
}
