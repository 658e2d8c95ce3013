/*
 * Plain user control that only builds its XAML content and has no logic of its own in this code.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Client.Helper;
using WorkBook.Client.Views;
// using WorkBook.Client.Views.Controls; (namespace held by no part)
using System.Windows.Browser;

namespace WorkBook.Client.Views.FinanceAdministration.Daily
{
    public partial class DimensionSettingsControl : UserControl
    {
        
        public DimensionSettingsControl()
        {
            InitializeComponent();
        }
    }
}
