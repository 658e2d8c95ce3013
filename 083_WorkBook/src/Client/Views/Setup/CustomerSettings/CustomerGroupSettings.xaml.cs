/*
 * Lets a user maintain customer groups: add, rename and delete groups, and move customers into or
 * out of the selected group by double-clicking them in one of two lists. One domain context holds
 * the loaded customers, groups and group details. OnLoadData fills it, and selecting the first
 * group runs LoadCustomerGroupDetail, which splits the customers into the group's members and the
 * rest (customerView). Each membership change is submitted at once, and its completion handler
 * moves the customer between the two lists or rejects the change. One input popup serves both
 * adding and renaming a group, and isAddNew tells the two cases apart.
 */
namespace WorkBook.Client.Views.Setup.CustomerSettings
{
    #region namespace using

    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.ServiceModel.DomainServices.Client;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using Helper;
    using Infrastructure.View;
    using Infrastructure.View.UriMapper;
    using Server.Services.Setup.CustomerSettings;
    using Controls;

    #endregion namespace using

    /// <summary>
    /// /Setup/CustomerGroupSettings
    /// </summary>
    [UriMapping("Setup/CustomerGroupSettings")]
    public partial class CustomerGroupSettings : BasePageView
    {
        #region private members

        /// <summary>
        /// Holds the customers, groups and group details for the whole page. Every list box is
        /// built from its entity sets, and every change goes through its SubmitChanges.
        /// </summary>
        private CustomerGroupSettingDomainContext groupContext = new CustomerGroupSettingDomainContext();
        private int selectedGroupIndex = -1;
        /// <summary>
        /// Customers that are not in the selected group. It feeds CustomerListBox and is kept in
        /// step by hand after each membership change is submitted.
        /// </summary>
        private List<CustomerInformation> customerView = new List<CustomerInformation>();
        /// <summary>
        /// The customer being moved. It is set before a membership change is submitted so that the
        /// completion handler knows which entry to move between the lists.
        /// </summary>
        private CustomerInformation selectedCustomer;
        /// <summary>
        /// True while a group is being added. It tells OnGroupPopupWindowClosed to create a group
        /// instead of renaming one, and it makes LoadCustomerGroupDetail clear the member list
        /// instead of loading it.
        /// </summary>
        private bool isAddNew = false;
        /// <summary>
        /// Counted in IsBusy alongside loading and submitting, but only when the context raises
        /// PropertyChanged.
        /// </summary>
        private bool isUpdatingDimensions = false;

        #endregion private members

        #region public methods

        /// <summary>
        /// Initializes a new instance of the <see cref="CustomerGroupSettings" /> class.
        /// </summary>
        public CustomerGroupSettings()
        {
            InitializeComponent();

            // IsBusy is recomputed each time the context's loading or submitting state changes.
            this.groupContext.PropertyChanged += this.OnCustomerGroupDomainContextPropertyChanged;
            this.CustomerGroupListBox.SelectionChanged += this.OnCustomerGroupListBoxSelectionChanged;
            // The group list is bound straight to the entity set, so adding or removing a group
            // there shows up in the list.
            this.CustomerGroupListBox.ItemsSource = this.groupContext.CustomerGroups;

            // Both customer lists share one double-click handler, which uses the sender to decide
            // whether the customer joins or leaves the group.
            MouseDoubleClickHelper.AttachDoubleClick(this.CustomerInGroupListBox, this.OnMouseDoubleClick, true);
            MouseDoubleClickHelper.AttachDoubleClick(this.CustomerListBox, this.OnMouseDoubleClick, true);
        }

        #endregion

        #region overide method

        /// <summary>
        /// Called when [load data].
        /// </summary>
        /// <param name="isReload">if set to <c>true</c> [is reload].</param>
        protected override void OnLoadData(bool isReload)
        {
           // Clears the previously loaded entities so that a reload, such as the one after a
           // delete, starts from what the server returns.
           this.groupContext.CustomerGroups.Clear();
           this.groupContext.CustomerInformations.Clear();

           // Both queries are handed to a single loader with one completion callback.
           BatchLoader loader = new BatchLoader(this.groupContext);
           loader.Add(this.groupContext.GetCustomerInformationsQuery());
           loader.Add(this.groupContext.GetCustomerGroupsQuery());
           loader.Execute(this.OnGetCustomerGroupContextSettingsCompleted);
        }

        #endregion overide method

        #region Method

        /// <summary>
        /// Called when [get customer group context settings completed].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void OnGetCustomerGroupContextSettingsCompleted(object sender, EventArgs e)
        {
            // With no groups, nothing is selected, and CustomerListBox stays unfilled until a
            // group exists.
            if (this.CustomerGroupListBox.Items.Count > 0)
            {
                 this.customerView = this.groupContext.CustomerInformations.ToList();
                // Selecting the first group fires SelectionChanged, which fills both customer
                // lists through LoadCustomerGroupDetail.
                this.CustomerGroupListBox.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Called when [customer group domain context property changed].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="PropertyChangedEventArgs" /> instance containing the event data.</param>
        private void OnCustomerGroupDomainContextPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // The dimension flag only takes effect here when the context raises a property change.
            this.IsBusy = this.groupContext.IsLoading || this.groupContext.IsSubmitting || isUpdatingDimensions;
        }

        /// <summary>
        /// Called when [mouse double click].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="MouseButtonEventArgs" /> instance containing the event data.</param>
        private void OnMouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            ListBox lb = sender as ListBox;

            if (lb == null)
            {
                return;
            }

            // The customer is only checked for null here. The methods called below read the list
            // selections again themselves.
            CustomerInformation customer = null;
            switch (lb.Name)
            {
                case "CustomerInGroupListBox":
                    customer = this.CustomerInGroupListBox.SelectedItem as CustomerInformation;
                    break;

                case "CustomerListBox":
                    customer = this.CustomerListBox.SelectedItem as CustomerInformation;
                    break;

                // A double-click on any other list box does nothing.
                default:
                    return;
            }

            if (customer == null)
            {
                return;
            }

            // The direction comes from which list was clicked. A customer double-clicked in the
            // right-hand list (the ungrouped customers) is added to the group; one double-clicked
            // in the group list is taken out.
            if (lb == this.CustomerListBox)
            {
                this.CustomerListBoxMouseDoubleClick();
            }
            else
            {
                this.CustomerInGroupListBoxMouseDoubleClick();
            }
        }

        /// <summary>
        /// Called when [customer group list box selection changed].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="SelectionChangedEventArgs" /> instance containing the event data.</param>
        private void OnCustomerGroupListBoxSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (this.CustomerGroupListBox.SelectedItem != null)
            {
                this.LoadCustomerGroupDetail();
            }
        }

        /// <summary>
        /// Loads the customer group detail.
        /// </summary>
        private void LoadCustomerGroupDetail()
        {
            // While a group is being added, the selection set to the new group lands in the else
            // branch. That branch resets the flag and empties the member list, because a new group
            // has no members yet.
            if (this.CustomerGroupListBox.SelectedItem != null && !this.isAddNew)
            {
                CustomerGroup customerGroup = this.CustomerGroupListBox.SelectedItem as CustomerGroup;
                if (customerGroup != null)
                {   
                    // A deferred join. The member list re-runs it on every enumeration and gets
                    // the customers whose CustId appears in the group's details. For example, with
                    // customers 1, 2 and 3 and one detail for CustId 2, the list shows customer 2.
                    var customerInGroup = from customer in this.groupContext.CustomerInformations
                                          join detail in customerGroup.CustomerGroupDetails on customer.CustId equals detail.CustId
                                          select customer;

                    this.CustomerInGroupListBox.ItemsSource = customerInGroup;

                    // customerView is rebuilt from the loaded customers whenever any exist. It is
                    // first seeded in OnGetCustomerGroupContextSettingsCompleted, if at least one
                    // group exists.
                    if (this.groupContext.CustomerInformations.Count() > 0)
                    {
                        // Keeps the customers whose CustId is not among the members. The inner
                        // query is evaluated again for each customer. With the example above,
                        // customerView holds customers 1 and 3, and customer 1 is then selected.
                        var query = this.groupContext.CustomerInformations.Where(c => !customerInGroup.Select(d => d.CustId).Contains(c.CustId));
                        this.customerView = query.ToList();
                        this.CustomerListBox.ItemsSource = this.customerView;
                        if (this.customerView.Any())
                        {
                            this.CustomerListBox.SelectedIndex = 0;
                            CustomerListBox.ScrollIntoView(CustomerListBox.SelectedItem);
                        }
                    }
                    
                }
            }
            else
            {
                // Also reached when nothing is selected, for example when the delete handler calls
                // this after the last group is removed.
                this.isAddNew = false;
                this.CustomerInGroupListBox.ItemsSource = null;
            }
        }

        /// <summary>
        /// Handles the MouseDoubleClick event of the CustomerListBox control.
        /// </summary>
        private void CustomerListBoxMouseDoubleClick()
        {
            if (this.CustomerListBox.SelectedItem != null && this.CustomerGroupListBox.SelectedItem != null)
            {
                CustomerInformation customer = this.CustomerListBox.SelectedItem as CustomerInformation;
                CustomerGroup customerGroup = this.CustomerGroupListBox.SelectedItem as CustomerGroup;
                this.selectedCustomer = customer;
                // An existing detail means the customer is already in the group, so nothing is
                // added or submitted.
                CustomerGroupDetail detail = customerGroup.CustomerGroupDetails.Where(d => d.CustId == customer.CustId).FirstOrDefault();
                if (detail == null)
                {
                    detail = new CustomerGroupDetail();
                    detail.CustId = customer.CustId;
                    detail.CustGrpId = customerGroup.CustGrpId;
                    // Adding the detail to the group's collection queues it for insertion by the
                    // SubmitChanges that follows.
                    customerGroup.CustomerGroupDetails.Add(detail);

                    this.groupContext.SubmitChanges().Completed += this.OnCustomerSelectionSubmitompleted;
                }
            }
        }

        /// <summary>
        /// Called when [customer selection submitompleted].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        void OnCustomerSelectionSubmitompleted(object sender, EventArgs e)
        {
            // A sender that is not an OperationBase counts as success. When CheckError returns
            // true, the pending changes are rejected, which drops the detail that was just added.
            if (!(sender is OperationBase) || !RIAHelper.CheckError(sender as OperationBase, false))
            {
                this.UpdateCustomerGroupDetail();

                // customerView keeps its own order. Only the sequence bound below is sorted by
                // name.
                this.customerView.Remove(this.selectedCustomer);

                this.CustomerListBox.ItemsSource = this.customerView.OrderBy(c => c.CustName);

                this.CustomerInGroupListBox.SelectedItem = this.selectedCustomer;
                // Lays out the rebuilt member list before scrolling, so that the newly added
                // customer has an item to scroll to.
                this.CustomerInGroupListBox.UpdateLayout();
                this.CustomerInGroupListBox.ScrollIntoView(this.selectedCustomer);
            }
            else
            {
                this.groupContext.RejectChanges();
            }
        }

        /// <summary>
        /// Handles the MouseDoubleClick event of the CustomerInGroupListBox control.
        /// </summary>
        private void CustomerInGroupListBoxMouseDoubleClick()
        {
            if (this.CustomerInGroupListBox.SelectedItem != null)
            {
                CustomerInformation selectedCustomer = this.CustomerInGroupListBox.SelectedItem as CustomerInformation;
                CustomerGroup customerGroup = this.CustomerGroupListBox.SelectedItem as CustomerGroup;
                // SingleOrDefault throws if the group holds more than one detail for this
                // customer.
                CustomerGroupDetail detail = customerGroup.CustomerGroupDetails.Where(d => d.CustId == selectedCustomer.CustId).SingleOrDefault();
                if (detail != null)
                {
                    // Removing the detail from the context's entity set marks it for deletion when
                    // it is submitted.
                    this.groupContext.CustomerGroupDetails.Remove(detail);
                    // Stored only after a detail is found, so the completion handler moves the
                    // right customer back.
                    this.selectedCustomer = selectedCustomer;
                    this.groupContext.SubmitChanges().Completed += this.OnCustomerInGroupSelectionSubmitCompleted;
                }
            }
        }

        /// <summary>
        /// Called when [customer in group selection submit completed].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        void OnCustomerInGroupSelectionSubmitCompleted(object sender, EventArgs e)
        {
            if (!(sender is OperationBase) || !RIAHelper.CheckError(sender as OperationBase, false))
            {
                this.UpdateCustomerGroupDetail();
                // The customer returns to the non-member list, and the list is sorted by name and
                // rebound so the customer appears in order.
                this.customerView.Add(this.selectedCustomer);
                this.customerView = this.customerView.OrderBy(c => c.CustName).ToList();
                this.CustomerListBox.ItemsSource = this.customerView;

                this.CustomerListBox.SelectedItem = this.selectedCustomer;
                // Lays out the rebound list before scrolling, so the returned customer can be
                // brought into view.
                this.CustomerListBox.UpdateLayout();
                this.CustomerListBox.ScrollIntoView(this.selectedCustomer);
            }
            else
            {
                this.groupContext.RejectChanges();
            }
        }

        /// <summary>
        /// Updates the customer group detail.
        /// </summary>
        private void UpdateCustomerGroupDetail()
        {
            // Rebinds only the member list with a fresh join. Each caller updates customerView
            // itself.
            CustomerGroup customerGroup = this.CustomerGroupListBox.SelectedItem as CustomerGroup;
            if (customerGroup != null)
            {
                var customerInGroup = from customer in this.groupContext.CustomerInformations
                                          join detail in customerGroup.CustomerGroupDetails on customer.CustId equals detail.CustId
                                          select customer;

                this.CustomerInGroupListBox.ItemsSource = customerInGroup;
            }
        }

        /// <summary>
        /// Called when [add new button click].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="RoutedEventArgs" /> instance containing the event data.</param>
        private void OnAddNewButtonClick(object sender, RoutedEventArgs e)
        {
            var content = EnumMessageBasicSettingHelper.GetMessage(EnumMessageBasicSetting.Base63522);
            WorkBook.Client.Controls.WorkBookMessageInputBox popupWindow = new WorkBook.Client.Controls.WorkBookMessageInputBox(
                content, string.Empty, true, null);
            // Set before the popup opens, so the shared close handler treats the entered title as
            // a new group.
            this.isAddNew = true;
            popupWindow.Title = EnumMessageBasicSettingHelper.GetMessage(EnumMessageBasicSetting.Base63521);
            popupWindow.Closed += this.OnGroupPopupWindowClosed;

            popupWindow.Show();
        }

        /// <summary>
        /// Called when [group popup window closed].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void OnGroupPopupWindowClosed(object sender, EventArgs e)
        {
            WorkBook.Client.Controls.WorkBookMessageInputBox popupWindow = sender as WorkBook.Client.Controls.WorkBookMessageInputBox;

            // The dialog counts as confirmed only when DialogResult is true. A false or null
            // result resets the add flag in the else branch.
            if (popupWindow.DialogResult.GetValueOrDefault() && popupWindow.DialogResult.HasValue)
            {
                string groupTitle = popupWindow.InputTextBox.Text.Trim();
                if (groupTitle.Equals(string.Empty))
                {
                    this.isAddNew = false;
                    return;
                }

                // Titles act as unique keys here. Any existing group with the entered title,
                // including an unchanged title on rename, sends the code to the else branch below,
                // which changes nothing.
                CustomerGroup group = this.groupContext.CustomerGroups.Where(g => g.Title == groupTitle).FirstOrDefault();
                if (this.isAddNew && group == null)
                {
                    group = new CustomerGroup();
                    group.Title = groupTitle;
                    this.groupContext.CustomerGroups.Add(group);
                }
                else if (!this.isAddNew && group == null)
                {
                    // Renaming finds the group again by the title of the selected item, then sets
                    // its new title.
                    string orgTtile = (this.CustomerGroupListBox.SelectedItem as CustomerGroup).Title;
                    group = this.groupContext.CustomerGroups.Where(g => g.Title == orgTtile).FirstOrDefault();
                    if (group != null)
                    {
                        group.Title = groupTitle;
                    }
                }
                else
                {
                    this.isAddNew = false;
                    return;
                }

                // Submitted without a completion handler, so a failed save is not rejected here.
                this.groupContext.SubmitChanges();
                if (this.isAddNew)
                {
                    // The new group is already in the local entity set after Add, so it can be
                    // found and selected before the submit finishes. Selecting it runs
                    // LoadCustomerGroupDetail, which resets isAddNew.
                    CustomerGroup newGroup = this.groupContext.CustomerGroups.Where(g => g.Title == groupTitle).FirstOrDefault();
                    if (newGroup != null)
                    {
                        this.CustomerGroupListBox.SelectedItem = newGroup;
                    }
                }
            }
            else
            {
                this.isAddNew = false;
            }
        }

        /// <summary>
        /// Called when [edit button click].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="RoutedEventArgs" /> instance containing the event data.</param>
        private void OnEditButtonClick(object sender, RoutedEventArgs e)
        {
            if (this.CustomerGroupListBox.SelectedItem != null)
            {
                var content = EnumMessageBasicSettingHelper.GetMessage(EnumMessageBasicSetting.Base63524);
                // Records the index of the group being edited. The close handler finds the group
                // by its title instead.
                this.selectedGroupIndex = this.CustomerGroupListBox.SelectedIndex;
                string title = (this.CustomerGroupListBox.SelectedItem as CustomerGroup).Title;
                WorkBook.Client.Controls.WorkBookMessageInputBox popupWindow = new WorkBook.Client.Controls.WorkBookMessageInputBox(
                    content, title, true, null);
                // Cleared so that the shared close handler renames the selected group instead of
                // adding one.
                this.isAddNew = false;
                popupWindow.Title = EnumMessageBasicSettingHelper.GetMessage(EnumMessageBasicSetting.Base63523);
                popupWindow.Closed += this.OnGroupPopupWindowClosed;

                popupWindow.Show();
            }
        }

        /// <summary>
        /// Called when [apply dimension button click].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="RoutedEventArgs" /> instance containing the event data.</param>
        private void OnApplyDimensionButtonClick(object sender, RoutedEventArgs e)
        {
            var popup = new CustomerGroupSettingDimensionPopup();
            popup.Show();
            // Closed is subscribed after Show. The handler still runs, because Closed fires only
            // when the popup is closed later.
            popup.Closed += (s2, e2) =>
                {
                    if (popup.DialogResult.GetValueOrDefault() && popup.DialogResult.HasValue)
                    {
                        // The flag covers the server call from start to completion, and the
                        // progress window shows the same operation.
                        isUpdatingDimensions = true;
                        // Sends the customer and group chosen in the popup to the server-side
                        // dimension update.
                        var invode = groupContext.CustomerGroupJobDimensionUpdate(popup.CustId, popup.CustGrpId);
                        invode.Completed += (s3, e3) =>
                            {
                                isUpdatingDimensions = false;
                            };
                        var boxProgress = new OperationInProgressChildWindow(invode);
                        boxProgress.Show();
                    }
                };
        }

        /// <summary>
        /// Called when [delete button click].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="RoutedEventArgs" /> instance containing the event data.</param>
        private void OnDeleteButtonClick(object sender, RoutedEventArgs e)
        {
            if (this.CustomerGroupListBox.SelectedItem != null)
            {
                var content = EnumMessageBasicSettingHelper.GetMessage(EnumMessageBasicSetting.Base62075);
                var title = EnumMessageBasicSettingHelper.GetMessage(EnumMessageBasicSetting.Base63525);
                WorkBook.Client.Controls.WorkBookMessageInputBox popupWindow = new WorkBook.Client.Controls.WorkBookMessageInputBox(
                    title, content, Controls.MessageBoxButtons.OKCancel, Controls.MessageBoxType.Question);
                popupWindow.Closed += this.OnDeleteGroupMessageBoxClosed;

                popupWindow.Show();
            }
        }

        /// <summary>
        /// Called when [delete group message box closed].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void OnDeleteGroupMessageBoxClosed(object sender, EventArgs e)
        {
            // Only OK deletes the group. Cancel leaves everything as it is.
            if ((sender as WorkBook.Client.Controls.WorkBookMessageInputBox).MessageBoxResult == MessageBoxResult.OK)
            {
                CustomerGroup group = this.CustomerGroupListBox.SelectedItem as CustomerGroup;
                // Removing the group from the entity set takes it out of the bound group list at
                // once and queues its deletion.
                this.groupContext.CustomerGroups.Remove(group);
                this.groupContext.SubmitChanges().Completed += (s2, e2) =>
                {
                    OperationBase op = s2 as OperationBase;
                    // On failure, the rejected changes put the removed group back. On success,
                    // everything is reloaded from the server.
                    if (op == null || op.HasError)
                    {
                        this.groupContext.RejectChanges();
                        return;
                    }

                    this.OnLoadData(true);
                };
                // This runs straight away, before the submit completes, so the first remaining
                // group is shown while the delete is still pending.
                if (this.CustomerGroupListBox.Items.Count > 0)
                {
                    this.CustomerGroupListBox.SelectedIndex = 0;
                    this.LoadCustomerGroupDetail();
                }
                else
                {
                    // With no groups left, the member list is emptied. CustomerListBox keeps its
                    // previous contents.
                    this.CustomerInGroupListBox.ItemsSource = null;
                }
            }
        }

        #endregion Method
    }
}
