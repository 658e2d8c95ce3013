/*
 * Child window that collects a start and end value as text. OK or Enter closes it with a true
 * DialogResult only when both boxes are filled; if either box is empty it closes as if cancelled.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;

namespace WorkBook.Client.Views.Setup.CompanySettings
{
    public partial class NewJobNumberPopup : ChildWindow
    {
        public NewJobNumberPopup()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Start and End copy the box text at close; nothing here checks that the values are
        /// numbers.
        /// </summary>
        public string Start
        {
            get;
            set;
        }

        public string End
        {
            get;
            set;
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            Start = txtStart.Text;
            End = txtEnd.Text;

            if (string.IsNullOrEmpty(Start) || string.IsNullOrEmpty(End))
                this.DialogResult = false;
            else
                this.DialogResult = true;

        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        /// <summary>
        /// Enter in a box wired to this handler acts like OK, including closing with false when a
        /// box is empty.
        /// </summary>
        private void TextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                Start = txtStart.Text;
                End = txtEnd.Text;

                if (string.IsNullOrEmpty(Start) || string.IsNullOrEmpty(End))
                    this.DialogResult = false;
                else
                    this.DialogResult = true;
            }
        }

        /// <summary>
        /// Selecting all text on focus lets a typed number replace the prefilled value.
        /// </summary>
        private void txtStart_GotFocus(object sender, RoutedEventArgs e)
        {
            (sender as TextBox).SelectAll();
        }

        private void txtEnd_GotFocus(object sender, RoutedEventArgs e)
        {
            (sender as TextBox).SelectAll();
        }
    }
}
