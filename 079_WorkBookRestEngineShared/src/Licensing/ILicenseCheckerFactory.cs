/*
 * Creates a license checker bound to a database connector and a request.
 */
using ServiceStack.Web;
using WorkBook.Shared.DataAccess;

namespace WorkBook.RestEngine.Shared.Licensing
{
    public interface ILicenseCheckerFactory
    {
        ILicenseChecker Create(IDbConnector dbConnector, IRequest request);
    }
}
