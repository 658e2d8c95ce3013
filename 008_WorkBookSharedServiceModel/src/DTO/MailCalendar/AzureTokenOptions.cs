/*
 * Holds five string settings for an Azure token request, including the client id, state and scope,
 * with no ServiceStack alias or key.
 */
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.DTO.MailCalendar
{
    [DatabaseTable(false)]
    public class AzureTokenOptions
    {
        public string AuthAddress { get; set; }

        public string ClientId { get; set; }

        public string Address { get; set; }

        public string State { get; set; }

        public string Scope { get; set; }
    }
}
