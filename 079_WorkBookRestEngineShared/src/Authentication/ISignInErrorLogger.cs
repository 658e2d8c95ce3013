/*
 * Records a sign-in error where one domain login name matches several employees, given their
 * names.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace WorkBook.RestEngine.Shared.Authentication
{
    public interface ISignInErrorLogger
    {
        Task LogMultipleUsersWithSameDomainLoginName(IReadOnlyCollection<string> employeeNames);
    }
}
