/*
 * Shows time entry statistics in a week or a month view. The constructor loads the statistic data
 * and checks the radio button that matches the OnlyShowWeekUserSetting app setting.
 * RadioButton_Checked maps the checked button's name to OnlyShowWeek, and the close button ends
 * the dialog with true.
 */
using System.Windows;
using System.Windows.Controls;

using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Client.Helper;
using WorkBook.UI.Infrastructure.View;

namespace WorkBook.Client.Views.TimeAndExpense.PersonalEntry.Controls
{
    public partial class TimeEntryChartDlg : WBChildWindow
    {

        public TimeEntryChartDlg()
        {
            this.InitializeComponent();

            this.TimeEntryStat.LoadData(LoadDataOperationArgs.StatisticData);
            bool onlyShowWeek = SettingHelper.GetAppSetting<bool>("OnlyShowWeekUserSetting");
            if (onlyShowWeek)
            {
                this.WeekButton.IsChecked = true;
            }
            else
            {
                this.MonthButton.IsChecked = true;
            }
        }

       

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = true;
        }

     

        private void RadioButton_Checked(object sender, RoutedEventArgs e)
        {
            var clickedButton = sender as RadioButton;
            if (clickedButton == null)
            {
                return;
            }

            // Matches on element names, so renaming WeekButton or MonthButton in the markup sends
            // the switch to default and leaves the view unchanged.
            switch (clickedButton.Name)
            {
                case "WeekButton":
                    this.TimeEntryStat.OnlyShowWeek = true;
                    break;

                case "MonthButton":
                    this.TimeEntryStat.OnlyShowWeek = false;
                    break;

                default:
                    break;
            }
        }
    }
}
