using System.Windows;
using System.Windows.Controls;
using Infrastructure.View.PageFactory;

namespace WorkBook.Client.Views.Home.Help
{
    /// <summary>
    /// This class is for displaying the Video Help page
    /// </summary>
    [PageViewInfo("/Views/Home/Help/Video.xaml")]
    public partial class Video : IPageView
    {
        /// <summary>
        /// This initializes the main components of the page
        /// </summary>
        public Video()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Required by IPageView; the page has nothing to reload.
        /// </summary>
        public void ReLoadData()
        {
            
        }

    }
}
