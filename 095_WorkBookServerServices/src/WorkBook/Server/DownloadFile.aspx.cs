/*
 * Sends authenticated users a download in two ways: it streams a file from disk when a path and
 * file name are given, or it returns posted text as an attachment. Path and name come from request
 * parameters, and posted form fields override them. A file is opened only if its resolved full
 * path lies inside the FileStore folder. Both branches write to the same response, which is closed
 * at the end whether or not anything was sent.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.IO;

namespace WorkBook.Server
{
	public partial class DownloadFile : System.Web.UI.Page
	{
		protected void Page_Load(object sender, EventArgs e)
		{
            HttpContext ctx = HttpContext.Current;

            // Drops any output buffered so far, so that only the download body is sent.
            Response.Clear();
            // An unauthenticated request gets an empty response that is then closed.
            if (System.Web.HttpContext.Current.User.Identity.IsAuthenticated)
            {
                if (ctx != null)
                {
                    // Stateless Download.
                    String strSPFilePath = "";
                    String strSPFileName = "";

                    try
                    {
                        // Without a Path parameter, the FileStore folder under the application
                        // root is used.
                        if (String.IsNullOrEmpty(ctx.Request.Params["Path"]) == true)
                            strSPFilePath = ctx.Server.MapPath("~\\FileStore");
                        else
                            strSPFilePath = HttpUtility.UrlDecode(ctx.Request.Params["Path"]);

                        strSPFileName = HttpUtility.UrlDecode(ctx.Request.Params["FileName"]);

                        // Posted SPDirectoryPath and SPFileName take precedence over the Path and
                        // FileName parameters.
                        if (!String.IsNullOrEmpty(Request.Form["SPDirectoryPath"]))
                            strSPFilePath = HttpUtility.UrlDecode(Request.Form["SPDirectoryPath"]);
                        if (!String.IsNullOrEmpty(Request.Form["SPFileName"]))
                            strSPFileName = HttpUtility.UrlDecode(Request.Form["SPFileName"]);
                    }
                    catch
                    {
                    }

                    // Only a file inside the file store is served.
                    if (!String.IsNullOrEmpty(strSPFilePath) && !String.IsNullOrEmpty(strSPFileName)
                        && Path.GetFullPath(strSPFilePath + "\\" + strSPFileName).StartsWith(Path.GetFullPath(ctx.Server.MapPath("~\\FileStore")) + "\\", StringComparison.OrdinalIgnoreCase))
                    {
                        // The check above compares full paths and adds a trailing separator, so
                        // ".." segments that lead out of FileStore, or a sibling folder whose name
                        // starts with FileStore, fail it.
                        String strFullPath = strSPFilePath + "\\" + strSPFileName;

                        // Opened read-only with read sharing, so other requests can read the same
                        // file at the same time.
                        using (Stream fs = new FileStream(strFullPath, FileMode.Open, FileAccess.Read, FileShare.Read))
                        {
                            long intRemainingLength = fs.Length;
                            byte[] ioBuffer = new byte[10000];

                            try
                            {
                                Response.AddHeader("Content-Disposition", "attachment; filename=" + HttpUtility.UrlEncode(strSPFileName));
                                Response.ContentType = "application/octet-stream";

                                if (fs != null)
                                {
                                    Response.AddHeader("Content-Length", fs.Length.ToString());
                                }
                                
                                // Sends the file in chunks of 10000 bytes and flushes each one; if
                                // the client disconnects, the remaining length is set to -1 to end
                                // the loop.
                                while (intRemainingLength > 0)
                                {
                                    if (Response.IsClientConnected == false)
                                    {
                                        intRemainingLength = -1;
                                    }
                                    else
                                    {
                                        Int32 intBytesRead = fs.Read(ioBuffer, 0, 10000);
                                        Response.OutputStream.Write(ioBuffer, 0, intBytesRead);
                                        Response.Flush();
                                        ioBuffer = new byte[10000];

                                        // Example: a 25000 byte file goes out as 10000, 10000 and
                                        // 5000 bytes, leaving 0.
                                        intRemainingLength = intRemainingLength - intBytesRead;
                                    }
                                }
                            }
                            catch
                            {
                            }
                        }
                    }
                }

                // Stateless Download.
                String strDownloadData = "";
                {
                    String strFileName = "";

                    try
                    {
                        // This branch runs on every authenticated request, whether or not a file
                        // was streamed above; it acts only when both DownloadData and FileName are
                        // posted.
                        strDownloadData = Request.Form["DownloadData"];
                        strFileName = Request.Form["FileName"];
                    }
                    catch
                    {
                    }

                    if (!String.IsNullOrEmpty(strDownloadData) && !String.IsNullOrEmpty(strFileName))
                    {
                        Response.Clear();
                        Response.ContentType = "application/octet-stream";
                        Response.AddHeader("Content-Disposition", "attachment; filename=" + strFileName);
                        // The posted text is HTML-decoded and becomes the whole attachment body.
                        Response.Write(this.Server.HtmlDecode(strDownloadData));
                        Response.Flush();
                    }
                }
            }
            // Ends the response after either branch, or after neither.
            Response.Close();
        }

	}
}
