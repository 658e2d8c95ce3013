/*
 * Hosts the creditor payment proposal tabs and keeps one proposal id, CurrentArpPayId, that every
 * tab reads. The list tab raises events when a header row is picked, when a new proposal should
 * open on the payment lines tab, or when a cheque search finds its header. The handlers copy that
 * header into the status panel and store its id. Changing tabs then pushes the id into whichever
 * tab is now selected before reloading it. Edits on the payment lines tab call back into the list
 * so it reloads.
 */
using System;
using System.Windows;
using System.Windows.Browser;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Infrastructure.View;
using Infrastructure.View.UriMapper;
using WorkBook.Client.Converter;
using WorkBook.Client.Controls;
using WorkBook.Client.Helper;
// using WorkBook.Client.Views.FinanceAdministration.Weekly.Dialogs; (namespace held by no part)
// using WorkBook.Client.Views.HelperDialogs; (namespace held by no part)
using WorkBook.Server.Services.FinanceAdministrator.Creditor;

namespace WorkBook.Client.Views.FinanceAdministration.Weekly
{
    [UriMapping("FinanceAdministration/Weekly/CreditorPaymentProposal")]
    public partial class CreditorPaymentProposal : BasePageView
    {
        private int currentArpPayId;
        /// <summary>
        /// Raises a change notification on every set, including when the value stays the same, so
        /// bindings on the page refresh each time a header is chosen.
        /// </summary>
        public int CurrentArpPayId
        {
            get
            {
                return currentArpPayId;
            }
            set
            {
                currentArpPayId = value;
                NotifyPropertyChanged("CurrentArpPayId");
            }
        }

        public CreditorPaymentProposal()
        {
            InitializeComponent();
            // The list tab is the only source of proposal selection, so these subscriptions must
            // be made before any data loads, or the first selection would not reach the status
            // panel.
            ListTabItem.SelectionChangedArpHdrList += OnChangedCreditorPaymentProposalStatusStackPanel;
            ListTabItem.ChangedPaymentLinesTab += OnChangedPaymentLinesTab;
            ListTabItem.JumpToLineWithCheque += ListTabItem_JumpToLineWithCheque;
            // Each updated payment line makes the list reload, which again raises its selection
            // event and refreshes the status panel.
            PaymentLinesTabItem.PaymentLineUpdated += ListTabItem.UpdatePaymentLines;
        }

        protected override void OnLoadData(bool isReload)
        {            
        }

        #region Events

        /// <summary>
        /// Only the selected tab gets the current id, checked in the order payment lines, records
        /// not included, summary, list. The null checks cover calls made while the XAML elements
        /// are still being created.
        /// </summary>
        private void OnSelectionChangedCreditorPaymentProposalTabCtrl(object sender, SelectionChangedEventArgs e)
        {
            if (CreditorPaymentProposalPaymentLinesTabItem != null && CreditorPaymentProposalPaymentLinesTabItem.IsSelected)
            {
                PaymentLinesTabItem.ArpPaymentId = CurrentArpPayId;
                var creditorPaymentProposalStatusStackPanelDataContext = CreditorPaymentProposalStatusStackPanel.DataContext as ArpPayHdrList;
                if (creditorPaymentProposalStatusStackPanelDataContext != null)
                {
                    // A header with JournNo 0 has not been journalised and stays editable; any
                    // other value, such as 1042, marks the payment lines tab as closed.
                    PaymentLinesTabItem.IsClosed = creditorPaymentProposalStatusStackPanelDataContext.JournNo == 0 ? false : true;
                }
            }
            else if (CreditorPaymentProposalRecordsNotIncludedTabItem != null && CreditorPaymentProposalRecordsNotIncludedTabItem.IsSelected)
            {
                RecordsNotIncludedTabItem.ArpPayId = CurrentArpPayId;
            }
            else if (CreditorPaymentProposalSummaryTabItem != null && CreditorPaymentProposalSummaryTabItem.IsSelected)
            {
                SumaryTabItem.ArpPayId = CurrentArpPayId;
            }
            else if (CreditorPaymentProposalListTabItem != null && CreditorPaymentProposalListTabItem.IsSelected)
            {
                ListTabItem.ArpPaymentId = CurrentArpPayId;
            }
            var tabCtrl = sender as TabControl;
            // Runs for every selection change, including those with no branch matched, so the tab
            // shown always reloads with the id it was just given.
            tabCtrl.LoadDataSelectedTab(false,true);
        }

        //event SelectionChangedArpHdrList
        private void OnChangedCreditorPaymentProposalStatusStackPanel(object sender, EventArgs e)
        {
            // The status panel gets the page's own visibility and the selected header as its
            // context, so its bindings show that proposal.
            CreditorPaymentProposalStatusStackPanel.Visibility = this.Visibility;
            CreditorPaymentProposalStatusStackPanel.DataContext = sender as ArpPayHdrList;
            // Reads the id from the event sender, which the list raises as the selected
            // ArpPayHdrList.
            CurrentArpPayId = (sender as ArpPayHdrList).ArpPayId;
            var creditorPaymentProposalStatusStackPanelDataContext = CreditorPaymentProposalStatusStackPanel.DataContext as ArpPayHdrList;
            if (creditorPaymentProposalStatusStackPanelDataContext != null)
            {
                PaymentLinesTabItem.IsClosed = creditorPaymentProposalStatusStackPanelDataContext.JournNo == 0 ? false : true;
            }
        }
        //event JumpToLineWithCheque
        private void ListTabItem_JumpToLineWithCheque(object sender, EventArgs e)
        {
            // The context and id are set before the tab switch, so anything that reacts to the
            // switch reads the header found by the cheque search.
            CreditorPaymentProposalStatusStackPanel.Visibility = this.Visibility;
            CreditorPaymentProposalStatusStackPanel.DataContext = sender as ArpPayHdrList;
            CurrentArpPayId = (sender as ArpPayHdrList).ArpPayId;
            CreditorPaymentProposalTabCtrl.SelectedItem = CreditorPaymentProposalPaymentLinesTabItem;
            // The cheque number is handed over after the payment lines tab is selected and has its
            // proposal id.
            PaymentLinesTabItem.JumpToChequeNumber = ListTabItem.JumpToChequeNumber;
        }
        //event ChangedPaymentLinesTab
        private void OnChangedPaymentLinesTab(object sender, EventArgs e)
        {
            // The list raises this event with the new proposal's id as the sender, boxed from its
            // ArpPaymentId.
            CurrentArpPayId = (int)sender;
            if (CreditorPaymentProposalPaymentLinesTabItem != null)
            {
                PaymentLinesTabItem.ArpPaymentId = CurrentArpPayId;
                var creditorPaymentProposalStatusStackPanelDataContext = CreditorPaymentProposalStatusStackPanel.DataContext as ArpPayHdrList;
                if (creditorPaymentProposalStatusStackPanelDataContext != null)
                {
                    PaymentLinesTabItem.IsClosed = creditorPaymentProposalStatusStackPanelDataContext.JournNo == 0 ? false : true;
                }
                // Selecting, enabling and indexing the tab together make sure the payment lines
                // tab, at index 1, is shown even if it was disabled or already selected. The
                // explicit load then fetches its lines whether or not a selection change fired.
                CreditorPaymentProposalPaymentLinesTabItem.IsSelected = true;
                CreditorPaymentProposalPaymentLinesTabItem.IsEnabled = true;
                CreditorPaymentProposalTabCtrl.SelectedIndex = 1;
                CreditorPaymentProposalTabCtrl.LoadDataSelectedTab(false, true);
            }
        }
        #endregion
    }
}
