// using Infrastructure.SL.Controls.Extensions; (namespace held by no part)
using System;
using System.Windows;
using System.Windows.Controls;
using WorkBook.Server.Services.Home.SimpleTaskView;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.TaskHelper;
using System.Windows.Browser;
using WorkBook.Client.Controls.CustomChildWindow;
using TaskTimerStopResult = WorkBook.Server.Services.Home.SimpleTaskView.TaskTimerStopResult;
// using WorkBook.UI.Helper; (namespace held by no part)
// using WorkBook.Constant; (namespace held by no part)

namespace WorkBook.Client.Controls
{
    public partial class TrafficLightDlg : WBChildWindow
    {
        /// <summary>
        /// One context per dialog; it supplies the progress status choices.
        /// </summary>
        private readonly SimpleTaskViewDomainContext domainContext = new SimpleTaskViewDomainContext();
        public bool CallStopTimer;

        public TrafficLightDlg()
        {
            InitializeComponent();
            // The load is asynchronous: ItemsSource gets the entity set at once, and the set fills
            // as results arrive.
            domainContext.Load(domainContext.GetTaskResProgressStatusQuery());
            wbAcbUserProgressStatus.ItemsSource = domainContext.TaskResProgressStatus;
        }

        private void OkButton_Click(object sender, RoutedEventArgs e)
        {
            // Direct cast: DataContext must be a TaskTimerStopResult or null, otherwise this
            // throws InvalidCastException.
            TaskTimerStopResult dcTaskTimerStop = (TaskTimerStopResult)DataContext;
            bool isAllValid = true;
            if (dcTaskTimerStop != null)
            {
                // RegDescrReq must hold a value here; when it is true, the public description
                // needs text other than whitespace.
                if (dcTaskTimerStop.RegDescrReq.Value)
                {
                    // isAllValid is passed by reference so the helper can clear it when the
                    // condition holds.
                    ValidationHelper.Validate(PublicDescription, String.IsNullOrEmpty(PublicDescription.Text) || String.IsNullOrWhiteSpace(PublicDescription.Text), "This field is required", ref isAllValid);                    
                }
            }
            if (isAllValid)
            {
                // Setting DialogResult closes the child window; when validation fails the dialog
                // stays open.
                DialogResult = true;
            }
        }
        
        private void TextBox_GotFocus(object sender, RoutedEventArgs e)
        {
            var textBox = sender as TextBox;
            if (textBox != null)
            {
                // Selects the whole text on focus, so typing replaces the existing content.
                textBox.SelectAll();
            }
        }
    }
}
