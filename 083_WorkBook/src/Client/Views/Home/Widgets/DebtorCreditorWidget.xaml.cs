/*
 * Floating home widget whose content comes entirely from XAML. SaveSetting is overridden empty, so
 * the widget stores no settings.
 */
using System.Windows.Controls;
using WorkBook.Client.Views;
using WorkBook.Client.Helper;

namespace WorkBook.Client.Views.Home.Widgets
{
    public partial class DebtorCreditorWidget : FloatableWindow
    {
        #region Init, Load and Dispose
        public DebtorCreditorWidget()
        {
            InitializeComponent();
        }
        #endregion

        public override void SaveSetting()
        {
        }
    }
}
