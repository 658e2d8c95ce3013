/*
 * Carries pairs of resource name and id to a PUT handler that only in-process calls may reach and
 * that metadata pages do not list.
 */
using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.Requests.Resources.Employee
{
    [RestrictAttribute(
        AccessTo = RequestAttributes.InProcess,
        VisibilityTo = RequestAttributes.None)]
    public class SendBookedWarningConversationInternalRequest : IReturn<bool>, IPut
    {
        public List<(string resourceName, int resourceId)> DataToSend { get; set; }
    }
}
