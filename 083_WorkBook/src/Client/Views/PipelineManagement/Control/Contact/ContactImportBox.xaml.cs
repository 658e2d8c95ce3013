/*
 * Shows a child dialog for editing one name. The constructor stores the given name and two ids,
 * fills the text box and focuses it. OK copies the edited text into InteresName and closes with a
 * true result. Cancel closes with false and leaves InteresName as it was passed in.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
// using RadiantQ.GanttControls; (namespace held by no part)
using WorkBook.Client.Controls.CustomChildWindow;
using System.Windows.Browser;
using WorkBook.SharedResources.Language;

namespace WorkBook.Client.Views.PipelineManagement.Control.Contact
{
    public partial class RenameBox : WBChildWindow
    {

        public RenameBox(int? interestId, int? interestGroupId, string interestName)
        {
            this.InteresName = interestName;
            this.InteresId = interestId;
            this.InterestGroupId = interestGroupId;

            // InitializeComponent must run before txtName is used, because the named controls are
            // only assigned when the markup loads.
            InitializeComponent();
            this.txtName.Text = this.InteresName;
            this.txtName.Focus();
        }

        public string InteresName
        {
            get;
            set;
        }

        public int? InteresId
        {
            get;
            set;
        }

        public int? InterestGroupId
        {
            get;
            set;
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            // Only OK writes the text back, so after Cancel InteresName still holds the name
            // passed to the constructor.
            this.InteresName = this.txtName.Text;
            this.DialogResult = true;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        private void OnTextBoxGotFocus(object sender, RoutedEventArgs e)
        {
            // Selecting all on focus means typing replaces the whole existing name.
            this.txtName.SelectAll();
        }
    }
}
