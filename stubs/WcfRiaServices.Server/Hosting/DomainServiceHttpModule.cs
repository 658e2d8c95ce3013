// Stand-in for WCF RIA Services' DomainServiceHttpModule (System.ServiceModel.DomainServices.Hosting;
// no registry serves WCF RIA Services). Registered in web.config, it makes the domain services reachable
// without .svc files: a request for "<any folder>/A-B-C.svc[/binary/...]" where A.B.C is a domain service
// type marked [EnableClientAccess] is served from a virtual .svc file that activates A.B.C through
// DomainServiceHostFactory. The binary endpoint ("A-B-C.svc/binary") the module answers itself, through
// DomainServiceHttpHandler (Mono's .svc handler reads only physical files).
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.ServiceModel.DomainServices.Server;
using System.Text;
using System.Web;
using System.Web.Compilation;
using System.Web.Hosting;

namespace System.ServiceModel.DomainServices.Hosting
{
    /// <summary>Registers the virtual path provider that serves the domain services' .svc files, and hands the binary endpoints' requests to their handler.</summary>
    public class DomainServiceHttpModule : IHttpModule
    {
        private static readonly object SyncRoot = new object();
        private static bool registered;

        public void Init(HttpApplication context)
        {
            lock (SyncRoot)
            {
                if (!registered)
                {
                    HostingEnvironment.RegisterVirtualPathProvider(new DomainServiceVirtualPathProvider());
                    registered = true;
                }
            }
            context.PostResolveRequestCache += OnPostResolveRequestCache;
        }

        private static void OnPostResolveRequestCache(object sender, EventArgs e)
        {
            var context = ((HttpApplication)sender).Context;
            if (!context.Request.PathInfo.StartsWith("/binary", StringComparison.OrdinalIgnoreCase))
            {
                return;
            }
            var type = GetDomainServiceType(context.Request.FilePath);
            if (type != null)
            {
                context.RemapHandler(new DomainServiceHttpHandler(type));
            }
        }

        public void Dispose()
        {
        }

        /// <summary>
        /// The domain service type of a .svc file name ("A-B-C.svc" -> the [EnableClientAccess] DomainService
        /// A.B.C of the application's assemblies); null for any other name.
        /// </summary>
        internal static Type GetDomainServiceType(string virtualPath)
        {
            var fileName = VirtualPathUtility.GetFileName(virtualPath);
            if (fileName == null || !fileName.EndsWith(".svc", StringComparison.OrdinalIgnoreCase))
            {
                return null;
            }
            var typeName = fileName.Substring(0, fileName.Length - ".svc".Length).Replace('-', '.');
            Type type;
            return DomainServiceTypes.Value.TryGetValue(typeName, out type) ? type : null;
        }

        private static readonly Lazy<Dictionary<string, Type>> DomainServiceTypes = new Lazy<Dictionary<string, Type>>(FindDomainServiceTypes);

        private static Dictionary<string, Type> FindDomainServiceTypes()
        {
            var types = new Dictionary<string, Type>(StringComparer.OrdinalIgnoreCase);
            var serverAssembly = typeof(DomainService).Assembly;
            var serverAssemblyName = serverAssembly.GetName().Name;
            // Only assemblies that reference this one can hold domain services (and others' types may not all load).
            foreach (var assembly in BuildManager.GetReferencedAssemblies().Cast<Assembly>()
                .Where(a => a == serverAssembly || a.GetReferencedAssemblies().Any(n => n.Name == serverAssemblyName)))
            {
                Type[] assemblyTypes;
                try
                {
                    assemblyTypes = assembly.GetTypes();
                }
                catch (ReflectionTypeLoadException e)
                {
                    assemblyTypes = e.Types.Where(t => t != null).ToArray();
                }
                foreach (var type in assemblyTypes)
                {
                    if (!type.IsAbstract && typeof(DomainService).IsAssignableFrom(type)
                        && type.IsDefined(typeof(EnableClientAccessAttribute), true))
                    {
                        types[type.FullName] = type;
                    }
                }
            }
            return types;
        }
    }

    /// <summary>Serves "A-B-C.svc" as a ServiceHost directive of A.B.C with DomainServiceHostFactory.</summary>
    internal class DomainServiceVirtualPathProvider : VirtualPathProvider
    {
        public override bool FileExists(string virtualPath)
        {
            return Previous.FileExists(virtualPath) || DomainServiceHttpModule.GetDomainServiceType(virtualPath) != null;
        }

        public override VirtualFile GetFile(string virtualPath)
        {
            if (!Previous.FileExists(virtualPath))
            {
                var type = DomainServiceHttpModule.GetDomainServiceType(virtualPath);
                if (type != null)
                {
                    return new ServiceFile(virtualPath, type);
                }
            }
            return Previous.GetFile(virtualPath);
        }

        public override System.Web.Caching.CacheDependency GetCacheDependency(string virtualPath, IEnumerable virtualPathDependencies, DateTime utcStart)
        {
            // The virtual .svc files never change; dependencies on them are left to no file.
            if (DomainServiceHttpModule.GetDomainServiceType(virtualPath) != null && !Previous.FileExists(virtualPath))
            {
                return null;
            }
            return Previous.GetCacheDependency(virtualPath, virtualPathDependencies, utcStart);
        }

        private class ServiceFile : VirtualFile
        {
            private readonly Type type;

            public ServiceFile(string virtualPath, Type type)
                : base(virtualPath)
            {
                this.type = type;
            }

            public override Stream Open()
            {
                var directive = string.Format(
                    "<%@ ServiceHost Service=\"{0}\" Factory=\"{1}\" %>",
                    type.FullName + ", " + type.Assembly.GetName().Name,
                    typeof(DomainServiceHostFactory).FullName + ", " + typeof(DomainServiceHostFactory).Assembly.GetName().Name);
                return new MemoryStream(Encoding.UTF8.GetBytes(directive));
            }
        }
    }
}
