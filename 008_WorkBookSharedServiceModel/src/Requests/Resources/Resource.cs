/*
 * Declares resource requests for contact notification and anonymisation. Two are limited by
 * ServiceStack's Restrict attribute to callers on the local subnet or arriving through a message
 * queue, with metadata shown only on localhost. The anonymise request is a public POST route that
 * replies with a bool.
 */
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;

namespace WorkBook.Shared.ServiceModel.Requests.Resources
{
    #region Contact

    #region Create a pin for a given contact and notify them.

    /// <summary>
    /// VisibilityTo None also hides it from the metadata pages.
    /// </summary>
    [Restrict(AccessTo = RequestAttributes.LocalSubnet | RequestAttributes.MessageQueue, VisibleLocalhostOnly = true, VisibilityTo = RequestAttributes.None)]
    public class ResourceContactNotifyRequest : IReturnVoid
    {
        public int ResourceId { get; set; }
    }

    #endregion

    #endregion

    #region Anonymise
    [Route("/resource/anonymise", "POST", Summary = "Anonymise an employee or contact. The user must be deactivated in advance.")]
    public class ResourceAnonymiseRequest : IReturn<bool>
    {
        [ApiMember(Description = "Id of the employee or contact to anonymise", ParameterType = "body", IsRequired = true)]
        public int Id { get; set; }
    }

    [Restrict(AccessTo = RequestAttributes.LocalSubnet | RequestAttributes.MessageQueue, VisibleLocalhostOnly = true)]
    public class ResourceAnonymiseDocumentsRequest : IReturn<bool>
    {
        public List<DTO.DocumentsStorage.Documents.DirectoryDTO> Directories { get; set; }
    }

    #endregion

}
