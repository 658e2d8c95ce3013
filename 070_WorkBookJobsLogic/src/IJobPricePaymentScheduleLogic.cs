/*
 * Declares validating a patch of payment schedule changes against the job price it belongs to.
 */
using System.Threading.Tasks;
using WorkBook.RestEngine.Patching;
using pr = WorkBook.Shared.ServiceModel.DTO.Job.Price;

namespace WorkBook.Jobs.Logic;

public interface IJobPricePaymentScheduleLogic
{
	public Task ValidateJobPricePaymentScheduleChanges(pr.JobPrice price, IPatchDataObject<pr.JobPricePaymentSchedule> patchObject);
}
