/*
 * Logs the employee names when one domain login matches more than one user.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace WorkBook.RestEngine.Authentication;

public interface ISignInErrorLogger
{
	Task LogMultipleUsersWithSameDomainLoginName(IReadOnlyCollection<string> employeeNames);
}
