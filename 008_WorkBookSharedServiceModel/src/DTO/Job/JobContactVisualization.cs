/*
 * Holds an id together with an optional conversation id and an optional comment id, either of
 * which may be null.
 */
using System.ComponentModel.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;

namespace WorkBook.Shared.ServiceModel.DTO.Job
{
    public class JobContactVisualization
    {
        public int Id { get; set; }

        public int? ConversationId { get; set; }

        public int? CommentId { get; set; }
    }
}
