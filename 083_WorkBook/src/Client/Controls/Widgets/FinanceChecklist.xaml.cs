/*
 * Shows a company's finance checklist for one financial period, with a period picker and a status
 * image. LoadData fetches the company's periods into the combo box. When they arrive, the newest
 * period that started more than a month before today is selected. That selection change clears and
 * loads the period's checklist results into the grid. When the results arrive, the image switches
 * to a warning if any item is not done. Next and Previous step through the periods, wrapping at
 * both ends, and each step triggers the same reload.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
// using WorkBook.Client.ViewModel.Framework; (namespace held by no part)
using WorkBook.Client.Converter;
using WorkBook.Server.Services.DashBoard;
using WorkBook.Client.Helper;
using System.IO;
using System.Windows.Resources;
using System.Windows.Media.Imaging;

namespace WorkBook.Client.Controls.Widgets
{
    public partial class FinanceChecklist : BaseWidget
    {
        /// <summary>
        /// Holds both the period list and the checklist results; the combo box and the grid are
        /// bound to its collections in the constructor.
        /// </summary>
        DashBoardDomainContext dashboardDomainContext = new DashBoardDomainContext();

        public FinanceChecklist()
        {
            InitializeComponent();

            this.cboStartDate.ItemsSource = dashboardDomainContext.FinPeriods;
            this.grvFinPeriod.ItemsSource = dashboardDomainContext.FinPeriodChecklistNewResults;
        }
        
        /// <summary>
        /// Only the periods are requested here; the checklist load follows from the selection made
        /// in OnGetFinancePeriodCompleted.
        /// </summary>
        public override void LoadData()
        {  
            // Call to get list of FinPeriods
            dashboardDomainContext.Load(dashboardDomainContext.GetFinancePeriodQuery(this.CompanyId)).Completed += new EventHandler(OnGetFinancePeriodCompleted);
            
        }

        private void OnGetFinancePeriodCompleted(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as System.ServiceModel.DomainServices.Client.OperationBase, false))
            {
                DateTime currentDate = DateTime.SpecifyKind(DateTime.Today, DateTimeKind.Unspecified);

                // Picks the newest period that began more than a month ago; with today at 15
                // March, a period starting 1 February is chosen over one starting 1 March. Nothing
                // is selected if no period is old enough. Setting SelectedItem raises
                // SelectionChanged, which loads the checklist.
                this.cboStartDate.SelectedItem = dashboardDomainContext.FinPeriods.Where(item => item.StartDate < currentDate.AddMonths(-1))
                        .OrderByDescending(item => item.StartDate).FirstOrDefault();

                // If no period qualifies, the label keeps its previous text and no checklist is
                // loaded.
                if (this.cboStartDate.SelectedItem != null)
                    this.tblStartDate.Text = (this.cboStartDate.SelectedItem as FinPeriod).StartDate.ToString("MMMM, yyyy");
            }
        }

        private void OnGetFinPeriodChecklistNewResultCompleted(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as System.ServiceModel.DomainServices.Client.OperationBase, false))
            {
                // If some FinPeriodChecklists are not checked, then the image is warning
                String uriStr;
                // Any item whose IsDone is false picks the warning image; an empty result set
                // shows the ok image.
                if (dashboardDomainContext.FinPeriodChecklistNewResults.Where(item => !item.IsDone).Count() > 0)
                {
                    uriStr = "WorkBook.SharedResources;component/Resources/Folder-Account-warning.png";
                }
                else
                {
                    uriStr = "WorkBook.SharedResources;component/Resources/Folder-Account-ok.png";
                }

                // The image is read as a resource stream from the named assembly and decoded into
                // a new BitmapImage on every completed load.
                Stream st = System.Windows.Application.GetResourceStream(new Uri(uriStr, UriKind.RelativeOrAbsolute)).Stream;
                BitmapImage imageSource = new BitmapImage();
                imageSource.SetSource(st);
                this.imgFin.Source = imageSource;
            }
        }

        private void CboStartDate_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // SelectedItem is null when the selection is cleared, and then no load is started.
            if (this.cboStartDate.SelectedItem != null)
            {
                // Clearing first keeps rows from the previously selected period out of the grid.
                dashboardDomainContext.FinPeriodChecklistNewResults.Clear();
                dashboardDomainContext.Load(dashboardDomainContext.GetFinPeriodChecklistNewResultQuery((int)(this.cboStartDate.SelectedItem as FinPeriod).FinPeriodId))
                    .Completed += new EventHandler(OnGetFinPeriodChecklistNewResultCompleted);      
            }         
        }

        private void OnFinDescrConverterTextBlockLoaded(object sender, RoutedEventArgs e)
        {
            
            TextBlock selTextBlock = sender as TextBlock;
            if (selTextBlock != null)
            {              
                // The binding is built in code so that the converter gets the whole results
                // collection as its parameter, alongside each row's ChkNum.
                Binding bding = new Binding("ChkNum");
                bding.Converter = new FinanceDescrConverter();
                bding.ConverterParameter = dashboardDomainContext.FinPeriodChecklistNewResults;
                bding.Mode = BindingMode.TwoWay;
                selTextBlock.SetBinding(TextBlock.TextProperty, bding);
            }
        }

        private void OnNextClick(object sender, RoutedEventArgs e)
        {
            // Wraps forward: with three periods, index 2 plus 1 becomes 0, and with nothing
            // selected (-1) Next picks the first. Setting the index raises SelectionChanged, which
            // reloads the checklist.
            int index = this.cboStartDate.SelectedIndex + 1;
            if (index > this.cboStartDate.ItemsSource.Cast<FinPeriod>().ToList().Count - 1)
            { index = 0; }
            this.cboStartDate.SelectedIndex = index;
            // The label is set here because the SelectionChanged handler does not update it.
            this.tblStartDate.Text = (this.cboStartDate.SelectedItem as FinPeriod).StartDate.ToString("MMMM, yyyy");
            
        }

        private void OnPreviousClick(object sender, RoutedEventArgs e)
        {
            // Wraps backward: from index 0 it moves to the last period, and with nothing selected
            // (-1) it also lands on the last one.
            int index = this.cboStartDate.SelectedIndex - 1;
            if (index < 0)
            { index = this.cboStartDate.ItemsSource.Cast<FinPeriod>().ToList().Count - 1; }
            this.cboStartDate.SelectedIndex = index;
            this.tblStartDate.Text = (this.cboStartDate.SelectedItem as FinPeriod).StartDate.ToString("MMMM, yyyy");
            
        }


    }
}
