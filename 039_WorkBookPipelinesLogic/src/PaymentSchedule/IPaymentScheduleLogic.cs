/*
 * Declares the contract for recalculating one pipeline's payment schedule for a given user
 * session.
 */
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.Authentication;

namespace WorkBook.Pipelines.Logic.PaymentSchedule
{
	public interface IPaymentScheduleLogic
	{
		public Task RecalculatePipelinePaymentScheduleAsync(PelreTiaUserSession userSession, int pipelineId, bool useApi = true);
	}
}
