/*
 * A child window that carries an Entity set by its caller. Its two buttons set DialogResult to
 * true and false for the caller to read.
 */
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using WorkBook.Client.Controls.CustomChildWindow;

namespace WorkBook.Client.Views.Development.WBDataGrid
{
	public partial class SAmpleGridJoinAddDlg : WBChildWindow
	{
		public Entity Entity { get; set; }

		public SAmpleGridJoinAddDlg()
		{
			InitializeComponent();
		}

		private void WBChildWindow_Closed(object sender, System.EventArgs e)
		{
		}

		private void Button_Click(object sender, RoutedEventArgs e)
		{
			DialogResult = true;
		}

		private void Button_Click_1(object sender, RoutedEventArgs e)
		{
			DialogResult = false;
		}
	}
}
