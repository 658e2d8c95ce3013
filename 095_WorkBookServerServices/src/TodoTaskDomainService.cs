using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.Server.ApplicationServices;
// using WorkBook.Server.Utils; (namespace held by no part)
using WorkBook.Server.Services.TodoTask;

namespace WorkBook.Server.Services
{
    // Implements application logic using the TodoTaskDataClassesDataContext context.
    [System.ServiceModel.DomainServices.Hosting.EnableClientAccess()]
    [System.ServiceModel.DomainServices.Server.RequiresAuthentication()]
    [System.ServiceModel.DomainServices.Server.RequiresRole("Employee")]
    public class TodoTaskDomainService : WorkBookDomainService<TodoTaskDataClassesDataContext>
    {
        public IQueryable<TodoListTask> GetTodoListTasks(int uid)
        {

            // Passes uid for both of the first two parameters, along with fixed flag values.
            var taskList = this.DataContext.TodoListRes(uid,uid,1, 1, true, true, true);

            // The return code is read before the rows are enumerated, and a non-zero code is
            // handed to ThrowExceptionFromErrorID.
            int errorID = (int)taskList.ReturnValue;

            if (errorID != 0)
            {                
                ThrowExceptionFromErrorID(errorID);
            }

            List<TodoListTask> todolst = new List<TodoListTask>();
            // A stored procedure result can be enumerated only once, so the rows are copied into a
            // list here.
            foreach (TodoListResResult task in taskList)
            {
                TodoListTask todo = new TodoListTask()
                {
                    TaskId = task.TaskId,
                    Customer = task.CustName,
                    JobId = task.JobID ?? 0,
                    JobName = task.JobID + " - " + task.JobName,
                    Task = task.TaskDescr,
                    TaskResId = task.TaskResId ?? 0,
                    StartDate = task.StartDate,
                    Deadline = task.EndDate,
                    Booking = task.HrsBooking,
                    Used = task.HrsTimereg,
                    Sort = task.SortId ?? 0,
                    TaskNo = task.TNo ?? 0
                };
                
                // SortId 1, 2 and 3 each get a status label and the same icon path; any other
                // value, null included, leaves Status and PriorityIcon unset.
                switch (task.SortId)
                {
                    case 1:
                        todo.Status = "Deadline expired";
                        todo.PriorityIcon = "/WorkBook.SharedResources;component/Resources/TaskNew.png";
                        break;
                    case 2:
                        todo.Status = "Ongoing tasks";
                        todo.PriorityIcon = "/WorkBook.SharedResources;component/Resources/TaskNew.png";
                        break;
                    case 3:
                        todo.Status = "Future tasks";
                        todo.PriorityIcon = "/WorkBook.SharedResources;component/Resources/TaskNew.png";
                        break;
                }

                todolst.Add(todo);
            }
            // Sorting runs over the in-memory list: a row with Sort 1 comes before one with Sort
            // 2, and ties fall to customer, then job id, then task number.
            return todolst.AsQueryable().OrderBy(t=>t.Sort).ThenBy(t=>t.Customer).ThenBy(t=>t.JobId).ThenBy(t=>t.TaskNo);
        }
    }
}
