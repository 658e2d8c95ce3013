/*
 * Dialog code-behind that lets the user pick a scope with radio buttons whose Tag holds a number.
 * The Checked handler stores that number in the public Scope field, and OK or Cancel sets
 * DialogResult.
 */
#region using Directives...

using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.ServiceModel.DomainServices.Client;
using System.Windows.Ink;
using System.Windows.Controls.Primitives;
// using WorkBook.Server.Model; (namespace held by no part)

#endregion

namespace WorkBook.Client.Views.Invoice
{
    public partial class InsertSubInvoice
    {
        /// <summary>
        /// 1 : Invoice Only
        /// 2 : Invoice Wall
        /// 3 : Entire System
        /// </summary>
        public int Scope;

        public InsertSubInvoice()
        {
            InitializeComponent();
            // Starts at 2 (Invoice Wall), so Scope has a value even if no radio button's Checked
            // handler runs.
            Scope = 2;
        }

        private void OkButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }

        private void RadioButton_Checked(object sender, RoutedEventArgs e)
        {
            if (sender != null && (sender as RadioButton).Tag != null)
            {
                // TryParse writes straight into Scope: a Tag of "3" gives 3, while a non-numeric
                // Tag sets Scope to 0, outside the documented 1–3.
                int.TryParse((sender as RadioButton).Tag.ToString(), out Scope);
            }
        }
    }
}
