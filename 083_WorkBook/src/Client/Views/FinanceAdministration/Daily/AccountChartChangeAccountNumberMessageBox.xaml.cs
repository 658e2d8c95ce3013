/*
 * Dialog that changes an account's number. It shows the current number and, on OK, calls
 * FinanceAccountChangeNo only when the text was edited. The window stays disabled until that call
 * completes, and DialogResult is true only when RIAHelper.CheckError finds no error.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.FinanceAdministrator.AccountChart;

namespace WorkBook.Client.Views.FinanceAdministration.Daily
{
    /// <summary>
    /// 会计账户代码变更.
    /// </summary>
    public partial class AccountChartChangeAccountNumberMessageBox : WBChildWindow
    {
        /// <summary>
        /// The account id and original number are kept to send with the change and to detect
        /// whether the text was edited.
        /// </summary>
        private int _accountId;

        private string _accountNo;

        /// <summary>
        /// domainContext对象1.
        /// </summary>
        private AccountChartDomainContext domainContext = new AccountChartDomainContext();

        /// <summary>
        /// 初始化.
        /// <param name="accountId">ID.</param>
        /// <param name="accountNo">原账户代码.</param>
        /// </summary>
        public AccountChartChangeAccountNumberMessageBox(int accountId, string accountNo)
        {
            this._accountId = accountId;
            this._accountNo = accountNo;
            this.InitializeComponent();
            // The box starts with the original number, so pressing OK without editing closes the
            // dialog without a server call.
            this.accountNumberBox.Text = _accountNo;
        }

        /// <summary>
        /// 确认.
        /// </summary>
        /// <param name="sender">sender.</param>
        /// <param name="e">RoutedEventArgs.</param>
        private void okButton_Click(object sender, RoutedEventArgs e)
        {
            // The comparison is exact, so any character difference, including case or spaces,
            // counts as a change.
            if (this.accountNumberBox.Text != _accountNo)
            {
                // Disabling the window blocks repeat clicks and edits while the change is pending.
                this.IsEnabled = false;
                domainContext.FinanceAccountChangeNo(_accountId, this.accountNumberBox.Text).Completed += AccountChartChangeAccountNumberMessageBox_Completed;
            }
            else
            {
                DialogResult = false;
            }
        }

        /// <summary>
        /// Completed事件.
        /// </summary>
        /// <param name="sender">sender.</param>
        /// <param name="e">EventArgs.</param>
        private void AccountChartChangeAccountNumberMessageBox_Completed(object sender, EventArgs e)
        {
            // CheckError returning true means the operation failed; the dialog then closes with
            // false.
            if (!RIAHelper.CheckError(sender as System.ServiceModel.DomainServices.Client.OperationBase, false))
            {
                DialogResult = true;
            }
            else
            {
                DialogResult = false;
            }
        }

        /// <summary>
        /// 取消.
        /// </summary>
        /// <param name="sender">sender.</param>
        /// <param name="e">EventArgs.</param>
        private void cancelButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }
    }
}
