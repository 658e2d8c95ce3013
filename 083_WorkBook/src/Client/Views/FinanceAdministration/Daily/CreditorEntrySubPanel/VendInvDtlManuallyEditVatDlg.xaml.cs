/*
 * A small dialog that shows one VAT amount for one invoice detail record so the user can edit it.
 * Amount and Recid are public, and the buttons only set DialogResult: OK sets true and Cancel sets
 * false.
 */
#pragma warning disable 1591
namespace WorkBook.Client.Views.FinanceAdministration.Daily.CreditorEntrySubPanel
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using WorkBook.Client.Helper;
    using WorkBook.SharedResources.Language;
    using WorkBook.Client.Controls.CustomChildWindow;

    public partial class VendInvDtlManuallyEditVatDlg : WBChildWindow
    {
        private Decimal amount;

        public int Recid;

        public Decimal Amount
        {
            get
            {
                return this.amount;
            }
            set
            {
                this.amount = value;

                // Raises the change notification so that anything bound to Amount sees the new
                // value.
                this.NotifyPropertyChanged("Amount");
            }
        }

        public VendInvDtlManuallyEditVatDlg(Decimal amount, int recid)
        {
            // Both values are assigned before InitializeComponent, so this first notification is
            // raised before the window's controls exist.
            this.Amount = amount;
            this.Recid = recid;

            this.InitializeComponent();
        }

        #region button events

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        private void OkButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = true;
        }

        #endregion
    }
}
#pragma warning restore 1591
