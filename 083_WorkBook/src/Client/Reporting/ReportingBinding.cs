/*
 * A Panel that holds one report parameter as a name and value pair, kept in two dependency
 * properties so XAML can bind ParameterName and ParameterValue. Both change callbacks are empty,
 * and setting either property does not raise PropertyChanged. That event fires only when a derived
 * class calls NotifyPropertyChanged.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;

namespace WorkBook.Client.Reporting
{
    public class ReportingBinding : Panel, INotifyPropertyChanged
    {
        #region PropertyChanged Event

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Defaults to null and calls OnParameterValueChanged on every change.
        /// </summary>
        public static readonly DependencyProperty ParameterValueProperty =
            DependencyProperty.Register("ParameterValue", typeof(object), typeof(ReportingBinding),
            new PropertyMetadata(null, OnParameterValueChanged));

        public object ParameterValue
        {
            get
            { return this.GetValue(ParameterValueProperty); }
            set
            { this.SetValue(ParameterValueProperty, value); }
        }

        public static readonly DependencyProperty ParameterNameProperty =
            DependencyProperty.Register("ParameterName", typeof(string), typeof(ReportingBinding),
                new PropertyMetadata(null, (dependencyObject, args) => OnParameterNameChanged(dependencyObject, args)));

        public string ParameterName
        {
            get { return (string)GetValue(ParameterNameProperty); }
            set { SetValue(ParameterNameProperty, value); }
        }

        public static void OnParameterNameChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
        }

        public static void OnParameterValueChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
        }

        /// <summary>
        /// Passes the caller's sender and arguments straight to subscribers; with no subscriber it
        /// does nothing.
        /// </summary>
        protected void NotifyPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(sender, e);
            }
        }

        #endregion
    }
}
