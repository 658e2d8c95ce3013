using System.Windows.Controls;
using WorkBook.UI.Controls;
using WorkBook.UI.Controls.Sidebars;
// using WorkBook.UI.Infrastructure.Sidebars; (namespace held by no part)
// using WorkBook.UI.Infrastructure.View.Header; (namespace held by no part)
using WorkBook.UI.Infrastructure.View;
using WorkBook.UI.Infrastructure;

namespace WorkBook.Client.Views.Setup.Document
{
    public partial class JobFolderSidebar : BaseSidebar
    {
        public JobFolderSidebar()
        {
            InitializeComponent();
            NewLoadDataMethod = true;
            Header = sideBarHeader;
        }

        /// <summary>
        /// Nothing to load; the override exists to satisfy the base sidebar.
        /// </summary>
        protected override void OnLoadData(LoadDataOperationArgs e) { }
    }
}
