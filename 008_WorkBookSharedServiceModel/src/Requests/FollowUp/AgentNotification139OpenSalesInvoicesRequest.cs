using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.FollowUp
{
    /// <summary>
    /// The notification number is fixed in the route path, so this request always runs notification
    /// 139 and takes no id.
    /// </summary>
    [Route("/notifications/139/run", "POST", Summary = "Run notification 139, Open Sales Invoices")]
    public class AgentNotification139OpenSalesInvoicesRequest : IReturn<bool>
    {
        /// <summary>
        /// Nullable, so leaving the query value out gives null rather than zero, which the
        /// description ties to running without a company limit.
        /// </summary>
        [ApiMember(Name = "CompanyId", DataType = "integer", Format = "int32", IsRequired = false, ParameterType = "query", Description = "Limit the notification to selected company")]
        public int? CompanyId { get; set; }

        /// <summary>
        /// The agent (resource) the notification is checked for: true when it is responsible for a client with open
        /// sales invoices (062's AgentNotificationService reads it).
        /// </summary>
        public int PersonId { get; set; }
    }
}
