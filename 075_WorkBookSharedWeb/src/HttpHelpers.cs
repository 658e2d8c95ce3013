/*
 * Extension methods that reach the ASP.NET Core response underneath a ServiceStack response to
 * turn off body buffering, forbid caching and set cookies that page script can read.
 */
using System;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Http.Features;
using ServiceStack;
using ServiceStack.Web;

namespace WorkBook.Shared.Web;

public static class HttpHelpers
{
    /// <summary>
    /// The null-conditional call makes this do nothing when no response body feature is registered.
    /// </summary>
    public static void DisableBuffering(this IResponse response) =>
        GetCoreResponse(response).HttpContext.Features.Get<IHttpResponseBodyFeature>()?.DisableBuffering();

    public static void DisableCaching(this IResponse response) =>
        GetCoreResponse(response).Headers.CacheControl = "no-store";

    /// <summary>
    /// `as` yields null, not a cast exception, when the wrapped response is of another type.
    /// </summary>
    private static HttpResponse GetCoreResponse(IResponse response) =>
        response.OriginalResponse as HttpResponse;

    /// <summary>
    /// HttpOnly false exposes the cookie to client script.
    /// </summary>
    public static void SetCookieAccessibleClientSide(this IResponse response, string name, string value, TimeSpan maxAge) =>
        GetCoreResponse(response).Cookies.Append(name, value, new()
        {
            HttpOnly = false,
            MaxAge = maxAge,
        });
}
