/*
 * Describes one member of a review: user, comments, role, status, references and timestamps. Role
 * and status appear both as flat fields and as the nested ReviewRole and Status objects, and
 * nothing in the class keeps the two forms in step, so whoever fills one must fill the other to
 * match.
 */
using System;

namespace WorkBook.Shared.ServiceModel.DTO.Integration.ConceptShare
{
    public class ConceptShareReviewMemberVisualization
    {
        public int Id { get; set; } //ID
        public string UserName { get; set; } //UserName
        public int TotalComments { get; set; } //TotalComments
        public string Comments { get; set; } //Comments
        public int ReviewId { get; set; } //ReviewId
        public string Name { get; set; } //Name
        public bool IsEditable { get; set; } //IsEditable
        public bool ExternalReviewer { get; set; } //ExternalReviewer
        public string ReviewRoleName { get; set; } //ReviewRoleName
        public bool ActionRequired { get; set; } //ActionRequired
        /// <summary>
        /// Two separate pairs, each an id with a numeric type code:
        /// FromReferenceId/FromReferenceType and ReferenceId/ReferenceType.
        /// </summary>
        public int FromReferenceId { get; set; } //FromReferenceId
        public int FromReferenceType { get; set; } //FromReferenceType
        public int ReferenceId { get; set; } //ReferenceId
        public int ReferenceType { get; set; } //ReferenceType
        public int StatusId { get; set; } //StatusId
        public string StatusCode { get; set; } //StatusCode
        public string StatusName { get; set; } //StatusName
        /// <summary>
        /// These dates are non-nullable, so an unset one, such as DateCompleted before completion,
        /// holds DateTime.MinValue.
        /// </summary>
        public DateTime DateCompleted { get; set; } //DateCompleted
        public DateTime DateCreated { get; set; } //DateCreated
        public DateTime DateModified { get; set; } //DateModified
        public DateTime DateRemoved { get; set; } //DateRemoved
        public ConceptShareReviewRoleVisualization ReviewRole { get; set; }
        public ConceptShareReviewStatus Status { get; set; }
    }
}
