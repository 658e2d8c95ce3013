/*
 * Builds the absolute base URL of the folder holding the current request path.
 */
using Microsoft.AspNetCore.Http;

namespace WorkBook.RestService.Core.Pages.CustomMetadata;

internal static class Extensions
{
    // ReSharper disable once InconsistentNaming
    public static string GetParentBaseUrl(this HttpRequest request)
    {
        if (request.Path.Value == null)
        {
            throw new InvalidOperationException("Invalid request path");
        }
        // For path "/pages/item" the parent is "/pages/"; with no slash, LastIndexOf gives -1 and
        // the parent is empty.
        var parent = request.Path.Value.Substring(0, request.Path.Value.LastIndexOf('/') + 1);
        var url = $"{request.Scheme}://{request.Host}{request.PathBase}{parent}";
        return url;
    }
}
