/*
 * One queued background job. Request, Verb and Data are kept on the row but left out of serialized
 * output by IgnoreDataMember. Timestamps track creation, start and end, while Failed and Message
 * record the outcome. OrmLite generates the Guid Id through AutoId.
 */
using System;
using System.Runtime.Serialization;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.Constants;

namespace WorkBook.Shared.ServiceModel.DTO.Background
{
    public class BackgroundQueue
    {
        [PrimaryKey]
        [AutoId]
        public Guid Id { get; set; }

        [IgnoreDataMember]
        public string Request { get; set; }

        [IgnoreDataMember]
        public string Verb { get; set; }

        [IgnoreDataMember]
        public string Data { get; set; }

        public DateTime Created { get; set; }

        public DateTime? Started { get; set; }

        public DateTime? Ended { get; set; }

        public int ResourceId { get; set; }

        /// <summary>
        /// The column limits are 1000 characters for Title and 4000 for Message.
        /// </summary>
        [StringLength(1000)]
        public string Title { get; set; }

        public bool Failed { get; set; }

        [StringLength(4000)]
        public string Message { get; set; }

        public BackgroundWorkReferenceType? ReferenceType { get; set; }

        public int? ReferenceId { get; set; }
    }
}
