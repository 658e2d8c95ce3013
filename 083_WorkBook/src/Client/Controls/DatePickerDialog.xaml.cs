/*
 * A modal dialog that holds a nullable Date and a Description text as dependency properties, so
 * both can be bound from XAML. Both are registered with null metadata, so they start as null.
 * Cancel sets DialogResult to false and OK sets it to true, and the caller reads Date after a true
 * result.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;



namespace WorkBook.Client.Controls
{
    public partial class DatePickerDialog
    {
        public DatePickerDialog() 
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Nullable so the dialog can hold no date at all.
        /// </summary>
        public static readonly DependencyProperty DateProperty = DependencyProperty.Register("Date", typeof(DateTime?), typeof(DatePickerDialog), null);

        public DateTime? Date
        {
            get { return (DateTime?)GetValue(DateProperty); }
            set { SetValue(DateProperty, value); }
        }

        public static readonly DependencyProperty DescriptionProperty = DependencyProperty.Register("Description", typeof(string), typeof(DatePickerDialog), null);

        public string Description
        {
            get { return (string)GetValue(DescriptionProperty); }
            set { SetValue(DescriptionProperty, value); }
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult=false;
        }

        /// <summary>
        /// Date is not validated here, so a true result can still come with a null Date.
        /// </summary>
        private void OkButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult=true;
        }
    }
}
