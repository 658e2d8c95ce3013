/*
 * Shows a dialog for editing a price title, starting from the text passed to the constructor. OK
 * or Enter pass the current text to UpdateTemplateHeader subscribers and close the window with
 * DialogResult true. Escape or Cancel close it with false and raise nothing.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;

namespace WorkBook.Client.Views.Price
{
    public partial class TemplateHeader : ChildWindow
    {
        public event PassParameters<string> UpdateTemplateHeader;

        public TemplateHeader(string priceTitle)
        {
            InitializeComponent();

            this.txtTitle.Text = priceTitle;

            this.KeyDown += new System.Windows.Input.KeyEventHandler(OnTemplateHeaderKeyDown);
        }

        void OnTemplateHeaderKeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            if (e.Key == System.Windows.Input.Key.Escape)
            {
                this.DialogResult = false;
            }
            else if (e.Key == System.Windows.Input.Key.Enter)
            {
                this.OnUpdateTemplateHeader();
            }
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            this.OnUpdateTemplateHeader();
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        private void OnUpdateTemplateHeader()
        {
            string txtTitleHeader = this.txtTitle.Text;

            if (UpdateTemplateHeader != null)
            {
                UpdateTemplateHeader(txtTitleHeader);
            }

            // The result is set to true even when nobody subscribes, so a caller can also read the
            // text after Closed.
            this.DialogResult = true;
        }
    }
}
