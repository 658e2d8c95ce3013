// using WorkBook.Services.Authorisations; (namespace held by no part)
// using WorkBook.Services.Providers; (namespace held by no part)
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.DTO.Resources;
namespace WorkBook.Shared.ServiceModel.Requests.Resources
{
    /// <summary>
    /// Callable only in-process and hidden from metadata. IGet tells a typed client to send it as
    /// GET, and it returns a bool for the given TeamId.
    /// </summary>
    [Restrict(VisibilityTo = RequestAttributes.None, AccessTo = RequestAttributes.InProcess)]
    public class GetResourceTeamValidInternalRequest : IGet, IReturn<bool>
    {
        public int TeamId { get; set; }
    }

    /// <summary>
    /// Same in-process limit; IPost marks it as a POST, and it returns a list of ints.
    /// </summary>
    [Restrict(VisibilityTo = RequestAttributes.None, AccessTo = RequestAttributes.InProcess)]
    public class ClearTeamFromScrumSprintInternalRequest : IPost, IReturn<List<int>>
    {
        public int TeamId { get; set; }
    }
}
