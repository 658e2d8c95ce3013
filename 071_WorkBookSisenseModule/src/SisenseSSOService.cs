/*
 * Handles the Sisense login and logout routes. Login checks the ServiceStack session, looks up the
 * user's Sisense groups and signs a JWT, then redirects the browser to the /jwt endpoint at the
 * Sisense address with that token. Users who are not signed in go to the site root with a redirect
 * back to this route, and users not listed for Sisense go to the root. Logout ends the local
 * session through the app's own authenticate endpoint and then redirects to the root.
 */
using System;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.Web;
using WorkBook.Shared.ServiceModel.Authentication;
using System.Web;

namespace WorkBook.Sisense.Module
{
    public class SisenseSSOService :  IService, IRequiresRequest
    {
        private readonly IJWTGenerator _jwtGenerator;
        private readonly ISisenseConfig _sisenseConfig;
        private readonly IRequestSupplementsRetriever _requestSupplementsRetriever;
        private readonly ISisenseAuthenticator _sisenseAuthenticator;
        public IRequest Request { get; set; }

        public SisenseSSOService(
            IRequestSupplementsRetriever requestSupplementsRetriever,
            IJWTGenerator jwtGenerator, 
            ISisenseConfig sisenseConfig, 
            ISisenseAuthenticator sisenseAuthenticator)
        {
            _requestSupplementsRetriever = requestSupplementsRetriever;
            _jwtGenerator = jwtGenerator;
            _sisenseConfig = sisenseConfig;
            _sisenseAuthenticator = sisenseAuthenticator;
        }

        public async Task Get(SisenseSSORequest request)
        {
            if (!_requestSupplementsRetriever.IsAuthenticated(this.Request))
            {
                // The current absolute URI is appended unencoded as the target to return to after
                // sign-in.
                this.Request.Response.Redirect("/?redirect=" + this.Request.AbsoluteUri);
                return;
            }

            PelreTiaUserSession session = await _requestSupplementsRetriever.GetSessionAsync(this.Request);
            //Retrieve the sisense user's config and complex properties from workbook.
            var user = await _sisenseAuthenticator.GetSisenseUser(session);
            
            //user not listed in workbook, login failed.
            if (user == null)
            {
                this.Request.Response.Redirect("/");
                return;
            }

            var jwt = _jwtGenerator.CreateJWT(user);
            var address = _sisenseConfig.Address;

            var returnUrl = address + "/jwt?jwt=" + jwt;
            if (request.return_to != null)
            {
                // Both parts are URL-encoded and joined; a return_to of "//dash/1" loses its
                // leading slashes, so the value encodes the address followed by "/dash/1".
                returnUrl = returnUrl + "&return_to=" + HttpUtility.UrlEncode(address) + HttpUtility.UrlEncode("/" + request.return_to.TrimStart('/'));
            }

            this.Request.Response.Redirect(returnUrl);
        }
        public async Task Get(SisenseSSOOutRequest request)
        {
            if (_requestSupplementsRetriever.IsAuthenticated(this.Request))
            {
                using (var client = new JsonServiceClient(this.Request.GetBaseUrl()))
                {
                    // Passing the caller's session id makes the logout request end this user's
                    // session rather than a new anonymous one.
                    client.SetSessionId(this.Request.GetSessionId());
                    await client.GetAsync(new Authenticate { provider = AuthenticateService.LogoutAction });
                }
            }

            this.Request.Response.Redirect("/");
        }
    }
}
