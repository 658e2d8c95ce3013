/*
 * Date picker that keeps its selection inside the set bounds and the SQL Server range, accepts
 * letter hotkeys and typed digit strings, and works inside a DataGrid. The constructor hooks key
 * handling, the selection-changed handler and the week start from the current user. Each selection
 * change passes through datePicker_SelectedDateChanged, then CorrectDate, which unhooks itself
 * while it clamps the date or restores a cleared one for non-nullable bindings. In a grid, the
 * host forwards the typed keystroke through DoGridUpdate, and DoMeNow applies it later as a hotkey
 * or as text. OnDateValidationError rebuilds dates from text the base parser rejected.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Input;

namespace WorkBook.Client.Controls
{
    public class WBDatePicker : DatePicker
    {
        #region constants

        /// <summary>
        /// When true, IsBindedPropertyNullable skips the reflection check, so clearing the date is
        /// always kept.
        /// </summary>
        public bool IsNullable { get; set; }

        /// <summary>
        /// These bounds limit the Minimum and Maximum setters and the clamping in CorrectDate.
        /// </summary>
        public static DateTime MinimumSQLServerDateTime
        {
            get
            {
                return new DateTime(1900, 1, 1, 0, 0, 0);
            }
        }

        public static DateTime MaximumSQLServerDateTime
        {
            get
            {
                return new DateTime(9999, 12, 31);
            }
        }

        #endregion constants

        #region Fields
        private DateTime? minimumDateTime;
        private DateTime? maximumDateTime;

#endregion Fields
       

        #region Properties

        public DateTime? MinimumDateTime
        {
            get
            {
                return minimumDateTime;
            }
            set
            {
                // A null value compares as false here, so null is accepted and clears
                // DisplayDateStart, which removes the lower limit in the calendar.
                if (MinimumSQLServerDateTime > value)
                    throw new InvalidOperationException(String.Format("The MinimumDateTime can not be less then: {0}", MinimumSQLServerDateTime));

                this.DisplayDateStart = value;
                this.minimumDateTime = value;
            }
        }

        public DateTime? MaximumDateTime
        {
            get
            {
                return maximumDateTime;
            }
            set
            {
                // As with the minimum, null passes the check and clears DisplayDateEnd.
                if (value > MaximumSQLServerDateTime)
                    throw new InvalidOperationException(String.Format("The MaximumDateTime can not be more then: {0}", MaximumSQLServerDateTime));

                this.DisplayDateEnd = value;

                this.maximumDateTime = value;
            }
        }

        /// <summary>
        /// Switches on grid behaviour: the removed date is not used as a fallback, and a pending
        /// grid keystroke is applied after each change.
        /// </summary>
        public bool InDataGrid { get; set; }

        public event EventHandler<SelectionChangedEventArgs> OnDateChanged;

        #endregion

        #region constructor

        public WBDatePicker()
        {
            keys = "";
            this.dataGridKeydownHack = string.Empty;
            // In the designer none of the handlers or the week-start lookup run.
            if (DesignerProperties.IsInDesignTool) {
                return;
            }
            // Registered with handledEventsToo set to true, so Down and Enter are un-handled again
            // after the base picker consumes them and can bubble on to containers such as a
            // DataGrid.
            this.AddHandler(UIElement.KeyDownEvent, new KeyEventHandler(delegate(object s, KeyEventArgs e)
            {
                if (e.Key == Key.Down || e.Key == Key.Enter) {
                    e.Handled = false; //continue bubling!
                }
            }), true);
            this.KeyDown += (object s, KeyEventArgs e) => {
                string key = e.Key.ToString();
                this.keys += key;
                // Letter keys have one-character names such as P, while digit keys are named D0 to
                // D9, so digits are never treated as hotkeys; Add and Subtract are the keypad plus
                // and minus.
                if (key.Length == 1 || e.Key == Key.Subtract || e.Key == Key.Add) {
                    DateTime? newDateTime = this.GetDateFromHotkey(key.ToString());
                    if (newDateTime != null) {
                        // Applied through the dispatcher so it runs after the current key
                        // processing. Blackout dates are skipped forward one day at a time; for
                        // example, P on a month whose first day is blacked out selects the second.
                        this.Dispatcher.BeginInvoke(() => {
                            if (newDateTime.HasValue) {
                                while (this.BlackoutDates.Contains(newDateTime.Value)) {
                                    newDateTime = newDateTime.Value.AddDays(1);                                  
                                }
                            }
                           
                            this.SelectedDate = newDateTime;
                        });
                        // Marks the key handled only when it produced a date, so the letter is not
                        // typed into the text box.
                        e.Handled = true;
                    }
                }
            };

            this.SelectedDateChanged += datePicker_SelectedDateChanged;
            this.Loaded += WBDatePicker_Loaded;

            int currentFirstDayOfWeek = 1;
            if ((WebContext.Current != null) && (WebContext.Current.User != null))
                currentFirstDayOfWeek = WebContext.Current.User.WeekStart ?? 1;
            if (currentFirstDayOfWeek < 1 || currentFirstDayOfWeek > 7) {
                currentFirstDayOfWeek = 1; //Default value
            }
            // Accepted settings run from 1 to 7. Modulo 7 maps 7 to 0, which is Sunday in
            // DayOfWeek, and 1 to 6 to Monday through Saturday; anything else falls back to 1,
            // which is Monday.
            currentFirstDayOfWeek = (currentFirstDayOfWeek % 7);
            this.FirstDayOfWeek = (DayOfWeek)(currentFirstDayOfWeek);            
        }

        #endregion constructor     

        #region SL Overrides

        void WBDatePicker_Loaded(object sender, RoutedEventArgs e)
        {
        }

        private DatePickerTextBox box;

        public override void OnApplyTemplate()
        {
            // The template's text box is what DoMeNow writes grid keystrokes into.
            box = this.GetTemplateChild("TextBox") as DatePickerTextBox;
            base.OnApplyTemplate();
        }


        #endregion SL Overrides

        #region methods

        /// <summary>
        /// Stores the keystroke text and applies it through DoMeNow on a later dispatcher pass,
        /// after the cell's editor is in place.
        /// </summary>
        public void DoGridUpdate(string text) {
            this.Dispatcher.BeginInvoke(() => {
                this.dataGridKeydownHack = text;
                DoMeNow();
            });
        }

        public void ResetGridUpdate() {
        }

        private void datePicker_SelectedDateChanged(object sender, SelectionChangedEventArgs e)
        {
            // The keys buffer is reset only when it holds exactly four characters at the moment a
            // selection changes.
            if (keys.Length == 4)
                keys = "";
            this.IsDropDownOpen = false;
            // Takes the newly added date first. It falls back to the removed date, which is the
            // previous value when the picker was cleared, only outside a grid. CorrectDate uses
            // this value only to refill an empty selection.
            DateTime? oldDate = (e.AddedItems.Count > 0) ? e.AddedItems[0] as DateTime? : null;

            if ((oldDate == null) && !this.InDataGrid)
                oldDate = (e.RemovedItems.Count > 0) ? e.RemovedItems[0] as DateTime? : null;

            this.CorrectDate(oldDate);
            if (OnDateChanged != null)
                OnDateChanged(this, e);

            // In a grid, a keystroke stored by DoGridUpdate is applied after this change finishes.
            if (InDataGrid) {
                this.Dispatcher.BeginInvoke(() => {
                    DoMeNow();
                });
            }
        }

        /// <summary>
        /// Does nothing when no keystroke is pending. Otherwise it either treats the text as a
        /// hotkey or types it in as a digit.
        /// </summary>
        private void DoMeNow() {
            if (!string.IsNullOrEmpty(this.dataGridKeydownHack)) {
                char c = 'x';
                // char.TryParse fails for text longer than one character and leaves '\0', which is
                // below 48. Such text is treated as a hotkey, and so is any character outside '0'
                // to '9' (48 to 57).
                char.TryParse(this.dataGridKeydownHack.ToUpper(), out c);
                if (c > 57 || c < 48) {
                        this.HotkeySelect(c);
                    this.dataGridKeydownHack = string.Empty;
                } else {
                    // A digit is written into both Text and the template box with the caret at the
                    // end, so the user keeps typing after it.
                    this.Dispatcher.BeginInvoke(() => {
                        this.Text = this.dataGridKeydownHack;
                        this.box.Text = this.dataGridKeydownHack;
                        this.box.SelectionStart = this.box.Text.Length;
                        this.dataGridKeydownHack = string.Empty;
                    });
                }
            }
        }

        /// <summary>
        /// Returns true when it changed the selection. The handler is detached during the work so
        /// that its own assignments do not re-enter datePicker_SelectedDateChanged.
        /// </summary>
        public bool CorrectDate(DateTime? oldDate)
        {
            bool change = false;

            this.SelectedDateChanged -= datePicker_SelectedDateChanged;

            if (this.SelectedDate.HasValue)
            {
                // Dates below the bound are clamped to MinimumDateTime, or to the SQL Server
                // minimum when no bound is set. For example, with a minimum a month ahead, any
                // earlier pick becomes that minimum.
                if ((this.MinimumDateTime.HasValue && this.MinimumDateTime > this.SelectedDate) || (MinimumSQLServerDateTime > this.SelectedDate))
                {
                    SetValue(WBDatePicker.SelectedDateProperty, this.MinimumDateTime ?? MinimumSQLServerDateTime);
                    this.SelectedDate = this.MinimumDateTime ?? MinimumSQLServerDateTime;
                    change = true;
                }
                // Runs after the minimum check, so when both bounds are violated the maximum is
                // what remains.
                if ((this.MaximumDateTime.HasValue && this.SelectedDate > this.MaximumDateTime) || (this.SelectedDate > MaximumSQLServerDateTime))
                {
                    SetValue(WBDatePicker.SelectedDateProperty, this.MaximumDateTime ?? MaximumSQLServerDateTime);
                    this.SelectedDate = this.MaximumDateTime ?? MaximumSQLServerDateTime;
                    change = true;
                }
            }

            // Empty selections are undone only when the bound property cannot hold null; the date
            // passed in is put back.
            if (!this.IsBindedPropertyNullable() && !this.SelectedDate.HasValue && oldDate.HasValue)
            {
                this.SelectedDate = oldDate;
                change = true;
            }

            this.SelectedDateChanged += datePicker_SelectedDateChanged;

            return change;
        }

        private void OnPreset_Click(object sender, RoutedEventArgs e)
        {
            Button preset = sender as Button;
            if (preset == null)
                return;
            // The first character of the button's Name picks the preset, so a button named
            // starting with U selects the month's last day.
            this.HotkeySelect(preset.Name[0]);
        }

        private void HotkeySelect(char chPressed)
        {
            this.SelectedDate = this.GetDateFromHotkey(chPressed.ToString());
        }

        /// <summary>
        /// Returns null for unknown keys. P gives the first of the current month, D today, U the
        /// last day of this month, L the last day of last month, N the first of next month, S the
        /// first of the year, and E the last day of the year.
        /// </summary>
        private DateTime? GetDateFromHotkey(String chPressed)
        {
            DateTime now = DateTime.Now;
            switch (chPressed) {
                case "P":
                    return new DateTime(now.Year, now.Month, 1);

                case "D":
                    return DateTime.Now.Date;

                case "U":
                    var firstofmonth = new DateTime(now.Year, now.Month, 1);
                    var firstofnextmonth = firstofmonth.AddMonths(1);
                    return firstofnextmonth.AddDays(-1);

                case "L":
                    return new DateTime(now.Year, now.Month, 1).AddDays(-1);

                case "N":
                    return new DateTime(now.Year, now.Month, 1).AddMonths(1);

                case "S":
                    return new DateTime(now.Year, 1, 1);

                case "E":
                    return new DateTime(now.Year + 1, 1, 1).AddDays(-1);

                // Moves one day from the current selection, first setting the selection to now if
                // only text is present; returns null when the text box is empty.
                case "+":
                case "Add":
                    if (!string.IsNullOrEmpty(this.Text))
                    {
                        if (this.SelectedDate == null)
                            this.SelectedDate = DateTime.Now;
                        return this.SelectedDate.Value.AddDays(1);
                    }
                    else
                    {
                        return null;
                    }
                case "-":
                case "Subtract":
                    if (!string.IsNullOrEmpty(this.Text))
                    {
                        if (this.SelectedDate == null)
                            this.SelectedDate = DateTime.Now;
                        return this.SelectedDate.Value.AddDays(-1);
                    }
                    else
                    {
                        return null;
                    }
                default:
                    return null;
            }
        }

        /// <summary>
        /// Runs when the base picker cannot parse the text. It rebuilds a date from digits, and any
        /// FormatException falls back to the base handling.
        /// </summary>
        protected override void OnDateValidationError(DatePickerDateValidationErrorEventArgs e)
        {
            String outVal = "";
            DateTime dateToUse = DateTime.Now;
            try {
                // Two characters that form a valid day of the current month select that day of
                // this month, so typing 12 gives the 12th. Other two-character input leaves the
                // current time.
                if (e.Text.Length == 2) {
                    int day = 0;
                    if (Int32.TryParse(e.Text, out day) && (day <= DateTime.DaysInMonth(dateToUse.Year, dateToUse.Month)) && day > 0) {
                        dateToUse = new DateTime(DateTime.Now.Year, DateTime.Now.Month, day);
                    }
                } else {
                    // All non-digits are dropped, so separators of any kind are ignored.
                    string valWithoutSlash = "";
                    foreach (char c in e.Text.ToCharArray()) {
                        int result = -1;
                        if (int.TryParse(c.ToString(), out result)) {
                            valWithoutSlash = string.Concat(valWithoutSlash, result);
                        }
                    }
                    string newText = String.Empty;
                    // Digits are taken in pairs. A pair of 00 becomes 01, and a lone trailing 0
                    // becomes 1, so a zero day or month is never produced.
                    for (int i = 0; i < valWithoutSlash.Length; i = i + 2) {
                        if (valWithoutSlash.Length < (i + 2)) {
                            if (valWithoutSlash[i] == '0') {
                                newText += "1";
                            } else {
                                newText += valWithoutSlash[i].ToString();
                            }
                        } else {
                            if (valWithoutSlash[i] == '0' && valWithoutSlash[i + 1] == '0') {
                                newText += "01";
                            } else {
                                newText = string.Concat(newText, valWithoutSlash[i].ToString(), valWithoutSlash[i + 1].ToString());
                            }
                        }
                    }
                    // For example, typed 01.02.24 becomes 010224, then 01/0224, then 01/02/24,
                    // which the current culture then parses.
                    if (newText.Length > 2) //Insert the slash if 2 numbers have been entered
                        outVal = newText.Insert(2, "/");

                    if (newText.Length > 5) //Insert the slash if 4 numbers have been entered
                        outVal = outVal.Insert(5, "/");

                    // With two digits or fewer, outVal is still empty, so Parse throws
                    // FormatException and the catch below takes over.
                    DateTime parseedDate = DateTime.Parse(outVal, (IFormatProvider)CultureInfo.CurrentCulture);
                    dateToUse = new DateTime(parseedDate.Year, parseedDate.Month, parseedDate.Day, parseedDate.Hour, parseedDate.Minute, parseedDate.Second).Date;
                }

                // A blacked-out date is rejected by reassigning the existing selection.
                if (!this.BlackoutDates.Contains(dateToUse.Date))
                    this.SelectedDate = dateToUse;
                else
                    this.SelectedDate = this.SelectedDate;
            } catch (FormatException) {
                base.OnDateValidationError(e);
            }

        }

        /// <summary>
        /// In a grid, focus is deferred through the dispatcher so it lands after the cell finishes
        /// loading the picker.
        /// </summary>
        private void datePicker_Loaded(object sender, RoutedEventArgs e)
        {
            DatePicker dp = sender as DatePicker;
            if (dp == null)
                return;
            if (this.InDataGrid)
            {
                this.Dispatcher.BeginInvoke(new System.Action(() =>
                    {
                        dp.Focus();
                    
                    }
                ));
            }
        }

        private void datePicker_GotFocus(object sender, RoutedEventArgs e)
        {
            DatePicker dp = sender as DatePicker;
            if (dp == null)
                return;
            dp.Focus();
        }

        /// <summary>
        /// Says whether the SelectedDate binding target can hold null. Returns true when IsNullable
        /// is set or the binding cannot be inspected, and false when the final property is not
        /// found.
        /// </summary>
        public Boolean IsBindedPropertyNullable()
        {
            if (this.IsNullable)
                return true;
            var exp = GetBindingExpression(DatePicker.SelectedDateProperty);
            if ((exp == null) || (exp.ParentBinding == null) || (exp.DataItem == null))
                return true; //if no response at least turn off checking

            Binding parentBinding = exp.ParentBinding;
            object topItem = exp.DataItem;
            // For a dotted path such as Job.StartDate, FindTopItem finds the object that owns the
            // last segment, and the property named by that segment is checked on it.
            if (parentBinding.Path.Path.Contains('.'))
                topItem = FindTopItem(parentBinding.Path.Path, exp.DataItem);
            PropertyInfo prop = topItem.GetType().GetProperty(parentBinding.Path.Path.Split('.').Last());
            if (prop == null)
                return false; ;
            return (Nullable.GetUnderlyingType(prop.PropertyType) != null);
        }

        /// <summary>
        /// Recursive walk that drops one path segment per step. It stops at the current item when
        /// the path has no dot, when the property is missing, or when its value is not an Entity.
        /// </summary>
        private object FindTopItem(String path, object item)
        {
            if (!path.Contains('.'))
                return item;
            String attribute = path.Split('.').FirstOrDefault();
            path = path.Substring(attribute.Length + 1);
            object res = null;
            if (item.GetType().GetProperty(attribute) != null)
                res = item.GetType().GetProperty(attribute).GetValue(item, null);
            else
                return item;

            // Only Entity values are descended into. For any other value the current item is
            // returned, and the last segment is then looked up on it.
            if (res is Entity)
                return this.FindTopItem(path, res);
            else
                return item;
        }

        #endregion methods

        /// <summary>
        /// Key names appended on each KeyDown.
        /// </summary>
        private string keys;
        /// <summary>
        /// Keystroke text waiting to be applied by DoMeNow; it is emptied once applied.
        /// </summary>
        private string dataGridKeydownHack;
    }
}
