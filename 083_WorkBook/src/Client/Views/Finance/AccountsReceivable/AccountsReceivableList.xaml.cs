/*
 * Code-behind for the page mapped to Finance/AccountsReceivable/List; it only builds its XAML
 * component.
 */
using Infrastructure.View.UriMapper;

// using WorkBook.Resources.Resources_Views; (namespace held by no part)

namespace WorkBook.Client.Views.Finance.AccountsReceivable
{
    [UriMapping("Finance/AccountsReceivable/List")]
    public partial class AccountsReceivableList : Infrastructure.View.BasePageView
    {
        public AccountsReceivableList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Empty override: loading or reloading runs no code here.
        /// </summary>
        protected override void OnLoadData(bool isLoadData)
        {
        }
    }
}
