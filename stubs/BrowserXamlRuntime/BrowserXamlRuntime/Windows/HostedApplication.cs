// Stand-in for the browser-hosted XAML runtime's (Silverlight's) Application members that WPF's Application lacks:
// ApplicationLifetimeObjects (services made from App.xaml that live as long as the application) and the
// host page's initialisation parameters (StartupEventArgs.InitParams), and its package's resources (GetResourceStream). A client whose App class names
// Silverlight's Application is pointed at HostedApplication by a project-level using alias. From the start, as in that runtime,
// a selection change (SelectionChanged) is handled only by the list it happens in, and a data grid has no row for a new item
// and deletes no rows on Delete, which reaches the grid's own key handling.
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Configuration;
using System.Linq;

namespace System.Windows
{
    /// <summary>An application as the browser runtime ran it, with its lifetime objects.</summary>
    public class HostedApplication : Application
    {
        private readonly Collection<object> lifetimeObjects = new Collection<object>();

        // The browser runtime's SelectionChanged is a plain event of the list it happens in; WPF's bubbles, so a row picked in
        // a grid, or an item in a combo box, inside a tab would also run the tab control's (or grid's) handlers. A class
        // handler runs before an element's own handlers: the change is marked handled at any selector it did not happen in
        // (OriginalSource, unlike Source, is not adjusted where the route leaves a template or a control's own tree).
        static HostedApplication()
        {
            EventManager.RegisterClassHandler(typeof(Controls.Primitives.Selector), Controls.Primitives.Selector.SelectionChangedEvent,
                new Controls.SelectionChangedEventHandler((sender, e) =>
                {
                    if (e.OriginalSource != sender)
                        e.Handled = true;
                }));

            // The browser runtime's DataGrid has no row for a new item and leaves the Delete key to the code; WPF's adds an
            // item to its source through a new-item row and removes the selected items on Delete (CanUserAddRows and
            // CanUserDeleteRows are true by default). A class handler reaches every grid, WPF's own and each derived one: on
            // its layout, before it is drawn, both are turned off where nothing set them (a local value, a style or a binding
            // wins). WPF's grid marks Delete handled even when it may not delete, so that the key never reached the grid's
            // KeyDown; where it may not, the key now goes on to the grid's OnKeyDown and KeyDown handlers.
            EventManager.RegisterClassHandler(typeof(Controls.DataGrid), FrameworkElement.SizeChangedEvent,
                new SizeChangedEventHandler((sender, e) =>
                {
                    TurnOffWhereUnset((Controls.DataGrid)sender, Controls.DataGrid.CanUserAddRowsProperty);
                    TurnOffWhereUnset((Controls.DataGrid)sender, Controls.DataGrid.CanUserDeleteRowsProperty);
                }));
            EventManager.RegisterClassHandler(typeof(Controls.DataGrid), Input.CommandManager.CanExecuteEvent,
                new Input.CanExecuteRoutedEventHandler((sender, e) =>
                {
                    if (e.Command == Controls.DataGrid.DeleteCommand)
                        e.ContinueRouting = true;
                }));
        }

        private static void TurnOffWhereUnset(Controls.DataGrid grid, DependencyProperty property)
        {
            if (DependencyPropertyHelper.GetValueSource(grid, property).BaseValueSource == BaseValueSource.Default)
                grid.SetCurrentValue(property, false);
        }

        /// <summary>The running application.</summary>
        public static new HostedApplication Current
        {
            get { return Application.Current as HostedApplication; }
        }

        /// <summary>Services that live as long as the application (e.g. the web context), made from XAML.</summary>
        public IList ApplicationLifetimeObjects
        {
            get { return lifetimeObjects; }
        }

        /// <summary>
        /// A resource of the application package: an assembly part (Deployment.Parts, by its relative Source) is read
        /// from its file beside the application; any other resource as WPF's Application finds it.
        /// </summary>
        public static new Resources.StreamResourceInfo GetResourceStream(Uri uriResource)
        {
            if (uriResource != null && !uriResource.IsAbsoluteUri
                && Deployment.Current.Parts.Any(p => p.Source == uriResource.OriginalString))
            {
                var path = IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, uriResource.OriginalString);
                return new Resources.StreamResourceInfo(IO.File.OpenRead(path), "application/x-msdownload");
            }

            return Application.GetResourceStream(uriResource);
        }
    }

    /// <summary>The host page's initialisation parameters of a starting application.</summary>
    public static class StartupInitParams
    {
        extension(StartupEventArgs e)
        {
            /// <summary>
            /// The "key=value" pairs the host handed to the application: the "InitParams" application setting,
            /// then the command line's arguments (each comma-separated, later ones win).
            /// </summary>
            public IDictionary<string, string> InitParams
            {
                get
                {
                    var initParams = new Dictionary<string, string>();
                    var parts = new List<string>();
                    var configured = ConfigurationManager.AppSettings["InitParams"];
                    if (!string.IsNullOrEmpty(configured))
                        parts.AddRange(configured.Split(','));
                    foreach (var arg in e.Args ?? new string[0])
                        parts.AddRange(arg.Split(','));
                    foreach (var part in parts)
                    {
                        var index = part.IndexOf('=');
                        if (index > 0)
                            initParams[part.Substring(0, index).Trim()] = part.Substring(index + 1).Trim();
                    }
                    return initParams;
                }
            }
        }
    }
}
