/*
 * Lets the user pick one of three copy modes, which are exposed as CopyMode with change
 * notification, and closes with a true or false DialogResult. The mode starts at 1. The radio
 * buttons that change it are shown only when basic setting 659 converts to true.
 */
using System.Windows;
using System.Windows.Controls;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Client.Helper;
using WorkBook.SharedResources.Language;

namespace WorkBook.Client.Views.FetchData
{
    public partial class CopyScheduleToInvoice : WBChildWindow
    {
        #region Public Properties
        
        private int copyMode;
        public int CopyMode
        {
            get { return copyMode; }
            set
            {
                copyMode = value;
                NotifyPropertyChanged("CopyMode");
            }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// When the radio buttons are collapsed, nothing in this class changes CopyMode from its
        /// default of 1.
        /// </summary>
        public CopyScheduleToInvoice()
        {
            InitializeComponent();

            //Assign a default copyMode value.
            this.CopyMode = 1;

            //Hide radio buttons based on basic setting.
            this.radioButtons.Visibility = (Extensions.ToBool(EnumMessageBasicSettingHelper.GetBasicSetting(659))) 
                ? Visibility.Visible : Visibility.Collapsed;
        }

        #endregion

        #region eventhandling methods

        private void Radio_Checked(object sender, RoutedEventArgs e)
        {
            // A sender that is not a radio button, or that has no string Tag, leaves the mode
            // unchanged.
            if (!(sender is RadioButton))
                return;
            if (!(((RadioButton)sender).Tag is string))
                return;

            // Any string tag other than the two names checked here selects mode 3.
            if (((RadioButton)sender).Tag.ToString() == "radioButton1")
                this.CopyMode = 1;
            else if (((RadioButton)sender).Tag.ToString() == "radioButton2")
                this.CopyMode = 2;
            else
                this.CopyMode = 3;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = true;
        }

        #endregion
    }
}
