/*
 * Edits a grid of mileage rates through a domain context. Loading the page batches three queries
 * and binds the grid once all of them finish. Each finished cell edit is committed and sent to the
 * server straight away, and the page's busy flag follows the context's load and submit state. Cell
 * templates fill their combo boxes and replace stored codes with display text as they load. Only
 * rows of the current company can be edited.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Linq;

using Infrastructure.View;
using Infrastructure.View.UriMapper;

using WorkBook.Server.Services.Setup.MileageSettings;
using WorkBook.Client.UserSecurity;
using WorkBook.Client.Helper;

using System.ComponentModel;
using System.Windows.Controls.Primitives;

using System.ServiceModel.DomainServices.Client;
using System.ServiceModel.DomainServices.Client.Web;
using Workbook.SharedResources;
using WorkBook.Client.Views.Common;

namespace WorkBook.Client.Views.Setup.Miscellaneous
{
    [UriMapping("Setup/Miscellaneous/Mileage")]
    public partial class MileageSetup : BasePageView
    {
        /// <summary>
        /// One context per page holds the rates, companies and account lists that the grid and its
        /// cell handlers read.
        /// </summary>
        private MileageSettingDomainContext domainContext = new MileageSettingDomainContext();
        BatchLoader loader;

        public MileageSetup()
        {
            InitializeComponent();
            // Any context property change recomputes the busy flag, so the page shows busy during
            // both loading and submitting.
            domainContext.PropertyChanged += new PropertyChangedEventHandler(domainContext_PropertyChanged);
        }

        void domainContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // The edit handler reads this flag to avoid starting a submit while another operation
            // is running.
            IsBusy = domainContext.IsLoading || domainContext.IsSubmitting;
        }

        protected override void OnLoadData(bool isReload)
        {
            // A fresh loader is built on every load or reload and runs the rate, company and
            // account queries as one batch.
            loader = new BatchLoader(domainContext);
            loader.Add(domainContext.GetMileageRateQuery());
            loader.Add(domainContext.GetCompQuery());
            loader.Add(domainContext.GetRessQuery());

            loader.Execute(OnBatchLoaderDone);
        }
        void OnBatchLoaderDone(object sender, BatchLoaderCompletedEventArgs e)
        {
            // Binding only after the whole batch ends means the cell Loaded handlers below can
            // already look up companies and accounts.
            MileageDataGrid.ItemsSource = domainContext.CustomMileageRates;
        }

        private void MileageDataGrid_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            // A cell edit that ends while busy is not submitted then; its changes stay pending
            // until a later edit ends when the page is idle.
            if (domainContext.HasChanges && !IsBusy)
            {
                // The row edit is committed first so the grid pushes its values into the entity
                // before they are submitted.
                MileageDataGrid.CommitEdit();
                domainContext.SubmitChanges();
            }
        }

        private void WBAutoCompleteComboBox_Loaded(object sender, RoutedEventArgs e)
        {            
            WorkBook.UI.Controls.CustomControls.WBAutoCompleteComboBox wBAutoCompleteComboBox = sender as WorkBook.UI.Controls.CustomControls.WBAutoCompleteComboBox;
            if (wBAutoCompleteComboBox != null)
            {
                // The combo box's Name decides its source; both account boxes share the same
                // account list, and any other name gets no source.
                switch (wBAutoCompleteComboBox.Name)
                {
                    case "DistanceUnitType":
                        wBAutoCompleteComboBox.ItemsSource = EnumMessageBasicSettingHelper.GetEnumDescr(636);
                        break;
                    case "PaySettlementType":
                        wBAutoCompleteComboBox.ItemsSource = EnumMessageBasicSettingHelper.GetEnumDescr(123);
                        break;
                    case "ExpenditureAccountID":
                        wBAutoCompleteComboBox.ItemsSource = domainContext.Resses;
                        break;
                    case "EqualisationAccountID":
                        wBAutoCompleteComboBox.ItemsSource = domainContext.Resses;
                        break;
                }
            }
        }

        private void RefType_Loaded(object sender, RoutedEventArgs e)
        {
            TextBlock tbl = sender as TextBlock;
            if (tbl != null)
            {
                // The TextBlock starts out holding the bound numeric value, which is matched by
                // its string form and replaced with its description.
                tbl.Text = EnumMessageBasicSettingHelper.GetEnumDescr(656).Where(x => x.EnumVal.ToString() == tbl.Text).SingleOrDefault().EnumDescr1;
            }
        }

        private void tblDistanceUnitType_Loaded(object sender, RoutedEventArgs e)
        {
            TextBlock tbl = sender as TextBlock;
            if (tbl != null)
            {
                tbl.Text = EnumMessageBasicSettingHelper.GetEnumDescr(636).Where(x => x.EnumVal.ToString() == tbl.Text).SingleOrDefault().EnumDescr1;
            }
        }

        private void tblCompId_Loaded(object sender, RoutedEventArgs e)
        {
            TextBlock tbl = sender as TextBlock;
            if (tbl != null)
            {
                // The company ID shown in the cell is swapped for the matching company's name.
                tbl.Text = domainContext.Comps.Where(x => x.CompID.ToString() == tbl.Text).SingleOrDefault().CompName;
            }
        }        

        private void TextBlock_Loaded(object sender, RoutedEventArgs e)
        {
        }

        private void MileageDataGrid_BeginningEdit(object sender, DataGridBeginningEditEventArgs e)
        {
            // Editing is cancelled unless the selected rate's company is the company currently
            // chosen in the main page.
            e.Cancel = !(((CustomMileageRate)MileageDataGrid.SelectedItem).CompId == MainPage.Instance.CurrentCompany.CompID);
        }
    }
}
