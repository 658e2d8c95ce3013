// Stand-in for ServiceStack's metadata page, which lists the operations the host serves (no
// registry serves ServiceStack).
using System.Linq;
using System.Reflection;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using ServiceStack.Web;

namespace ServiceStack.Host
{
    public static class MetadataPage
    {
        /// <summary>Operations excluded from the metadata, or whose [Restrict] hides them from this request, are left out.</summary>
        private static bool IsVisible(Operation operation, IRequest httpReq)
        {
            var exclude = operation.RequestType.GetCustomAttribute<ExcludeAttribute>(true)
                ?? operation.ServiceType?.GetCustomAttribute<ExcludeAttribute>(true);
            if (exclude != null && (exclude.Feature & Feature.Metadata) == Feature.Metadata)
                return false;

            var restrict = operation.RequestType.GetCustomAttribute<RestrictAttribute>(true)
                ?? operation.ServiceType?.GetCustomAttribute<RestrictAttribute>(true);
            return restrict == null || restrict.CanShowTo(httpReq.RequestAttributes);
        }

        /// <summary>An HTML page naming the service and each operation with its routes.</summary>
        public static async Task WriteAsync(ServiceStackHost appHost, IRequest httpReq, IResponse httpRes)
        {
            var sb = new StringBuilder();
            var title = WebUtility.HtmlEncode(appHost.ServiceName);
            sb.Append("<!DOCTYPE html>\n<html><head><meta charset=\"utf-8\"><title>").Append(title).Append("</title></head><body>\n");
            sb.Append("<h1>").Append(title).Append("</h1>\n");
            sb.Append("<p>The following operations are supported.</p>\n<ul class=\"operations\">\n");
            foreach (var operation in appHost.Metadata.Operations.Where(o => IsVisible(o, httpReq)).OrderBy(o => o.Name))
            {
                sb.Append("<li><span class=\"operation\">").Append(WebUtility.HtmlEncode(operation.Name)).Append("</span>");
                var routes = operation.Routes.Select(r => r.ToString()).ToList();
                if (routes.Count > 0)
                    sb.Append(" <span class=\"routes\">").Append(WebUtility.HtmlEncode(string.Join("; ", routes))).Append("</span>");
                sb.Append("</li>\n");
            }
            sb.Append("</ul>\n</body></html>\n");

            var bytes = Encoding.UTF8.GetBytes(sb.ToString());
            httpRes.StatusCode = (int)HttpStatusCode.OK;
            httpRes.ContentType = MimeTypes.Html + "; charset=utf-8";
            httpRes.SetContentLength(bytes.Length);
            await httpRes.OutputStream.WriteAsync(bytes, 0, bytes.Length).ConfigureAwait(false);
            await httpRes.CloseAsync().ConfigureAwait(false);
        }
    }
}
