using System.Windows;
using System.Windows.Controls;
using WorkBook.Client.Controls;
using WorkBook.Client.Views.ResourceBook;
using WorkBook.Server.Services;
using RadiantQ.GanttControls;
using ReportManager;
using WorkBook.Server.Services.Sysmandats;
using WorkBook.Client.Helper;
using WorkBook.UI.Helper;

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
