/*
 * Page view registered under a URI mapping whose OnLoadData override does nothing, so load
 * requests produce no data.
 */
using System.Windows.Controls;
using System.Windows;
using Infrastructure.View.UriMapper;
using WorkBook.UI.Infrastructure.View;


namespace WorkBook.Client.Views.Development.Survey
{
    [UriMapping("Development/Survey/Survey")]
    public partial class Survey : global::Infrastructure.View.BasePageView
    {

        public Survey()
        {
            // Set before InitializeComponent, so the flag is already in place while the XAML
            // loads.
            NewLoadDataMethod = true;
            InitializeComponent();
        }


        protected override void OnLoadData(LoadDataOperationArgs e)
        {

        }

    }

}
