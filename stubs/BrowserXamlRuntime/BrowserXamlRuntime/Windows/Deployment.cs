// Stand-in for System.Windows.Deployment of the browser-hosted XAML runtime (the running application package),
// whose Current.Dispatcher is the UI thread's dispatcher and whose Parts are the package's assemblies.
using System.Windows.Threading;

namespace System.Windows
{
    public sealed class Deployment : DependencyObject
    {
        private static Deployment current;

        private Deployment()
        {
        }

        /// <summary>The running application's deployment; made on the application's UI thread.</summary>
        public static Deployment Current
        {
            get
            {
                if (current == null)
                {
                    var app = Application.Current;
                    current = app == null || app.Dispatcher.CheckAccess()
                        ? new Deployment()
                        : (Deployment)app.Dispatcher.Invoke(new Func<Deployment>(() => new Deployment()));
                }
                return current;
            }
        }

        /// <summary>
        /// The application package's assemblies: each assembly file beside the running application, by its file name.
        /// </summary>
        public AssemblyPartCollection Parts
        {
            get
            {
                var parts = new AssemblyPartCollection();
                foreach (var file in IO.Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory, "*.dll"))
                {
                    parts.Add(new AssemblyPart { Source = IO.Path.GetFileName(file) });
                }
                return parts;
            }
        }
    }
}
