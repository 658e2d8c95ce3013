/*
 * Edits the billing settings of a job passed in through the CurrentJob dependency property. The
 * control makes itself the data context of its root content so that XAML bindings can reach the
 * job. It fills three method selectors with descriptions of the billing method enum, and lets
 * Enter commit a text box's value to its binding source at once.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using WorkBook.Client.Helper;
// using Workbook.SharedResources.Helper; (namespace held by no part)

namespace WorkBook.Client.Controls.Sidebars.Topbar.JobPropertySidebar
{
    public partial class JobBillingSettingsControl
    {
        #region Injection

        /// <summary>
        /// Registered with no metadata, so there is no default value and no change callback; the
        /// host sets it, for example through a binding.
        /// </summary>
        public static readonly DependencyProperty CurrentJobProperty = DependencyProperty.Register("CurrentJob", typeof(WorkBook.Server.Services.JobBook.JobList.Job), typeof(JobBillingSettingsControl), null);

        #endregion Injection

        #region Properties
        
        public WorkBook.Server.Services.JobBook.JobList.Job CurrentJob
        {
            get { return (WorkBook.Server.Services.JobBook.JobList.Job)GetValue(CurrentJobProperty); }
            set { SetValue(CurrentJobProperty, value); }
        }

        #endregion Properties

        #region Constructor

        public JobBillingSettingsControl()
        {
            this.InitializeComponent();
            // Bindings inside RootContent resolve against this control, so their paths go through
            // CurrentJob.
            this.RootContent.DataContext = this;

            // The external, mileage and time entry selectors each get their own list, built from
            // the same enum.
            acbMethodExternal.ItemsSource = EnumMessageBasicSettingHelper.GetEnumDescr(typeof(WorkBook.Server.Services.JobBook.JobProperty.BillingMethodType));
            acbMethodMileage.ItemsSource = EnumMessageBasicSettingHelper.GetEnumDescr(typeof(WorkBook.Server.Services.JobBook.JobProperty.BillingMethodType));
            acbMethodTimeEntry.ItemsSource = EnumMessageBasicSettingHelper.GetEnumDescr(typeof(WorkBook.Server.Services.JobBook.JobProperty.BillingMethodType));
        }
        #endregion Constructor

        /// <summary>
        /// Left empty because this control loads nothing itself; its data comes through CurrentJob.
        /// </summary>
        protected override void OnLoadData(bool isReload)
        {
        }

        private void TextBox_KeyUp(object sender, KeyEventArgs e)
        {
            // On Enter, the typed text is pushed to the source at once rather than waiting for the
            // binding's usual update trigger.
            if (e.Key == Key.Enter)
            {
                (sender as TextBox).GetBindingExpression(TextBox.TextProperty).UpdateSource();
            }
        }
    }
}
