/*
 * Answers two licensing questions: whether a login attempt may proceed, and whether a given user
 * may manage licenses. The login decision is produced by resolving a request inside the in-process
 * executor. License management is granted by account type or, failing that, by page access for the
 * user's role.
 */
using System.Threading.Tasks;
using ServiceStack;
using WorkBook.RestEngine.Authentication;
using WorkBook.RestEngine.Authentication.Requests;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.RestEngine.Shared.Authentication;
using WorkBook.RestEngine.Shared.Licensing;
using WorkBook.Shared.Constants;

namespace WorkBook.RestEngine.Licensing;

public class LicenseChecker : ILicenseChecker
{
    private readonly IAccessToPageAuthorizer accessChecker;
    private readonly IRunInProcessExecutor   inProcessExecutor;
    private readonly PelreTiaResolver       resolver;

    public LicenseChecker(PelreTiaResolver resolver, IRunInProcessExecutor inProcessExecutor, IAccessToPageAuthorizer accessChecker)
    {
        this.resolver          = resolver          ?? throw new ArgumentNullException(nameof(resolver));
        this.inProcessExecutor = inProcessExecutor ?? throw new ArgumentNullException(nameof(inProcessExecutor));
        this.accessChecker     = accessChecker     ?? throw new ArgumentNullException(nameof(accessChecker));
    }

    public async Task<bool> AllowUserLogin()
    {
        // The resolver call runs inside the in-process executor, and the boolean it yields is
        // returned unchanged.
        return await inProcessExecutor.RunInProcessAsync(
            () => resolver.ResolveAsync(new LicenseUpdateKeyOnLoginAttemptRequest())
        );
    }

    public async Task<bool> CanManageLicenses(UserLoginResource resource)
    {
        if (!resource.AccountType.HasValue)
            return false;

        switch (resource.AccountType)
        {
            case UserAccountType.Internal: // Super Admin can always manage

                return true;
            // Every account type other than Internal reaches this case only when a role id is
            // present. The answer then depends on that role's access to page 1963.
            case var _ when resource.ApplicationAccessRoleId.HasValue:
                return await accessChecker.HasAccessToPage(1963, resource.ApplicationAccessRoleId.Value);
        }

        // Reached by accounts that are not Internal and have no access role id.
        return false;
    }
}
