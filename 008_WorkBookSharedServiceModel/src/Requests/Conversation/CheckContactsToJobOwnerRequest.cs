/*
 * Asks which of the listed contact users lack a connection to the job owner for one conversation,
 * and gets a list of strings back. The conversation id is filled from the POST path, while the
 * initials, job id and task id travel with the request.
 */
using ServiceStack;
using ServiceStack.FluentValidation;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Conversation;

namespace WorkBook.Shared.ServiceModel.Requests.Conversation
{
    [Api("Check if one or more contact users are not connected to the job owner. (customer)")]
    [Route("/conversation/{ConversationId}/contacts/notconnected", Verbs ="POST", Summary = "Return the users that are not connected to the job owner.")]
    public class CheckContactsToJobOwnerRequest : IReturn<List<string>>
    {
        [ApiMember(Name = nameof(ConversationId), ParameterType = "body", DataType = "integer", Format = "int32", IsRequired = true, Description = "Id of the conversation.")]
        public int ConversationId { get; set; }

        [ApiMember(Name = nameof(ResourceInitials), ParameterType = "body", DataType = "array", IsRequired = true, Description = "Initials of the users to look after if they are connected to the job owner.")]
        public List<string> ResourceInitials { get; set; }

        /// <summary>
        /// JobId and TaskId are plain ints, so if a client omits them they bind as 0 rather than
        /// failing.
        /// </summary>
        [ApiMember(Name = nameof(JobId), ParameterType = "body", DataType = "integer", Format = "int32", IsRequired = true, Description = "Job id where the conversation is part of.")]
        public int JobId { get; set; }

        [ApiMember(Name = nameof(TaskId), ParameterType = "body", DataType = "integer", Format = "int32", IsRequired = true, Description = "Conversation task/ticket id.")]
        public int TaskId { get; set; }

    }
}
