/*
 * Lists creditor payment proposal headers for the current company, with actions to create and
 * delete them and to find a proposal by cheque number. A load queues the header and cheque queries
 * on one batch, then fills the grid from the loaded headers, filtered by the closed check box.
 * Every selection change is passed to the owning page through SelectionChangedArpHdrList, with
 * ArpPaymentId holding the row to select after a reload. Creating a proposal raises
 * ChangedPaymentLinesTab with the new id, and a cheque search raises JumpToLineWithCheque with the
 * matching header. Two one-way converters for the grid sit at the end.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using Infrastructure.View;
using WorkBook.Client.Controls;
using WorkBook.Client.Helper;
// using WorkBook.Client.Views.FinanceAdministration.Weekly.Dialogs; (namespace held by no part)
using WorkBook.Server.Services.FinanceAdministrator.Creditor;

namespace WorkBook.Client.Views.FinanceAdministration.Weekly
{
    public partial class CreditorPaymentProposalList : BaseUserControlView
    {
        /// <summary>
        /// Company id read at each load. Create and refresh calls use it, so they target the
        /// company loaded last.
        /// </summary>
        private int compID;
        private MainPage mainPage;
        private BatchLoader batchLoader;
        private string jumpToChequeNumber;
        public string JumpToChequeNumber
        {
            get
            {
                return jumpToChequeNumber;
            }
            set
            {
                jumpToChequeNumber = value;
                NotifyPropertyChanged("JumpToChequeNumber");
                // Setting the cheque number starts the search at once, against whatever headers
                // and cheques are already loaded.
                JumpToCheque();
            }
        }
        private CreditorSetupDomainContext domainContext = new CreditorSetupDomainContext();

        public CreditorPaymentProposalList()
        {
            InitializeComponent();
            mainPage = MainPage.Instance;

            domainContext.PropertyChanged += OnDomainContextPropertyChanged;
            batchLoader = new BatchLoader(domainContext);
            // Lets calls to the domain service run for up to one hour before they time out.
            domainContext.DomainClient.ChannelFactory.Endpoint.Binding.SendTimeout = new TimeSpan(1, 0, 0);             
        }

        protected override void OnLoadData(bool isReload)
        {
            compID = MainPage.Instance.CurrentCompany.CompID;
            // Clearing the headers before the query removes rows deleted on the server, so the
            // grid is rebuilt from fresh data only.
            domainContext.ArpPayHdrLists.Clear();
            batchLoader.Add<ArpPayHdrList>(
                domainContext.GetArpPayHdrListQuery(compID),
                OnGetArpPayHdrListCompleted,
                false
                );

            // No callback is given here; the cheques only fill domainContext.ArpPayCheques, which
            // JumpToCheque searches.
            batchLoader.Add<ArpPayCheque>(
                domainContext.GetChequesQuery(compID)
                );

            batchLoader.Execute(null);
        }

        private void OnGetArpPayHdrListCompleted(object sender, EventArgs e)
        {
            // The grid is rebuilt only when the query succeeds; on error it keeps its current
            // items.
            if (!RIAHelper.CheckError(sender as OperationBase, false))
            {
                SetListDatagridItemSoure();
            }
        }

        private void SetListDatagridItemSoure()
        {
            var dgLockColumn = CreditorPaymentProposalListDatagrid["LockColumn"];
            var dgBookedColumn = CreditorPaymentProposalListDatagrid["BookedColumn"];

            // When checked, every header is shown with the lock column. When unchecked, only
            // headers with JournNo 0 are shown, with the booked column. For example, headers with
            // JournNo 0, 0 and 57 show two rows when unchecked and three when checked.
            if (ClosedCheckBox.IsChecked.Value)
            {
                CreditorPaymentProposalListDatagrid.ItemsSource = 
                    new PagedCollectionView(domainContext.ArpPayHdrLists);
                dgLockColumn.Visibility = Visibility.Visible;
                dgBookedColumn.Visibility = Visibility.Collapsed;
            }
            else
            {
                CreditorPaymentProposalListDatagrid.ItemsSource =
                    new PagedCollectionView(domainContext.ArpPayHdrLists.Where(c => c.JournNo == 0));
                dgLockColumn.Visibility = Visibility.Collapsed;
                dgBookedColumn.Visibility = Visibility.Visible;               
            }

            // Nothing is selected or raised when the filtered list is empty.
            if (CreditorPaymentProposalListDatagrid.ItemsSource.OfType<ArpPayHdrList>().Count() > 0)
            {
                SetFocusOnRow();
            }
        }

        /// <summary>
        /// With an ArpPaymentId, selects that header, or no row if no header has that id; without
        /// one, selects the first row.
        /// </summary>
        public void SetFocusOnRow()
        {
            ArpPayHdrList arpPayDrList;
            if (ArpPaymentId != null)
            {
                arpPayDrList = domainContext.ArpPayHdrLists
                    .Where(c => c.ArpPayId == ArpPaymentId.Value)
                    .SingleOrDefault();
                if (IsActive)
                {
                    CreditorPaymentProposalListDatagrid.FocusOnNewRow(0, arpPayDrList, false);
                }
                else
                {
                    CreditorPaymentProposalListDatagrid.SelectedItem = arpPayDrList;
                }
                
            }
            else
            {
                CreditorPaymentProposalListDatagrid.SelectedIndex = 0;
            }
            // The selection handler is called directly, so the page is told about the row even
            // when the selection did not change and the grid raised no event.
            OnSelectionChangedCreditorPaymentProposalListDatagrid(null, new SelectionChangedEventArgs(System.Windows.Controls.Primitives.Selector.SelectionChangedEvent, new List<object>(), new List<object>()));
        }


        /// <summary>
        /// DomainContext PropertyChanged event handler
        /// </summary>
        private void OnDomainContextPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // IsBusy follows the context's loading and submitting flags. It is also set by hand
            // around create and delete calls.
            IsBusy = domainContext.IsSubmitting || domainContext.IsLoading;
        }

        /// <summary>
        /// Used as the payment lines tab's update handler and reloads every header and cheque;
        /// ArpPaymentId keeps the selected proposal after the reload.
        /// </summary>
        public void UpdatePaymentLines(object s, EventArgs e)
        {            
            //update currect Proposal
            LoadData();
        }

        #region Events

        private void OnClickCreatePaymentSuggestionButton(object sender, RoutedEventArgs e)
        {
            NewProposalDialog newProposalDlg = new NewProposalDialog(domainContext);
            newProposalDlg.Closed += OnCloseNewProposalDlgCompleted;
            newProposalDlg.Show();
        }

        private void OnCloseNewProposalDlgCompleted(object sender, EventArgs e)
        {
            NewProposalDialog newProposalDlg = sender as NewProposalDialog;

            // A proposal is created only when the dialog was confirmed and no other load or call
            // is running.
            if (newProposalDlg.DialogResult.Value && !IsBusy)
            {
                IsBusy = true;
                InvokeOperation<int[]> ip = domainContext.ArpCreditorPaymentCreate(
                    compID,
                    newProposalDlg.PaymentMethod,
                    newProposalDlg.Currency,
                    newProposalDlg.IncludePaymentUntilToday,
                    newProposalDlg.DateOfFirstPayment,
                    newProposalDlg.PayGroup,
                    newProposalDlg.Creditor,
                    newProposalDlg.IncludeAllPayment.IsChecked,
                    newProposalDlg.FixPayment.IsChecked
                    );
                
                ip.Completed += OnCreateNewCreditorCompleted;
                OperationInProgressChildWindow downloadingXMLIndicator = new OperationInProgressChildWindow(ip, null, null);
                downloadingXMLIndicator.Show();
            }
        }
        //event SelectionChangedArpHdrList
        //event ChangedPaymentLinesTab
        //event JumpToLineWithCheque
        public event EventHandler SelectionChangedArpHdrList;
        public event EventHandler ChangedPaymentLinesTab;
        public event EventHandler JumpToLineWithCheque;
        public int? ArpPaymentId { get; set; }

        private void OnCreateNewCreditorCompleted(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase, false))
            {
                var op = sender as InvokeOperation<int[]>;
                // The first id the create call returns becomes the row to select once the
                // refreshed list arrives.
                ArpPaymentId = op.Value[0];
                //update listview
                domainContext.Refresh(
                        domainContext.GetArpPayHdrListQuery(compID)
                    ).Completed += OnGetArpPayHdrListCompleted;

                // Raised with the boxed id as the sender, which the page casts back to int to open
                // the payment lines tab.
                ChangedPaymentLinesTab(ArpPaymentId, EventArgs.Empty);
            }
            IsBusy = false;
        }

        private void OnClickDeleteCurrentPaymentProposalButton(object sender, RoutedEventArgs e)
        {
            WorkBookMessageInputBox msdlg = new WorkBookMessageInputBox(
                "Warning!",
                EnumMessageBasicSettingHelper.GetMessage(64401), 
                MessageBoxButtons.YesNo, 
                MessageBoxType.Question
            );

            msdlg.Closed += OnDeleteSelectedPaymentProposal;
            msdlg.Show();
        }

        private void OnDeleteSelectedPaymentProposal(object sender, EventArgs e)
        {
            var msdlg = sender as WorkBookMessageInputBox;
            if (msdlg.MessageBoxResult == MessageBoxResult.Yes)
            {
                if (CreditorPaymentProposalListDatagrid.SelectedItem != null)
                {
                    ArpPayHdrList selected = CreditorPaymentProposalListDatagrid.SelectedItem as ArpPayHdrList;
                    // Deletion is allowed only for a header with no book date and JournNo 0. Any
                    // other header shows a message and the focus goes back to the first row.
                    if (selected.BookDate == null && selected.JournNo == 0 && !IsBusy) //validate journal and book date
                    {
                        IsBusy = true;
                        domainContext.ArpCreditorPaymentDelete(selected.ArpPayId).Completed += OnArpCrPayDeleteCompleted;
                    }
                    else
                    {
                        WorkBookMessageInputBox.Show(EnumMessageBasicSettingHelper.GetMessage(62459));
                        ArpPaymentId = null;
                        SetFocusOnRow();
                    }
                }
                else
                {
                    WorkBookMessageInputBox.Show("Please select a row!");
                }
            }
        }

        private void OnArpCrPayDeleteCompleted(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase, false))
            {
                ArpPaymentId = null;
                // The deleted header no longer exists, so ArpPaymentId is cleared and the reload
                // selects the first row.
                OnLoadData(true);
            }
            IsBusy = false;
        }

        private void OnChangedStatus(object sender, RoutedEventArgs e)
        {
            if (ClosedCheckBox != null)
            {
                // Changing the filter drops the remembered row, so the rebuilt list selects its
                // first row. The null check covers calls made while the XAML is still loading.
                ArpPaymentId = null;
                SetListDatagridItemSoure();
            }
        }

        private void OnSelectionChangedCreditorPaymentProposalListDatagrid(object sender, SelectionChangedEventArgs e)
        {
            // A cleared selection raises nothing, so the page keeps showing the last header.
            if (CreditorPaymentProposalListDatagrid.SelectedItem != null)
            {
                var selectedRow = CreditorPaymentProposalListDatagrid.SelectedItem as ArpPayHdrList;
                ArpPaymentId = selectedRow.ArpPayId;
                SelectionChangedArpHdrList(selectedRow, EventArgs.Empty);            
            }
        }
        #endregion

        /// <summary>
        /// Each cheque with the given number is matched to its header by ArpPayId. The loops do not
        /// stop at the first match, so several matching cheques select and raise one after another,
        /// and the last one stays selected.
        /// </summary>
        private void JumpToCheque()
        {
            foreach (ArpPayCheque arpPayCheque in domainContext.ArpPayCheques)
            {
                if (arpPayCheque.ChequeNo == JumpToChequeNumber)
                {
                    foreach (ArpPayHdrList arpPayHdrList in domainContext.ArpPayHdrLists)
                    {
                        if (arpPayHdrList.ArpPayId == arpPayCheque.ArpPayId)
                        {
                            // A locked header turns on the closed filter and rebuilds the list, so
                            // the row is present before it is selected.
                            if (arpPayHdrList.IsLocked == 1)
                            {
                                ClosedCheckBox.IsChecked = true;
                                SetListDatagridItemSoure();
                            }
                            CreditorPaymentProposalListDatagrid.SelectedItem = arpPayHdrList;

                            if(JumpToLineWithCheque != null)
                                JumpToLineWithCheque(arpPayHdrList, EventArgs.Empty);
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Shows the element only for an ArpPayHdrList whose IsBooked is true. Null or any other value
    /// gives Collapsed.
    /// </summary>
    public class ElementLockConverter : IValueConverter
    {
        public object Convert(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            var v = value as ArpPayHdrList;
            if (v == null || !v.IsBooked)
            {
                return Visibility.Collapsed;
            }
            else
            {
                return Visibility.Visible;
            }
            
        }
        public object ConvertBack(object value, Type targetType,object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }

    public class CreditorPaymentValueConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // A null value is shown as "ALL"; any other value passes through unchanged.
            return value ?? "ALL";
        }

        public object ConvertBack(object value, Type targetType, object parameter,
            System.Globalization.CultureInfo culture)
        {
            // Conversion runs one way only, so any binding using this converter must not write
            // back.
            throw new NotImplementedException();
        }
    }
}
