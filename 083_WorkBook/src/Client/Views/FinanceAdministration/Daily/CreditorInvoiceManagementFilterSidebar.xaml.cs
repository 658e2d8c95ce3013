/*
 * Filter sidebar for creditor invoice management. It owns a CreditorInvoiceFilter, which it sets
 * as DataContext, and fills the status and voucher type lists from enum descriptions. Its two
 * autocomplete boxes show collections of a domain context that ReLoadData fills for the current
 * company. LoadPresetFilter rewrites every filter value and list selection for presets 0 to 6, but
 * leaves values the user has customized alone unless the preset changes or is 6. Selection changes
 * and Enter in a text box mark the filter as custom. The reset button reapplies the last stored
 * preset with notifications muted and then fires a single one.
 */
using System;
using System.Windows.Controls;
using System.Windows.Input;
using WorkBook.Server.Services.FinanceAdministrator.CreditorInvoiceEntry.CreditorInvoiceManagment;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.Authentication;

namespace WorkBook.Client.Views.FinanceAdministration.Daily
{
    public partial class CreditorInvoiceEntryFilterSidebar : WorkBook.UI.Controls.Sidebars.BaseSidebar
    {
        /// <summary>
        /// Last preset id other than 6 passed to LoadPresetFilter; ResetFilter_Click reapplies it,
        /// so a reset after preset 6 returns to the preset before it, or 0.
        /// </summary>
        private int orgPresetFilter = 0;

        public CreditorInvoiceFilter Filter { get; set; }
        /// <summary>
        /// Set only when a preset is actually applied, not when LoadPresetFilter returns early.
        /// </summary>
        public int PresetFilter { get; set; }
        /// <summary>
        /// Shared by the autocomplete boxes and ReLoadData; the boxes show whatever its collections
        /// hold once the loads complete.
        /// </summary>
        CreditorInvoiceEntryDomainContext domainContext = new CreditorInvoiceEntryDomainContext();

        public CreditorInvoiceEntryFilterSidebar()
        {
            InitializeComponent();

            // header
            this.Header = ciFilterSidebarHeader;
           
            Filter = new CreditorInvoiceFilter();
            DataContext = Filter;

            StatusFilter.ItemsSource = WorkBook.Client.Helper.EnumMessageBasicSettingHelper.GetEnumDescr(Server.Common.GeneralDictionaryType.FA_CIReadyForApprovalStatus);
            VoucherTypeFilter.ItemsSource = WorkBook.Client.Helper.EnumMessageBasicSettingHelper.GetEnumDescr(Server.Common.GeneralDictionaryType.VoucherType);
            StatusFilter.SelectedIndex = 0;
            VoucherTypeFilter.SelectedIndex = 0;

            //combobox binding
            CreditorAutoCompleteBox.ItemsSource = domainContext.ArpAccounts;
            ApproverAutoCompleteBox.ItemsSource = domainContext.VendInvApproveLists;

            // Cleared last so the sidebar starts non-custom. The selection-changed handlers set
            // CustomFilter whenever a list selection changes.
            Filter.CustomFilter = false;
        }


        /// <summary>
        /// Example: after preset 2, the user types an invoice number and CustomFilter becomes true.
        /// LoadPresetFilter(2) then returns with the edit kept, and so does refid 0.
        /// LoadPresetFilter(3) clears the flag and applies preset 3. Refid 6 always applies, is
        /// never stored in orgPresetFilter, and ends with CustomFilter true.
        /// </summary>
        public void LoadPresetFilter(int refid)
        {
            if (refid != 6)
            {
                if (orgPresetFilter != refid && refid != 0)
                {
                    //Start by reset CustomFilter
                    Filter.CustomFilter = false;
                }
                orgPresetFilter = refid;
            }
            if (Filter.CustomFilter && refid != 6)
                return;


            PresetFilter = refid;
            // Clearing and re-adding selections fires the selection handlers, which rebuild the
            // enum arrays and set CustomFilter true. That is why the flag is assigned again at the
            // end.
            StatusFilter.SelectedItems.Clear();
            VoucherTypeFilter.SelectedItems.Clear();
            Filter.ApprovalOnHold = false;
            Filter.PaymentOnHold = false;
            Filter.BlockedCreditors = false;
            // DateTime.Now keeps the time of day, so this does not equal the filter's midnight
            // default and marks the filter custom until the final assignment. Preset 6 leaves the
            // start date empty.
            Filter.FromTime = refid != 6 ? DateTime.Now.AddYears(-1) : (DateTime?)null;
            Filter.ToTime = null;
            Filter.CreditorId = null;
            Filter.ApproverId = null;
            Filter.InvoiceNumber = null;
            Filter.VoucherNumber = null;
            Filter.Comment = null;

            // Indices refer to positions in the GetEnumDescr lists, so those lists need at least 5
            // status and 9 voucher type items for presets 4 to 6. Preset 3 selects status
            // positions 0, 1, 3 and 4, skipping 2. A refid outside 0 to 6 clears every value and
            // selects nothing.
            if (refid == 0)
            {
                StatusFilter.SelectedItems.Add(StatusFilter.Items[0]);
                VoucherTypeFilter.SelectedItems.Add(VoucherTypeFilter.Items[0]);
            }
            if (refid == 1)
            {
                StatusFilter.SelectedItems.Add(StatusFilter.Items[0]);
                StatusFilter.SelectedItems.Add(StatusFilter.Items[1]);
                VoucherTypeFilter.SelectedItems.Add(VoucherTypeFilter.Items[0]);
                VoucherTypeFilter.SelectedItems.Add(VoucherTypeFilter.Items[1]);
                VoucherTypeFilter.SelectedItems.Add(VoucherTypeFilter.Items[2]);
                VoucherTypeFilter.SelectedItems.Add(VoucherTypeFilter.Items[3]);
                VoucherTypeFilter.SelectedItems.Add(VoucherTypeFilter.Items[4]);
                VoucherTypeFilter.SelectedItems.Add(VoucherTypeFilter.Items[5]);
            }
            if (refid == 2)
            {
                StatusFilter.SelectedItems.Add(StatusFilter.Items[0]);
                StatusFilter.SelectedItems.Add(StatusFilter.Items[1]);
                StatusFilter.SelectedItems.Add(StatusFilter.Items[2]);
                StatusFilter.SelectedItems.Add(StatusFilter.Items[3]);
                StatusFilter.SelectedItems.Add(StatusFilter.Items[4]);
                VoucherTypeFilter.SelectedItems.Add(VoucherTypeFilter.Items[0]);
                VoucherTypeFilter.SelectedItems.Add(VoucherTypeFilter.Items[1]);
                VoucherTypeFilter.SelectedItems.Add(VoucherTypeFilter.Items[2]);
                VoucherTypeFilter.SelectedItems.Add(VoucherTypeFilter.Items[3]);
                VoucherTypeFilter.SelectedItems.Add(VoucherTypeFilter.Items[4]);
                VoucherTypeFilter.SelectedItems.Add(VoucherTypeFilter.Items[5]);
                Filter.ApprovalOnHold = true;
            }
            if (refid == 3)
            {
                StatusFilter.SelectedItems.Add(StatusFilter.Items[0]);
                StatusFilter.SelectedItems.Add(StatusFilter.Items[1]);
                StatusFilter.SelectedItems.Add(StatusFilter.Items[3]);
                StatusFilter.SelectedItems.Add(StatusFilter.Items[4]);
                VoucherTypeFilter.SelectedItems.Add(VoucherTypeFilter.Items[0]);
                VoucherTypeFilter.SelectedItems.Add(VoucherTypeFilter.Items[1]);
                VoucherTypeFilter.SelectedItems.Add(VoucherTypeFilter.Items[2]);
                VoucherTypeFilter.SelectedItems.Add(VoucherTypeFilter.Items[3]);
                VoucherTypeFilter.SelectedItems.Add(VoucherTypeFilter.Items[4]);
                VoucherTypeFilter.SelectedItems.Add(VoucherTypeFilter.Items[5]);
                Filter.PaymentOnHold = true;
            }
            if (refid == 4 || refid == 5)
            {
                StatusFilter.SelectedItems.Add(StatusFilter.Items[0]);
                StatusFilter.SelectedItems.Add(StatusFilter.Items[1]);
                StatusFilter.SelectedItems.Add(StatusFilter.Items[2]);
                StatusFilter.SelectedItems.Add(StatusFilter.Items[3]);
                if (refid == 5)
                    StatusFilter.SelectedItems.Add(StatusFilter.Items[4]);
                VoucherTypeFilter.SelectedItems.Add(VoucherTypeFilter.Items[0]);
                VoucherTypeFilter.SelectedItems.Add(VoucherTypeFilter.Items[1]);
                VoucherTypeFilter.SelectedItems.Add(VoucherTypeFilter.Items[2]);
                VoucherTypeFilter.SelectedItems.Add(VoucherTypeFilter.Items[3]);
                VoucherTypeFilter.SelectedItems.Add(VoucherTypeFilter.Items[4]);
                VoucherTypeFilter.SelectedItems.Add(VoucherTypeFilter.Items[5]);
                VoucherTypeFilter.SelectedItems.Add(VoucherTypeFilter.Items[6]);
                VoucherTypeFilter.SelectedItems.Add(VoucherTypeFilter.Items[7]);
                VoucherTypeFilter.SelectedItems.Add(VoucherTypeFilter.Items[8]);
                if (refid == 4)
                    Filter.BlockedCreditors = true;
            }
            if (refid == 6)
            {
                StatusFilter.SelectedItems.Add(StatusFilter.Items[0]);
                StatusFilter.SelectedItems.Add(StatusFilter.Items[1]);
                StatusFilter.SelectedItems.Add(StatusFilter.Items[2]);
                StatusFilter.SelectedItems.Add(StatusFilter.Items[3]);
                StatusFilter.SelectedItems.Add(StatusFilter.Items[4]);
                VoucherTypeFilter.SelectedItems.Add(VoucherTypeFilter.Items[0]);
                VoucherTypeFilter.SelectedItems.Add(VoucherTypeFilter.Items[1]);
                VoucherTypeFilter.SelectedItems.Add(VoucherTypeFilter.Items[2]);
                VoucherTypeFilter.SelectedItems.Add(VoucherTypeFilter.Items[3]);
                VoucherTypeFilter.SelectedItems.Add(VoucherTypeFilter.Items[4]);
                VoucherTypeFilter.SelectedItems.Add(VoucherTypeFilter.Items[5]);
                VoucherTypeFilter.SelectedItems.Add(VoucherTypeFilter.Items[6]);
                VoucherTypeFilter.SelectedItems.Add(VoucherTypeFilter.Items[7]);
                VoucherTypeFilter.SelectedItems.Add(VoucherTypeFilter.Items[8]);
            }
            // Overrides the true left by the selection handlers, so only preset 6 counts as custom
            // right after loading.
            Filter.CustomFilter = refid == 6 ? true : false;
        }

        /// <summary>
        /// Queues both loads for the current company's id in one BatchLoader, filling the
        /// ArpAccounts and VendInvApproveLists collections bound to the autocomplete boxes.
        /// </summary>
        public override void ReLoadData()
        {
            BatchLoader loader = new BatchLoader(domainContext);
            loader.Add(domainContext.Load(domainContext.GetArpAccountQuery(MainPage.Instance.CurrentCompany.CompID, false, 1)));
            loader.Add(domainContext.Load(domainContext.GetVendInvApproveListQuery(MainPage.Instance.CurrentCompany.CompID)));
            loader.Execute(null);
        }

        /// <summary>
        /// Copies each selected item's EnumVal in selection order. Programmatic changes from
        /// LoadPresetFilter also pass through here and mark the filter custom.
        /// </summary>
        private void StatusFilter_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            int[] values = new int[StatusFilter.SelectedItems.Count];
            for (int i = 0; i < StatusFilter.SelectedItems.Count; i++)
            {
                values[i] = (StatusFilter.SelectedItems[i] as EnumDescr).EnumVal;
            }
            Filter.StatusFilterEnum = values;
            Filter.CustomFilter = true;
        }

        private void VoucherTypeFilter_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            int[] values = new int[VoucherTypeFilter.SelectedItems.Count];
            for (int i = 0; i < VoucherTypeFilter.SelectedItems.Count; i++)
            {
                values[i] = (VoucherTypeFilter.SelectedItems[i] as EnumDescr).EnumVal;
            }
            Filter.VoucherTypeFilterEnum = values;
            Filter.CustomFilter = true;
        }

        /// <summary>
        /// On Enter, pushes the text into its bound filter property at once instead of waiting for
        /// the binding's own update, then marks the filter custom even if the text is empty.
        /// </summary>
        private void TextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                (sender as TextBox).GetBindingExpression(TextBox.TextProperty).UpdateSource();
                Filter.CustomFilter = true;
            }
           
        }

        /// <summary>
        /// CustomFilter is cleared first, or LoadPresetFilter would return early for a non-6
        /// preset. Notifications are muted so the many property writes don't each fire
        /// FilterPropertyChanged. The final call uses a name other than "CustomFilter", so
        /// listeners get exactly one notification.
        /// </summary>
        private void ResetFilter_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            Filter.CustomFilter = false;
            Filter.IgnoreFilterPropertyChanged = true;
            LoadPresetFilter(orgPresetFilter);
            Filter.IgnoreFilterPropertyChanged = false;
            Filter.NotifyPropertyChanged("trigger load");
        }
    }
}
