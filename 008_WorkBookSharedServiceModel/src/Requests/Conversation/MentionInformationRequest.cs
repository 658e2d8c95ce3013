/*
 * Request DTO that asks for information about one resource on a given date, as shown when that
 * user is mentioned, and receives it as a list.
 */
using ServiceStack;
using System;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Conversation;

namespace WorkBook.Shared.ServiceModel.Requests.Conversation
{
    [Api("Get absence information about a user when mention")]
    public class MentionInformationRequest : IReturn<List<MentionInformationVisualtization>>
    {
        [ApiMember(DataType = "integer", Format = "int32", IsRequired = true, ParameterType = "query", Description = "The resource id", Name = "ResourceId")]
        public int ResourceId { get; set; }
        /// <summary>
        /// Nullable, so a null Date is how a client leaves the day unspecified.
        /// </summary>
        [ApiMember(DataType = "string", Format = "date", IsRequired = true, ParameterType = "query", Description = "The date to get the information for, default to serverside today", Name = "Date")]
        public DateTime? Date { get; set; }
    }
}
