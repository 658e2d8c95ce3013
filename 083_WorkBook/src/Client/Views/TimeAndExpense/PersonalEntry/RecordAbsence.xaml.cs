/*
 * Runs a child window that records an absence request for one employee, or for several employees
 * of a chosen company. The constructor creates a domain context and loads employees and companies.
 * Setting CurrentEmployee or CompId reloads the absence codes, and CompId also rebuilds the
 * selectable employee list. Submitting by the OK button or the Enter key validates the fields of
 * the checked date mode. It then calls AbsenceRequestCreate on the shared context, or, after a
 * Yes/No confirmation, AbsenceRequestCreateMulti on a separate context. InsertAbsence_Completed
 * closes the window on success or re-enables it on error.
 */
using System;
using System.Globalization;
using System.ComponentModel;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using WorkBook.Client.Helper;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Server.Services.TimeAndExpense;
using System.Collections.ObjectModel;
using System.Linq;

namespace WorkBook.Client.Views.TimeAndExpense.PersonalEntry
{
    /// <summary>
    /// Returns true when the value is null or its string form parses to 10, and false otherwise.
    /// For example, "10" gives true, 5 gives false, and "abc" gives false.
    /// </summary>
    public class ApprovedConverter : IValueConverter
    {
        #region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null)
                return true;
            int status = -1;
            // On failure TryParse writes 0 into status, so the initial -1 is never what gets
            // compared.
            int.TryParse(value.ToString(), out status);
            if (status == 10)
                return true;
            else
                return false;
        }

        /// <summary>
        /// One-way converter: converting back always throws.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        #endregion
    }


    public partial class RecordAbsence : WBChildWindow
    {
        /// <summary>
        /// These names are compared with the sender's Name in EnableRange, so they must match the
        /// Name values of the three radio buttons.
        /// </summary>
        private const string RadioInPeriod = "rbInPeriod";

        private const string RadioOneDay = "rbOneDay";

        private const string RadioPartial = "rbPartial";
        /// <summary>
        /// A null value means no absence type is chosen, and ValidateControlValue rejects the form
        /// in that state.
        /// </summary>
        private int? absenceId =  null;

        /// <summary>
        /// The getter reports null as false. The setter treats null as locked: the resource picker
        /// and the multi-employee checkbox are enabled or shown only for an Admin account, or when
        /// the value is explicitly false.
        /// </summary>
        public bool? LockWbAcbResource
        {
            get
            {
                return lockWbAcbResource ?? false;
            }
            set
            {
                lockWbAcbResource = value;
                wbAcbResource.IsEnabled = MainPage.Instance.CurrentAccount.UserAcountType == (int)WorkBook.Client.Common.UserAccountType.Admin || !(lockWbAcbResource ?? true);
                cbSingleMulti.Visibility = MainPage.Instance.CurrentAccount.UserAcountType == (int)WorkBook.Client.Common.UserAccountType.Admin || !(lockWbAcbResource ?? true) ? Visibility.Visible : Visibility.Collapsed;
            }
        }

        private bool? lockWbAcbResource;

        /// <summary>
        /// Bound to empGrid and replaced wholesale by SetMultiSelectItemsSource, so every reader
        /// uses this field rather than a saved reference.
        /// </summary>
        ObservableCollection<EmpMultiSelect> emps = new ObservableCollection<EmpMultiSelect>();

        /// <summary>
        /// AbsenceContext must be assigned before CurrentEmployee, because that setter immediately
        /// calls GetAbsenceCodes on the context. The company picker is bound to the entity
        /// collection at once and fills when the companies query returns.
        /// </summary>
        public RecordAbsence(int employeeID)
        {
            InitializeComponent();

            AbsenceContext = new RecordAbsenceDomainContext();
            this.CurrentEmployee = employeeID;
            this.rbInPeriod.IsChecked = true;
            this.KeyDown += new KeyEventHandler(this.RecordAbsence_KeyDown);
            this.AbsenceContext.Load(this.AbsenceContext.GetEmployeeQuery()).Completed +=
                new EventHandler(GetEmployee_Completed);
            this.AbsenceContext.Load(this.AbsenceContext.GetCompaniesQuery());
            wbAcbCompany.ItemsSource = this.AbsenceContext.CompForAbsences;

            Loaded += RecordAbsence_Loaded;
        }

        private void RecordAbsence_Loaded(object sender, RoutedEventArgs e)
        {
            // Deferring through the dispatcher lets the focus call run after the loaded layout has
            // been processed.
            this.Dispatcher.BeginInvoke(new Action(() => 
            {
                this.cmbAbsenceType.Focus();
            }));
        }

        private string CustName { get; set; }

        private int currentEmployee;
        public int CurrentEmployee
        {
            get
            {
                return currentEmployee;
            }
            set
            {
                currentEmployee = value;
                // Assigning an employee reloads the absence codes filtered by that employee
                // (isCompany false).
                GetAbsenceCodes(value, false);

                this.NotifyPropertyChanged("CurrentEmployee");
            }
        }

        RecordAbsenceDomainContext AbsenceContext { get; set; }

        private int compId;

        public int CompId
        {
            get
            {
                return compId;
            }
            set
            {
                compId = value;
                // A new company clears the chosen absence type, reloads codes for the company, and
                // rebuilds the employee list. The list is built from the employees already loaded,
                // so it is empty if GetEmployeeQuery has not completed yet.
                this.AbsenceId = null;
                GetAbsenceCodes(value, true);
                SetMultiSelectItemsSource();
                this.NotifyPropertyChanged("CompId");
            }
        }

        public int? AbsenceId
        {
            get
            {
                return absenceId;
            }
            set
            {
                absenceId = value;
                this.NotifyPropertyChanged("AbsenceId");
            }
        }

        private void GetAbsenceCodes(int refId, bool isCompany)
        {
            // Clearing AbsenceCodes before the load means the combo shows only codes for the new
            // refId once AbsenceType_Completed rebinds it.
            AbsenceContext.DoWhenReady(() =>
            {
                AbsenceContext.AbsenceCodes.Clear();
                AbsenceContext.Load(this.AbsenceContext.GetAbsenceQuery(refId, isCompany)).Completed +=
                                    new EventHandler(AbsenceType_Completed);
            }, null, 30);
        }

        private void SetMultiSelectItemsSource()
        {
            emps.Clear();
            // Keeps only employees whose CompId matches, and each row starts unselected. For
            // example, three loaded employees with CompId 4 and CompId set to 4 give three
            // unticked rows.
            emps = new ObservableCollection<EmpMultiSelect>(AbsenceContext.Emps.Where(x => x.CompId == CompId)
                .Select(emp =>
                        new EmpMultiSelect
                        {
                            EmpId = emp.EmpId,
                            EmpName = emp.EmpName,
                            Selected = false
                        }));
            empGrid.ItemsSource = emps;
        }

        private void RecordAbsence_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape closes the window with a false result before any other key handling.
            if (e.Key == System.Windows.Input.Key.Escape)
            {
                this.DialogResult = false;
                return;
            }

            OKButton.TabIndex = 1;
            // Enter goes through the same HandleForm path as the OK button, so validation still
            // applies.
            if (e.Key == System.Windows.Input.Key.Enter)
            {
                // handle submit
                HandleForm();
            }
        }

        private void GetEmployee_Completed(object sender, EventArgs e)
        {
            // The employee list is bound only when CheckError reports no error on the completed
            // load.
            if (!RIAHelper.CheckError(sender as OperationBase, false)) {
                this.wbAcbResource.ItemsSource = AbsenceContext.Emps;
            }
        }

        private void AbsenceType_Completed(object sender, EventArgs e)
        {
            // Rebinding after every completed load points the combo at the freshly loaded codes.
            if (!RIAHelper.CheckError(sender as OperationBase, false)) {
                cmbAbsenceType.ItemsSource = AbsenceContext.AbsenceCodes;
            }
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            HandleForm();
        }

        /// <summary>
        /// The window is disabled for the asynchronous call. Exactly one of three outcomes
        /// re-enables or closes it: answering No, an operation error, or success.
        /// </summary>
        private void HandleForm()
        {
            string ErrMsg = string.Empty;
            bool Valid = ValidateControlValue(out ErrMsg);
            if (!Valid)
            {
                Client.Controls.WorkBookMessageInputBox.Show(ErrMsg);
                return;
            }

            this.IsEnabled = false;
            string fromDate = GetFromDateString();
            string toDate = GetToDateString();

            if (cbSingleMulti.IsChecked ?? false)
            {

                // The confirmation text is formatted with the number of ticked employees.
                Client.Controls.WorkBookMessageInputBox msg = new Client.Controls.WorkBookMessageInputBox("WorkBoook", string.Format(EnumMessageBasicSettingHelper.GetMessage(EnumMessageBasicSetting.WrkBook_TE_CreatingAbsenceForEmps_Message), emps.Count(x => x.Selected)), Client.Controls.MessageBoxButtons.YesNo, Client.Controls.MessageBoxType.Question);
                msg.Show();
                // The handler runs when the box closes, after Show has already returned.
                msg.Closed += (s, e) =>
                {
                    if (msg.MessageBoxResult == MessageBoxResult.Yes)
                    {
                        // Joins the ticked ids with semicolons. For example, employees 12 and 15
                        // give "12;15".
                        string empIds = string.Join(";", emps.Where(x => x.Selected).Select(x => x.EmpId.ToString()).ToArray());
                        // A separate context lets the one-hour SendTimeout (TimeSpan(1, 0, 0))
                        // apply only to this bulk call and not to the shared context.
                        RecordAbsenceDomainContext context = new RecordAbsenceDomainContext();
                        ((WebDomainClient<RecordAbsenceDomainContext.IRecordAbsenceDomainServiceContract>)context.DomainClient).ChannelFactory.Endpoint.Binding.SendTimeout = new TimeSpan(1, 0, 0);

                        var op = context.AbsenceRequestCreateMulti(empIds,
                            AbsenceId,
                            fromDate,
                            toDate,
                            GetHours(),
                            txtComment.Text);
                        op.Completed += new EventHandler(InsertAbsence_Completed);
                        // Shows progress for the bulk operation while it runs.
                        new OperationInProgressChildWindow(op, null, null).Show();
                    }
                    else
                    {
                        this.IsEnabled = true;
                    }
                };
            }
            else 
            {
                // The single path uses the shared context and CurrentEmployee, with no
                // confirmation step.
                this.AbsenceContext.AbsenceRequestCreate(CurrentEmployee,
                    AbsenceId,
                    fromDate,
                    toDate,
                    GetHours(),
                    txtComment.Text).Completed +=
                    new EventHandler(InsertAbsence_Completed);
            }
        }

        /// <summary>
        /// Checks run in order and stop at the first failure, which sets errMsg. Only the fields of
        /// the checked date mode are examined. Hours are optional, but when entered they must parse
        /// and be positive. Multi mode needs at least one ticked employee.
        /// </summary>
        private bool ValidateControlValue(out string errMsg)
        {
            decimal decHours;

            if (!AbsenceId.HasValue)
            {
                errMsg = "Please select an absence type";
                return false;
            }

            if (rbInPeriod.IsChecked.Value)
            {
                if (!dpStart.SelectedDate.HasValue)
                {
                    errMsg = EnumMessageBasicSettingHelper.GetMessage(EnumMessageBasicSetting.WrkBook_TE_RecordingAbsence_StartDateInValid);
                    return false;
                }

                if (!dpEnd.SelectedDate.HasValue)
                {
                    errMsg = EnumMessageBasicSettingHelper.GetMessage(EnumMessageBasicSetting.WrkBook_TE_RecordingAbsence_StartDateInValid); ;
                    return false;
                }

                // The end date must be strictly after the start date. For example, a start and end
                // both on 3 March are rejected.
                if (dpEnd.SelectedDate.HasValue && dpStart.SelectedDate.HasValue && dpEnd.SelectedDate.Value <= dpStart.SelectedDate.Value)
                {
                    errMsg = EnumMessageBasicSettingHelper.GetMessage(EnumMessageBasicSetting.WrkBook_TE_RecordingAbsence_StartDateInValid); ;
                    return false;
                }
            }
            if (rbOneDay.IsChecked.Value)
            {
                if (!this.dpOneDate.SelectedDate.HasValue)
                {
                    errMsg = EnumMessageBasicSettingHelper.GetMessage(EnumMessageBasicSetting.WrkBook_TE_RecordingAbsence_StartDateInValid); ;
                    return false;
                }
            }
            if (rbPartial.IsChecked.Value)
            {
                if (!this.dpPartial.SelectedDate.HasValue)
                {
                    errMsg = EnumMessageBasicSettingHelper.GetMessage(EnumMessageBasicSetting.WrkBook_TE_RecordingAbsence_StartDateInValid); ;
                    return false;
                }

                // Blank hours pass validation, and GetHours then returns null.
                if (txtHour.Text.Trim() != string.Empty)
                {
                    // Uses the current culture and NumberStyles.Currency. For example, "abc" fails
                    // here and "0" fails the positive check below.
                    if (!decimal.TryParse(txtHour.Text.Trim(), System.Globalization.NumberStyles.Currency, CultureInfo.CurrentCulture, out decHours))
                    {
                        errMsg = EnumMessageBasicSettingHelper.GetMessage(EnumMessageBasicSetting.WrkBook_TE_RecordingAbsence_HourInValid); ;
                        return false;
                    }
                    else
                    {
                        if (decHours <= 0)
                        {
                            errMsg = EnumMessageBasicSettingHelper.GetMessage(EnumMessageBasicSetting.WrkBook_TE_RecordingAbsence_HourInValid02);
                            return false;
                        }
                    }
                }
            }

            if (cbSingleMulti.IsChecked ?? false)
            {
                if (!emps.Any(x => x.Selected))
                {
                    errMsg = EnumMessageBasicSettingHelper.GetMessage(EnumMessageBasicSetting.WrkBook_TE_RecordingAbsence_NoEmployeesSelected);
                    return false;
                }
            }

            errMsg = string.Empty;
            return true;
        }

        void InsertAbsence_Completed(object sender, System.EventArgs e)
        {
            // Both submission paths attach this handler, and both operations are cast to
            // InvokeOperation<string>.
            InvokeOperation<string> op = (InvokeOperation<string>)sender;

            if (!op.HasError)
            {
                // A non-empty returned string is shown as a message, but the window still closes
                // with a true result.
                if (!string.IsNullOrWhiteSpace(op.Value))
                {
                    Client.Controls.WorkBookMessageInputBox.Show(op.Value);
                }

                DialogResult = true;
            }
            else
            {
                // On error the window is re-enabled so the user can correct the input and submit
                // again.
                this.IsEnabled = true;
            }
        }

        /// <summary>
        /// Takes the date from the checked mode's picker; validation has already ensured it is set.
        /// Formatting with the invariant culture keeps the string independent of the client's
        /// regional settings. The method throws if no mode is checked.
        /// </summary>
        private string GetFromDateString()
        {
            DateTime? dt;
            if (this.rbInPeriod.IsChecked.Value)
            {
                dt = this.dpStart.SelectedDate;
            }
            else if (this.rbOneDay.IsChecked.Value)
            {
                dt = this.dpOneDate.SelectedDate;
            }
            else if (this.rbPartial.IsChecked.Value)
            {
                dt = this.dpPartial.SelectedDate;
            }
            else
            {
                throw new Exception("Start date could not be determined");
            }
            return dt.Value.ToString(System.Globalization.CultureInfo.InvariantCulture);
        }

        private string GetToDateString()
        {
            // Only period mode has an end date, so the other modes send an empty string.
            DateTime? dt = null;
            if (this.rbInPeriod.IsChecked.Value)
            {
                dt = this.dpEnd.SelectedDate;
            }

            return dt == null ? string.Empty : dt.Value.ToString(System.Globalization.CultureInfo.InvariantCulture);
        }

        private decimal? GetHours()
        {
            // Hours are sent only in partial mode; every other mode, and blank text, sends null.
            decimal? hours = null;
            if (this.rbPartial.IsChecked.Value)
            {
                if (this.txtHour.Text.Trim().Length > 0)
                {
                    // Parses with the current culture and NumberStyles.Currency, the same as
                    // validation, so text that passed validation parses here too.
                    hours = decimal.Parse(this.txtHour.Text.Trim(), System.Globalization.NumberStyles.Currency, CultureInfo.CurrentCulture);
                }
            }

            return hours;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        private void GrpRange_Checked(object sender, RoutedEventArgs e)
        {
            // The as cast with a null check skips senders that are not radio buttons.
            RadioButton rb = sender as RadioButton;
            if (rb != null)
            {
                this.EnableRange(rb.Name);
            }
        }

        /// <summary>
        /// Disables all five date and hour inputs, then re-enables the ones for the named mode. An
        /// unrecognised name leaves all of them disabled.
        /// </summary>
        private void EnableRange(string radioButtonID)
        {
            this.dpStart.IsEnabled = false;
            this.dpEnd.IsEnabled = false;
            this.dpOneDate.IsEnabled = false;
            this.dpPartial.IsEnabled = false;
            this.txtHour.IsEnabled = false;
            switch (radioButtonID)
            {
                case RecordAbsence.RadioInPeriod:
                    this.dpStart.IsEnabled = true;
                    this.dpEnd.IsEnabled = true;
                    break;
                case RecordAbsence.RadioOneDay:
                    this.dpOneDate.IsEnabled = true;
                    break;
                case RecordAbsence.RadioPartial:
                    this.dpPartial.IsEnabled = true;
                    this.txtHour.IsEnabled = true;
                    break;

            }
        }

        /// <summary>
        /// Switching modes swaps the visible panels and reloads codes, by company in multi mode and
        /// by employee in single mode.
        /// </summary>
        private void MultiAdd_Click(object sender, RoutedEventArgs e)
        {
            if (this.cbSingleMulti.IsChecked ?? false)
            {
                this.stckpSingle.Visibility = Visibility.Collapsed;
                this.stckpMulti.Visibility = Visibility.Visible;
                GetAbsenceCodes(this.CompId, true);
            }
            else
            {
                this.stckpSingle.Visibility = Visibility.Visible;
                this.stckpMulti.Visibility = Visibility.Collapsed;
                GetAbsenceCodes(this.CurrentEmployee, false);
            }

        }

        private void CheckBox_Checked(object sender, RoutedEventArgs e)
        {
            // The header checkbox sets every row's Selected to its own state, treating null as
            // false. Each row then raises PropertyChanged so the grid updates.
            this.emps.ForEach(x => x.Selected = (sender as CheckBox).IsChecked ?? false);
        }
    }

    /// <summary>
    /// One row of the multi-employee grid. Only Selected raises change notifications, so EmpId and
    /// EmpName are fixed once the row is bound.
    /// </summary>
    public class EmpMultiSelect : INotifyPropertyChanged
    {
        public int EmpId { get; set; }
        public string EmpName { get; set; }

        private bool selected;
        public bool Selected
        {
            get { return selected; }
            set
            {
                selected = value;
                NotifyPropertyChanged("Selected");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        private void NotifyPropertyChanged(string prop)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(prop));
            }
        }
    }
}
