/*
 * A dialog that adds a distance between two drive locations. Both location boxes share one set of
 * locations, loaded when the dialog is built. OK parses the distance, converts miles to
 * kilometres, asks the server to add the entry and closes with a true result. If the text is not a
 * number, a message is shown and the dialog stays open.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

using WorkBook.Client.Controls;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Server.Services.Setup.MileageSettings;
using WorkBook.SharedResources.Language;
using WorkBook.Client.Helper;

namespace WorkBook.Client.Views.Setup.BasicSetting
{
    public partial class AddLocationDlg : WBChildWindow
    {
        private MileageSettingDomainContext domainContext
            = new MileageSettingDomainContext();

        /// <summary>
        /// Holds the distance as parsed, before any mile-to-kilometre scaling. It is 0 after a
        /// failed parse, because `TryParse` sets its output to 0.
        /// </summary>
        public float FinalDistance;

        private int? locationA;
        /// <summary>
        /// These can be null when no location is selected, and they are passed unchanged to
        /// `MileageLocationAdd`.
        /// </summary>
        public int? LocationA
        {
            get { return locationA; }
            set { locationA = value; NotifyPropertyChanged("LocationA"); }
        }

        private int? locationB;
        public int? LocationB
        {
            get { return locationB; }
            set { locationB = value; NotifyPropertyChanged("LocationB"); }
        }

        public AddLocationDlg()
        {
            // Required to initialize variables
            InitializeComponent();
            // Both boxes are bound to the same collection, which fills in when the asynchronous
            // load completes.
            this.wbAcbLocationA.ItemsSource = domainContext.DriveLocations;
            this.wbAcbLocationB.ItemsSource = domainContext.DriveLocations;
            this.domainContext.Load(this.domainContext.GetDriveLocationsQuery());
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            // `float.TryParse` uses the current culture, so the decimal separator follows the
            // user's settings.
            bool _isNmb = float.TryParse(this.Distance.Text, out FinalDistance);
            if (_isNmb)
            {
                if (this.RadioKm.IsChecked == true)
                {
                    // Kilometre input is stored unchanged.
                    this.domainContext.MileageLocationAdd(LocationA, LocationB, Convert.ToDecimal(FinalDistance));
                }
                else
                {
                    // Non-km input is multiplied by 1.609344 before storing. For example, 10
                    // becomes about 16.0934. FinalDistance itself keeps the unscaled 10.
                    this.domainContext.MileageLocationAdd(LocationA, LocationB, Convert.ToDecimal(FinalDistance * 1.609344));
                }
                // The dialog closes as soon as the add call has been made, without waiting for it
                // to complete.
                DialogResult = true;
            }
            else
            {
                WorkBookMessageInputBox.Show(EnumMessageBasicSettingHelper.GetMessage(EnumMessageBasicSettingHelper.EnumErrorCode.AddLocationDlg_NumbericKMDsitance2), Strings.IDS_WORKBOOK, MessageBoxButtons.OK, MessageBoxType.Information);
                return;
            }
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            // Closes without adding anything.
            DialogResult = false;
        }
    }
}
