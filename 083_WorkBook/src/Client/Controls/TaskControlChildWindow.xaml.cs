/*
 * A floating window around a task control. Setting TaskId stores the value, raises a change
 * notification and passes it to the control. The control loads its data when the window's Loaded
 * event fires. The control's close request closes the window, its task-name changes update the
 * custom title, and it treats the window as active while the window is visible. Navigation values
 * with enum header 747 pick a tab in the control by index.
 */
using System.Windows;
using System.Windows.Controls;
using WorkBook.Server.Services.Authentication;

namespace WorkBook.Client.Controls
{
    public partial class WBTaskControlChildWindow : System.Windows.Controls.FloatableWindow
    {
        private int? taskId;

        public int? TaskId
        {
            get { return taskId; }
            set
            {
                taskId = value;
                NotifyPropertyChanged("TaskId");
                wbTaskControl.TaskId = value;
            }
        }

        public WBTaskControlChildWindow()
        {
            InitializeComponent();

            wbTaskControl.CloseSettingEvent += new WBTaskControl.CloseSettingHandler(wbTaskControl_CloseSettingEvent);
            wbTaskControl.CloseButton.Visibility = System.Windows.Visibility.Visible;
            wbTaskControl.TaskNameChanged += new WBTaskControl.TaskNameChangedHandler(TaskNameChanged);
            wbTaskControl.IsParentActiveEvent += new WBTaskControl.IsParentActive(wbTaskControl_IsParentActiveEvent);

            Loaded += new RoutedEventHandler(WBTaskControlChildWindow_Loaded);
        }

        private bool wbTaskControl_IsParentActiveEvent()
        {
            // Any visibility other than Visible makes the control treat its parent as inactive.
            return Visibility == System.Windows.Visibility.Visible;
        }

        private void WBTaskControlChildWindow_Loaded(object sender, RoutedEventArgs e)
        {
            wbTaskControl.LoadData();
        }

        public void ShowDlg()
        {
            Show(false);
        }

        private void TaskNameChanged(string taskName)
        {
            CustomTitle.Text = taskName;
        }

        private void wbTaskControl_CloseSettingEvent()
        {
            Close();
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }

        private void OkButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
        }

        internal void JumpTo(object value)
        {
            switch (((EnumDescr)value).EnumHdrId)
            {
                case 747:
                    // EnumVal maps to a tab index: 7 selects index 1, 5 selects index 2, and 2
                    // selects index 4. Any other value leaves the current tab selected.
                    switch ((int)((dynamic)value).EnumVal)
                    {
                        case 7: wbTaskControl.tc.SelectedIndex = 1; break;
                        case 5: wbTaskControl.tc.SelectedIndex = 2; break;
                        case 2: wbTaskControl.tc.SelectedIndex = 4; break;
                    }
                    break;
            }
        }
    }
}
