/*
 * Dialog for changing a voucher sequence's locked values. The caller fills in the properties, and
 * OK checks that start does not exceed end, then sends all values in one server call and closes
 * with true when that call completes. Cancel closes with false.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.Setup.Finance;

namespace WorkBook.Client.Views.Setup.FinanceSettings
{
    public partial class VoucherSequencesChangeLockedValuesDlg : WBChildWindow
    {
        /// <summary>
        /// Each dialog instance has its own context, used only for the update call.
        /// </summary>
        VoucherSequencesDomainContext domainContext = new VoucherSequencesDomainContext();

        /// <summary>
        /// Set by the caller before showing the dialog; passed unchanged to the update call.
        /// </summary>
        public int FinSeqId { get; set; }
        public string SeqCode { get; set; }
        public string SeqDescr { get; set; }
        public int SeqStart { get; set; }
        public int SeqEnd { get; set; }
        public string PreFix { get; set; }
        public string Suffix { get; set; }
        public bool Uninterrupted { get; set; }

        public VoucherSequencesChangeLockedValuesDlg()
        {
            InitializeComponent();            
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        private void OkButton_Click(object sender, RoutedEventArgs e)
        {
            bool isValid = true;
            // Marks the seqStart control invalid when start is greater than end, for example 100
            // and 50; equal values pass.
            ValidationHelper.Validate(seqStart, this.SeqStart > SeqEnd, EnumMessageBasicSettingHelper.GetMessage(64906), ref isValid);
            if (!isValid)
            {
                return;
            }
            // The dialog stays disabled until the call completes, so OK cannot start a second
            // update.
            this.IsEnabled = false;
            this.domainContext.SPFinVouchSeqUpdateValues(FinSeqId, SeqStart, SeqEnd, PreFix, Suffix, Uninterrupted).Completed += (s2, e2) =>
            {
                this.IsEnabled = true;
                // Closes the dialog with true once the server call completes.
                this.DialogResult = true;
            };
            
        }
    }
}
