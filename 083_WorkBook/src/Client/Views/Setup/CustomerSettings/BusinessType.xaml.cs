/*
 * Maintains the list of businesses. Records are loaded into the domain context's Businesses set,
 * and the grid is bound to that set after a load succeeds. Each finished cell edit is committed
 * and submitted. Adding asks for a name, adds a Business entity and submits it. Deleting asks the
 * user to pick a replacement business from the rows that are not selected. It then calls
 * BusinessDeleteAndReplace with the selected ids and that replacement id, and reloads when the
 * call succeeds.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using WorkBook.Client.Controls;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.Setup;
using WorkBook.SharedResources.Language;

namespace WorkBook.Client.Views.Setup.CustomerSettings
{
    [Infrastructure.View.UriMapper.UriMapping("Setup/CustomerSettings/BusinessTypes")]
    public partial class BusinessType : Infrastructure.View.BasePageView
    {
        /// <summary>
        /// The grid shows this context's Businesses set, and every load, save and
        /// delete-and-replace call goes through it.
        /// </summary>
        private SetupListValueDomainContext domainContext = new SetupListValueDomainContext();

        public BusinessType()
        {
            InitializeComponent();
            domainContext.PropertyChanged += domainContext_PropertyChanged;
        }
        private void domainContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            IsBusy = (domainContext.IsLoading || domainContext.IsSubmitting);
        }

        protected override void OnLoadData(bool isReload)
        {
            // The set is cleared before loading so a reload after delete-and-replace drops the
            // removed businesses.
            domainContext.Businesses.Clear();
            domainContext.Load(domainContext.GetBusinessesQuery()).Completed += GetBusinessesCompleted;
        }
        private void GetBusinessesCompleted(object sender, EventArgs e)
        {
            var loadOperation = sender as LoadOperation;
            // When RIAHelper.CheckError returns true the handler stops and the grid keeps whatever
            // source it had.
            if (RIAHelper.CheckError(loadOperation, false))
                return;
            MainDataGrid.ItemsSource = domainContext.Businesses;
        }

        private void DatagridCellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            MainDataGrid.CommitEdit();
            // Every finished cell edit is saved right away, even when nothing changed, unless a
            // save is already running; its changes then go with the next save.
            if (!domainContext.IsSubmitting)
                domainContext.SubmitChanges();
        }

        private void OnDel_Clicked(object sender, RoutedEventArgs e)
        {
            if (MainDataGrid.SelectedItem != null)
            {
                // The popup's choices are every business except the selected ones, so a record
                // cannot be replaced by itself.
                var tempDicBusinesses = GetListReplacementID();

                var delPopup = new WorkBookMessageInputBox(Strings.IDS_LISTVALUES_PLEASESELECTAREPLACEMENTVALUEFORTHERECORDYOUAREDELETING, tempDicBusinesses);
                delPopup.Closed += Popup_Closed;
                delPopup.Show();
            }
        }

        private void OnAdd_Clicked(object sender, RoutedEventArgs e)
        {
            var input = new WorkBookMessageInputBox("Enter name:");
            input.Title = "Create new";
            input.Closed += InputBoxCreateNewBuisness_Closed;
            input.Show();
        }

        /// <summary>
        /// Builds an id-to-name map of all grid rows whose BusinessId is not among the selected
        /// rows. For example, rows 1, 2, 3 with 2 selected give {1, 3}. With no selection or no
        /// ItemsSource the map is empty.
        /// </summary>
        private Dictionary<int, string> GetListReplacementID()
        {
            //Declarations
            Dictionary<int, string> businessDicDrops = new Dictionary<int, string>();

            //Check for selection
            if (MainDataGrid.SelectedIndex != -1)
            {
                //Check data source
                if (MainDataGrid.ItemsSource != null)
                {
                    //Confirm row selections
                    if (MainDataGrid.SelectedItems.Count > 0)
                    {
                        //Iterate over data source to exclude selected item id from droplist.
                        foreach (Business business in MainDataGrid.ItemsSource.Cast<Business>().Where(x => !(MainDataGrid.SelectedItems.Cast<Business>().Select(y => y.BusinessId).Contains(x.BusinessId))))
                        {
                            // Skips repeated ids, since Dictionary.Add would throw on a duplicate
                            // key.
                            if (!businessDicDrops.ContainsKey(business.BusinessId))
                                businessDicDrops.Add(business.BusinessId, business.BusinessName);
                        }
                    }

                    return businessDicDrops;
                }

                return businessDicDrops;
            }

            return businessDicDrops;
        }

        private void Popup_Closed(object sender, EventArgs e)
        {
            var input = sender as WorkBookMessageInputBox;
            // Acts only when the dialog was confirmed and a replacement was chosen.
            if (input.DialogResult == true && input.cboInput.SelectedItem != null)
            {
                //Assign Selecteditem id to variable.
                var replaceId = ((System.Collections.Generic.KeyValuePair<int, string>)input.cboInput.SelectedItem).Key;
                // A replacement id of 0 is ignored and nothing is deleted.
                if (replaceId != 0)
                {
                    //Hold ids of selected items for delete and replacement.
                    List<int> selecteItemdIds = new List<int>();

                    //Iterate over selected items, to be deleted and replaced.
                    foreach (Business x in MainDataGrid.SelectedItems)
                    {
                        //Collect ids for to be deleted items.
                        selecteItemdIds.Add(x.BusinessId);
                    }

                    //Pass params to domain context method for delete and replace.
                    domainContext.BusinessDeleteAndReplace(selecteItemdIds, replaceId).Completed += OnSetupDeleteCompleted;
                }
            }
        }

        private void OnSetupDeleteCompleted(object sender, EventArgs e)
        {
            InvokeOperation dOp = sender as InvokeOperation;
            if (RIAHelper.CheckError(dOp, false))
                return;
            // Reloads only after a successful delete-and-replace.
            OnLoadData(true);
        }

        private void InputBoxCreateNewBuisness_Closed(object sender, EventArgs e)
        {
            WorkBookMessageInputBox input = sender as WorkBookMessageInputBox;
            // Names that are empty or only whitespace are ignored; the stored name is the
            // untrimmed input.
            if (input.DialogResult == true && !input.Result.Trim().Equals(string.Empty))
            {
                MainDataGrid.Focus();
                
                Business newBusiness = new Business();
                newBusiness.BusinessName = input.Result;

                // While the page is busy the new business is dropped, not queued.
                if (!IsBusy)
                {
                    this.domainContext.Businesses.Add(newBusiness);
                    // The completion handler is empty. The new row appears because it was added to
                    // the bound set, and a failed submit is not reported here.
                    this.domainContext.SubmitChanges().Completed += (ss, ee) => {
                    };
                }
            }
        }
    }
}
