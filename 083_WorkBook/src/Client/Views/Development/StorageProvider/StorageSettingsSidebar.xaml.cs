/*
 * A storage settings sidebar whose content comes entirely from XAML; its OnLoadData override is
 * empty, so it fetches nothing.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using WorkBook.UI.Controls.Sidebars;

namespace WorkBook.Client.Views.Development.StorageProvider
{
    public partial class StorageSettingsSidebar : BaseSidebar
    {
        public StorageSettingsSidebar()
        {
            InitializeComponent();
        }

        protected override void OnLoadData(bool isReload)
        {
        }
    }
}
