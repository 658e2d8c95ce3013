using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Core.Access;

namespace WorkBook.Shared.ServiceModel.Requests.Core.Access
{
    /// <summary>
    /// Gets the application access.
    /// </summary>
    [RestrictAttribute( VisibilityTo = RequestAttributes.None )]
    [Route( "/navigation/hasAccess", Verbs = "GET" )]
    public class HasAccessRequest : IReturn<bool>
    {
        /// <summary>
        /// Gets or sets the verb.
        /// </summary>
        /// <value>The verb.</value>
        public string Verb { get; set; }

        /// <summary>
        /// Gets or sets the request.
        /// </summary>
        /// <value>The request.</value>
        public string Request { get; set; }

        /// <summary>
        /// Gets or sets the user id.
        /// </summary>
        /// <value>The user id.</value>
        public int? UserId { get; set; }

        /// <summary>
        /// Gets or sets the application access role identifier.
        /// </summary>
        /// <value>The application access role identifier.</value>
        public int ApplicationAccessRoleId { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [portal user].
        /// </summary>
        /// <value><c>true</c> if [portal user]; otherwise, <c>false</c>.</value>
        public bool PortalUser { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [advanced user].
        /// </summary>
        /// <value><c>true</c> if [advanced user]; otherwise, <c>false</c>.</value>
        public bool AdvancedUser { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [basic user].
        /// </summary>
        /// <value><c>true</c> if [basic user]; otherwise, <c>false</c>.</value>
        public bool BasicUser { get; set; }
    }
}
