/*
 * A child dialog holds a job type ID that raises change notifications and closes with a false or
 * true result from its Cancel and OK handlers. It comes with a one-way value converter that maps
 * null to false and every other value to true.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Client.Helper;
// using WorkBook.Client.Views.JobBook.DetailedDescription; (namespace held by no part)
using WorkBook.SharedResources.Language;
// using System.Windows.Controls.Data; (namespace held by no part)
using WorkBook.Client.Controls;

namespace WorkBook.Client.Views.DetailedDescription
{
    public partial class DetailedDescriptionNewDlg : WBChildWindow
    {
        #region private valiable
        private int jobTypeID;
        /// <summary>
        /// The setter raises a change notification, so bindings on JobTypeID pick up values that
        /// are assigned after the dialog is shown.
        /// </summary>
        public int JobTypeID { get { return this.jobTypeID; } set { this.jobTypeID = value; this.NotifyPropertyChanged("JobTypeID"); } }
        #endregion

        #region Constructors
        public DetailedDescriptionNewDlg()
        {
            InitializeComponent();
        }
        #endregion

        #region Events
        private void Cancel_Clicked(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        private void Ok_Clicked(object sender, RoutedEventArgs e)
        {
            this.DialogResult = true;
        }

        #endregion
    }

    public class OkButtonEnabledConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Only null yields false. Any other value converts to true, even a boolean false or a
            // zero.
            if (value == null)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// ConvertBack throws, so any binding that uses this converter must be one-way.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
