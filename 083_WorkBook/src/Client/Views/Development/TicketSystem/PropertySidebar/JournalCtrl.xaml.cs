/*
 * A user control whose constructor builds its XAML layout, and whose data-load override is empty,
 * so nothing is fetched on load or reload.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using WorkBook.Server.Services.JobBook.FetchData;


namespace WorkBook.Client.Views.Development.TicketSystem.PropertySidebar
{
	public partial class JournalCtrl: Infrastructure.View.BaseUserControlView
	{
		public JournalCtrl()
		{
			this.InitializeComponent();
		}
        protected override void OnLoadData(bool isReload)
        {

        }
     }
}
