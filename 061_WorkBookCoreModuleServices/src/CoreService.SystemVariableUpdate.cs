using System.Threading.Tasks;
using ServiceStack;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Core.Helpers;
using WorkBookService = WorkBook.RestEngine.WorkBookService;

namespace WorkBook.Core.Module.Services;

/// <summary>
/// The handler of SystemVariableUpdateRequest (POST /core/systemvariable), which 020's and 031's OAuth2 settings send in
/// process to store the e-invoicing mail address; no piece of the first commit holds it. Written from the request: the
/// value goes through the engine's SetSystemVariable (its validation, the cache entry cleared, the SysVariabler row).
/// </summary>
public partial class CoreService : WorkBookService
{
    public async Task Post(SystemVariableUpdateRequest request)
    {
        if (!Request.IsInProcessRequest() && UserSession.UserAccountType != (int)UserAccountTypeEnum.Dev)
            throw new WorkBookMessageException("Access not allowed");
        await SetSystemVariable(request.Id, request.Value);
    }
}
