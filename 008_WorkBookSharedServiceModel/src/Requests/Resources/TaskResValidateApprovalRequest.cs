/*
 * Declares a request, hidden from metadata, that sends a TaskRes int and gets a bool back.
 */
using WorkBook.Shared.ServiceModel.Attributes;
namespace WorkBook.Shared.ServiceModel.Requests.Resources
{
    [Restrict(VisibilityTo = RequestAttributes.None)]
    public class TaskResValidateApprovalRequest : IReturn<bool>
    {
        public int TaskRes { get; set; }
    }
}
