/*
 * Pairs an integer task id with an integer job id.
 */
using WorkBook.Shared.ServiceModel.DTO.Job.Invoices;

namespace WorkBook.Mail.Module.Services;

internal struct JobMoveData
{
    public int TaskId;

    public int JobId;
}
