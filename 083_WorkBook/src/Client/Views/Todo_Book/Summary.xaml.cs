using Infrastructure.View;
using Infrastructure.View.UriMapper;
// using WorkBook.Resources.Resources_Views; (namespace held by no part)

namespace WorkBook.Client.Views.Todo_Book
{
    [UriMapping("Todo/Summary")]
    public partial class Summary : BasePageView
    {
        public Summary()
        {
            InitializeComponent();
        }
        protected override void OnLoadData(bool isReload)
        {
        }

        /// <summary>
        /// The base OnNavigatedTo is not called, so base navigation handling is skipped for this
        /// page.
        /// </summary>
        protected override void OnNavigatedTo(System.Windows.Navigation.NavigationEventArgs e)
        {
        }
    }
}
