/*
 * Finance page mapped to the URI "Finance/ClosureTemplate"; it only builds its XAML content, and
 * its OnLoadData override is empty, so it fetches no data.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using WorkBook.SharedResources;

namespace WorkBook.Client.Views.Finance
{
    [UriMapping("Finance/ClosureTemplate")]
    public partial class ClosureTemplate : BasePageView
    {
        public ClosureTemplate()
        {
            InitializeComponent();
        }

        #region LoadData
        protected override void OnLoadData(bool isLoadData)
        {
        }
        #endregion
    }
}
