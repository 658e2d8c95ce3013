/*
 * Demo page with one nullable date dependency property, DemoDate, for a date picker to bind to. It
 * has no load logic.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Infrastructure.View;
using Infrastructure.View.UriMapper;
// using WorkBook.UI.Helper; (namespace held by no part)

namespace WorkBook.Client.Views.Development.WBDatePicker
{
    [UriMapping("Development/DatePicker/Main")]
    public partial class DatePickerPage : BasePageView
    {

        /// <summary>
        /// DateTime.Now is read once, when the property is registered, so every page instance
        /// defaults to that same moment and not to its own creation time.
        /// </summary>
        public static readonly DependencyProperty DemoDateProperty =
            DependencyProperty.Register("DemoDate",
                                         typeof (DateTime?),
                                         typeof (DatePickerPage),
                                         new PropertyMetadata(DateTime.Now));

        public DateTime? DemoDate
        {
            get { return (DateTime?)GetValue(DemoDateProperty); }
            set { SetValue(DemoDateProperty, value); }
        }

        public DatePickerPage()
        {

            InitializeComponent();
        }

        protected override void OnLoadData(bool isReload)
        {

        }
    }
}
