using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Settings.KeyMappings;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.KeyMappings
{
    /// <summary>
    /// Returns a mapping associated with the current employee's settings
    /// </summary>
    [Route("/settings/keymappings", Verbs = "GET", Summary = "Key mapping for the current user.")]
    public class KeyMappingsRequest : IReturn<List<KeyMapping>>
    {
    }
}
