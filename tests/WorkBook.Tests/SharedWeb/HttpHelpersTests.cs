/*
 * Checks two ServiceStack response helpers against a real ASP.NET Core response. A DispatchProxy
 * stands in for IResponse and gives out only the wrapped HttpResponse, so whatever DisableCaching
 * and SetCookieAccessibleClientSide write lands in a DefaultHttpContext whose headers the test
 * then reads back.
 */
using System;
using System.Reflection;
using Microsoft.AspNetCore.Http;
using ServiceStack.Web;
using WorkBook.Shared.Web;
using Xunit;

namespace WorkBook.Tests.SharedWeb;

public class HttpHelpersTests
{
    /// <summary>An IResponse over an ASP.NET Core response; only OriginalResponse is answered.</summary>
    public class ResponseProxy : DispatchProxy
    {
        public HttpResponse Original;

        /// <summary>
        /// Any member other than the OriginalResponse getter throws, so a helper that needs another
        /// IResponse member makes the test fail instead of silently doing nothing.
        /// </summary>
        protected override object Invoke(MethodInfo targetMethod, object[] args) =>
            targetMethod.Name == "get_OriginalResponse" ? Original : throw new NotSupportedException(targetMethod.Name);
    }

    private static (IResponse, HttpContext) Create()
    {
        var context = new DefaultHttpContext();
        var response = DispatchProxy.Create<IResponse, ResponseProxy>();
        ((ResponseProxy)(object)response).Original = context.Response;
        return (response, context);
    }

    [Fact]
    public void CachingIsSwitchedOffAndCookieIsReadableByScripts()
    {
        var (response, context) = Create();

        response.DisableCaching();
        response.SetCookieAccessibleClientSide("ResponseId", "42", TimeSpan.FromMinutes(5));

        Assert.Equal("no-store", context.Response.Headers.CacheControl.ToString());
        var cookie = context.Response.Headers.SetCookie.ToString();
        Assert.Contains("ResponseId=42", cookie);
        // Five minutes is 5 × 60 = 300 seconds, the max-age the cookie must carry.
        Assert.Contains("max-age=300", cookie);
        Assert.DoesNotContain("httponly", cookie, StringComparison.OrdinalIgnoreCase);
    }
}
