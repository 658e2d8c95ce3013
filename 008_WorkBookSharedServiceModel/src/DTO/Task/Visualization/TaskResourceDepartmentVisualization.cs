/*
 * Links a task resource to a department, company and task. DepartmentId is tagged with the
 * Department type through ForeignKeyInformation and with Employee through BelongTo.
 */
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;

namespace WorkBook.Shared.ServiceModel.DTO.Task.Visualization
{
    public class TaskResourceDepartmentVisualization
    {
        public int TaskRes { get; set; }
        [ForeignKeyInformation(typeof(Department))]
        [BelongTo(typeof(Employee))]
        public int DepartmentId { get; set; }
        public int CompanyId { get; set; }
        public int TaskId { get; set; }
    }
}
