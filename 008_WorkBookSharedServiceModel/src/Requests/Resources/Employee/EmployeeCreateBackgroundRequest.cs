/*
 * Wraps an EmployeeCreateRequest so employee creation can run as background work, answering with a
 * BackgroundWorkResponse instead of the created employee.
 */
using ServiceStack;
using WorkBook.Shared.Constants;
// using WorkBook.Shared.Constants.Resource; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.Interfaces;
using Employees = WorkBook.Shared.ServiceModel.DTO.Core.Employee;

namespace WorkBook.Shared.ServiceModel.Requests.Resources.Employee
{
    [Route("/resource/employee/async", Verbs = "PUT")]
    [Api("Creates an employee in a background process.")]
    public class EmployeeCreateBackgroundRequest : IReturn<BackgroundWorkResponse>, ISupportBackgroundWork, ISupportIntroFailMessageBackgroundWork
    {
        public MessageEnum? TitleMessageId => MessageEnum.EmployeeCreateProgressTitle;
        public EmployeeCreateRequest Data { get; set; }
        /// <summary>
        /// Built anew on each read; when Data is null, the name array still holds one element, a
        /// null, rather than being empty.
        /// </summary>
        public IntroFailMessage IntroFailMessage =>
            new IntroFailMessage(MessageEnum.EmployeeCreateProgressCreateFail, new[] { this.Data?.Name });
    }
}
