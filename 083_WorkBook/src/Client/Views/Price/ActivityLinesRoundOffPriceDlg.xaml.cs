/*
 * Collects price rounding options in a child window: a rounding step chosen from a list of powers
 * of ten, a direction in UpOrDown, and a flag in ClearExtraSale. The choices live in Rnd, UpOrDown
 * and ClearExtraSale and keep their values after the dialog closes. Calculate closes it with a
 * true result and Close with false, with no check or server call here.
 */
using System.Windows;
using System.Windows.Browser;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
// using WorkBook.Client.SignalR; (namespace held by no part)
using WorkBook.Client.Controls;
// using WorkBook.Server.Services.JobBook.JobDetail; (namespace held by no part)
using System.ServiceModel.DomainServices.Client;
using WorkBook.Client.Helper;
// using WorkBook.Client.Services; (namespace held by no part)
using WorkBook.Server.BusinessLogic;
using WorkBook.Server.Services.JobBook.JobPrice;
// using WorkBook.Server.Services.AccountBook.Account; (namespace held by no part)
// using WorkBook.Utilities.Entity; (namespace held by no part)
// using WorkBook.Utilities.Core; (namespace held by no part)
using WorkBook.Client.Controls.CustomChildWindow;
using System.Windows.Controls.DataVisualization.Charting;
using System.Windows.Controls.Primitives;
namespace WorkBook.Client.Views.Price
{
    public partial class ActivityLinesRoundOffPriceDlg : WBChildWindow
    {
        #region Public Properties

        private int rnd;
        public int Rnd
        {
            get
            {
                return rnd;
            }
            set
            {
                rnd = value;
                NotifyPropertyChanged("Rnd");
            }
        }

        /// <summary>
        /// Set to 1 when the reset box is checked and 0 otherwise, stored as an int rather than a
        /// bool.
        /// </summary>
        private int clearExtraSale;
        public int ClearExtraSale
        {
            get
            {
                return clearExtraSale;
            }
            set
            {
                clearExtraSale = value;
                NotifyPropertyChanged("ClearExtraSale");
            }
        }

        #endregion Public Properties

        private JobPriceDomainContext domainContext = new JobPriceDomainContext();
        /// <summary>
        /// Public nullable field, true for rounding up and false for rounding down. It starts as
        /// up, only the two buttons change it, and it raises no PropertyChanged.
        /// </summary>
        public bool? UpOrDown = true;

        #region Constructors

        public ActivityLinesRoundOffPriceDlg()
        {
            InitializeComponent();
            roundUpListbox.Items.Add(1);
            roundUpListbox.Items.Add(10);
            roundUpListbox.Items.Add(100);
            roundUpListbox.Items.Add(1000);
            roundUpListbox.Items.Add(10000);
            roundUpListbox.Items.Add(100000);
            // Index 2 is 100. Setting it raises SelectionChanged, so Rnd starts at 100 before the
            // user picks anything.
            roundUpListbox.SelectedIndex = 2;
        }

        #endregion Constructors

        private void Upbtn_Click(object sender, RoutedEventArgs e)
        {
            UpOrDown = true;
        }

        private void Downbtn_Click(object sender, RoutedEventArgs e)
        {
            UpOrDown = false;
        }

        private void roundUpListbox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // SelectedValue is the boxed int added in the constructor, so choosing the fourth
            // entry gives Rnd 1000.
            Rnd = (int)roundUpListbox.SelectedValue;
        }

        private void CloseButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }

        private void CalculateButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
        }

        private void resetAdjustment_Click(object sender, RoutedEventArgs e)
        {
            // IsChecked is a nullable bool, so only a definite check gives 1, and unchecked or
            // indeterminate gives 0.
            if (resetAdjustment.IsChecked == true)
            {
                ClearExtraSale = 1;
            }
            else
            {
                ClearExtraSale = 0;
            }
        }
    }
}
