/*
 * An empty page mapped to the "Dummy" route; it only builds its XAML and loads no data.
 */
using System.Windows.Controls;
using System.Windows.Navigation;
using WorkBook.Client.Helper;
using Infrastructure.View.UriMapper;

namespace WorkBook.Client.Views
{
    [UriMapping("Dummy")]
    public partial class Dummy : Infrastructure.View.BasePageView
    {
        public Dummy()
        {
            InitializeComponent();
        }

        protected override void OnLoadData(bool isReload)
        {
        }
    }
}
