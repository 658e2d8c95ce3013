using System.Windows;
using System.Windows.Controls;
using WorkBook.Client.Controls;
// using WorkBook.Client.Views.ResourceBook; (namespace held by no part)
using WorkBook.Server.Services;
// using RadiantQ.GanttControls; (namespace held by no part)
// using ReportManager; (namespace held by no part)
// using WorkBook.Server.Services.Sysmandats; (namespace held by no part)
using WorkBook.Client.Helper;
// using WorkBook.UI.Helper; (namespace held by no part)

namespace WorkBook.Client.Views.Resourcebook3.Controls
{
    public partial class ResourceContextMenu : WorkBook.Client.Controls.WBContextMenu
    {
        /// <summary>
        /// All menu content and behaviour come from the XAML and the WBContextMenu base class. This
        /// class adds nothing of its own.
        /// </summary>
        public ResourceContextMenu()
        {
            InitializeComponent();
        }
    }
}
