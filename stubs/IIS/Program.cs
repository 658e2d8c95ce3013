// Stand-in for IIS (no registry serves an ASP.NET host that runs on this machine's Mono): hosts one application
// folder through System.Web's own hosting, so that its Global.asax, Web.config, modules, handlers and pages run as
// they would under IIS. The application's domain is made by ApplicationHost; inside it an HttpListener takes the
// requests on the address from the command line and hands each to HttpRuntime through ListenerWorkerRequest.
using System;
using System.IO;
using System.Net;
using System.Threading;
using System.Web;
using System.Web.Hosting;

namespace IisHost
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length != 2 || !args[1].StartsWith("http://", StringComparison.OrdinalIgnoreCase))
            {
                Console.Error.WriteLine("usage: mono IisHost.exe <site folder> http://127.0.0.1:<port>/");
                return 2;
            }
            var root = Path.GetFullPath(args[0]);
            var prefix = args[1].EndsWith("/") ? args[1] : args[1] + "/";

            // ASP.NET makes the host's type in the application's domain, which loads assemblies from the site's bin.
            var self = typeof(Program).Assembly.Location;
            Directory.CreateDirectory(Path.Combine(root, "bin"));
            File.Copy(self, Path.Combine(root, "bin", Path.GetFileName(self)), true);

            var site = (Site)ApplicationHost.CreateApplicationHost(typeof(Site), "/", root);
            site.Start(prefix);
            Console.WriteLine("Serving " + root + " at " + prefix + " (Ctrl+C stops)");

            var stop = new ManualResetEvent(false);
            Console.CancelKeyPress += (sender, e) => { e.Cancel = true; stop.Set(); };
            stop.WaitOne();
            site.Stop();
            return 0;
        }
    }

    /// <summary>The listener, living in the application's domain.</summary>
    public sealed class Site : MarshalByRefObject
    {
        private HttpListener listener;

        public override object InitializeLifetimeService() => null;

        public void Start(string prefix)
        {
            listener = new HttpListener();
            listener.Prefixes.Add(prefix);
            listener.Start();
            listener.BeginGetContext(OnRequest, null);
        }

        public void Stop()
        {
            listener.Close();
            HttpRuntime.Close();
        }

        private void OnRequest(IAsyncResult result)
        {
            HttpListenerContext context;
            try
            {
                context = listener.EndGetContext(result);
            }
            catch (Exception) when (!listener.IsListening)
            {
                return;
            }
            listener.BeginGetContext(OnRequest, null);
            HttpRuntime.ProcessRequest(new ListenerWorkerRequest(context, HttpRuntime.AppDomainAppVirtualPath, HttpRuntime.AppDomainAppPath));
        }
    }
}
