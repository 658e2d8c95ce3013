/*
 * PATCH request DTO for a key mapping, returning a KeyMapping.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Settings.KeyMappings;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.KeyMappings
{
    [Route("/settings/keymappings", Verbs = "PATCH", Summary = "Patch a key mapping")]
    public class KeyMappingPatchRequest : IReturn<KeyMapping>
    {
        /// <summary>
        /// Description comes from ServiceStack.DataAnnotations, and Patch holds string pairs only,
        /// with no route Id.
        /// </summary>
        [Description(description: "Resource Id")]
        public Dictionary<string, string> Patch { get; set; } 
    }
}
