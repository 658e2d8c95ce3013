using System;
using System.ComponentModel.DataAnnotations;
using System.Windows;
using System.Windows.Controls;
using WorkBook.Client.Controls;
using WorkBook.Client.Helper;
using Infrastructure.View;
using WorkBook.Client.Resource;
using WorkBook.Server.Services.AccountsDebtor.Daily;
using WorkBook.Server.Services.FinanceAdministrator.Daily.ChequeArchive;
using Workbook.SharedResources.ErrorResources;
using WorkBook.Client.Controls.CustomChildWindow;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Client.Resource.Language;

namespace WorkBook.Client.Views.FinanceAdministration.Daily
{
    public partial class ChequeArchive : BaseUserControlView
    {
        public int CompId
        {
            get { return MainPage.Instance.CurrentCompany.CompID; }
        }

        /// <summary>
        /// Not read anywhere in this class; defaults to 0.
        /// </summary>
        public int CurrentArpAccId
        {
            get { return (int)GetValue(CurrentArpAccIdProperty); }
            set { SetValue(CurrentArpAccIdProperty, value); }
        }

        // Using a DependencyProperty as the backing store for CurrentArpAccId.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty CurrentArpAccIdProperty =
            DependencyProperty.Register("CurrentArpAccId", typeof(int), typeof(ChequeArchive), new PropertyMetadata(0));  

        public ChequeArchive()
        {
            InitializeComponent();
            domainDataSource.LoadingData += new EventHandler<LoadingDataEventArgs>(domainDataSource_LoadingData);


        }

        void domainDataSource_LoadingData(object sender, LoadingDataEventArgs e)
        {
            // Set the LoadBehavior to RefreshCurrent
            e.LoadBehavior = LoadBehavior.RefreshCurrent;
        }

        protected override void OnLoadData(bool isReload)
        {
            if (!domainDataSource.CanLoad)
            {
                EventHandler<SubmittedChangesEventArgs> eventHander = null;

                eventHander = delegate(object sender, SubmittedChangesEventArgs e)
                {
                    domainDataSource.SubmittedChanges -= eventHander;
                    // Pending edits block a load, so they are submitted first and the load runs
                    // once the submit returns; the handler detaches itself so later submits don't
                    // trigger another reload.
                    domainDataSource.Load();
                };

                domainDataSource.SubmittedChanges += eventHander;


                domainDataSource.SubmitChanges();

                return;
            }

            domainDataSource.Load();
        }

        #region Cancel Cheque
        private void OnCancelCheque_Click(object sender, RoutedEventArgs e)
        {
            int CompId = MainPage.Instance.CurrentCompany.CompID;
            // The selection is captured now, so the closures below act on the row selected at
            // click time even if the grid selection changes while the dialogs are open.
            ChequeList curChequeItem = arpPayCheckDataGrid.SelectedItem as ChequeList;

            string sMessage = EnumMessageBasicSettingHelper.GetMessage(63815);
            WorkBookMessageInputBox dlg = new WorkBookMessageInputBox("WorkBook", sMessage, MessageBoxButtons.OKCancel, MessageBoxType.Question);
            dlg.LayoutRoot.RowDefinitions[0].Height = new GridLength(1, GridUnitType.Star);
            dlg.Closed += (s2, e2) =>
            {
                // A dialog closed without a result (null) is treated like Cancel.
                if (dlg.DialogResult == false || !dlg.DialogResult.HasValue)
                {
                    return;
                }

                // A null IsCancled counts as not cancelled; only an explicit true blocks
                // cancellation. This check runs only after the user has confirmed.
                if (curChequeItem == null || (curChequeItem.IsCancled.HasValue && curChequeItem.IsCancled.Value))
                {
                    WorkBookMessageInputBox.Show("Please select a cheque item that isn't already canceled.");
                    return;
                }

                ChequeCancelDlg cancelDlg = new ChequeCancelDlg();
                // The cancellation date defaults to the cheque's own date; the user may change it
                // in the dialog.
                cancelDlg.Date = curChequeItem.ChequeDate;
                cancelDlg.Closed += (s3, e3) =>
                {
                    if (cancelDlg.DialogResult.HasValue && cancelDlg.DialogResult.Value == true)
                    {
                        ChequeArchiveDomainContext curDomainContext = domainDataSource.DomainContext as ChequeArchiveDomainContext;

                        InvokeOperation<int> m_invokeOperation = curDomainContext.CancelCheque(CompId, curChequeItem.ChequeId, cancelDlg.Date);

                        m_invokeOperation.Completed += delegate(object ss, EventArgs ee)
                        {
                            OperationBase OperationBaseResult = ss as OperationBase;
                            // On a failed operation nothing is shown and the list is not reloaded.
                            if (!OperationBaseResult.HasError)
                            {
                                WorkBookMessageInputBox.Show("Cheque cancellation successfully.");
                                // Reloading afterwards makes the grid show the cheque's new
                                // cancelled state.
                                domainDataSource.Load();
                            }
                        };
                    }
                };
                cancelDlg.Show();
            };
            dlg.Show();
        }
        #endregion
    }
}
