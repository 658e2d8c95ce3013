/*
 * Page mapped to the project time-approval route. It only builds its XAML, and its empty
 * OnLoadData means a load fetches no data.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Infrastructure.View.UriMapper;

namespace WorkBook.Client.Views.Todo_Book.Approval
{
    [UriMappingAttribute("Todo/Approval/TimeUserApproveProject")]
    public partial class TimeUserApproveProject
    {
        public TimeUserApproveProject()
        {
            InitializeComponent();
        }
        protected override void OnLoadData(bool isReload)
        {
        }
    }
}
