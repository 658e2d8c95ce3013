/*
 * A response filter for classes or methods that adds a Cache-Control header telling clients not to
 * cache or store the response.
 */
using ServiceStack;
using ServiceStack.Web;
using System;

namespace WorkBook.RestEngine
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method)]
    public class NoCacheAttribute : ResponseFilterAttribute
    {
        public override void Execute(IRequest req, IResponse res, object responseDto)
        {
            res.AddHeader(HttpHeaders.CacheControl, "no-cache, no-store");
        }
    }
}
