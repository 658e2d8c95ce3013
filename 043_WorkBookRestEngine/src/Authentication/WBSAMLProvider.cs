/*
 * Acts as a ServiceStack auth provider that signs users in through SAML single sign-on, on the
 * service provider side. AuthenticateAsync routes each call by HTTP verb. A GET starts sign-on
 * unless the session is already signed in through this provider. A POST takes the identity
 * provider's response, reads the user name from it and runs the sign-in manager. Success redirects
 * to the application URL, and SSO failures redirect to an error page built from configuration. All
 * collaborators arrive as delegates, and Configure supplies the ones used at runtime.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Claims;
using System.Security.Cryptography;
using System.Threading;
using System.Threading.Tasks;
using System.Xml;
using ComponentSpace.Saml2;
using ComponentSpace.Saml2.Assertions;
using ComponentSpace.Saml2.Bindings;
using ComponentSpace.Saml2.Exceptions;
using Microsoft.Extensions.Logging;
using ServiceStack;
using ServiceStack.Auth;
using ServiceStack.Caching;
using ServiceStack.Web;
using WorkBook.RestEngine.Authentication.SAML;
using WorkBook.RestEngine.Saml.SAML;
using WorkBook.RestEngine.Shared.Authentication;
using WorkBook.RestEngine.Shared.Configuration;
using WorkBook.Shared.Constants;

namespace WorkBook.RestEngine.Authentication
{
    public class WBSAMLProvider : AuthProvider
    {
        private readonly ILoggerFactory loggerFactory;
        private readonly ISamlExceptionLogger samlExceptionLogger;
        /// <summary>
        /// Builds a SAML service provider for each call from the logger factory, cache,
        /// configuration, session, the adapted request and response, and the assertion consumer
        /// service URL.
        /// </summary>
        private readonly Func<ILoggerFactory, ICacheClient, IConfigurationFromDbGetter, IAuthSession, IHttpRequest, IHttpResponse, Uri,
            ISamlServiceProvider> serviceProviderFactory;
        private readonly Func<IRequest, Uri> applicationUrlProvider;
        private readonly Func<IRequest, Uri> assertionConsumerServiceUrlProvider;
        /// <summary>
        /// Yields a per-request service that supplies system variables, messages and the cache;
        /// callers dispose each instance they resolve.
        /// </summary>
        private readonly Func<IRequest, PelreTiaService> workBookServiceResolver;
        private readonly Func<IServiceBase, ISignInManagerFactory> signInManagerFactoryResolver;

        internal WBSAMLProvider(
            ILoggerFactory loggerFactory,
            ISamlExceptionLogger samlExceptionLogger,
            Func<ILoggerFactory, ICacheClient, IConfigurationFromDbGetter, IAuthSession, IHttpRequest, IHttpResponse, Uri, ISamlServiceProvider> serviceProviderFactory,
            Func<IRequest, Uri> applicationUrlProvider,
            Func<IRequest, Uri> assertionConsumerServiceUrlProvider,
            Func<IRequest, PelreTiaService> authenticationServiceResolver,
            Func<IServiceBase, ISignInManagerFactory> signInManagerFactoryResolver
        )
        {
            // AuthRealm is derived from Provider, so here it is auth/SAML.
            Provider = "SAML";
            AuthRealm = $"auth/{Provider}";

            this.loggerFactory = loggerFactory ?? throw new ArgumentNullException(nameof(loggerFactory));
            this.samlExceptionLogger = samlExceptionLogger ?? throw new ArgumentNullException(nameof(samlExceptionLogger));
            this.serviceProviderFactory = serviceProviderFactory ?? throw new ArgumentNullException(nameof(serviceProviderFactory));
            this.workBookServiceResolver = authenticationServiceResolver ?? throw new ArgumentNullException(nameof(authenticationServiceResolver));
            this.applicationUrlProvider = applicationUrlProvider ?? throw new ArgumentNullException(nameof(applicationUrlProvider));
            this.assertionConsumerServiceUrlProvider = assertionConsumerServiceUrlProvider ?? throw new ArgumentNullException(nameof(assertionConsumerServiceUrlProvider));
            this.signInManagerFactoryResolver = signInManagerFactoryResolver ?? throw new ArgumentNullException(nameof(signInManagerFactoryResolver));


        }

        public override bool IsAuthorized(IAuthSession session, IAuthTokens tokens, Authenticate request = null)
        {
            // Only a session already authenticated by this provider counts. When the request names
            // a user, that name must match the session's user name ignoring case; an empty name
            // matches any user.
            if (session.AuthProvider == Provider && session.IsAuthenticated)
            {
                return string.IsNullOrEmpty(request?.UserName) ||
                    string.Equals(request.UserName, session.UserAuthName, StringComparison.OrdinalIgnoreCase);
            }

            return false;
        }

        public override async Task<object> AuthenticateAsync(IServiceBase authService, IAuthSession session, Authenticate request,
            CancellationToken token = default)
        {

            // Resolved for this request only and disposed in the finally block after whichever
            // branch runs, including the early 503 return.
            var authenticationService = this.workBookServiceResolver(authService.Request);

            try
            {
                // Checked before any SAML work, so a system marked unavailable answers 503 both to
                // new sign-ons and to returning responses.
                if (authenticationService.GetSystemVariable<bool>(SystemVariableEnum.SystemUnavailable))
                {
                    return new HttpError((int)HttpStatusCode.ServiceUnavailable, "Service unavailable");
                }

                // POST brings the identity provider's response back; the verb comparison ignores
                // case.
                if ("POST".Equals(authService.Request.Verb, StringComparison.InvariantCultureIgnoreCase))
                {
                    return await ReceiveSso(authService, session, authenticationService.Cache, authenticationService);
                }

                if ("GET".Equals(authService.Request.Verb, StringComparison.InvariantCultureIgnoreCase))
                {
                    // An already signed-in session skips the identity provider and goes straight
                    // to the application.
                    if (IsAuthorized(session, null, request))
                    {
                        return RedirectToApplicationUrl(authenticationService, authService.Request);
                    }

                    return await InitiateSso(authService, session, authenticationService.Cache, authenticationService);
                }

                // Any verb other than GET or POST gets 405.
                return HttpError.MethodNotAllowed("Method Not Allowed");
            }
            finally
            {
                authenticationService?.Dispose();
            }

        }

        private async Task<HttpResult> InitiateSso(IServiceBase authService, IAuthSession session, ICacheClient cacheClient,
            IConfigurationFromDbGetter configuration)
        {
            // The SAML library writes its outgoing message into this in-memory stream through the
            // SamlHttpResult adapter, so the message can be returned as an ordinary result.
            var result = new HttpResult(new MemoryStream(), null);
            var samlServiceProvider = GetSamlServiceProvider(
                this.loggerFactory, cacheClient,
                configuration,
                session,
                new SamlRequest(authService.Request),
                    new SamlHttpResult(result),
                    assertionConsumerServiceUrlProvider(authService.Request));

            await samlServiceProvider.InitiateSsoAsync();


            // Rewinds after writing; without this the result would be read from the end of the
            // stream and carry no body.
            result.ResponseStream.Seek(0, SeekOrigin.Begin);

            // Falls back to text/html when the library set no content type.
            if (string.IsNullOrEmpty(result.ContentType))
            {
                result.ContentType = "text/html";
            }

            return result;
        }

        private async Task<object> ReceiveSso(IServiceBase authService, IAuthSession session, ICacheClient cacheClient,
            IConfigurationFromDbGetter configuration)
        {
            try
            {
                var samlServiceProvider = GetSamlServiceProvider(
                    this.loggerFactory,
                    cacheClient,
                    configuration,
                    session,
                    new SamlRequest(authService.Request),
                    new SamlResponse(authService.Request.Response),
                    assertionConsumerServiceUrlProvider(authService.Request));

                // Reads the response from the request and writes any output to the live
                // ServiceStack response, unlike InitiateSso, which buffers its output.
                var ssoResult = await samlServiceProvider.ReceiveSsoAsync();

                //  If we weren't exceptioned we deem this to be a successful login
                await AuthenticateWithSsoResult(authService, session, ssoResult);

                return RedirectToApplicationUrl(configuration, authService.Request);
            }
            catch (SamlException e)
            {
                // SAML library failures are logged before redirecting, while SsoException carries
                // a sign-in manager refusal and is only redirected. Other exceptions, including
                // the HttpError from GetSamlServiceProvider, propagate.
                samlExceptionLogger.LogSamlException(e);
                return RedirectToErrorPage(configuration, authService.Request, e);
            }
            catch (SsoException e)
            {
                return RedirectToErrorPage(configuration, authService.Request, e);
            }
        }

        private async Task AuthenticateWithSsoResult(IServiceBase authService, IAuthSession session, ISpSsoResult sso)
        {
            // A second instance, separate from the one AuthenticateAsync holds, used here only for
            // messages and disposed below.
            var authenticationService = this.workBookServiceResolver(authService.Request);
            try
            {
                var signInManagerFactory = this.signInManagerFactoryResolver(authService);
                var signInManager = signInManagerFactory.BuildSignInManager();
                var signInContext = await signInManagerFactory.BuildSignInContext("SAML");
                // Throws SamlProtocolException when the name attribute is missing or blank, before
                // any sign-in is attempted.
                var username = GetUserName(sso);
                var signInResult = await signInManager.SignInWithSso(signInContext, username);

                // Only Success maps to an empty message. Every other listed result yields text
                // that becomes the SsoException message and so the error text on the error page. A
                // value with no arm here makes the switch throw SwitchExpressionException.
                var ssoMessage = signInResult switch
                {
                    SsoSignInResult.Success => string.Empty,
                    SsoSignInResult.InvalidUsername => t(username),
                    SsoSignInResult.PasswordExpired => t(username) + " Password has expired. Contact your system administrator.",
                    SsoSignInResult.UserAlreadyLoggedIn => t(username) +
                                                           " More than one user match this name. Contact your system administrator.",
                    SsoSignInResult.LicenseExceeded => authenticationService.GetMessage(MessageEnum.LoginFailedZeroRequestsLeft),
                    SsoSignInResult.LicenseExpired => t(username) + " Invalid license. Contact your system administrator.",
                    SsoSignInResult.MustWaitForDeletionToProcess => t(username),
                    SsoSignInResult.AccountLocked => authenticationService.GetMessage(MessageEnum.LoginFailedYourAccountHasBeenTerminated),
                };
                if (!string.IsNullOrEmpty(ssoMessage))
                {
                    throw new SsoException(ssoMessage);
                }
            }
            finally
            {
                authenticationService?.Dispose();
            }
        }
        


        private HttpResult RedirectToApplicationUrl(IConfigurationFromDbGetter configuration, IRequest request)
        {
            return SamlUrlUtilities.Redirect(GetApplicationUrl(configuration, request));
        }

        private HttpResult RedirectToErrorPage(IConfigurationFromDbGetter configuration, IRequest request, Exception loginException)
        {
            return RedirectToErrorPage(configuration, request, loginException.Message);
        }

        private HttpResult RedirectToErrorPage(IConfigurationFromDbGetter configuration, IRequest request, string error)
        {
            var errorPageUrlString = configuration.GetSystemVariable<string>(SystemVariableEnum.ErrorPageCustomizedUrl);
            // A configured error URL is used only when it parses as an absolute URI; otherwise the
            // application URL gets an ErrorMessage query parameter holding the placeholder.
            if (!Uri.TryCreate(errorPageUrlString, UriKind.Absolute, out _))
            {
                // Use default
                errorPageUrlString = GetApplicationUrl(configuration, request) + "?ErrorMessage=#ErrorMessage#";
            }
            // The message replaces each #ErrorMessage# as it stands; e.g. an InvalidUsername
            // failure for user1 yields ?ErrorMessage=Login failed for the username: user1. A
            // custom URL without the placeholder carries no message.
            errorPageUrlString = errorPageUrlString.Replace("#ErrorMessage#", error);
            return SamlUrlUtilities.Redirect(errorPageUrlString);
        }

        internal static string t(string username) => $"Login failed for the username: {username}.";

        private string GetUserName(ISpSsoResult sso)
        {
            // Matches the attribute whose Name equals ClaimTypes.Name exactly and takes its first
            // value; any later values are ignored.
            SamlAttribute? nameAttribute = sso.Attributes?.FirstOrDefault(a => a.Name == ClaimTypes.Name);
            // The null-conditional makes a missing attribute compare as false, so it falls through
            // to the Missing attribute exception.
            if (nameAttribute?.AttributeValues.Count > 0)
            {
                var username = nameAttribute.AttributeValues[0].ToString();
                if (String.IsNullOrWhiteSpace(username))
                    throw new SamlProtocolException("Empty attribute: " + ClaimTypes.Name);

                return username;
            }
            throw new SamlProtocolException("Missing attribute: " + ClaimTypes.Name);
        }

        private ISamlServiceProvider GetSamlServiceProvider(
            ILoggerFactory loggerFactory,
            ICacheClient cacheClient,
            IConfigurationFromDbGetter configurationFromDbGetter,
            IAuthSession session,
            IHttpRequest request,
            IHttpResponse response,
            Uri assertionConsumerServiceUrl
            )
        {
            // Only construction is wrapped. XML, SAML configuration and cryptographic errors
            // become HTTP 500 errors carrying the original exception, while failures during
            // sign-on itself are handled by the callers.
            try
            {
                return serviceProviderFactory(
                    loggerFactory,
                    cacheClient,
                    configurationFromDbGetter,
                    session,
                    request,
                    response,
                    assertionConsumerServiceUrl);
            }
            catch (XmlException e)
            {
                throw new HttpError(HttpStatusCode.InternalServerError, e);
            }
            catch (SamlConfigurationException e)
            {
                throw new HttpError(HttpStatusCode.InternalServerError, e);
            }
            catch (CryptographicException e)
            {
                throw new HttpError(HttpStatusCode.InternalServerError, e);
            }
        }

        public static WBSAMLProvider Configure(
            ISamlExceptionLogger samlExceptionLogger)
        {
            // Wires the runtime defaults: a fresh LoggerFactory, a logger that discards exceptions
            // when none is given, the static SAML factory and URL helpers, services resolved from
            // the ServiceStack container, and a new SignInManagerFactory for each auth service.
            return new WBSAMLProvider(
                new LoggerFactory(),
                samlExceptionLogger ?? new NullSamlExceptionLogger(),
                SamlServiceProviderFactory.GetSamlServiceProvider,
                SamlUrlUtilities.GetApplicationUrl,
                SamlUrlUtilities.GetAssertionConsumerServiceUrl,
                HostContext.ResolveService<AuthenticationService>,
                service =>
                {
                    return new SignInManagerFactory(service);
                }
                );
        }

        private Uri GetApplicationUrl(IConfigurationFromDbGetter configuration, IRequest request)
        {
            // A configured CustomizedUrl overrides the URL derived from the request; new Uri
            // throws UriFormatException if the configured text isn't an absolute URI.
            var configuredApplicationUrl =
                configuration.GetSystemVariable<string>(SystemVariableEnum.CustomizedUrl);

            if (string.IsNullOrEmpty(configuredApplicationUrl))
            {
                return applicationUrlProvider(request);
            }

            return new Uri(configuredApplicationUrl);
        }

        /// <summary>
        /// Marks a refused sign-in so ReceiveSso can redirect it to the error page without passing
        /// it to the SAML exception logger.
        /// </summary>
        private class SsoException : Exception
        {
            public SsoException(string message) : base(message)
            {
            }
        }
    }
}
