/*
 * PUT request DTO that inserts a key mapping from a key code, a modifier code and a command name;
 * it carries no user id.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Settings.KeyMappings;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.KeyMappings
{
    [Route("/settings/keymappings", Verbs = "PUT",Summary = "Insert a mapping for the current user")]
    public class KeyMappingInsertRequest : IReturn<KeyMapping>
    {
        public int KeyCode { get; set; }
        public int ModifierCode { get; set; }
        public string CommmandName { get; set; }
    }
}
