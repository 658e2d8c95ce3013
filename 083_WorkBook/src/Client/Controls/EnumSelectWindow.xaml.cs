/*
 * Lets the user pick one entry from the enum description list looked up by the numeric id, with an
 * optional title and explanatory text. The caller reads SelectedEnum or SelectedEnumValue after
 * the dialog closes; OK sets DialogResult true and Cancel sets it false.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.Authentication;

namespace WorkBook.Client.Controls
{
    public partial class EnumSelectWindow : WBChildWindow
    {
        public string Description
        {
            get
            {
                return this.TextBlockDescription.Text;
            }
            set
            {
                this.TextBlockDescription.Text = value;
                // A null or empty description collapses the text block so it takes no space.
                if (string.IsNullOrEmpty(value))
                    this.TextBlockDescription.Visibility = Visibility.Collapsed;
                else
                    this.TextBlockDescription.Visibility = Visibility.Visible;
            }
        }

       public EnumDescr SelectedEnum
        {
            get
            {
                return this.EnumListBox.SelectedItem as EnumDescr;
            }
        }

        public int SelectedEnumValue
        {
            get
            {
                // This throws when nothing is selected, because SelectedEnum is then null; check
                // SelectedEnum first if the list may have no selection.
                return SelectedEnum.EnumVal;
            }
        } 

        public EnumSelectWindow(int enumId, string windowTitle = null, string description = null)
        {
            InitializeComponent();

            // A null title keeps the title set in markup.
            if (windowTitle != null)
                this.Title = windowTitle;

            this.Description = description;
            this.EnumListBox.ItemsSource = EnumMessageBasicSettingHelper.GetEnumDescr(enumId);
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }
        private void EnumListBoxGotFocus(object sender, RoutedEventArgs e)
        {
            this.UpdateLayout();
            this.OKButton.Focus();            
        }
    }
}
