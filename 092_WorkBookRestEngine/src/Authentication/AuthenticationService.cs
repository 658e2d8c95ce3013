/*
 * Serves the authentication endpoints of the REST engine: session lookup and cookie hand-off,
 * online-user and failed-login listings, two-factor setup and sign-in, password reset and change,
 * IP allow-list upkeep and a health check. Each request DTO is nested beside its handler, and
 * ServiceStack sends it to the Get/Post/Put/Patch/Delete overload whose parameter type matches.
 * Reset and change use the same hasher, login-info repository and clock from the constructor. Both
 * load login info, validate, write a new credential, log the previous hash to ResourcePasswordLog
 * and clear IP lockouts, and CheckPasswordRequiredFields reads that log back to refuse reuse.
 * Two-factor setup takes two calls: the generated secret is returned unstored, and only the enable
 * call saves it after a token verifies against it.
 */
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using ServiceStack.FluentValidation;
using ServiceStack;
using ServiceStack.Caching;
using ServiceStack.DataAnnotations;
// using ServiceStack.IO; (not in the ServiceStack stand-in; nothing of it is used here)
using ServiceStack.OrmLite;
using ServiceStack.Text;
using WorkBook.RestEngine.Authentication.Requests;
using WorkBook.RestEngine.Patching;
using WorkBook.RestEngine.Shared.Authentication;
using WorkBook.RestEngine.Shared.Authentication.DTO;
using WorkBook.RestEngine.Shared.Configuration;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DTO.Authentication;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Providers;
using WorkBook.Shared.ServiceModel.Requests.Authentication;
using WorkBook.Utility.Abstractions;
using Microsoft.Extensions.Logging;
using System;
using System.Net.Http;
using System.Threading.Tasks;

namespace WorkBook.RestEngine.Authentication;

///<AutoRestGenerator Version="3.0"/>
public class AuthenticationService : WorkBookService
{
    /// <summary>
    /// Used to write new credentials, to verify current passwords and to compare new passwords with
    /// the logged history, so all three use one hashing configuration from the application
    /// settings.
    /// </summary>
    private readonly IPasswordHasher _passwordHasher;
    private readonly ILoginInfoRepository _loginInfoRepo;
    /// <summary>
    /// Single clock for every timestamp written or compared here: the online cutoff, password
    /// change and expiry dates, inactivity checks and TOTP verification.
    /// </summary>
    private readonly IDateTimeProvider _dateTimeProvider;
    private readonly IMailer _mailer;

    /// <summary>
    /// The hasher and repository are built from base-class settings and the connector, and the
    /// clock is resolved from the container; only the mailer comes through the constructor.
    /// </summary>
    public AuthenticationService(IMailer mailer)
    {
        _passwordHasher = PasswordHasher.Create(_applicationSettings);
        _loginInfoRepo = new LoginInfoRepository(_dbConnector);
        _dateTimeProvider = this.Resolve<IDateTimeProvider>();
        _mailer = mailer;
    }

    #region Sessions

    /// <summary>
    /// Needed for ServiceStack Client side requests to authenticate
    /// </summary>
    [Route("/json/reply/AuthenticationService.GetAuthCookieRequest")]
    [Restrict(VisibilityTo = RequestAttributes.None)]
    public class GetAuthCookieRequest : IReturn<CurrentSessionDto>
    {

    }

    /// <summary>
    /// Copies the session ids that the client sends in X-ss-id, X-ss-pid and X-ss-opts headers into
    /// the matching cookies, then answers like the current-session endpoint.
    /// </summary>
    [Authenticate]
    public Task<CurrentSessionDto> Post(GetAuthCookieRequest request)
    {
        if (!UserSession.IsAuthenticated)
            throw HttpError.Unauthorized("Login required");

        // The session id must equal either the permanent-id header or the temporary-id header, so
        // a request that sends neither header is refused before any cookie is set.
        if (UserSession.Id != Request.Headers.Get("X-ss-pid") && UserSession.Id != Request.Headers.Get("X-ss-id"))
            throw HttpError.Unauthorized("Wrong user");

        Response.SetSessionCookie(SessionFeature.SessionId, Request.Headers.Get("X-ss-id"));
        // 4500 hours is 187.5 days; the permanent id and options cookies get that lifetime and
        // path "/", while the session id cookie set just before has no explicit lifetime.
        Response.SetCookie(SessionFeature.PermanentSessionId, Request.Headers.Get("X-ss-pid"), new TimeSpan(4500, 0, 0), "/");
        Response.SetCookie("ss-opts", Request.Headers.Get("X-ss-opts"), new TimeSpan(4500, 0, 0), "/");
        return Get(new CurrentSeesionRequest());
    }

    /// <summary>
    /// Gets the current user session information..
    /// </summary>
    [Route("/auth/currentsession", "GET", Summary = "Gets the session for the current user",
         Notes = "Call this if you want to know about you")]
    [OpenApiExportAttribute]
    public class CurrentSeesionRequest : IReturn<CurrentSessionDto>
    {
    }

    /// <summary>
    /// A null session and an unauthenticated one both give 401; otherwise the DTO is built from the
    /// settings, the session and this service instance.
    /// </summary>
    public async Task<CurrentSessionDto> Get(CurrentSeesionRequest request)
    {
        var session = await GetUserSessionAsync();

        if (session == null || !session.IsAuthenticated)
            throw HttpError.Unauthorized("Login required");

        return await CurrentSessionDtoBuilder.BuildCurrentSessionDto(_applicationSettings, session, this);
    }

    [Route("/auth/onlineusers", "GET", Summary = "Gets all online users",
         Notes = "Call this if you want to know who is online.")]
    public class OnlineUsersRequest : IReturn<List<LoginSessionDTO>>
    {

    }

    /// <summary>
    /// Limited to role "2"; lists logins seen in the last minute together with a country resolved
    /// from each IP address.
    /// </summary>
    [Authenticate]
    [RequiredRole("2")]
    public async Task<List<LoginSessionVisualizationHistory>> Get(OnlineUsersRequest request)
    {
        var query = Db.From<LoginSessionDTO>();

        // Online means LastSeen later than UtcNow minus one minute, so a client that stops
        // reporting drops out of the list after about 60 seconds.
        query.Where(x => x.LastSeen > _dateTimeProvider.UtcNow.AddMinutes(-1));

        // Only these four columns are read; Country is not in the projection and is filled in by
        // the loop below.
        query.Select(x => new
        {
            x.Id,
            x.IPAddress,
            x.LoginDate,
            x.ResourceId
        });

        var Logins = await Db.SelectAsync<LoginSessionVisualizationHistory>(query);

        // ToHashSet sends each distinct address once, however many sessions share it, to an
        // in-process lookup that returns a dictionary from IP address to country.
        var countries = await this.ResolveAsync<Dictionary<string, string>>(new CountriesFromIPAddressesRequest() { IPAddresses = Logins.Select(x => x.IPAddress).ToHashSet() }, "GET", null);


        foreach (var l in Logins)
        {
            // A login without an address and an address the lookup did not return both end up as
            // "Unknown", so the result never has a null country.
            if (string.IsNullOrEmpty(l.IPAddress))
                l.Country = "Unknown";
            else
                l.Country = countries.ContainsKey(l.IPAddress) ? countries[l.IPAddress] : "Unknown";
        }
        return Logins;
    }


    [Route("/auth/failedlogins", "GET", Summary = "Gets failed logins")]
    public class FailedLoginsRequest : IReturn<List<LoginFailed>>
    {
        [ApiMember(Name = "StartDate", Description = "The starting date to obtain time registrations for", ParameterType = "body", DataType = "string", Format = "date-time", IsRequired = false)]
        public DateTime? StartDate { get; set; }

        [ApiMember(Name = "EndDate", Description = "The ending date to obtain time registrations for", ParameterType = "body", DataType = "string", Format = "date-time", IsRequired = false)]
        public DateTime? EndDate { get; set; }
    }


    /// <summary>
    /// Limited to role "2"; either bound may be left out to keep that side open, and with no bounds
    /// every failed-login row is returned.
    /// </summary>
    [Authenticate]
    [RequiredRole("2")]
    public async Task<List<LoginFailed>> Get(FailedLoginsRequest request)
    {
        var query = Db.From<LoginFailed>();

        if (request.StartDate.HasValue)
        {
            // The start is cut to midnight, so a start of 14:30 on day D includes everything from
            // 00:00 on D.
            request.StartDate = request.StartDate.Value.Date;
            query.Where(x => x.Date >= request.StartDate);
        }

        if (request.EndDate.HasValue)
        {
            // The end becomes the last millisecond of its day: any time on day D turns into D
            // 23:59:59.999, which makes the whole end day inclusive. The request object itself is
            // changed before the query runs.
            request.EndDate = request.EndDate.Value.Date.AddDays(1).AddMilliseconds(-1);
            query.Where(x => x.Date <= request.EndDate);
        }

        return await Db.SelectAsync(query);
    }

    [Route("/auth/twofactor", "POST", Summary = "Two factor authentication code",
        Notes="Use this if you get an Authorization : twofactor at login")]
    [DisableTokenCheck]
    public class TwoFactorRequest : IReturn<string>
    {
        [ApiMember(Name = "Token", Description = "Two factor token", ParameterType = "query", DataType = "string", IsRequired = true)]
        public string Token { get; set; }
    }
    
    /// <summary>
    /// Checks a two-factor token within a sign-in context for the current session and turns the
    /// result into an HTTP reply: success gives 200 with true, Unauthorized gives 401, and the
    /// other outcomes give 403 with a text naming the cause.
    /// </summary>
    public async Task<HttpResult> Post(TwoFactorRequest request)
    {
        if (string.IsNullOrWhiteSpace(request.Token))
            throw new ValidationException("Missing token");

        var signInManagerFactory = new SignInManagerFactory(service: this);
        var signInManager = signInManagerFactory.BuildSignInManager();
        // Falls back to the "handshake" provider when the session records none; remember-me is
        // always off for this sign-in.
        var signInContext = await signInManagerFactory.BuildSignInContext(UserSession.AuthProvider ?? "handshake", rememberMe: false);

        var result = await signInManager.SignInWithTwoFactor(signInContext, request.Token);

        return result switch
        {
            TwoFactorSignInResult.Success => new HttpResult(true, MimeTypes.Json, HttpStatusCode.OK),
            TwoFactorSignInResult.InvalidToken => new HttpResult(HttpStatusCode.Forbidden, "Token not correct"),
            TwoFactorSignInResult.Unauthorized => new HttpResult(HttpStatusCode.Unauthorized, "Access Denied"),
            TwoFactorSignInResult.TwoFactorNotEnabled => new HttpResult(HttpStatusCode.Forbidden, "2FA is not enabled for this account"),
            TwoFactorSignInResult.TwoFactorNotSupported => new HttpResult(HttpStatusCode.Forbidden, "2FA is not supported for this authentication method"),
            TwoFactorSignInResult.LockedOut => new HttpResult(HttpStatusCode.Forbidden, "User locked out"),
        };
    }

    /// <summary>
    /// Resets the password and send it to the user's email
    /// </summary>
    /// <remarks>The response doesn't indicate any success or failure, since it's semi-public.</remarks>
    [Route("/auth/password/reset", "POST,PUT", Summary = "Reset password and send it to the user")]
    [DisableTokenCheck]
    public class ResetPasswordRequest : IReturn<bool>
    {
        [ApiMember(Name = "UserName", Description = "UserName", ParameterType = "path", DataType = "string", IsRequired = true)]
        public string UserName { get; set; }
    }

    [Restrict(AccessTo = RequestAttributes.InProcess, VisibilityTo = RequestAttributes.InProcess)]
    public class ResetPasswordByUserNameChangeRequest : IReturn<bool>
    {
        [ApiMember(Name = "UserName", Description = "UserName", ParameterType = "path", DataType = "string", IsRequired = true)]
        public string UserName { get; set; }
    }

    /// <summary>
    /// In-process variant of the reset, sent with reason UsernameChange. It skips the caller
    /// authorization check and the minimum response time that the public reset applies, and an
    /// unknown username returns true without doing anything.
    /// </summary>
    public async Task<bool> Post(ResetPasswordByUserNameChangeRequest request)
    {
        // Repeats at run time the in-process limit that the Restrict attribute already declares;
        // any other caller gets a plain exception.
        if (!Request.IsInProcessRequest())
            throw new Exception("Not allowed");

        var username = request.UserName;
        if (string.IsNullOrEmpty(username))
            throw MessageException(MessageEnum.eUsernameAndPasswordsHaveInvalidValue);

        var userLoginInfo = await _loginInfoRepo.GetUserLoginInfo(username);

        if (userLoginInfo is null) 
           return true; // silently return

        // When eligibility fails the pair is (false, null), so the empty temporary password below
        // queues no e-mail.
        var (success, tempPassword) = await ResetUserPassword(userLoginInfo);

        // send e-mail with new password
        if (!string.IsNullOrEmpty(tempPassword))
        {
            // The e-mail is queued as background work rather than sent inline, carrying the
            // temporary password in plain form; SendPasswordResetEmailRequest only accepts
            // message-queue calls, so only the queue consumer runs it.
            CreateBackgroundWork(new CreateMessageQueueRequest()
            {
                Request = new SendPasswordResetEmailRequest()
                {
                    UserName = userLoginInfo.LoginResource.UserLogin,
                    TemporaryPassword = tempPassword,
                    Reason = PasswordResetReason.UsernameChange
                },
                Verb = "POST",
                Session = UserSession
            });
        }

        return success;
    }

    /// <summary>
    /// Public reset by username. An authenticated caller gets the real outcome at once, while an
    /// anonymous caller always gets true after at least three seconds, whether or not the user
    /// exists or was eligible.
    /// </summary>
    public async Task<bool> Post(ResetPasswordRequest request)
    {
        var username = request.UserName;
        if (string.IsNullOrEmpty(username))
            throw MessageException(MessageEnum.eUsernameAndPasswordsHaveInvalidValue);

        // The three-second floor applies only to anonymous callers, so their response time is the
        // same whether the user is unknown (fast return) or a reset is actually written.
        var success = await RunWithMinimumDuration(() => HandleResetPasswordRequest(username), UserSession.IsAuthenticated ? TimeSpan.Zero : TimeSpan.FromSeconds(3));

        // Exceptions still reach the caller, for example the authorization errors from
        // ValidatePasswordResetIsAuthorized, but a normal false is hidden from anonymous callers.
        return UserSession.IsAuthenticated ? success : true;
    }
    private async Task<bool> HandleResetPasswordRequest(string username)
    {
        var userLoginInfo = await _loginInfoRepo.GetUserLoginInfo(username);
        // An unknown username returns the same true as a real reset, so the reply does not reveal
        // which usernames exist.
        if (userLoginInfo is null)
            // for security sake, we pretend like it worked, even if the username doesn't exist
            return true;

        // Must run before ResetUserPassword: it throws on refusal, so no temporary password is
        // written and no e-mail is queued for an unauthorized caller.
        await ValidatePasswordResetIsAuthorized(userLoginInfo);

        var (success, tempPassword) = await ResetUserPassword(userLoginInfo);

        // send e-mail with new password
        if (!string.IsNullOrEmpty(tempPassword))
        {
            CreateBackgroundWork(new CreateMessageQueueRequest()
            {
                Request = new SendPasswordResetEmailRequest()
                {
                    UserName = userLoginInfo.LoginResource.UserLogin,
                    TemporaryPassword = tempPassword,
                    Reason = PasswordResetReason.ResetRequested
                },
                Verb = "POST",
                Session = UserSession
            });
        }

        return success;
    }

    /// <summary>
    /// Starts the work and the delay together, so the total time is the larger of the two: 1 s of
    /// work with a 3 s minimum returns after 3 s, and 5 s of work returns after 5 s. With
    /// TimeSpan.Zero the delay finishes at once.
    /// </summary>
    private static async Task<T> RunWithMinimumDuration<T>(Func<Task<T>> taskFactory, TimeSpan minDuration)
    {
        var workTask = taskFactory();
        var delayTask = Task.Delay(minDuration);

        // await both tasks together
        await Task.WhenAll(workTask, delayTask);

        // Reading Result does not block because both tasks are already finished. If the work
        // faulted, WhenAll has already rethrown, and only after the minimum duration passed.
        return workTask.Result;
    }

    /// <summary>
    /// Passed along with the queued e-mail request so the mail can tell a username change from a
    /// requested reset.
    /// </summary>
    public enum PasswordResetReason
    {
        UsernameChange,
        ResetRequested
    }

    /// <summary>
    /// Visible to no client and accepted only from the message queue; it holds the plain temporary
    /// password produced by ResetUserPassword.
    /// </summary>
    [Restrict(AccessTo = RequestAttributes.MessageQueue, VisibilityTo = RequestAttributes.None)]
    public class SendPasswordResetEmailRequest : IReturnVoid
    {
        public string UserName { get; set; }
        public string TemporaryPassword { get; set; }
        public PasswordResetReason Reason { get; set; }
    }

    /// <summary>
    /// Shared by both reset endpoints. It checks eligibility, stores a generated temporary
    /// password, logs the previous hash, clears IP lockouts and may end the caller's session. It
    /// returns (true, password) on success and (false, null) when the user is not eligible.
    /// </summary>
    private async Task<(bool Success, string TempPassword)> ResetUserPassword(UserLoginInfo userLoginInfo)
    {
        var loginResource = userLoginInfo.LoginResource;
        var credentialsInfo = userLoginInfo.CredentialsInfo;
        var userSession = await GetUserSessionAsync();
        // Ineligibility returns a quiet false; the only exception from this check is the no-email
        // case for authenticated callers.
        if (!ValidatePasswordResetEligibility(loginResource, credentialsInfo, userSession))
            return (false, null);

        // The repository creates and stores the temporary password, stamped with the current time,
        // and returns it in plain form for the e-mail.
        var temporaryPassword = await _loginInfoRepo.SetTemporaryPassword(loginResource.ResourceId, _passwordHasher, _dateTimeProvider.UtcNow);

        // Records the password being replaced, not the new one, so reuse checks later see it. A
        // user without a hashed password gets an empty hash, and no salt is stored here.
        await Db.InsertAsync(new ResourcePasswordLog()
        {
            ResourceId = loginResource.ResourceId,
            PasswordHash = credentialsInfo?.HashedPassword?.Hash ?? string.Empty,
            ChangeDate = _dateTimeProvider.UtcNow
        });

        // Removes every lockout recorded for this login, so a user locked out by failed attempts
        // can sign in with the temporary password.
        await CreateUserIpLockOutRepository().ClearAll(loginResource.UserLogin);

        // Anonymous requests and users resetting their own password lose the current session: its
        // cache entry is removed and the session cookies are deleted. An administrator resetting
        // someone else keeps their session.
        if (!userSession.IsAuthenticated || loginResource.ResourceId == userSession.UserId)
        {
            using (var cache = TryResolve<ICacheClient>())
            {
                var sessionKey = SessionFeature.GetSessionKey(userSession.Id);
                cache.Remove(sessionKey);
                Response.DeleteSessionCookies();
            }
        }

        return (true, temporaryPassword);
    }

    /// <summary>
    /// Returns true only when the target has an e-mail address, can log in, passes the inactivity
    /// rule and does not use LDAP, checked in that order.
    /// </summary>
    private bool ValidatePasswordResetEligibility(UserLoginResource loginResource, UserCredentialsInfo userCredentialsInfo, WorkBookUserSession userSession)
    {
        // Without an e-mail address the temporary password could not be delivered; authenticated
        // callers get an error, while anonymous callers get a silent false.
        if (!loginResource.HasEmail())
        {
            if (userSession.IsAuthenticated) // show error when admin or resource tries to reset password of their own user, which is not allowed
                throw new WorkBookMessageException(GetMessage(MessageEnum.eUserHasEmailCannotResetUserPassword), MessageEnum.eUserHasEmailCannotResetUserPassword);

            return false;
        }

        if (!loginResource.CanLogIn())
            return false;

        // The system variable is a number of days, for example 90 gives a 90-day window; a value
        // of 0 or less turns the inactivity rule off.
        int inactivityThreshold = GetSystemVariable<int>(SystemVariableEnum.ctmDaysOfInactiveResourceExempt);
        TimeSpan maxInactivityPeriod = TimeSpan.FromDays(inactivityThreshold);

        // make it possible for authenticated users to reset passwords of inactive users.
        // this is helpful if users are unnecessarily locked out because of this module
        var isResetRequestedByAuthenticatedUser = userSession.IsAuthenticated &&
            userSession.UserAccountType == 1 && // is administrator, can reset the password of users in the same WorkBook company
            userSession.UserId != loginResource.ResourceId; // but not of themselves

        // Refuses only when the rule is on, the user is not exempt, was not active within the
        // window and the request is not from a type-1 administrator acting on someone else.
        if (inactivityThreshold > 0 &&
            !loginResource.IsExemptFromInactivity() &&
            !loginResource.WasActiveWithin(_dateTimeProvider.UtcNow, maxInactivityPeriod) &&
            !isResetRequestedByAuthenticatedUser)
            return false;

        // there are external authentication modules that give 'password' login to some users, some features should be
        // disable for those users
        if (userCredentialsInfo.UsesLdap)
            return false;

        // LDAP users were rejected on the line above, so reaching this point means every check
        // passed.
        return true;
    }

    /// <summary>
    /// Restricts only external requests from authenticated users acting on another user; in-process
    /// calls, anonymous callers and self-resets pass. Portal users and account types above 2 are
    /// refused. Type 2 may reset a target that has an AccountType only if it ranks above
    /// administrator and the target's employee company passes CheckAccessToSettings. Type 1 callers
    /// and targets without an AccountType pass.
    /// </summary>
    private async Task ValidatePasswordResetIsAuthorized(UserLoginInfo userLoginInfo)
    {
        var userId = userLoginInfo.LoginResource.ResourceId;
        var loginResource = userLoginInfo.LoginResource;
        var userSession = await GetUserSessionAsync();

        // if this is not an in-process call
        if (!Request.IsInProcessRequest())

            // if there's an authenticated user making the request
            if (userSession.IsAuthenticated)

                // if the authenticated user id is not the same as requested user id
                if (!(userSession.UserId == userId))
                {
                    // if the authenticated user is a portal user or not an administrator (on the company level)
                    if (userSession.PortalUser || userSession.UserAccountType > 2)
                        throw new WorkBookMessageException(GetMessage(MessageEnum.eNotThisResourcesPassword), MessageEnum.eNotThisResourcesPassword);

                    // or, if the authenticated user is an administrator on the company level (user or user config)
                    if (userSession.UserAccountType == 2)
                    {
                        // A target with no AccountType skips this block, so a type-2 caller may
                        // reset it.
                        if (loginResource.AccountType.HasValue)
                        {
                            var allowed = false;

                            // Only targets ranked above administrator are considered; an
                            // administrator target leaves allowed false and is refused below.
                            if (loginResource.AccountType.Value > UserAccountType.administrator)   // Advanced user and up
                            {
                                var query = Db.From<Employee>().Where(x => x.Id == userId).Select(x => x.CompanyId);
                                var employeeUserCompanyId = await Db.ScalarAsync<int?>(query);

                                // No Employee row, or a null CompanyId, also leaves allowed false.
                                // Otherwise CheckAccessToSettings is awaited for that company
                                // before allowing.
                                if (employeeUserCompanyId.HasValue)
                                {
                                    // make sure the user has access to that resource's company and then allow it if so
                                    await CheckAccessToSettings(employeeUserCompanyId.Value);
                                    allowed = true;
                                }
                            }

                            // Reached for an administrator target, a target without a company, or
                            // any other case that did not set allowed.
                            if (!allowed)
                                throw new WorkBookMessageException(GetMessage(MessageEnum.eNotThisResourcesPassword), MessageEnum.eNotThisResourcesPassword);
                        }
                    }
                }
    }

    /// <summary>
    /// A new repository is created on each call, using this service both for request context and
    /// for data access, plus the shared clock.
    /// </summary>
    WorkBook.RestEngine.Shared.Authentication.UserIpLockOutRepository CreateUserIpLockOutRepository() =>
        WorkBook.RestEngine.Shared.Authentication.UserIpLockOutRepository.Create(this, this, _dateTimeProvider);

    /// <summary>
    /// Returns false when the Pwned Passwords range service lists the password with a count above
    /// zero, and true otherwise. Any exception, timeout or non-OK reply also gives true because the
    /// catch below ignores it. Only the first five hex characters of the SHA-1 hash are sent out.
    /// </summary>
    public bool PasswordLeakCheck(string pass)
    {

        try
        {

            using (var sha1 = new SHA1Managed())
            {
                // The bytes come from the platform default encoding, so characters outside it may
                // hash differently than in UTF-8.
                byte[] hash = sha1.ComputeHash(Encoding.Default.GetBytes(pass));
                // The local copy of the password is dropped once the hash exists; later steps work
                // only with hash text.
                pass = null;
                var stringBuilder = new StringBuilder();
                foreach (byte b in hash)
                {
                    stringBuilder.AppendFormat("{0:x2}", b);
                }
                // 20 hash bytes become 40 uppercase hex characters, the form the range response
                // uses.
                string sha1str = stringBuilder.ToString().ToUpper();
                // The five-character prefix is the only part of the hash put in the request URL.
                string ss = sha1str.Substring(0, 5);

                string url = "Password:LeakLookupUrl";
                // A configured Password:LeakLookupUrl takes precedence; an empty setting falls
                // back to the built-in endpoint, and the prefix is appended directly to whichever
                // base is used.
                string url2 = ((_applicationSettings.TryGet(url, out string configUrl)) && !string.IsNullOrEmpty(configUrl)) ? configUrl : "https://api.pwnedpasswords.com/range/";
                url2 = url2 + ss;
                using (var client = new JsonServiceClient()) {
                    client.Timeout = TimeSpan.FromSeconds(10);

                    // A blocking request with a ten-second limit; a timeout throws and ends in the
                    // catch, which reports the password as not leaked.
                    var res = client.Get<HttpWebResponse>(url2);

                    if (res != null && res.StatusCode == HttpStatusCode.OK)
                    {
                        // The body is decoded with the reply's declared charset. Each line has the
                        // form SUFFIX:COUNT, so the prefix is put back on every suffix to compare
                        // full hashes. A malformed line or a duplicate suffix throws and also ends
                        // in the catch.
                        var enc = Encoding.GetEncoding(res.CharacterSet);

                        // read response contents
                        using (var stream = res.GetResponseStream())
                        using (var streamReader = new StreamReader(stream, enc))
                        {
                            // create a hashset with the hashes that are in the response of the url2 request
                            var hashset = streamReader.ReadToEnd()
                                .Split(new string[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries)
                                .Select(x => x.Split(':'))
                                .ToDictionary(x => ss + x[0], x => int.Parse(x[1]));

                            // check if the sha1str hash is in the hashset
                            if (hashset.ContainsKey(sha1str) && hashset[sha1str] > 0)
                            {
                                // A match with a positive count is the only path that reports a
                                // leaked password.
                                return false;
                            }
                        }
                    }
                }
            }
        }
        catch { }

        // Reached on no match, on a non-OK reply and after any exception.
        return true;
    }

    /// <summary>
    /// Password history row: one per replaced password, read back newest first by
    /// CheckPasswordRequiredFields to refuse reuse.
    /// </summary>
    [Alias("ResourcePasswordLog")]
    public class ResourcePasswordLog
    {
        [PrimaryKey]
        [AutoIncrement]
        [Alias("RecId")]
        public int Id { get; set; }
        public int ResourceId { get; set; }
        public string PasswordHash { get; set; }
        public DateTime ChangeDate { get; set; }
        /// <summary>
        /// Null for rows written by ResetUserPassword, which stores only the hash.
        /// </summary>
        public string Salt { get; set; }
    }

    [Route("/auth/password/change", "POST", Summary = "Change user password")]
    [DisableTokenCheck]
    [OpenApiExportAttribute]
    public class ChangePasswordRequest : IReturn<string>
    {
        [ApiMember(Name = "ResourceId", Description = "ResourceId", ParameterType = "body", DataType = "integer", Format = "int32", IsRequired = true)]
        public int ResourceId { get; set; }

        [ApiMember(Name = "Password", Description = "Password", ParameterType = "body", DataType = "string", IsRequired = true)]
        public string Password { get; set; }

        [ApiMember(Name = "CurrentPassword", Description = "Current password", ParameterType = "body", DataType = "string", IsRequired = false)]
        public string CurrentPassword { get; set; }

        [ApiMember(Name = "ResetPassWordOnNextLogin", Description = "If set to true, the next time the user logs in, he'll be requested to set a new password", ParameterType = "body", DataType = "boolean", IsRequired = false)]
        public bool? ResetPassWordOnNextLogin { get; set; }
    }

    /// <summary>
    /// Changes a password either for oneself or, for a more privileged caller, on someone else's
    /// account. It checks lockout, caller rights, the current password, leaked-password and LDAP
    /// rules, and the password policy. It then writes the new password, clears lockouts and logs
    /// the old hash inside one transaction. Most failures throw; success returns true.
    /// </summary>
    public async Task<bool> Post(ChangePasswordRequest request)
    {
        var user = await Db.SingleAsync<LoginResourceDTO>(x => x.Id == request.ResourceId);
        if (user is null)
            throw new Exception("User not found");

        // Looked up by login name so the stored credential form (hashed or plain text) is
        // available for verification and history logging.
        var userLoginCheck = await _loginInfoRepo.GetUserLoginInfo(user.UserLogin);

        if (userLoginCheck is null)
            throw new Exception("User not found");

        // Created once and used for the lockout check, for failed-attempt registration and for
        // clearing lockouts inside the transaction.
        var userIpLockOut = CreateUserIpLockOutRepository();

        DateTime utcNow = _dateTimeProvider.UtcNow;

        var userSession = UserSession;
        var isChangingOwnPassword = user.Id == userSession.UserId;
        
        // Anonymous callers and users acting on someone else are blocked while the target login is
        // locked out from the caller's IP; authenticated users changing their own password skip
        // this check.
        if (!userSession.IsAuthenticated || !isChangingOwnPassword)
        {
            if (await userIpLockOut.IsLockedOut(user.UserLogin, GetIPAddress()))
                throw HttpError.Unauthorized("Login required");
        }

        // When acting on another user, a caller whose account type is below 3 is refused if the
        // target has any account type. A caller with a null type passes, because a lifted
        // comparison with null is false.
        if (!isChangingOwnPassword) //If data is from the employee himself it is alright to change the password.
        {
            if (user.UserAccountType.HasValue && userSession.UserAccountType < 3)
                throw new Exception("You can only change the password on portal users.");
        }

        // LCID 1033 is used for message language when the user has no interface language set.
        int interfaceLCID = user.InterfaceLCID ?? 1033;

        // Path for setting someone else's password without knowing theirs: only external requests,
        // and only callers of type 2 or lower acting on targets with resource type 10.
        if (string.IsNullOrEmpty(request.CurrentPassword) && !isChangingOwnPassword && !Request.IsInProcessRequest()) //That means changing another user's password we accept no current password
        {
            // Check if we have access to that user's password
            if (user is null || userSession.UserAccountType is null || userSession.UserAccountType > 2 || user.ResourceTypeId != 10)
                throw new Exception("No access");

            // The target's type must rank numerically above the caller's: a type-2 caller can set
            // a type-3 target but not type 2 or 1. A target with no type passes because the
            // comparison is false.
            if (user.UserAccountType <= userSession.UserAccountType)
                throw new WorkBookMessageException(GetMessage(MessageEnum.eCannotResetPasswordForAnotherUser), MessageEnum.eCannotResetPasswordForAnotherUser);

            // When the password must be replaced at next login, it is written with utcNow where
            // the normal path passes the computed expiry, and the method returns early. It then
            // skips the LDAP check, lockout clearing and history logging below.
            if (request.ResetPassWordOnNextLogin == true)
            {
                await CheckPasswordRequiredFields(request.Password, interfaceLCID, user);
                await CreateTransactionAsync(async () => await _loginInfoRepo.ChangePassword(user.Id, request.Password, _passwordHasher, utcNow, utcNow));
                return true;
            }
        }

        // Raised after the privileged path, so a user without a login name can still get a
        // forced-reset password above.
        if (string.IsNullOrEmpty(user.UserLogin))
            throw new WorkBookMessageException(GetMessage(MessageEnum.eUsernameDoesNotExist, interfaceLCID), MessageEnum.eUsernameDoesNotExist);

        // Only users who have changed a password before, changing their own through an external
        // request, must prove the current password here.
        if (user.UserPWChangeDate.HasValue && !Request.IsInProcessRequest() && isChangingOwnPassword)
        {
            if (!userSession.IsAuthenticated) throw new Exception("No access"); // I don't think we'll ever throw this, I just like to be safe

            // The leak lookup runs only when the caller's company enables BlockLeakedPasswords, so
            // other companies make no outbound request.
            if (GetCompanyVariable<bool>(userSession.CompanyId, CompanyVariableEnum.BlockLeakedPasswords) && !PasswordLeakCheck(request.Password))
                throw new WorkBookMessageException(GetMessage(MessageEnum.eNewPasswordHasBeenFoundInPasswordLeakDatabase, interfaceLCID), MessageEnum.eNewPasswordHasBeenFoundInPasswordLeakDatabase);

            // if user is changing their own password
            // they were required to provide the current password
            // so we check if the password is correct

            bool isCurrentUsersPassword = false;

            // The stored form decides the check: a hashed credential is verified against its hash,
            // a plain-text one by direct comparison. A missing current password leaves the flag
            // false.
            if (!string.IsNullOrEmpty(request.CurrentPassword))
            {
                UserCredentialsInfo credentialsInfo = userLoginCheck.CredentialsInfo;

                if (credentialsInfo.UsesHashedPassword)
                    isCurrentUsersPassword = _passwordHasher.VerifyHashedPassword(credentialsInfo.HashedPassword, request.CurrentPassword).PasswordMatches;
                else if (credentialsInfo.UsesPlainTextPassword)
                    isCurrentUsersPassword = _passwordHasher.VerifyPlainTextPassword(credentialsInfo.PlainTextPassword, request.CurrentPassword).PasswordMatches;
            }

            // A user whose UserPWNewMethod is null is not asked for the current password; for
            // everyone else a missing or wrong one is refused.
            if (user.UserPWNewMethod is not null && !isCurrentUsersPassword)
            {
                // Only a password actually supplied counts as a failed attempt toward lockout; an
                // empty one just gets the error.
                if (!string.IsNullOrEmpty(request.CurrentPassword))
                    await userIpLockOut.RegisterFailedLogin(user.UserLogin, GetIPAddress(), Request);

                throw new WorkBookMessageException(GetMessage(MessageEnum.eCurrentPasswordIsNotCorrect, interfaceLCID), MessageEnum.eCurrentPasswordIsNotCorrect);
            }
        }

        // Supplying a current password while acting on another account is refused, so the
        // other-user path always goes through the rights checks above.
        if (!string.IsNullOrEmpty(request.CurrentPassword) && !isChangingOwnPassword)
            throw new WorkBookMessageException(GetMessage(MessageEnum.eNoAccessToChangePasswordForOthers), MessageEnum.eNoAccessToChangePasswordForOthers);

        // LDAP accounts are refused here, after rights and current-password checks, so an LDAP
        // user with a wrong current password still gets that error first.
        if (user.LDAPLogin)
            throw new WorkBookMessageException(GetMessage(MessageEnum.eCannotChangePasswordWhilstLdapAuthenticationIsEnabled, interfaceLCID), MessageEnum.eCannotChangePasswordWhilstLdapAuthenticationIsEnabled);

        // if we're resetting the password, we use default expiry behaviour
        var expiry = GetPasswordExpiryDate(utcNow);
        // Policy checks run before the transaction so nothing is written when the new password
        // breaks a rule or repeats a logged one.
        await CheckPasswordRequiredFields(request.Password, interfaceLCID, user);

        // The password write, lockout clearing, history row and session update commit or fail
        // together.
        await CreateTransactionAsync(async () =>
        {
            await _loginInfoRepo.ChangePassword(user.Id, request.Password, _passwordHasher, utcNow, expiry);

            await userIpLockOut.ClearAll(user.UserLogin);

            // Uses the credential loaded before the change, so the history row records the
            // password being replaced. A plain-text password is hashed first so the log never
            // stores plain text.
            var credentialsInfo = userLoginCheck.CredentialsInfo;
            HashedPassword performedPassword = null;

            if (credentialsInfo.UsesHashedPassword)
                performedPassword = credentialsInfo.HashedPassword;
            else if (credentialsInfo.UsesPlainTextPassword)
                performedPassword = _passwordHasher.HashPassword(credentialsInfo.PlainTextPassword);

            if (performedPassword is not null)
            {
                // log into resource's password history
                await Db.InsertAsync(new ResourcePasswordLog()
                {
                    ResourceId = user.Id,
                    ChangeDate = utcNow,
                    PasswordHash = performedPassword.Hash,
                    Salt = performedPassword.Salt
                });
            }

            // Only the caller's own session is updated; LastLoginDate is set to the change time
            // and saved back.
            if (isChangingOwnPassword)
            {
                userSession.LastLoginDate = utcNow;
                await Request.SaveSessionAsync(userSession);
            }
        });
        return true;
    }

    /// <summary>
    /// Returns date plus the configured maximum age, converted to a TimeSpan by
    /// UserCredentialsInfo.ConvertMaxPasswordAge.
    /// </summary>
    DateTime GetPasswordExpiryDate(DateTime date)
    {

        var systemVariable = GetSystemVariable<int>(SystemVariableEnum.ctmMaxPasswordAge);
        // Process the system variable into a timespan
        var maxPasswordAge = UserCredentialsInfo.ConvertMaxPasswordAge(systemVariable);

        // return the requested timespan based on the utc time
        return date.Add(maxPasswordAge);
    }

    /// <summary>
    /// Applies the system password policy in order: minimum length, digit, special character,
    /// letter case, then reuse of recent passwords. The first rule that fails throws with a message
    /// in the given language. The password must not be null, since its Length is read first.
    /// </summary>
    public async Task CheckPasswordRequiredFields(string password, int interfaceLCID, LoginResourceDTO changedUser)
    {

        int passwordLength = GetSystemVariable<int>(SystemVariableEnum.ctmPasswordLength);

        // A policy length of 8 refuses a 7-character password and accepts exactly 8.
        if (passwordLength > password.Length)
            throw new WorkBookMessageException(string.Format(GetMessage(MessageEnum.eNewPasswordsMustBeMoreThan, interfaceLCID), passwordLength), MessageEnum.eNewPasswordsMustBeMoreThan);

        bool mustContainNumber = GetSystemVariable<bool>(SystemVariableEnum.ctmPasswordNumbers);
        // Any single ASCII digit anywhere in the password satisfies the digit rule.
        if (mustContainNumber && !Regex.IsMatch(password, "[0-9]"))
            throw new WorkBookMessageException(string.Format(GetMessage(MessageEnum.eNewPasswordsMustContainNumbers, interfaceLCID), mustContainNumber), MessageEnum.eNewPasswordsMustContainNumbers);

        bool mustContainSpecials = GetSystemVariable<bool>(SystemVariableEnum.ctmPasswordSpecial);
        // Met when any character in the bracketed punctuation class appears.
        if (mustContainSpecials && !Regex.IsMatch(password, @"[~`!#$%^&*()-+=?|\/,;:]"))
            throw new WorkBookMessageException(string.Format(GetMessage(MessageEnum.eNewPasswordsMustContainSpecials, interfaceLCID), mustContainSpecials), MessageEnum.eNewPasswordsMustContainSpecials);

        int mustContainCases = GetSystemVariable<int>(SystemVariableEnum.ctmPasswordCases);
        // The case setting is 1 for a lowercase letter, 2 for an uppercase letter and 3 for both;
        // any other value skips case checks. char.IsLower and char.IsUpper also count non-ASCII
        // letters.
        if (mustContainCases == 1)
        {
            if (!password.Any(c => char.IsLower(c)))
                throw new WorkBookMessageException(string.Format(GetMessage(MessageEnum.eNewPasswordsMustContainLowerCase, interfaceLCID), mustContainSpecials), MessageEnum.eNewPasswordsMustContainLowerCase);
        }
        if (mustContainCases == 2)
        {
            if (!password.Any(c => char.IsUpper(c)))
                throw new WorkBookMessageException(string.Format(GetMessage(MessageEnum.eNewPasswordsMustContainUpperCase, interfaceLCID), mustContainSpecials), MessageEnum.eNewPasswordsMustContainUpperCase);
        }

        if (mustContainCases == 3)
        {
            if (!password.Any(c => char.IsLower(c)) || !password.Any(c => char.IsUpper(c)))
                throw new WorkBookMessageException(string.Format(GetMessage(MessageEnum.ePasswordsMustContainUpperAndLowerCase, interfaceLCID), mustContainSpecials), MessageEnum.ePasswordsMustContainUpperAndLowerCase);
        }

        // If we've configured previous password check
        int passwordHistoryPolicy = GetSystemVariable<int>(SystemVariableEnum.ctmPasswordHistoryPolicy);
        // A policy of N compares the new password with the N newest history rows of this user, for
        // example 3 checks the last three; 0 or less skips the comparison.
        if (passwordHistoryPolicy > 0)
        {
            //Get the list of previous passwords and take the required amount based on the system variable
            var passwordHistory = await Db.SelectAsync(
                Db.From<ResourcePasswordLog>()
                    .Take(passwordHistoryPolicy)
                    .Where(x => x.ResourceId == changedUser.Id)
                    .OrderByDescending(x => x.ChangeDate));

            //compare each one to the new password to see if we're trying to reuse and error if we are
            foreach (var log in passwordHistory)
            {
                // The hashing method comes from the user's current setting and is applied to every
                // history row: 1 means PBKDF2 and anything else BCrypt.
                PasswordHashingMethod passwordHashingMethod = changedUser.UserPasswordHashingMethod == 1 ? PasswordHashingMethod.PBKDF2 : PasswordHashingMethod.BCrypt;

                // A null logged hash becomes an empty string, and rows without a salt pass a null
                // salt along.
                HashedPassword hp = new HashedPassword(log.PasswordHash ?? string.Empty, log.Salt, passwordHashingMethod);


                // A match with any of the selected rows throws, with the policy count filled into
                // the message.
                if (_passwordHasher.VerifyHashedPassword(hp, password).PasswordMatches)
                    throw new WorkBookMessageException(
                        string.Format(GetMessage(MessageEnum.eNewPasswordMustBeDifferentFromPastPasswords, interfaceLCID),
                            passwordHistoryPolicy), MessageEnum.eNewPasswordMustBeDifferentFromPastPasswords);
            }
        }
    }

    /// <summary>
    /// Flat set of per-company permission flags keyed by CompanyId.
    /// </summary>
    public class EmployeeCompanyAccess
    {
        public int CompanyId { get; set; }
        public bool AllowLogin { get; set; }
        public bool AllowTime { get; set; }
        public bool AllowMileage { get; set; }
        public bool AllowMaterial { get; set; }
        public bool AllowSubsistence { get; set; }
        public bool AllowExpense { get; set; }
        public bool AllowVoucherRegistration { get; set; }
        public bool AllowJobAccess { get; set; }
        public bool AllowJobCreate { get; set; }
        public bool AllowJobStatus0 { get; set; }
        public bool AllowJobStatus1 { get; set; }
        public bool AllowJobStatus2 { get; set; }
        public bool AllowJobStatus3 { get; set; }
        public bool AllowJobStatus4 { get; set; }
        public bool AllowJobStatus5 { get; set; }
        public bool AllowEmployeeSetup { get; set; }
        public bool AllowFinance { get; set; }
        public bool AllowEmployee { get; set; }
        public bool AllowPipelineAccess { get; set; }
    }

    /// <summary>
    /// Returns the employee's company access rows projected to the permission columns, keyed by
    /// CompanyId. An employee with no rows gives an empty dictionary; two rows for one company
    /// would make ToDictionary throw.
    /// </summary>
    private async Task<Dictionary<int, EmployeeCompany>> employeeCompanyAccess(int EmployeeId)
    {
        var query = Db.From<EmployeeCompany>()
                .Where(x => x.EmployeeId == EmployeeId)
                .Select(x => new
                {
                    CompanyId = x.CompanyId,
                    AllowEmployee = x.AllowEmployee,
                    AllowEmployeeSetup = x.AllowEmployeeSetup,
                    AllowExpense = x.AllowExpense,
                    AllowFinance = x.AllowFinance,
                    AllowJobAccess = x.AllowJobAccess,
                    AllowJobCreate = x.AllowJobCreate,
                    AllowJobStatus0 = x.AllowJobStatus0,
                    AllowJobStatus1 = x.AllowJobStatus1,
                    AllowJobStatus2 = x.AllowJobStatus2,
                    AllowJobStatus3 = x.AllowJobStatus3,
                    AllowJobStatus4 = x.AllowJobStatus4,
                    AllowJobStatus5 = x.AllowJobStatus5,
                    AllowLogin = x.AllowLogin,
                    AllowMaterial = x.AllowMaterial,
                    AllowMileage = x.AllowMileage,
                    AllowPipelineAccess = x.AllowPipelineAccess,
                    AllowSubsistence = x.AllowSubsistence,
                    AllowTime = x.AllowTime,
                    AllowVoucherRegistration = x.AllowVoucherRegistration,
                    AllowSettingAccess = x.AllowSettingAccess
                });

        var access = await Db.SelectAsync(query);

        return access.ToDictionary(x => x.CompanyId, x => x);
    }

    [Authenticate]
    public async Task<Dictionary<int, EmployeeCompany>> Get(EmployeeCompanyAccessRequest request)
    {
        // Always the caller's own id; the request carries nothing that selects another employee.
        return await employeeCompanyAccess(UserSession.UserId);
    }

    /// <summary>
    /// Checks the allow list for one account type and address and keeps only the login and
    /// 2FA-bypass flags.
    /// </summary>
    async Task<IPWhitelistTestVisualization> CheckIPWhitelist(UserAccountType? userAccountType, System.Net.IPAddress remoteIp)
    {
        var result = await new IPAllowList(this).GetFor(userAccountType, remoteIp);
        return new IPWhitelistTestVisualization() { AllowLogin = result.AllowLogin, Disable2FA = result.Disable2FA };
    }

    /// <summary>
    /// Accepts anything IPNetwork2.TryParse accepts, so network ranges as well as single addresses;
    /// other text throws a message exception.
    /// </summary>
    void checkIp(string ip)
    {
        if(!IPNetwork2.TryParse(ip, out var net))
            throw new WorkBookMessageException("Invalid IP address");
    }

    [Route("/auth/ipwhitelist/check", Verbs = "GET", Summary = "Checks what usertypes can connect with the current settings.")]
    public class IPWhitelistConnectionRequest : IReturn<IPWhitelistConnectionTestVisualization>
    {
        public string IPAddress { get; set; }
    }

    /// <summary>
    /// Shows which user types would be allowed to log in, and which would skip 2FA, from a given
    /// address or from the caller's own.
    /// </summary>
    [Authenticate]
    [ServiceStack.RequiredRole("2")]
    public async Task<IPWhitelistConnectionTestVisualization> Get(IPWhitelistConnectionRequest request)
    {
        await CheckAccessToSettings();

        System.Net.IPAddress ipaddress = null;
        // An empty address means the caller's; a non-empty one that does not parse is refused with
        // the text echoed back.
        if (!string.IsNullOrEmpty(request.IPAddress) && !System.Net.IPAddress.TryParse(request.IPAddress, out ipaddress))
            throw new WorkBookMessageException("Invalid IP address: {0}".Fmt(request.IPAddress));

        ipaddress ??= GetIPAddress();

        var admin = await CheckIPWhitelist(UserAccountType.administrator, ipaddress);
        var advancedUser = await CheckIPWhitelist(UserAccountType.advancedUser, ipaddress);
        var basicUser = await CheckIPWhitelist(UserAccountType.basicUser, ipaddress);
        // A null account type is the contact case.
        var contact = await CheckIPWhitelist(null, ipaddress);

        return new IPWhitelistConnectionTestVisualization()
        {
            IPAddress = ipaddress.ToString(),
            // Administrator
            AllowAdministratorLogin = admin.AllowLogin,
            Disable2FAAdministrator = admin.Disable2FA,
            // AdvancedUser
            AllowAdvancedUserLogin = advancedUser.AllowLogin,
            Disable2FAAdvancedUser = advancedUser.Disable2FA,
            // BasicUser
            AllowBasicUserLogin = basicUser.AllowLogin,
            Disable2FABasicUser = basicUser.Disable2FA,
            // Contact
            AllowContactLogin = contact.AllowLogin,
            Disable2FAContact = contact.Disable2FA,
        };
    }

    [Route("/auth/ipwhitelist", Verbs = "GET", Summary = "Gets the ipwhitelist settings.")]
    public class IPWhitelistRequest : IReturn<List<IPWhitelist>>
    {
    }

    [Authenticate]
    [ServiceStack.RequiredRole("2")]
    public async Task<List<IPWhitelist>> Get(IPWhitelistRequest request)
    {
        // Returns every allow-list row after the settings access check.
        await CheckAccessToSettings();
        return await Db.SelectAsync<IPWhitelist>();
    }

    [Route("/auth/ipwhitelist", Verbs = "PUT", Summary = "Creates a ipwhitelist settings.")]
    public class IPWhitelistPutRequest : IReturn<IPWhitelist>
    {
        [ApiMember(Name = "NetworkAddress", Description = "NetworkAddress", ParameterType = "query", DataType = "string", IsRequired = true)]
        public string NetworkAddress { get; set; }
        [ApiMember(Name = "AllowAdministratorLogin", Description = "AllowAdministratorLogin", ParameterType = "query", DataType = "boolean", IsRequired = true)]
        public bool AllowAdministratorLogin { get; set; }
        [ApiMember(Name = "AllowAdvancedUserLogin", Description = "AllowAdvancedUserLogin", ParameterType = "query", DataType = "boolean", IsRequired = true)]
        public bool AllowAdvancedUserLogin { get; set; }
        [ApiMember(Name = "AllowBasicUserLogin", Description = "AllowBasicUserLogin", ParameterType = "query", DataType = "boolean", IsRequired = true)]
        public bool AllowBasicUserLogin { get; set; }
        [ApiMember(Name = "AllowContactLogin", Description = "AllowContactLogin", ParameterType = "query", DataType = "boolean", IsRequired = true)]
        public bool AllowContactLogin { get; set; }
    }

    /// <summary>
    /// Adds an allow-list entry after the settings access check and address validation, and returns
    /// it with the new database id.
    /// </summary>
    [Authenticate]
    [ServiceStack.RequiredRole("2")]
    public async Task<IPWhitelist> Put(IPWhitelistPutRequest request)
    {
        await CheckAccessToSettings();
        checkIp(request.NetworkAddress);
        var value = new IPWhitelist
        {
            NetworkAddress = request.NetworkAddress,
            AllowAdministratorLogin = request.AllowAdministratorLogin,
            AllowAdvancedUserLogin = request.AllowAdvancedUserLogin,
            AllowBasicUserLogin = request.AllowBasicUserLogin,
            AllowContactLogin = request.AllowContactLogin
        };
        // selectIdentity makes InsertAsync return the generated id as a long, which is cast to int
        // and put on the returned object.
        var id = (int)await Db.InsertAsync(value, selectIdentity: true);
        value.Id = id;
        return value;
    }
    
    [Route("/auth/ipwhitelist", Verbs = "PATCH", Summary = "Updates a ipwhitelist setting.")]
    public class IPWhitelistPatchRequest : IReturn<IPWhitelist>
    {
        [ApiMember(Name = "Patch", ParameterType = "query", DataType = "Dictionary<string,string> ", IsRequired = true, Description = "Patch object")]
        public Dictionary<string, string> Patch { get; set; }
    }

    [Authenticate]
    [ServiceStack.RequiredRole("2")]
    public async Task<IPWhitelist> Patch(IPWhitelistPatchRequest request)
    {
        await CheckAccessToSettings();
        // The patch dictionary is applied to the stored row first, so the address is validated as
        // it will be saved, before Execute writes anything.
        var po = await this.PatchObject<IPWhitelist>(_userSessionProvider, request.Patch);
        checkIp(po.Current.NetworkAddress);
        await po.Execute(true);
        return po.Current;
    }

    [Route("/auth/ipwhitelist", Verbs = "DELETE", Summary = "Delete a ipwhitelist setting.")]
    public class IPWhitelistDeleteRequest : IReturn<bool>
    {
        [ApiMember(Name = "Id", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "query", Description="The Id of the ipwhitelist setting.")]
        public int Id { get; set; }
    }

    [Authenticate]
    [ServiceStack.RequiredRole("2")]
    public async Task<bool> Delete(IPWhitelistDeleteRequest request)
    {
        await CheckAccessToSettings();
        // Returns true whether or not a row with that id existed.
        await Db.DeleteByIdAsync<IPWhitelist>(request.Id);
        return true;
    }

    [Route("/auth/twofactor/code/", Verbs = "GET")]
    [DisableTokenCheck]
    public class GetTwoFactorKeyRequest : IReturn<TwoFactorSetupData>
    {

    }

    /// <summary>
    /// Creates a new TOTP secret and provisioning URL for the caller without storing them; the
    /// client must send the key back with a valid token to the enable endpoint.
    /// </summary>
    [Authenticate]
    public async Task<TwoFactorSetupData> Get(GetTwoFactorKeyRequest request)
    {
        // The parse result is ignored: a missing or invalid application URL leaves serverIssuer
        // null, and that null goes to the secret generator.
        _ = Uri.TryCreate(GetSystemVariable<string>(SystemVariableEnum.ctmApplicationUrl), UriKind.Absolute, out var serverIssuer);

        var (url, key) = new TotpVerifier(_dateTimeProvider).GenerateSecret(UserSession.UserName, serverIssuer);

        return new TwoFactorSetupData()
        {
            URL = url.ToString(),
            Key = key
        };
    }

    [Route("/auth/twofactor/enabled/", Verbs = "GET", Summary = "Checks if the user has twofactor enabled")]
    public class GetTwoFactorIsEnabledRequest : IReturn<bool>
    {
        [ApiMember(Name = "Id", IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "query", Description = "The Id of the resource you want to check for, if not the current user - admin only.")]
        public int? Id { get; set; }
    }

    /// <summary>
    /// Enabled means the user's stored TOTP secret is non-empty.
    /// </summary>
    [Authenticate]
    public async Task<bool> Get(GetTwoFactorIsEnabledRequest request)
    {
        int userId;

        // Only type-1 callers may ask about another resource; for anyone else a supplied Id is
        // ignored and their own status is returned.
        if (request.Id.HasValue && UserSession.UserAccountType == 1)
            userId = request.Id.Value;
        else
            userId = UserSession.UserId;

        var secretKey = await Db.ScalarAsync<string>(
            Db.From<LoginResourceDTO>()
              .Where(x => x.Id == userId)
              .Select(x => x.TOTPSecretKey));

        var tfaIsEnabled = !string.IsNullOrEmpty(secretKey);

        return tfaIsEnabled;
    }

    [Route("/auth/twofactor/disable/", Verbs = "POST", Summary = "Disables two-factor authentication for the current user")]
    public class DisableTwoFactorAuthenticationRequest : IReturn<bool>
    {

    }

    /// <summary>
    /// Removes the caller's TOTP secret; a caller without one gets an error instead of a no-op.
    /// </summary>
    [Authenticate]
    public async Task<bool> Post(DisableTwoFactorAuthenticationRequest request)
    {
        var currentSecretKey = await Db.ScalarAsync<string>(
            Db.From<LoginResourceDTO>()
              .Where(x => x.Id == UserSession.UserId)
              .Select(x => x.TOTPSecretKey));

        if (string.IsNullOrEmpty(currentSecretKey))
            throw new WorkBookMessageException(GetMessage(MessageEnum.eResourceDoesNotHaveTwoFactorEnabled), MessageEnum.eResourceDoesNotHaveTwoFactorEnabled);

        // Only the TOTPSecretKey column of the caller's own row is set to null; other fields of
        // the new object are not written.
        await Db.UpdateOnlyFieldsAsync(
            new LoginResourceDTO { TOTPSecretKey = null },
            x => x.TOTPSecretKey,
            x => x.Id == UserSession.UserId
        );

        return true;
    }


    [Route("/auth/twofactor/enable/", Verbs = "POST", Summary = "Enables two-factor authentication for the current user")]
    [DisableTokenCheck]
    public class EnableTwoFactorAuthenticationRequest : IReturn<bool>
    {
        [ApiMember(Name = "SecretKey", Description = "The two-factor authentication key", ParameterType = "query", DataType = "string", IsRequired = true)]
        public string SecretKey { get; set; }

        [ApiMember(Name = "Token", Description = "The token for the authentication key", ParameterType = "query", DataType = "string", IsRequired = true)]
        public string Token { get; set; }
    }

    /// <summary>
    /// Stores a secret from the setup call once a token generated from it verifies. Callers who
    /// already have a secret, or who leave out the token or key, are refused first.
    /// </summary>
    [Authenticate]
    public async Task<bool> Post(EnableTwoFactorAuthenticationRequest request)
    {
        var currentSecretKey = await Db.ScalarAsync<string>(
            Db.From<LoginResourceDTO>()
              .Where(x => x.Id == UserSession.UserId)
              .Select(x => x.TOTPSecretKey));

        if (!string.IsNullOrEmpty(currentSecretKey))
            throw new WorkBookMessageException(GetMessage(MessageEnum.eResourceAlreadyHasTwoFactorEnabled), MessageEnum.eResourceAlreadyHasTwoFactorEnabled);

        if (string.IsNullOrEmpty(request.Token) || string.IsNullOrEmpty(request.SecretKey))
            throw new WorkBookMessageException(GetMessage(MessageEnum.eTwoFactorTokenMissing), MessageEnum.eTwoFactorTokenMissing);

        // The token is checked against the submitted key, not a stored one, since nothing is
        // stored until this check passes.
        var (validToken, counter) = new TotpVerifier(_dateTimeProvider).VerifyOneTimeToken(request.Token, request.SecretKey);

        if (!validToken)
            throw new WorkBookMessageException(GetMessage(MessageEnum.eTwoFactorTokenIncorrect), MessageEnum.eTwoFactorTokenIncorrect);

        // A verified token marks the session as two-factor authenticated, and the session is saved
        // before the key is written to the database.
        UserSession.IsAuthenticated = true;
        UserSession.TwoFactorAuthenticated = true;

        await this.SaveSessionAsync(UserSession);

        // Only the TOTPSecretKey column of the caller's row is updated, with the key the client
        // sent.
        await Db.UpdateOnlyFieldsAsync(
            new LoginResourceDTO { TOTPSecretKey = request.SecretKey },
            x => x.TOTPSecretKey,
            x => x.Id == UserSession.UserId
        );

        return true;
    }

    #endregion

    /// <summary>
    /// Check whether the service should be considered healthy
    /// </summary>
    [Route("/healthcheck", "GET", Summary = "Check if the system is healthy.",
         Notes = "Will return Status OK if everything is ok, or Status FAILED and the errors.")]
    public class HealthCheckRequest : IReturn<HealthCheckStatusVisualization>
    {
    }

    /// <summary>
    /// Reports OK only when a version row can be read and the host recorded no start-up errors;
    /// otherwise FAILED, with the error count, the errors when there are any, and a database
    /// message.
    /// </summary>
    public async Task<HealthCheckStatusVisualization> Get(HealthCheckRequest request)
    {
        var status = new HealthCheckStatusVisualization();
        try
        {
            // First throws when the version table is empty, and any database error throws too;
            // both end in the catch below, which reports the connection as failed.
            var test = (await Db.SelectAsync(Db.From<WorkBookVersion>())).First();
            // Start-up errors are read from the app host, so a running service can still report
            // FAILED for problems from initialization.
            var hasInitializationErrors = HostContext.AppHost.StartUpErrors.Count() > 0;
            var databaseConnectionIsWorking = test is not null;
            if (databaseConnectionIsWorking && !hasInitializationErrors)
                status.Status = "OK";
            else
            {
                // Reached when start-up errors exist or the first row is null; the database
                // message tells which of the two it is.
                status.Status = "FAILED";
                status.StartUpErrorsCount = HostContext.AppHost.StartUpErrors.Count();
                if (hasInitializationErrors)
                {
                    status.StartUpErrors = HostContext.AppHost.StartUpErrors;
                }
                if (!databaseConnectionIsWorking)
                    status.DatabaseConnection = "Database connection failed";
                else
                    status.DatabaseConnection = "Database connection succeeded.";
            }
            return status;
        }
        catch
        {
            // Any exception counts as a database failure, and start-up errors are still added so
            // both causes show in one reply.
            status.Status = "FAILED";
            status.DatabaseConnection = "Database connection failed.";
            status.StartUpErrorsCount = HostContext.AppHost.StartUpErrors.Count();
            if (HostContext.AppHost.StartUpErrors.Count() > 0)
                status.StartUpErrors = HostContext.AppHost.StartUpErrors;

            return status;
        }
    }
}
