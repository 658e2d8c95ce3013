/*
 * Shows the mail addresses of one imported mail in a grid and lets the user turn an unknown
 * address into a contact. There are two ways to do this: a button column opens a separate
 * add-contact window, or an auto-complete column lets the user pick a parent resource. The grid
 * rows and the resource list come from two domain contexts that belong to this dialog, and the
 * constructor starts loading both asynchronously. BeginningEdit locks rows already marked as
 * resources. CellEditEnding asks for confirmation before creating the contact. A successful
 * creation either reloads the list or updates the row in place.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.ServiceModel.DomainServices.Client;
using DevExpress.Xpf.Core;
using WorkBook.Client.Controls;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Client.Controls.WBDataGridColumns;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.Documents;
using WorkBook.Server.Services.ConversationCenter;
using WorkBook.SharedResources.Language;
using WorkBook.UI.Controls.CustomControls;
using WorkBook.Client.Views.ConversationCenter.Controls;

namespace WorkBook.Client.Views.Documents
{
    public partial class ArchiveMailCreateContactDlg : WBChildWindow
    {
        /// <summary>
        /// Supplies the address rows; its entity collection is the grid's item source, so clearing
        /// and loading it shows up in the grid directly.
        /// </summary>
        private MailImportDomainContext domainContext = new MailImportDomainContext();
        /// <summary>
        /// Supplies the resources offered in the auto-complete column and creates contacts under a
        /// chosen resource.
        /// </summary>
        private ConversationCenterDomainContext domainContextConversationCenter = new ConversationCenterDomainContext();

        int mailImportId = 0;
        public int MailImportId
        {
            get { return mailImportId; }
            set 
            {
                mailImportId = value;
                NotifyPropertyChanged("MailImportId");
            }
        }

        /// <summary>
        /// The grid is bound to the collection before loading so rows appear as the asynchronous
        /// load fills it; the column lookup must follow InitializeComponent, since grd exists only
        /// afterwards.
        /// </summary>
        public ArchiveMailCreateContactDlg(int mailImportId)
        {
            this.MailImportId = mailImportId;
            InitializeComponent();
            grd.ItemsSource = this.domainContext.GetMailImportMailAddressListResults;
            reloadData(mailImportId);
            ((WBAutoCompleteColumn)grd["ResourceNameColumn"]).ItemsSource = domainContextConversationCenter.QuickSearhResourceDatas;
            domainContextConversationCenter.Load(domainContextConversationCenter.GetQuickSearchResourceDataForConversationsQuery());

        }

        /// <summary>
        /// Clears the current rows first, then loads fresh ones for the MailImportId property, so
        /// rows from an earlier load do not linger next to the new ones.
        /// </summary>
        private void reloadData(int mailImportId)
        {
            domainContext.GetMailImportMailAddressListResults.Clear();
            domainContext.Load(domainContext.GetMailImportMailAddressListFunctionQuery(MailImportId));
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        private void WBButtonColumn_ButtonClicked(object sender, EventArgs e)
        {
            Button btn = sender as Button;
            if (btn.DataContext == null)
                return ;
            GetMailImportMailAddressListResult cost = btn.DataContext as GetMailImportMailAddressListResult;
            // The negation keeps null, so null or false both yield true and open the add window,
            // and only true shows the message; e.g. ExistsAsResource null gives !null = null, then
            // ?? gives true.
            if (!cost.ExistsAsResource ?? true)
            {
                ConversationAddPersonByEmailChildWindow dlg = new ConversationAddPersonByEmailChildWindow(null);
                dlg.Title = Strings.IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONCONTEXTMENU_MENUITEM_ADDNEWCONTACT;
                dlg.ContactName = cost.FriendlyName;
                dlg.ContactEmail = cost.MailAddress;
                // The parent id is handed to the add window only when the row already has one.
                if (cost.ParentResourceId != null)
                {
                    dlg.ContactParentId = ((int)cost.ParentResourceId);
                }
                // Reloads only when the add window closed with a true result, so cancelling leaves
                // the grid unchanged.
                dlg.Closed += (s3, e3) =>
                    {
                        if (dlg.DialogResult ?? false)
                        {   
                            reloadData(MailImportId);
                        }
                    };
                dlg.Show();
            }
            else
            {
                // Fetches a configured message text and puts the row's address in place of its
                // ¤T1¤ marker.
                string msg = EnumMessageBasicSettingHelper.GetMessage(63510);
                msg = msg.Replace("¤T1¤", cost.MailAddress);
                WorkBookMessageInputBox.Show(msg, "WorkBook", MessageBoxButtons.OK, MessageBoxType.Information);
            }
        }

        private void grd_CellEditEnding(object sender, DataGridCellEditEndingEventArgs e)
        {
            // Only the resource column leads to contact creation; edits in other columns end
            // without any action.
            if (e.Column == grd["ResourceNameColumn"])
            {
                GetMailImportMailAddressListResult row = e.Row.DataContext as GetMailImportMailAddressListResult;
                WBAutoCompleteComboBox wba = e.EditingElement as WBAutoCompleteComboBox;
                QuickSearhResourceData quickSearch=null;
                if (row == null)
                    return;
                if (wba == null)
                    return;
                // Leaving the cell without picking an item from the list does nothing.
                quickSearch = wba.SelectedItem as QuickSearhResourceData;
                if (quickSearch == null)
                    return;

                string msg2 = EnumMessageBasicSettingHelper.GetMessage(64677);
                msg2 = msg2.Replace("¤T1¤", row.FriendlyName);
                msg2 = msg2.Replace("¤T2¤", quickSearch.ResourceName);

                WorkBookMessageInputBox msgBox = new WorkBookMessageInputBox("WorkBook", msg2, MessageBoxButtons.YesNo, MessageBoxType.Warning);

                // The answer is handled in Closed because the box is shown without blocking.
                msgBox.Closed += (s2, e2) =>
                {
                    if (msgBox.MessageBoxResult == MessageBoxResult.Yes)
                    {
                        var op = domainContextConversationCenter.ResCreateNewContact(quickSearch.ResourceId, row.FriendlyName, row.MailAddress, 0);
                        // On success the row is updated in place instead of reloaded, which also
                        // makes BeginningEdit lock it from then on.
                        op.Completed += (s3, e3) =>
                        {
                            OperationBase o = s3 as OperationBase;
                            if (o.HasError)
                                return;
                            row.ExistsAsResource = true;
                            row.ParentResourceId = quickSearch.ResourceId;
                        };
                    }
                    else
                    {
                        // Declining clears the picked item and the row's parent so the cell does
                        // not keep the rejected choice.
                        wba.SelectedItem = null;
                        row.ParentResourceId = null;
                    }

                };
                msgBox.Show();
            }
        }

        private void grd_BeginningEdit(object sender, DataGridBeginningEditEventArgs e)
        {
            // Rows of another type are never editable; a null flag leaves the row editable, true
            // locks it, and false leaves it editable.
            GetMailImportMailAddressListResult row = e.Row.DataContext as GetMailImportMailAddressListResult;
            if (row == null)
            {
                e.Cancel = true;
                return;
            }

            if(row.ExistsAsResource == null)
                return;
            if (row.ExistsAsResource ?? false)
            {
                e.Cancel = true;
            }

        }
    }
}
