/*
 * Declares one async operation that assigns task numbers to a list of task DTOs.
 */
using WorkBook.Shared.ServiceModel.DTO.Task;
using Task = System.Threading.Tasks.Task;

namespace WorkBook.Tasks.Logic;

public interface ITaskNumberLogic
{
    Task AssignTaskNumbers(List<WorkBook.Shared.ServiceModel.DTO.Task.Task> tasks);
}
