/*
 * Shows the current company's mileage rates in an editable grid and saves each finished cell edit
 * at once. One MileageSettingDomainContext holds the rates and the sales tax code and ArpVat lists
 * that feed two autocomplete columns, and its loading and submitting flags drive IsBusy. Adding
 * and deleting go through dialogs whose Closed handlers call service operations, and each
 * completed operation reruns OnLoadData so the grid and the lists are fetched again.
 */
using System.Windows;
using System.Windows.Controls;
using WorkBook.Client.Controls;
using WorkBook.Client.Controls.WBDataGridColumns;
using WorkBook.Client.Helper;
// using WorkBook.Client.Views.OvertimeSetting; (namespace held by no part)
using WorkBook.Server.Services.Setup.MileageSettings;
using WorkBook.SharedResources.Language;
using WorkBook.UI.Infrastructure.View;

namespace WorkBook.Client.Views.Setup.MileageSettings
{
    public partial class MileageList
    { 
        private MileageSettingDomainContext domainContext;
        
        /// <summary>
        /// In effect read-only: the setter discards any value, and the getter always reads the
        /// company currently chosen on the main page.
        /// </summary>
        public int CurrentCompId
        {
            get { return MainPage.Instance.CurrentCompany.CompID; }
            set { }
        }

       public MileageList()
        {
            this.NewLoadDataMethod = true;
            InitializeComponent();
            domainContext = new MileageSettingDomainContext();
            // The grid binds to the context's entity collection, so it fills when the refresh in
            // OnLoadData completes, without reassigning ItemsSource.
            MileageListGrid.ItemsSource = domainContext.MileageRates;
            domainContext.PropertyChanged += domainContext_PropertyChanged;
        }

        private void domainContext_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Runs on any context property change; checking both flags keeps the page busy while
            // either a load or a submit is running.
            this.IsBusy = domainContext.IsLoading || domainContext.IsSubmitting;
        }


        protected override void OnLoadData(LoadDataOperationArgs e)
        {
            // The two lookup loads run alongside the rate refresh, and each autocomplete column
            // gets its source only after its own load has completed.
            domainContext.Load(domainContext.GetSalesTaxCodeQuery()).Completed += (s2, e2) =>
                {
                    ((WBAutoCompleteColumn)MileageListGrid["SalesTaxACB"]).ItemsSource = domainContext.SalesTaxCodes;
                };

            domainContext.Load(domainContext.GetArpVatQuery()).Completed += (ss, ee) =>
                {
                    ((WBAutoCompleteColumn)MileageListGrid["ArpVatACB"]).ItemsSource = domainContext.ArpVats;
                }; 

            domainContext.Refresh(domainContext.GetMileageRateQuery(MainPage.Instance.CurrentCompany.CompID));

        }

        private void MileageListGrid_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            // The IsSubmitting check keeps an edit that ends during a submit from starting a
            // second, overlapping SubmitChanges.
            if (domainContext.HasChanges && !domainContext.IsSubmitting)
            {
                // Commits the row's pending edit to its entity so that the edit is part of the
                // change set being submitted.
                MileageListGrid.CommitEdit();
               
                var submit = domainContext.SubmitChanges();
                submit.Completed += (s2, e2) =>
                {
                    // Fetches the rates again after the save, so the grid reflects the saved
                    // state.
                    domainContext.Refresh(domainContext.GetMileageRateQuery(MainPage.Instance.CurrentCompany.CompID));
                };
            
                
            }
        }

        private void btnCreateNew_Click(object sender, RoutedEventArgs e)
        {
            var NewDlg = new NewMileageListDlg(); 
            NewDlg.Closed += (ss, ee) =>
              {
                  // DialogResult is nullable, and only an explicit true adds a rate, so cancelling
                  // or closing the dialog changes nothing.
                  if (NewDlg.DialogResult == true)
                  {
                      var d = domainContext.MileageRateAdd(NewDlg.NewName, NewDlg.NewCurrency, NewDlg.NewActivitie,MainPage.Instance.CurrentCompany.CompID);

                      d.Completed += (s1, e2) =>
                      {
                          // Reruns the full load, so the lookup lists are fetched again along with
                          // the rates.
                          OnLoadData(LoadDataOperationArgs.Reload | LoadDataOperationArgs.Refresh);
                      };
                  }
              };
            NewDlg.Show();
        }

        private void btnDelete_Click(object sender, RoutedEventArgs e)
        {
            if (MileageListGrid.SelectedItem != null)
            {
                var confirmDeleteBox = new WorkBookMessageInputBox("WorkBook", "Delete this row", MessageBoxButtons.OKCancel,
                                                                   MessageBoxType.Question);
                confirmDeleteBox.Closed += (ss, ee) =>
                {
                    if (confirmDeleteBox.MessageBoxResult == MessageBoxResult.OK)
                    {
                        // The selection is read when the confirmation closes, not when Delete was
                        // clicked, so the row deleted is the one selected at that moment.
                        var item = (MileageRate) MileageListGrid.SelectedItem;
                        var da = domainContext.MileageRateDel(item.MileageRateId);
                        da.Completed += (s2, e2) =>
                        {
                            OnLoadData(LoadDataOperationArgs.Reload | LoadDataOperationArgs.Refresh);
                        };
                    }
                };
                confirmDeleteBox.Show();
            }
            else
            {
                // With no selected row, only a warning is shown and nothing is deleted.
                var inputBox = new WorkBookMessageInputBox("WorkBook", "Please select an item", MessageBoxButtons.OK, MessageBoxType.Warning);
                inputBox.Show();
            }
         
        }

    }
}
