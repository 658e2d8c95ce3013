/*
 * Confirmation dialog for a job adjustment: it holds the checked adjustment values, supplies
 * localized label texts for its view and takes an adjustment comment, and its OK may demand that
 * comment depending on a basic setting. Two converters are defined alongside, one coloring a
 * decimal difference by its sign and one mapping a bool to Visibility with an optional inversion.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Animation;
using WorkBook.Client.Controls;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Server.Services.JobBook.Status;
using WorkBook.Client.Helper;

namespace WorkBook.Client.Views.Status
{
    public partial class AdjustmentDlg : WBChildWindow
    {
        public JobAdjustmentCheckValuesResult JobAdjustmentValues { get; set; }

        public string ExpendituresTotal
        {
            // Label texts get a trailing colon appended here; the three invoiced-total labels
            // below come from message ids unchanged.
            get { return WorkBook.SharedResources.Language.Strings.IDS_VIEWS_INVOICE_CONSOLIDATEDINVOICE_DATAGRIDTEXTCOLUMN_EXPENDITURESTOTAL + ":"; }
        }

        public string NewAdjustmentText
        {
            get { return WorkBook.SharedResources.Language.Strings.IDS_VIEWS_EXPENDITURES_ADJUSTMENTS_TEXTBLOCK_NEWADJUSTMENT + ":"; }
        }

        public string HoursInvoicedTotalText
        {
            get
            {
                return EnumMessageBasicSettingHelper.GetMessage(64831);
            }
        }

        public string MaterialsInvoicedTotalText
        {
            get
            {
                return EnumMessageBasicSettingHelper.GetMessage(64832);
            }
        }

        public string ExpensesInvoicedTotalText
        {
            get
            {
                return EnumMessageBasicSettingHelper.GetMessage(64833);
            }
        }

        /// <summary>
        /// Unlike JobString and ShowApprovalNotRequired, this property and AdjustmentComment raise
        /// change notifications, so later changes reach bindings.
        /// </summary>
        public bool ShowDetails
        {
            get { return showDetails; }
            set
            {
                showDetails = value;
                NotifyPropertyChanged("ShowDetails");
            }
        }
        bool showDetails;

        public string JobString { get; set; }

        public bool ShowApprovalNotRequired {get; set; }

        public string AdjustmentComment
        {
            get { return adjustmentComment; }
            set
            {
                adjustmentComment = value;
                this.NotifyPropertyChanged("AdjustmentComment");
            }
        }
        string adjustmentComment;

        public AdjustmentDlg()
        {
            InitializeComponent();                     
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            // When basic setting 952 equals "1" a comment is required: blank or whitespace-only
            // text shows message 63653 and keeps the dialog open.
            if (EnumMessageBasicSettingHelper.GetBasicSetting(952) == "1" && string.IsNullOrWhiteSpace(AdjustmentComment))
            {
                WorkBookMessageInputBox.Show(EnumMessageBasicSettingHelper.GetMessage(63653));
                return;
            }
            this.DialogResult = true;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }        
    }

    #region CONVERTERS
    public class DifferenceColorConverter : System.Windows.Data.IValueConverter
    {
        /// <summary>
        /// Brushes are created once and shared by every conversion.
        /// </summary>
        private static readonly System.Windows.Media.SolidColorBrush red = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Red);
        private static readonly System.Windows.Media.SolidColorBrush green = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Green);
        private static readonly System.Windows.Media.SolidColorBrush black = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Black);

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // The value must be a boxed decimal or the cast throws; e.g. 12.5 gives green, -3 red
            // and 0 black.
            decimal colorNumber = (decimal)value;
            if (colorNumber > 0)
            {
                return green;
            }
            else if (colorNumber < 0)
            {
                return red;
            }
            else
            {
                return black;
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }

    public class BoolToVisibilityConverter : System.Windows.Data.IValueConverter
    {

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Only the exact parameter "flip" inverts the result.
            bool flip = false;
            if (parameter != null)
            {
                flip = "flip".Equals(parameter.ToString());
            }

            // Null or non-bool values count as visible, so null with "flip" gives Collapsed and
            // false with "flip" gives Visible.
            bool visible = true;
            if (value != null && value is bool)
            {
                visible = (bool)value;
            }

            if (flip)
                visible = !visible;

            // Collapsed rather than Hidden, so an invisible element takes no layout space.
            return visible ? Visibility.Visible : Visibility.Collapsed;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
    #endregion
}
