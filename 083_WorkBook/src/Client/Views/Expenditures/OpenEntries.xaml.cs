/*
 * Code-behind for the open entries view, built on BaseUserControlView. Its constructor builds the
 * XAML-defined controls, and both its load override and its cell-edit-ended handler have empty
 * bodies, so neither loading nor editing runs any code here.
 */
using System.Windows.Controls;
using Infrastructure.View;
using WorkBook.Server.Services.JobBook.JobExpenditure;
using WorkBook.Client.Helper;
using System.Windows;
using WorkBook.Client.Controls.WBDataGridColumns;
using WorkBook.Client.Controls;
using System.Windows.Browser;
using System.Xml.Serialization;


namespace WorkBook.Client.Views.Expenditures
{
    public partial class OpenEntries : BaseUserControlView
    {
     

     

		public OpenEntries()
		{
			InitializeComponent();
		}
      
        private void OpenEntriesDataGrid_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            
           
           
        }

        protected override void OnLoadData(bool isReload)
        {
          
        }
    }
}
