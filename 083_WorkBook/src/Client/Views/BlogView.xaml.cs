using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Windows.Browser;
using Infrastructure.View.UriMapper;
using Infrastructure.View;
// using WorkBook.Client.Views.Proxies; (namespace held by no part)
// using WorkBook.Client.Costants; (namespace held by no part)
// using WorkBook.Client.Web; (namespace held by no part)
// using WorkBook.Client.Web.Controllers; (namespace held by no part)
// using WorkBook.Models.WorkFlows; (namespace held by no part)
// using WorkBook.Client.Core.Lookups; (namespace held by no part)


namespace WorkBook.Client.Views
{
    [UriMapping("Blogs")]
    public partial class BlogView : BasePageView
    {

        private MainPage mainPage = MainPage.Instance;

        /// <summary>
        /// The inner Blog control binds to this page, so it can reach BlogEntryId and other page
        /// members.
        /// </summary>
        public BlogView()
        {
            InitializeComponent();
            blogControl.DataContext = this;
            this.Navigated += new Infrastructure.View.NavigateEventHandler(OnBlogsNavigate);
        }

        /// <summary>
        /// Taken from the navigation uri; 0 when the uri carries no blogEntryId.
        /// </summary>
        [UriParameter("blogEntryId")]
        public int BlogEntryId { get; set; }

        protected override void OnLoadData(bool isReload)
        {

        }

        private void OnBlogsNavigate(object sender, Infrastructure.View.Navigation.NavigateEventArgs e)
        {
            // The id must be set before LoadData, which reloads on every navigation.
            this.blogControl.NavigatedEntryId = this.BlogEntryId;
            this.blogControl.LoadData();
        }
    }
}
