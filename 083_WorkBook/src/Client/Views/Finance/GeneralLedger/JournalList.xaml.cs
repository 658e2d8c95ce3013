using System.Windows;
using System.Windows.Controls;
// using WorkBook.Client.Framework; (namespace held by no part)
using WorkBook.Client.Helper;
// using WorkBook.Client.Helper.Export.Excel; (namespace held by no part)
using WorkBook.Client.Views.TimeAndExpense;
using Infrastructure.View.UriMapper;

// using WorkBook.Resources.Resources_Views; (namespace held by no part)

namespace WorkBook.Client.Views.Finance.GeneralLedger
{
    [UriMapping("Finance/GeneralLedger/JournalList")]
    public partial class JournalList : Infrastructure.View.BasePageView
    {
        public JournalList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// No data is loaded on this page; the override only satisfies the base page, which calls
        /// it on load or reload.
        /// </summary>
        protected override void OnLoadData(bool isLoadData)
        {
        }
    }
}
