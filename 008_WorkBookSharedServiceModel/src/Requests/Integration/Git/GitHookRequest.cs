using ServiceStack;

using WorkBook.Shared.ServiceModel.DTO.Core;

namespace WorkBook.Shared.ServiceModel.Requests.Integration.Git
{
    /// <summary>
    /// Request for GitHook.
    /// </summary>
    [Route("/integration/git", "POST")]
    public class GitHookRequest : IReturnVoid
    {
    }
}
