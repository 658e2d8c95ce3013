/*
 * Dashboard widget listing today's to-do data. When the floating window loads, it sets a heading
 * with the current date and queries the dashboard domain context. It then binds the returned
 * entities to the grid if the operation reported no error.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using WorkBook.Client.Controls;
using WorkBook.Server.Services.DashBoard;
using WorkBook.Client.Helper;
// using WorkBook.Server.Utils; (namespace held by no part)

namespace WorkBook.Client.Views.Home.Widgets
{
	public partial class TodoListSummary : FloatableWindow
	{
		public TodoListSummary()
		{
			DashboardDomainContext = new DashBoardDomainContext();
			InitializeComponent();
			this.Loaded+=new RoutedEventHandler(TodoListSummary_Loaded);
		}
		
		private DashBoardDomainContext DashboardDomainContext { get; set; }

		#region Functions
		public void LoadData()
		{
			// The date is formatted with the current culture, so the month name follows the user's
			// language.
			tblStartDate.Text = "To-Do " + DateTime.Now.ToString("d. MMMM yyyy");
			// Each call starts a new load and attaches the handler to that operation alone, so the
			// grid is refilled once per load.
			DashboardDomainContext.Load<ToDayDataNewResult>(DashboardDomainContext.GetTodayDataQuery()).Completed += new EventHandler(TodoListSummary_Completed);
		}
		#endregion
		public override void SaveSetting()
        {
        }

		private void TodoListSummary_Loaded(object sender, RoutedEventArgs e)
		{
			LoadData();
		}

		private void TodoListSummary_Completed(object sender, EventArgs e)
		{
			// The grid is filled only when CheckError reports no error; otherwise it keeps its
			// previous source.
			if (!RIAHelper.CheckError(sender as System.ServiceModel.DomainServices.Client.OperationBase, false))
			{
				var dashBoardTodayDatas = (sender as System.ServiceModel.DomainServices.Client.LoadOperation<ToDayDataNewResult>).Entities.ToList();
				grvFinPeriod.ItemsSource = dashBoardTodayDatas;
			}
		}
	}
}
