/*
 * A dialog for entering a title. OK or Enter accepts only when the title box holds non-whitespace
 * text, and Cancel or Escape closes with DialogResult false.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;

namespace WorkBook.Client.Views.PipelineManagement.ResourceSearches
{
    public partial class NewExpression : ChildWindow
    {
        public NewExpression()
        {
            InitializeComponent();
            this.KeyDown += OnNewExpressionKeyDown;
        }

        private void OnOKButtonClick(object sender, RoutedEventArgs e)
        {
            this.CheckApproval();
        }



        private void OnCancelButtonClick(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        private void OnNewExpressionKeyDown(object sender, KeyEventArgs e)
        {
            if(e.Key == Key.Enter)
            {
                this.CheckApproval();
                // Returning here keeps the Enter key from reaching the Escape check.
                return;
            }

            if (e.Key == Key.Escape)
            {
                this.DialogResult = false;
            }
        }

        /// <summary>
        /// A title of three spaces fails the whitespace test, so nothing happens and the dialog
        /// stays open.
        /// </summary>
        private void CheckApproval()
        {
            if (string.IsNullOrEmpty(this.TitleTextBox.Text) || string.IsNullOrWhiteSpace(this.TitleTextBox.Text))
                return;
            this.DialogResult = true;
        }
    }
}
