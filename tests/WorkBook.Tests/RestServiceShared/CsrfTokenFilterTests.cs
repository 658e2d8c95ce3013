/*
 * Each test builds a request through Filter, runs the CSRF filter once and inspects the returned
 * context and the flag. The flag shows whether the filter called the next delegate. Filter turns
 * UseCSRFToken on, sets the verb, the optional cookie and header, and a session signed in as user
 * 5 with the given auth provider.
 */
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Net;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.Host;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Shared.Configuration;
using WorkBook.RestService.Shared.GlobalFiltering;
using WorkBook.RestService.Shared.GlobalFilters;
using Xunit;

namespace WorkBook.Tests.RestServiceShared;

/// <summary>
/// The request pipeline's CSRF rule (059 CsrfTokenFilter, the global request filter the composition root
/// registers): with UseCSRFToken on, a signed-in user's changing request must carry the CSRF cookie and the same
/// value in the CSRF-Token header.
/// </summary>
public class CsrfTokenFilterTests
{
    /// <summary>
    /// authProvider defaults to "credentials"; passing "apikey" shows how the filter treats an
    /// API-key sign-in.
    /// </summary>
    private static async Task<(GlobalRequestFiltersContext context, bool passedOn)> Filter(string verb, string cookie, string header, string authProvider = "credentials")
    {
        // Only UseCSRFToken is set here; ApplicationSettings.Defaults supplies every other
        // setting.
        var settings = new NameValueCollection { ["UseCSRFToken"] = "true" };
        IGlobalRequestFilter filter = new CsrfTokenFilter(new ApplicationSettings(settings, ApplicationSettings.Defaults));
        var request = new BasicRequest(new object()) { Verb = verb };
        // A null argument adds no cookie at all, which is different from a cookie with an empty
        // value.
        if (cookie != null)
            request.Cookies["CSRF-Token"] = new Cookie("CSRF-Token", cookie);
        if (header != null)
            request.Headers["CSRF-Token"] = header;
        var context = new GlobalRequestFiltersContext
        {
            HttpRequest = request,
            HttpResponse = new BasicResponse(request),
            RequestDto = request.Dto,
            UserSession = new WorkBookUserSession { UserId = 5, AuthProvider = authProvider },
        };
        // passedOn becomes true only if the filter invokes the next delegate, so it stays false
        // when the filter ends the request itself.
        var passedOn = false;
        await filter.Handle(context, _ => { passedOn = true; return Task.CompletedTask; });
        return (context, passedOn);
    }

    [Fact]
    public async Task A_changing_request_without_the_token_or_with_another_token_is_refused()
    {
        // The POST without a cookie or header must fail with "Token not found", while the PUT
        // whose cookie "abc" differs from its header "xyz" must fail with "No matching tokens!".
        var (missing, missingPassed) = await Filter("POST", cookie: null, header: null);
        var (other, otherPassed) = await Filter("PUT", cookie: "abc", header: "xyz");

        Assert.True(missing.EndRequest);
        Assert.False(missingPassed);
        Assert.Equal(403, missing.HttpResponse.StatusCode);
        Assert.Equal("Token not found", missing.HttpResponse.StatusDescription);
        Assert.True(other.EndRequest);
        Assert.Equal("No matching tokens!", other.HttpResponse.StatusDescription);
    }

    [Fact]
    public async Task Matching_tokens_reads_and_api_key_sign_ins_pass_on()
    {
        // Three requests pass: a POST whose cookie and header match, a GET that carries neither,
        // and a POST that carries neither but was signed in through apikey.
        Assert.True((await Filter("POST", cookie: "abc", header: "abc")).passedOn);
        Assert.True((await Filter("GET", cookie: null, header: null)).passedOn);
        Assert.True((await Filter("POST", cookie: null, header: null, authProvider: "apikey")).passedOn);
    }
}
