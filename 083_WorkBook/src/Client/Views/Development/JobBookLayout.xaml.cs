/*
 * Page mapped to "Development/Development/JobBookLayout" whose content is defined entirely in
 * XAML. It sets NewLoadDataMethod before InitializeComponent and loads no data, because OnLoadData
 * is empty.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using WorkBook.UI.Infrastructure.View;

namespace WorkBook.Client.Views.Development
{
    using Infrastructure.View;
    using Infrastructure.View.UriMapper;

    [UriMapping("Development/Development/JobBookLayout")]
    public partial class JobBookLayout : BasePageView
    {
        public JobBookLayout()
        {
            NewLoadDataMethod = true;
            InitializeComponent();
        }

        protected override void OnLoadData(LoadDataOperationArgs e)
        {
        }
    }
}
