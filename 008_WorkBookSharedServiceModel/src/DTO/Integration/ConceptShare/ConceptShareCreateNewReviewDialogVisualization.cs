/*
 * Carries what a new-review dialog is opened with: a URL, a target origin, the owner's name and
 * email, and optional project and review ids.
 */
namespace WorkBook.Shared.ServiceModel.DTO.Integration.ConceptShare
{
    public class ConceptShareCreateNewReviewDialogVisualization
    {
        public string Url { get; set; }
        public string TargetOrigin { get; set; }
        public ConceptShareOwnerVisualization Owner { get; set; }
        /// <summary>
        /// Both ids are nullable, so either may be absent.
        /// </summary>
        public int? ProjectId { get; set; }
        public int? ReviewId { get; set; }

    }

    public class ConceptShareOwnerVisualization
    {
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Email { get; set; }
    }
}
