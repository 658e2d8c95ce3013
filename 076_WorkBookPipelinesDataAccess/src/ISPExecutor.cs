/*
 * Declares the contract for running the stored procedure that recalculates a pipeline's payment
 * schedule.
 */
using WorkBook.Shared.ServiceModel.Authentication;

namespace WorkBook.Pipelines.DataAccess;

public interface ISPExecutor
{
    void RecalculatePipelinePaymentSchedule(PelreTiaUserSession userSession, int pipelineId);
}
