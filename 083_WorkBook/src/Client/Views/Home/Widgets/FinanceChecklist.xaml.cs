/*
 * Shows a finance checklist for the signed-in user's company: on load it fetches the company's
 * finance periods, picks a default one, and then fetches that period's checklist rows into the
 * grid. A combo box, mirrored by a month label and by previous/next buttons that wrap around,
 * selects the period, and each selection change reloads the checklist. After each non-empty
 * checklist load, a status icon shows a warning image when any row is not done and an ok image
 * otherwise.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media.Imaging;
using WorkBook.Client.Converter;
using WorkBook.Client.Controls;
using WorkBook.Client.Helper;
using WorkBook.SharedResources;
using WorkBook.Server.PresentationModel;
using WorkBook.Server.Services;
using WorkBook.Server.Services.DashBoard;
using System.Windows.Controls.DataVisualization.Charting;

namespace WorkBook.Client.Views.Home.Widgets
{
    public partial class FinanceChecklist : FloatableWindow
    {
        #region Mebmers

        private DashBoardDomainContext DashboardDomainContext { get; set; }

        /// <summary>
        /// Company id taken once, when the widget is constructed; later loads keep using it.
        /// </summary>
        private int selId = WebContext.Current.User.CompId;

        /// <summary>
        /// The currently shown period, set by the load handler and by the previous/next buttons; it
        /// can stay null when no period qualifies.
        /// </summary>
        private FinPeriod finPeriod;

        #endregion

        public FinanceChecklist()
        {
            InitializeComponent();
            DashboardDomainContext = new DashBoardDomainContext();
            Loaded += OnFinanceChecklist_Loaded;
        }

        public void LoadData()
        {
            var op = DashboardDomainContext.Load(this.DashboardDomainContext.GetFinancePeriodQuery(selId));
            op.Completed += OnFinanceChecklist_Completed;
        }

        public override void SaveSetting()
        {
            throw new NotImplementedException();
        }

        void OnFinanceChecklist_Loaded(object sender, RoutedEventArgs e)
        {
            LoadData();
        }

        void OnFinanceChecklist_Completed(object sender, EventArgs e)
        {
            if (RIAHelper.CheckError(sender as OperationBase, false)) return;
            IList<FinPeriod> finPeriods = (sender as LoadOperation<FinPeriod>).Entities.ToList();
            if (finPeriods.Count > 0)
            {
                var currentDate = DateTime.SpecifyKind(DateTime.Today, DateTimeKind.Unspecified);

                // The default period is the latest one starting before the date one month ago. If
                // today is the 15th, the cutoff is the 15th of last month, so a period starting on
                // the 1st of last month qualifies while one starting on the 1st of this month does
                // not.
                finPeriod = (from item in finPeriods
                             where item.StartDate < currentDate.AddMonths(-1)
                             orderby item.StartDate descending
                             select item).FirstOrDefault();
                
                cboStartDate.ItemsSource = finPeriods;
                // A null default leaves the combo without a selection and skips the label and the
                // checklist load below.
                cboStartDate.SelectedItem = finPeriod;

                if (finPeriod != null)
                {
                    this.tblStartDate.Text = finPeriod.StartDate.ToString("MMMM, yyyy");
                    LoadFinanePeriod(finPeriod.FinPeriodId);
                }
            }
        }

        private void LoadFinanePeriod(int finPeriodId)
        {
            // Emptied first because the completion handler reads the context's whole result set,
            // not the operation's entities; without this, rows of the previously shown period
            // would remain.
            DashboardDomainContext.FinPeriodChecklistNewResults.Clear();
            var op = DashboardDomainContext.Load(this.DashboardDomainContext.GetFinPeriodChecklistNewResultQuery(finPeriodId));
            op.Completed += OnFinPeriodChecklistNewResult_Completed;
        }

        void OnFinPeriodChecklistNewResult_Completed(object sender, EventArgs e)
        {
            if (RIAHelper.CheckError(sender as OperationBase, false)) return;
            int value = 0;
            IList<FinPeriodChecklistNewResult> finPeriodChecklistNewResults = DashboardDomainContext.FinPeriodChecklistNewResults.ToList();
            grvFinPeriod.ItemsSource = null;
            grvFinPeriod.ItemsSource = finPeriodChecklistNewResults;

            if (finPeriodChecklistNewResults != null)
            {
                value = finPeriodChecklistNewResults.Count;
                if (value > 0)
                {
                    CheckPeriod(finPeriodChecklistNewResults);
                }
            }
        }

        private void OnPreviousClick(object sender, RoutedEventArgs e)
        {
            if (cboStartDate.ItemsSource == null) return;
            var index = cboStartDate.SelectedIndex;
            index--;
            // Wraps to the last period. With three periods, index 0 becomes 2; with nothing
            // selected (-1) it becomes -2 and also wraps to 2.
            if (index < 0)
            {
                index=(cboStartDate.ItemsSource as IEnumerable<FinPeriod>).ToList().Count - 1;
            }
            // Setting the index raises SelectionChanged, which loads the new period's checklist.
            cboStartDate.SelectedIndex = index;
            finPeriod=cboStartDate.SelectedItem as FinPeriod;
            this.tblStartDate.Text = finPeriod.StartDate.ToString("MMMM, yyyy");
        }

        private void OnNextClick(object sender, RoutedEventArgs e)
        {
            if (cboStartDate.ItemsSource == null) return;
            var index = cboStartDate.SelectedIndex;
            index++;
            // Moving past the last index wraps back to 0: with three periods, index 2 becomes 0.
            if (index > (cboStartDate.ItemsSource as IEnumerable<FinPeriod>).ToList().Count -1)
            {
                index=0;
            }
            cboStartDate.SelectedIndex = index;
            finPeriod=cboStartDate.SelectedItem as FinPeriod;
            this.tblStartDate.Text = finPeriod.StartDate.ToString("MMMM, yyyy");
        }

        private void CboStartDate_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Runs for user picks and also for selections set in code by the load handler and the
            // buttons.
            if (cboStartDate.SelectedItem != null)
            {
                LoadFinanePeriod((cboStartDate.SelectedItem as FinPeriod).FinPeriodId);
            }
        }

        private void OnFinDescrConverterTextBlockLoaded(object sender, RoutedEventArgs e)
        {
            TextBlock textBlock = sender as TextBlock;

            if (textBlock != null)
            {
                // The text shows ChkNum passed through FinanceDescrConverter, which gets the
                // context's checklist result set as its parameter.
                var binding = new Binding("ChkNum");
                binding.Converter = new FinanceDescrConverter();
                binding.ConverterParameter = DashboardDomainContext.FinPeriodChecklistNewResults;
                binding.Mode = BindingMode.TwoWay;
                textBlock.SetBinding(TextBlock.TextProperty, binding);
            }
        }

        private void CheckPeriod(IList<FinPeriodChecklistNewResult> finPeriodList)
        {
            BitmapImage img = new BitmapImage();
            // The first row not done decides the warning icon; an all-done list finds none and
            // gets the ok icon.
            FinPeriodChecklistNewResult finPeriodChecklistNewResult = (from item in finPeriodList
                                                                      where item.IsDone == false
                                                                      select item).FirstOrDefault();
            string str = string.Empty;
            if (finPeriodChecklistNewResult == null)
            {
                str = "Folder-Account-ok.png";
            }
            else
            {
                str = "Folder-Account-warning.png";
            }

            string uriString = "WorkBook.SharedResources;component/Resources/" + str;
            // Reads the image from the resources of the WorkBook.SharedResources assembly through
            // a component path.
            System.IO.Stream stream = Application.GetResourceStream(new Uri(uriString, UriKind.RelativeOrAbsolute)).Stream;
            img.SetSource(stream);
            imgFin.Source = img;
        }
    }
}
