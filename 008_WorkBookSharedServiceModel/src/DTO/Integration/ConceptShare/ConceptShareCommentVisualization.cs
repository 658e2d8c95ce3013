/*
 * Carries one review comment for display, flattening the comment, its author's name, reply count,
 * the response item it belongs to and that item's flag and resolution into one object.
 */
using System;

namespace WorkBook.Shared.ServiceModel.DTO.Integration.ConceptShare
{
    public class ConceptShareCommentVisualization
    {
        public int Id { get; set; } //CommentID
        public int CreatedBy { get; set; } //CommentCreatedBy
        public string CreatedByName { get; set; } //CommentCreatedByName
        public int CommentNumber { get; set; } //CommentCommentNumber
        public string CommentData { get; set; } //CommentCommentData
        public int TotalReplies { get; set; } //TotalReplies
        /// <summary>
        /// Reference, flag and resolution ids are non-nullable ints, so any left unset read as 0,
        /// not null.
        /// </summary>
        public int ReferenceId { get; set; } //ResponseItemResponseId
        public int ReferenceType { get; set; } //ResponseItemResponseType
        public int FlagId { get; set; } //ResponseItemFlagId
        public int FlagResolutionId { get; set; } //ResponseItemFlagResolutionId
        public string FlagColor { get; set; } //FlagColor
        public string FlagName { get; set; } //FlagName
        public string FlagResolutionName { get; set; } //FlagResolutionName
        /// <summary>
        /// Non-nullable, so an unset DateCreated holds DateTime.MinValue.
        /// </summary>
        public DateTime DateCreated { get; set; } //CommentDateCreated
    }
}
