/*
 * Only builds its XAML-defined components. Its load hook is empty, so loading or reloading this
 * view fetches no data.
 */
#region Imports
using System.Windows;
using Infrastructure.View;
using Infrastructure.View.UriMapper;
using WorkBook.Client.Controls;
using WorkBook.Client.Helper;
using WorkBook.Server.Services;
// using Infrastructure.Base; (namespace held by no part)
using WorkBook.Server.Services.Setup;
#endregion
namespace WorkBook.Client.Views.Setup.Project
{
    public partial class ScheduleColorScheme : BaseUserControlView
    {
        public ScheduleColorScheme()
        {
            InitializeComponent();
        }

        protected override void OnLoadData(bool isReload)
        {
        }
    }
}
