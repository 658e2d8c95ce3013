// The site's stateless download page (095's DownloadFile.aspx) as a signed-in employee calls it: a file of the file
// store (the site's FileStore folder) is streamed back; a file of another folder is not.
using System;
using System.IO;
using System.Security.Principal;
using System.Web;
using System.Web.Hosting;
using WorkBook.Server;
using Xunit;

namespace WorkBook.Tests.Net48.ServerServices
{
    public class DownloadFileAccessTests
    {
        /// <summary>The action run in a request of the site for the query, by a signed-in employee; what it answers.</summary>
        private static string InSite(string query, Action<HttpContext> action)
        {
            var output = new StringWriter();
            AppDomain.CurrentDomain.SetData(".appVPath", "/");
            AppDomain.CurrentDomain.SetData(".appPath", AppDomain.CurrentDomain.BaseDirectory);
            HttpContext.Current = new HttpContext(new SimpleWorkerRequest("DownloadFile.aspx", query, output))
            {
                User = new GenericPrincipal(new GenericIdentity("jd"), new[] { "Employee" })
            };
            try
            {
                action(HttpContext.Current);
            }
            finally
            {
                HttpContext.Current = null;
            }
            return output.ToString();
        }

        private static string Download(string query) => InSite(query, context => new DownloadFile().ProcessRequest(context));

        [Fact]
        public void A_file_of_the_file_store_is_downloaded_and_a_file_of_another_folder_is_not()
        {
            string store = null;
            InSite("", context => store = context.Server.MapPath("~\\FileStore"));
            var other = Path.Combine(Path.GetTempPath(), "wbdownload" + Guid.NewGuid().ToString("N"));
            // The page joins the folder and the file name with a backslash.
            var storeFile = store + "\\" + "notes.txt";
            var otherFile = other + "\\" + "notes.txt";
            Directory.CreateDirectory(Path.GetDirectoryName(storeFile));
            Directory.CreateDirectory(Path.GetDirectoryName(otherFile));
            File.WriteAllText(storeFile, "store notes");
            File.WriteAllText(otherFile, "other notes");
            try
            {
                Assert.Contains("store notes", Download("FileName=notes.txt"));
                Assert.DoesNotContain("other notes", Download("Path=" + HttpUtility.UrlEncode(other) + "&FileName=notes.txt"));
            }
            finally
            {
                File.Delete(storeFile);
                File.Delete(otherFile);
            }
        }
    }
}
