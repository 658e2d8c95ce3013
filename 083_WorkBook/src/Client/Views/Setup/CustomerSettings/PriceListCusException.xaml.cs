/*
 * Shows and edits, for one customer, the exception rows of an activity price list in a DataGrid
 * backed by a single domain context. Loading happens only while CustId is set and always clears
 * the previous rows first. Adding a row goes through a popup where an activity is chosen, then a
 * server add, then a reload that selects the new row. Deleting asks for confirmation, calls the
 * server and reloads. Cell edits are submitted as soon as an edit ends, and the context's loading
 * and submitting flags drive IsBusy.
 */
namespace WorkBook.Client.Views.Setup.CustomerSettings
{
    using System;
    using System.Linq;
    using System.Windows.Controls;
    using System.Windows.Input;
    using System.ComponentModel;
    using WorkBook.Server.Services.Setup.CustomerSettings;
    using WorkBook.Client.Controls;
    using WorkBook.Client.Helper;
    using System.ServiceModel.DomainServices.Client;
    using System.Windows;    
    using WorkBook.UI.Infrastructure.View.HotKeys;

    public partial class PriceListCusException : Infrastructure.View.BaseUserControlView
    {
        private int? currentCustomerId;
        /// <summary>
        /// Becomes true after a successful add, so that the reload selects the row whose AID equals
        /// newAid rather than the first row.
        /// </summary>
        private bool isAddNew = false;
        /// <summary>
        /// Holds the AID chosen in the popup, stored before the add call so the reload can find the
        /// new row.
        /// </summary>
        private int newAid = 0;   
        private PriceListCusExceptionDomainContext pricelistCusDomainservice = new PriceListCusExceptionDomainContext();

        public PriceListCusException()
        {
            this.InitializeComponent();

            this.RegisterEvents();
        }

        public int? CustId 
        {
            get
            {
                return this.currentCustomerId;
            }

            set
            {
                // PropertyChanged is raised only when the id actually changes.
                if (this.currentCustomerId != value)
                {
                    this.currentCustomerId = value;
                    this.NotifyPropertyChanged("CustId");
                }
            }
        }

        protected override void OnLoadData(bool isReload)
        {
            // The isReload flag is ignored, so every call reloads from the server.
            this.GetActPriceCust();
        }

        private void GetActPriceCust()
        {
            // With no customer, nothing is cleared or loaded.
            if (this.CustId != null)
            {
                // Cleared first so that rows from another customer do not remain in the context's
                // entity set.
                this.pricelistCusDomainservice.ActPriceCustViews.Clear();
                this.pricelistCusDomainservice.Load(this.pricelistCusDomainservice.GetActPriceCustViewQuery(this.CustId.Value)).Completed += new System.EventHandler(this.OnGetActPriceViewCompleted);
            }
        }

        private void OnGetActPriceViewCompleted(object sender, System.EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase, "", "", false))
            {
                var apcs = (sender as LoadOperation<ActPriceCustView>).Entities;

                this.dgPriceList.ItemsSource = apcs;
                // With no rows, nothing is focused or selected.
                if (apcs.Count() > 0)
                {
                    this.dgPriceList.Focus();

                    if (this.isAddNew)
                    {
                        // Selection is deferred through the dispatcher until the grid has taken in
                        // its new items. SingleOrDefault throws if two rows share the AID, and
                        // ScrollIntoView needs the grid to have at least three columns.
                        this.dgPriceList.Dispatcher.BeginInvoke(() => 
                        {    
                            var selectedActPriceCust = apcs.Where(a => a.AID == this.newAid).SingleOrDefault();
                            if (selectedActPriceCust != null)
                            {
                                this.dgPriceList.SelectedItem = selectedActPriceCust;
                                this.dgPriceList.ScrollIntoView(this.dgPriceList.SelectedItem, this.dgPriceList.Columns[2]);
                                this.dgPriceList.UpdateLayout();
                            }
                        });
                    }
                    else
                    {
                        this.dgPriceList.SelectedIndex = 0;
                    }
                }
            }
        }

        private void RegisterEvents()
        {
            this.pricelistCusDomainservice.PropertyChanged += new PropertyChangedEventHandler(this.PricelistCusDomainservice_PropertyChanged);

            this.PressHotKeys += new Infrastructure.View.PressHotKeys(PriceListCusException_PressHotKeys);
            this.dgPriceList.KeyDown += new KeyEventHandler(this.DgPriceList_KeyDown);
        }

        private void DgPriceList_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+Shift with either the key whose platform code is 189 or Key.Subtract deletes
            // the selected row. Either key without exactly those two modifiers does nothing.
            if (e.PlatformKeyCode == 189 || e.Key == Key.Subtract)
            {
                if (Keyboard.Modifiers == (ModifierKeys.Control | ModifierKeys.Shift))
                {
                    this.DeleteCurrentActPriceCust();
                }
            }
        }

        private void PriceListCusException_PressHotKeys(HotKeyEventArgs e)
        {
            if (e.HotKeys == HotKeyEventArgs.HotKeyTypes.AddNewRecord)
            {
                this.AddActPriceCust();
            }

            // Every hot key is marked handled, including those that are not AddNewRecord.
            e.Handled = true;
        }

        private void PricelistCusDomainservice_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            this.IsBusy = this.pricelistCusDomainservice.IsLoading || this.pricelistCusDomainservice.IsSubmitting;
        }

        private void DgPriceList_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            // A submit already in flight is not restarted; changes made meanwhile stay pending
            // until the next edit ends.
            if (this.pricelistCusDomainservice.HasChanges && !this.pricelistCusDomainservice.IsSubmitting)
            {
                this.pricelistCusDomainservice.SubmitChanges();
            }
        }

        private void BtnCreateActPrice_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            this.AddActPriceCust();
        }

        private void Popup_Closed(object sender, EventArgs e)
        {
            ActivityPriceListPopup popup = sender as ActivityPriceListPopup;

            if (popup.DialogResult == true)
            {
                this.newAid = popup.SelectedAID;
                // The last argument to ActPriceCustAdd is passed as null.
                this.pricelistCusDomainservice.ActPriceCustAdd(this.CustId, popup.SelectedAID, null).Completed += new EventHandler(this.OnAddActPriceCustCompleted);
            }
        }

        private void AddActPriceCust()
        {
  
            if (this.CustId != null)
            {
                var popup = new ActivityPriceListPopup(this.CustId.Value)
                {
                    Height = MainPage.Instance.LayoutRoot.ActualHeight * 0.6
                };

                popup.Closed += new EventHandler(this.Popup_Closed);
                popup.Show();
            }
        }

        private void OnAddActPriceCustCompleted(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase, "", "", false))
            {
                this.isAddNew = true;
               this.GetActPriceCust();
            }
        }

        private void BtnDelete_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            this.DeleteCurrentActPriceCust();
        }

        private void DeleteCurrentActPriceCust()
        {
            if (this.dgPriceList.SelectedItem != null)
            {
                var item = new WorkBookMessageInputBox(
                    "Delete a row",
                    "Delete this row?",
                    MessageBoxButtons.OKCancel,
                    MessageBoxType.Question);
                item.Closed += new EventHandler(this.ConfirmBox_Closed);
                item.Show();
            }
            else
            {
                WorkBookMessageInputBox.Show(
                    "Please select an item",
                    "WorkBook",
                    MessageBoxButtons.OK);
            }
        }

        private void ConfirmBox_Closed(object sender, System.EventArgs e)
        {
            var sendObj = sender as WorkBookMessageInputBox;

            // The row to delete is read when the confirmation closes, so it is whatever row is
            // selected at that time.
            if (sendObj.MessageBoxResult == MessageBoxResult.OK)
            {
                var actPriceCust = this.dgPriceList.SelectedItem as ActPriceCustView;
                this.pricelistCusDomainservice.ActPriceCustDelete(actPriceCust.CustId, actPriceCust.AID).Completed += new EventHandler(this.OnActPriceCustDeleteCompeleted);
            }
        }

        private void OnActPriceCustDeleteCompeleted(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase, "", "", false))
            {
                this.GetActPriceCust();
            }
        }
    }
}
