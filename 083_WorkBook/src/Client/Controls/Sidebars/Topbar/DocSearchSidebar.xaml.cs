// using Infrastructure.SL.Controls.Extensions; (namespace held by no part)
using WorkBook.Client.Common;
using WorkBook.Client.Helper;
using WorkBook.UI.Controls.Sidebars;

namespace WorkBook.Client.Controls.Sidebars.Topbar
{
    public partial class DocSearchSidebar : WorkBook.UI.Controls.Sidebars.BaseSidebar // the base its import names
    {
        #region Constructor

        public DocSearchSidebar()
        {
            InitializeComponent();
            // Hands the XAML-named sidebarHeader element to the base Header property; it must
            // follow InitializeComponent, which creates that element.
            this.Header = sidebarHeader;
        }

        #endregion

        #region Event Handling

        /// <summary>
        /// Empty, so loading or reloading this sidebar fetches nothing.
        /// </summary>
        protected override void OnLoadData(bool isReload)
        {

        }

        #endregion
    }

}
