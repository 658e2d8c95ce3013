/*
 * Code-behind for the page tagged with the "Help" UriMapping path; it only builds its XAML content
 * in the constructor.
 */
using System.Windows.Controls;
using Infrastructure.View;
using Infrastructure.View.UriMapper;
using WorkBook.Client.Controls;
using WorkBook.Server.Services.Help;
using Server = WorkBook.Server;

namespace WorkBook.Client.Views
{
    [UriMapping("Help")]
    public partial class Help : BasePageView
    {
        public Help()
        {
            InitializeComponent();
        }

        #region [ private methods ]

        /// <summary>
        /// Empty, so loads and reloads do nothing.
        /// </summary>
        protected override void OnLoadData(bool isReload)
        {
        }

        #endregion
    }
}
