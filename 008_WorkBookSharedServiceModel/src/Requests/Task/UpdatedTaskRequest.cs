/*
 * Request for an int about tasks updated for one resource; both routes bind ResourceId from the
 * path into the same class, and the optional Today date stays null when not sent.
 */
using System;
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.DTO.Task;

namespace WorkBook.Shared.ServiceModel.Requests.Task
{
    /// <summary>
    /// The two templates differ only in the extra resource segment; either one fills ResourceId the
    /// same way.
    /// </summary>
    [Route("/task/{ResourceId}/updated", "GET")]
    [Route("/task/resource/{ResourceId}/updated", "GET")]
    [Api("Get all phases for a task")]
    public class UpdatedTaskRequest : IReturn<int>
    {
        /// <summary>
        /// Resource id
        /// </summary>
        [ApiMember(Name = "ResourceId", Description = "Resource id", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int ResourceId { get; set; }

        /// <summary>
        /// Override server date with client date
        /// </summary>
        [ApiMember(Name = "Today", Description = "Today's date", ParameterType = "body", DataType = "String", Format = "date", IsRequired = false)]
        public DateTime? Today { get; set; }
    }
}
