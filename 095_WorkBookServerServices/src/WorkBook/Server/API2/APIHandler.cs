/*
 * Passes every HTTP request this handler receives to the shared APIManager instance, which does
 * all lookup, dispatch and response writing.
 */
namespace WorkBook.Server.API2
{
    using System.Web;

    public class APIHandler : System.Web.IHttpHandler
    {
        #region IHttpHandler Members

        public bool IsReusable
        {
            get { return true; }
        }

        public void ProcessRequest(HttpContext context)
        {
            WorkBook.Server.API2.APIManager.Instance.ProcessAPIRequest(context);
        }

        #endregion
    }

}
