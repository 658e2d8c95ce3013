/*
 * Holds an integration id, a shared secret and a callbacks id as one object, with no key
 * attributes, unlike the table classes here.
 */
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.Integration.ConceptShare
{
    [DatabaseTable(false)]
    public class Configuration
    {
        public string AccountIntegrationId { get; set; }
        public string SharedSecret { get; set; }
        public int? AccountCallbacksId { get; set; }
    }
}
