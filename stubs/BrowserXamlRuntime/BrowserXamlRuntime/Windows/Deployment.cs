// Stand-in for System.Windows.Deployment of the browser-hosted XAML runtime (the running application package),
// whose Current.Dispatcher is the UI thread's dispatcher.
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
    }
}
