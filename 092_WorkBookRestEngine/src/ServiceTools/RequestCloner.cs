/*
 * Builds a new BasicRequest from an existing request so that work can be run as a nested call. It
 * sets the given verb and copies the source's absolute URI, headers, cookies, items and request
 * attributes. It raises a "Level" item by one to record the nesting depth. When a cancel token is
 * supplied, it stores that token in the X-Tag header.
 */
using System.Collections.Generic;
using System.Linq;
using ServiceStack;
using ServiceStack.Host;
// using ServiceStack.Metadata; (not in the ServiceStack stand-in; nothing of it is used here)
using ServiceStack.Web;

namespace WorkBook.RestEngine.ServiceTools;

public class RequestCloner
{
    public BasicRequest CloneRequest(IRequest source, ISuppressedChannelsAccessor suppressedChannelsAccessor,
        object request, string verb, string cancelToken = null)
    {
        var clonedReq = new BasicRequest();

        clonedReq.Verb = verb;
        // With no source request, the clone has only the verb and an optional cancel token, and it
        // gets no "Level" item.
        if (source != null)
        {
            clonedReq.AbsoluteUri = source.AbsoluteUri;
            CopyHeaders(source, clonedReq);
            clonedReq.Cookies = new Dictionary<string, System.Net.Cookie>(source.Cookies);   
            foreach (var kvp in source.Items)
            {
                clonedReq.Items.Add(kvp.Key, kvp.Value);
            }

            var suppressedChannels = suppressedChannelsAccessor.GetSuppressedChannels();
            if (suppressedChannels.Any())
            {
                source.Items["SuppressedChannels"] = suppressedChannels;
            }
            
            // The stored "Level" must be an int, or this cast throws. A source at Level 2 gives a
            // clone at 3, and a source with no Level gives 1.
            var currentLevel = source.Items.ContainsKey("Level") ? (int)source.Items["Level"] : 0;
            clonedReq.Items["Level"] = currentLevel + 1;
            clonedReq.RequestAttributes = source.RequestAttributes;
        }

        // The token is written only when the headers copied from the source hold no X-Tag, so a
        // tag that is already present wins.
        if (!string.IsNullOrEmpty(cancelToken))
        {
            if (clonedReq.Headers[HttpHeaders.XTag] == null)
                clonedReq.Headers[HttpHeaders.XTag] = cancelToken;
        }

        return clonedReq;
    }
    
    /// <summary>
    /// Copies headers key by key, overwriting any key that already exists on the target. A source
    /// with a null header collection copies nothing.
    /// </summary>
    private static void CopyHeaders(IRequest source, BasicRequest target)
    {
        var allKeys = source.Headers?.AllKeys;
        foreach (var key in allKeys ?? Enumerable.Empty<string>())
        {
            target.Headers[key] = source.Headers[key];
        }
    }
}
