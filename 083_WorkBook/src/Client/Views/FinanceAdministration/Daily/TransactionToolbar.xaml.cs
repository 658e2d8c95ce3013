/*
 * Provides a toolbar whose radio buttons pick a show type number from their Tag, store it in
 * ShowType and announce it through the SearchTransaction event. When no handler is attached, the
 * click only updates the stored value. Loading data does nothing for this toolbar.
 */
#region using

using System.Windows;
using System.Windows.Controls;
using WorkBook.Client.Helper;
using WorkBook.SharedResources.Language;
using WorkBook.SharedResources.Language;

#endregion

namespace WorkBook.Client.Views.FinanceAdministration.Daily
{
    public partial class TransactionToolBar
    {

        #region 成员及属性

        private int showType;

        public int ShowType
        {
            get { return showType; }
            set { showType = value; }
        }
        #endregion

        #region 构造函数

        public TransactionToolBar()
        {
            InitializeComponent();
        }

        #endregion
        #region

        public delegate void SearchTransactionHandler(int showType);

        public event SearchTransactionHandler SearchTransaction;

        #endregion

        #region UI操作
        private void OpenRadioButtonClick(object sender, RoutedEventArgs e)
        {
            RadioButton rb = sender as RadioButton;

            // The Tag must hold an integer string, because int.Parse throws otherwise.
            showType = int.Parse(rb.Tag.ToString());

            OnSearchTransaction(showType);
        }

        /// <summary>
        /// 执行搜索事务
        /// </summary>
        /// <param name="showType">The show type.</param>
        private void OnSearchTransaction(int showType)
        {
            // An event with no subscribers is null, so the check avoids invoking a missing
            // handler.
            if (this.SearchTransaction != null)
            {
                SearchTransaction(showType);
            }
        }
        #endregion

        #region 数据加载

        protected override void OnLoadData(bool isReload)
        {
        }

        #endregion
    }
}
