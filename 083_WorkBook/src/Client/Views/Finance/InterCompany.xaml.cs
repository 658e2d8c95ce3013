/*
 * Page for the Finance/InterCompany route that only initializes its XAML content; its data-load
 * hook does nothing.
 */
using Infrastructure.View.UriMapper;
using Infrastructure.View;

namespace WorkBook.Client.Views.Finance
{
    [UriMapping("Finance/InterCompany")]
    public partial class InterCompany : Infrastructure.View.BasePageView
    {
        public InterCompany()
        {
            InitializeComponent();
        }

        protected override void OnLoadData(bool isLoadData)
        {
            
        }
    }
}
