/*
 * Code-behind for a page view whose constructor only loads its XAML layout through
 * InitializeComponent; the tab selection handler runs no code.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Infrastructure.View;

namespace WorkBook.Client.Views.FinanceAdministration.Daily
{
    public partial class CreditorInvoiceEntrySubPanel : BasePageView
    {
        public CreditorInvoiceEntrySubPanel()
        {
            InitializeComponent();
        }

        void TabControl_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
        }
    }
}
