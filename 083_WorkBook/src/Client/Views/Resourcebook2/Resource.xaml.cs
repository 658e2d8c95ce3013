/*
 * Page registered under the "Resource2" URI mapping; it switches on the base view's new load-data
 * path and leaves OnLoadData empty.
 */
namespace WorkBook.Client.Views.Resourcebook2
{
    using Infrastructure.View.UriMapper;
    using UI.Infrastructure.View;

    [UriMapping("Resource2")]
    public partial class Resource : Infrastructure.View.BasePageView
    {
        public Resource()
        {
            NewLoadDataMethod = true;

            InitializeComponent();
        }

        #region Overrides of BasePageView

        protected override void OnLoadData(LoadDataOperationArgs arg)
        {}

        #endregion
    }
}
