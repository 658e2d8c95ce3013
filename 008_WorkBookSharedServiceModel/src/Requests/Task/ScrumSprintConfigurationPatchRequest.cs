/*
 * Request DTO for a PATCH to /scrum/sprint/configuration that sends a partial update as string
 * pairs; the response is the updated configuration.
 */
using ServiceStack;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.Task;

namespace WorkBook.Shared.ServiceModel.Requests.Task
{
    [Api("Updates a scrum sprint configuration.")]
    [Route("/scrum/sprint/configuration", VerbConstants.Patch)]
    public class ScrumSprintConfigurationPatchRequest : IReturn<ScrumSprintConfiguration>
    {
        /// <summary>
        /// Every value is a string whatever the type of the field it targets, so any parsing of
        /// those values is left to the receiving service.
        /// </summary>
        [ApiMember(Description = "Patch Object of scrum sprint configuration", IsRequired = true, DataType = "object",
            ParameterType = ParameterTypeConstants.Body)]
        public Dictionary<string, string> Patch { get; set; }
    }
}
