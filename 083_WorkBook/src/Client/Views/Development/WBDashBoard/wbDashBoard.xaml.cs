/*
 * A dashboard page that discovers widget types while it is being constructed. It loads every
 * assembly part listed in the current deployment from its resource stream and keeps the loaded
 * assemblies. From those assemblies it then collects each type assignable to BaseWidget, excluding
 * BaseWidget itself. OnLoadData does nothing, so both lists are filled once per page instance.
 */
using Infrastructure.View;
using Infrastructure.View.UriMapper;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using WorkBook.UI.Controls.Widget;

namespace WorkBook.Client.Views.Development.WBDashBoard
{
    [UriMapping("wbDashboard/Main")]
    public partial class wbDashBoard : BasePageView
    {
        public wbDashBoard()
        {
            InitializeComponent();

            GetWidgetAssemblyList();
        }

        protected override void OnLoadData(bool isReload)
        {
        }

        /// <summary>
        /// Filled only by GetWidgetAssemblyList, which the constructor calls.
        /// </summary>
        private List<Type> widgetTypes = new List<Type>();
        private List<System.Reflection.Assembly> availableWidgetAssemblies = new List<System.Reflection.Assembly>();
        private void GetWidgetAssemblyList()
        {
           // load assemblies
            foreach (AssemblyPart assemblyPart in Deployment.Current.Parts)
            {
                // Based on http://msdn.microsoft.com/en-us/library/dd997506(VS.95).aspx 
                var stream = Application.GetResourceStream(new Uri(assemblyPart.Source, UriKind.Relative)).Stream;
                // The stream is disposed in finally whether or not Load succeeds; a load failure
                // still propagates out of the constructor.
                try
                {
                    // Use AssemblyPart.Load to load the assembly.
                    var assembly = assemblyPart.Load(stream);
                    // Put these assemblies into a list for later use
                    availableWidgetAssemblies.Add(assembly);
                }
                finally
                {
                    if (stream != null) stream.Dispose();
                }
            }

            foreach(var asm in availableWidgetAssemblies)
            {
                // Subclasses at any depth qualify, because IsAssignableFrom is used rather than a
                // direct base check.
                widgetTypes.AddRange(asm.GetTypes().Where(x => typeof(BaseWidget).IsAssignableFrom(x) && x != typeof(BaseWidget)));
            }
        }

    }
}
