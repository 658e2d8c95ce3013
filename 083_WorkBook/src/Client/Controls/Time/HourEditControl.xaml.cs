/*
 * Code-behind for a popup that edits one day's hours, internal and external comments and billable
 * flag of a weekly time row. LoadData takes the row and a 1-based day and builds the header text,
 * and LayoutRoot uses the control itself as its data context. Pressing Enter, or moving focus
 * outside the grid, runs SaveData, which pushes each box's binding, validates and then hides the
 * popup. Escape hides the popup without saving. Hide raises PopUpClosed for the owner. At
 * construction the control loads a basic setting that sets isNegative.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Markup;
using System.Windows.Media.Animation;
using WorkBook.Server.Services;
// using WorkBook.Server.Services.Problem; (namespace held by no part)
using WorkBook.Server.Services.TimeAndExpense;
using WorkBook.UI.Controls.CustomControls.Validation;
// using WorkBook.UI.Controls.CustomControls.Buttons; (namespace held by no part)
using System.Linq;
using Validation = WorkBook.UI.Controls.CustomControls.Validation.Validation;

namespace WorkBook.Client.Controls.Time
{
    public partial class HourEditControl : UserControl
    {
        ProfileSettingDomainContext profileContext = new ProfileSettingDomainContext();

        /// <summary>
        /// Start index of the selection the next time the hours box gets focus. UpdateHours sets it
        /// to 1 and TheSmurfIsAnnoying sets it to 2; HoursTextBoxGotFocus resets it to 0 after one
        /// use.
        /// </summary>
        public int SetHoursTextSelection = 0;

        #region Dependency properties
        public static readonly DependencyProperty InternalCommentProperty = DependencyProperty.Register("InternalComment", typeof(string), typeof(HourEditControl), null);
        public string InternalComment
        {
            get { return (string)GetValue(InternalCommentProperty); }
            set { SetValue(InternalCommentProperty, value); }
        }

        public static readonly DependencyProperty ExternalCommentProperty = DependencyProperty.Register("ExternalComment", typeof(string), typeof(HourEditControl), null);
        public string ExternalComment
        {
            get { return (string)GetValue(ExternalCommentProperty); }
            set { SetValue(ExternalCommentProperty, value); }
        }

        public static readonly DependencyProperty HoursProperty = DependencyProperty.Register("Hours", typeof(decimal?), typeof(HourEditControl), null);
        public decimal? Hours
        {
            get { return (decimal?)GetValue(HoursProperty); }
            set { SetValue(HoursProperty, value); }
        }

        public static readonly DependencyProperty StatusTextProperty = DependencyProperty.Register("StatusText", typeof(string), typeof(HourEditControl), null);
        public string StatusText
        {
            get { return (string)GetValue(StatusTextProperty); }
            set { SetValue(StatusTextProperty, value); }
        }

        public static readonly DependencyProperty IsBillableProperty = DependencyProperty.Register("IsBillable", typeof(bool), typeof(HourEditControl), null);
        public bool IsBillable
        {
            get { return (bool)GetValue(IsBillableProperty); }
            set { SetValue(IsBillableProperty, value); }
        }
        #endregion

        public event EventHandler PopUpClosed;
        /// <summary>
        /// True while the popup is closing via Escape. StackPanel_LostFocus skips saving while it
        /// is set, and Hide clears it after raising PopUpClosed.
        /// </summary>
        public bool IsEscape { get; set; }
        public bool Locked { get; set; }
        public bool HasLostFocus { get; set; }
        public decimal? newHourValue = null;

        public int SelectedDay = 0;

        private bool isNegative = false;

        public TimeRegWeekEdit Data;

        public HourEditControl()
        {
            // Uses the thread's culture so that XAML bindings format dates and numbers the same
            // way as this code, which parses and formats with the current culture.
            this.Language = XmlLanguage.GetLanguage(System.Threading.Thread.CurrentThread.CurrentCulture.Name);
            profileContext.BasicSettings.Clear();
            // Requests basic setting 541; the completion handler turns its value into isNegative.
            profileContext.Load(profileContext.GetBasicSettingsByNoNumberQuery(541)).Completed += new EventHandler(GetBasicSettingsByNoNumberCompleted);
            InitializeComponent();

            LayoutRoot.DataContext = this;
        }

        private void GetBasicSettingsByNoNumberCompleted(object sender, EventArgs e)
        {
            // When CheckError returns true, the handler stops and isNegative keeps its previous
            // value.
            if (WorkBook.Client.Helper.RIAHelper.CheckError(sender as System.ServiceModel.DomainServices.Client.OperationBase, false))
                return;
            var setting = profileContext.BasicSettings.FirstOrDefault();
            // Only a value that trims to "1" gives true. A missing setting, a null value or any
            // other text gives false.
            if (setting != null && setting.Value != null && setting.Value.Trim() == "1")
            {
                this.isNegative = true;
                return;
            }
            isNegative =  false;
        }

        public void Show()
        {
        }

        public void Hide()
        {
            // Handlers run before IsEscape is cleared, so they can tell an Escape close from a
            // save.
            if (this.PopUpClosed != null)
                this.PopUpClosed(this, new EventArgs());
            IsEscape = false;
        }

        /// <summary>
        /// Update selected box time and set focus
        /// </summary>
        /// <param name="time">Current time</param>
        public void UpdateHours(decimal time)
        {
            Hours = time;
            SetHoursTextSelection = 1;
            TryToSetFocus();
        }

        /// <summary>
        /// Sets the hours to 0, makes the next focus select from index 2, and focuses the hours
        /// box.
        /// </summary>
        public void TheSmurfIsAnnoying(string str)
        {
            Hours = 0;
            SetHoursTextSelection = 2;
            TryToSetFocus();
        }

        public void TryToSetFocus()
        {
            HoursTextBox.Focus();
        }

        public void LoadData(TimeRegWeekEdit data, int selectedDay)
        {
            this.Data = data;
            // selectedDay is 1-based, so day 3 means RegDate plus two days.
            DateTime date = data.RegDate.AddDays(selectedDay - 1);
            this.SelectedDay = selectedDay;
            // Weekday and month names come from the current culture.
            StatusText = date.ToString("dddd"); //Mandag
            StatusText += " " + date.Day + ". ";
            StatusText += date.ToString("MMMM"); //Januar
            StatusText += ", Job " + data.JobId;
            StatusText += " - " + data.JobName;

            // Long headers are cut to 37 characters plus "...", which makes 40 characters in all.
            if (StatusText.Length > 40)
                StatusText = StatusText.Remove(37) + "...";
        }

        /// <summary>
        /// Bindings are pushed first, so bound values update even when the validation below fails
        /// and the popup stays open.
        /// </summary>
        private void SaveData() 
        {
            ((TextBox)HoursTextBox).GetBindingExpression(TextBox.TextProperty).UpdateSource();
            ((TextBox)ExternalTextBox).GetBindingExpression(TextBox.TextProperty).UpdateSource(); 
            ((TextBox)InternalTextBox).GetBindingExpression(TextBox.TextProperty).UpdateSource(); 
            ((CheckBox)IsBillableCB).GetBindingExpression(CheckBox.IsCheckedProperty).UpdateSource(); 

            decimal testHour;
            bool success;

            if (Data.DescrReq != null)
            {
                // A DescrReq of 1 makes the external comment mandatory. Null or empty text marks
                // the box as invalid and keeps the popup open.
                if (Data.DescrReq == 1)
                {
                    if((ExternalComment == null) || (ExternalComment == ""))
                    {
                        Validation.Validate(ExternalTextBox, true, "Input required");
                        IsEscape = false;
                        return;
                    }
                }
            }

            // Empty hours are accepted; any other text must parse as a decimal in the current
            // culture.
            if (HoursTextBox.Text != "")
            {
                success = decimal.TryParse(HoursTextBox.Text, out testHour);
                if (!success)
                {
                    Validation.Validate(HoursTextBox, true, "Wrong Input");
                    IsEscape = false;
                    return;
                }
            }

            IsEscape = false;
            Hide();
        }
        #region Events
        private void Text_KeyUp(object sender, System.Windows.Input.KeyEventArgs e)
        {
            Text_KeyUp2(sender, e);
        }

        private void Text_KeyUp2(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                SaveData();
            }

            // IsEscape is set before Hide so that the close is not handled as a save.
            if (e.Key == Key.Escape)
            {
                IsEscape = true;
                Hide();
            }
        }

        private void StackPanel_LostFocus(object sender, RoutedEventArgs e)
        {
            if (this.IsEscape)
                return;

            bool loseFocus = true;

            // LostFocus bubbles up from the inner boxes. If the newly focused element is a direct
            // child of ItemGrid, focus only moved inside the editor and nothing is saved.
            foreach (UIElement child in ItemGrid.Children)
            {
                if (child == FocusManager.GetFocusedElement())
                    loseFocus = false;
            }

            if (loseFocus)
            {
                HasLostFocus = true;

                // Saving happens only while the control is visible.
                if (this.Visibility == System.Windows.Visibility.Visible)
                    SaveData();
            }
        }

        private void TextBoxGotFocus(object sender, RoutedEventArgs e)
        {
            TextBox tBox = (TextBox)sender;
            // Selects all the text so that typing replaces it.
            tBox.Select(0, tBox.Text.Length);
        }
        #endregion

        private void HoursTextBoxGotFocus(object sender, RoutedEventArgs e)
        {
            TextBox tBox = (TextBox)sender;
            // The selection starts at the one-shot index; the index is then reset, so later focus
            // selects from the start.
            tBox.Select(SetHoursTextSelection, tBox.Text.Length);
            SetHoursTextSelection = 0;
        }

        private void HoursTextBox_LostFocus(object sender, RoutedEventArgs e)
        {
        }
    }
}
