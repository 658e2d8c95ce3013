// using WorkBook.Shared.ServiceModel.DTO.Job.Shipments; (namespace held by no part)

namespace WorkBook.Mail.Module.Services;

/// <summary>
/// Holds a task, its resource assignment and the hours to apply to it.
/// </summary>
internal struct TaskUpdateData
{
    public WorkBook.Shared.ServiceModel.DTO.Task.Task Task;

    public WorkBook.Shared.ServiceModel.DTO.Task.TaskResRaw TaskResource;

    public decimal Hours;
}
