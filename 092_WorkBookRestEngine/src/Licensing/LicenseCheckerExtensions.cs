using Funq;
using System.Threading.Tasks;
using WorkBook.RestEngine.Authentication;
using WorkBook.RestEngine.Shared.Authentication;
using WorkBook.RestEngine.Shared.Licensing;
using WorkBook.Shared.DataAccess;
// using WorkBook.Shared.ServiceInterface.Core; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.Exceptions;
// using WorkBook.Shared.ServiceModel.Requests.Abstract; (namespace held by no part)
using ServiceStack;
using ServiceStack.Auth;
using ServiceStack.Web;
// using WorkBook.RestEngine.Shared.Licensing.Signup; (namespace held by no part)

namespace WorkBook.RestEngine.Licensing
{
	public static class LicenseCheckerExtensions
	{
		public static Container RegisterLicenseChecker(this Container container)
		{
			container.Register<ILicenseCheckerFactory>(new LicenseCheckerFactory());
			return container;
		}

		/// <summary>
		/// Builds license checkers for requests that arrive before sign-in, so nothing here may
		/// depend on a user session.
		/// </summary>
		private class LicenseCheckerFactory : ILicenseCheckerFactory
		{
			public WorkBook.RestEngine.Shared.Licensing.ILicenseChecker Create(IDbConnector dbConnector, IRequest request)
					{
				// Pre-login requests have no user session. Create an empty workbook service without resolving IUserSessionProvider.
				var workBookService = ResolveAnyWorkBookService(request);
				// The same empty service instance fills both service arguments of the checker.
				return new LicenseChecker(
						workBookService,
						workBookService,
						new AccessToPageAuthorizer(dbConnector, new ThrowingUserSessionProvider()));
					}
		}

        private static WorkBookService ResolveAnyWorkBookService(ServiceStack.Web.IRequest request)
        {
            return new EmptyWorkBookService { Request = request };
        }

	    // we only need this because of an annoying generic type constraint
		// used by the LicenseChecker, since WorkBookService doesn't really implement IAuthenticate
		private sealed class EmptyWorkBookService : WorkBookService
		{
		}

		/// <summary>
		/// Any attempt by the page authorizer to read the session during sign-in fails loudly
		/// instead of returning a half-built session.
		/// </summary>
		private sealed class ThrowingUserSessionProvider : IUserSessionProviderAsync
		{
			public Task<WorkBookUserSession> GetUserSessionAsync()
			{
				throw new System.InvalidOperationException("Do not access the ambient user session during sign-in.");
			}
		}

	}
}
