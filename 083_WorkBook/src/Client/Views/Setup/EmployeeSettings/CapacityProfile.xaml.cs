/*
 * Lets a user view and edit the capacity profiles of the employee given by EmpId, through a RIA
 * Services domain context. Setting EmpId loads that employee and its profile rows. The create,
 * duplicate, copy and delete actions call the server operation ResCapacityProfileHandling with an
 * operation code, then reload the list and reselect a row through capProfileSelectedIndex. Edits
 * inside a row are written back on lost focus or Enter with binding UpdateSource and
 * SubmitChanges, and the isEditMode flag keeps one commit from starting while another is running.
 * Read-only textboxes act as placeholders for date and time pickers, paired with them through
 * their Tag values, and arrow or Tab keys move focus across rows in the order of controlList.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;
using Infrastructure.View;
using WorkBook.Client.Controls;
using WorkBook.Client.Converter;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.Setup.EmployeeSettings.CapacityProfile;

namespace WorkBook.Client.Views.Setup.EmployeeSettings
{
    public partial class CapacityProfile : BaseUserControlView
    {
        /// <summary>
        /// Holds the CapProfiles and Resses collections bound to this view and carries every load,
        /// submit and invoke. Its loading and submitting state drives IsBusy.
        /// </summary>
        private CapacityProfileDomainContext domainContext;
        /// <summary>
        /// Today's date with Kind set to Unspecified, taken once when the view is built. The create
        /// and duplicate checks compare ValidFrom dates against it, and it is sent as the second
        /// date to the duplicate and delete operations.
        /// </summary>
        private DateTime now = DateTime.SpecifyKind(DateTime.Today, DateTimeKind.Unspecified);
        private int? empId;
        /// <summary>
        /// Filled by GetRessByRessIDQuery_Completed and stays null until that load succeeds. While
        /// it is null the account-type check in the button handlers is skipped.
        /// </summary>
        private Ress currentEmployee;
        /// <summary>
        /// Set when a message box must reload the data after it closes. ShowMessage then routes the
        /// box's Closed event to CapacityProfile_Completed, which clears this flag and reloads.
        /// </summary>
        private bool isReload;
        /// <summary>
        /// Row to select after the next profile load. The action handlers set it before invoking
        /// the server, and GetCapProfileByRessIDQuery_Completed applies it and resets it to 0.
        /// </summary>
        private int capProfileSelectedIndex;
        /// <summary>
        /// The time picker currently shown in place of its placeholder textbox, or null before any
        /// has been opened.
        /// </summary>
        private TimePicker currentTimePicker;
        private CustomDatePicker currentDatePicker;
        /// <summary>
        /// Re-entry guard for a commit. It is set when a lost-focus or Enter commit starts, and
        /// cleared when the submit completes or when the commit exits early. While it is set,
        /// further lost-focus events do not commit.
        /// </summary>
        private bool isEditMode;
        /// <summary>
        /// Ordered names of the 36 editable controls in a row. The order sets the Tab and arrow
        /// sequence, and its first and last entries are the targets when focus crosses to the next
        /// or the previous row.
        /// </summary>
        private List<string> controlList;

        #region Constructor

        public CapacityProfile()
        {
            this.InitializeComponent();

            // Instantiate a new domain context.
            this.domainContext = new CapacityProfileDomainContext();
            // Any property change on the context, such as IsLoading or IsSubmitting, recomputes
            // IsBusy.
            this.domainContext.PropertyChanged += this.OnDomainContextPropertyChanged;

            // Focus entering any control inside a row selects that row's profile.
            this.CapProfileListBox.GotFocus += this.OnLstCapProfileGotFocus;
            this.CapProfileListBox.ItemsSource = this.domainContext.CapProfiles; // Assigning NOT NULL value to prevent current record exception

            //Controls handled for Key_Down and Key_Up Event
            string[] contLst = { "EffectFormTextBox", "MonIdealTextBox", "TueIdealTextBox", "WedIdealTextBox", "ThuIdealTextBox", 
                                 "FriIdealTextBox", "SatIdealTextBox", "SunIdealTextBox", "MonBasicTimeTextBox", "TueBasicTimeTextBox", 
                                 "WedBasicTimeTextBox", "ThuBasicTimeTextBox", "FriBasicTimeTextBox", "SatBasicTimeTextBox", "SunBasicTimeTextBox",
                                 "MonFlexTextBox", "TueFlexTextBox", "WedFlexTextBox", "ThuFlexTextBox", "FriFlexTextBox", "SatFlexTextBox",
                                 "SunFlexTextBox", "MonTimeStartTextBox", "TueTimeStartTextBox", "WedTimeStartTextBox", "ThuTimeStartTextBox", 
                                 "FriTimeStartTextBox", "SatTimeStartTextBox", "SunTimeStartTextBox", "MonTimeEndTextBox", "TueTimeEndTextBox", 
                                 "WedTimeEndTextBox", "ThuTimeEndTextBox", "FriTimeEndTextBox", "SatTimeEndTextBox", "SunTimeEndTextBox" };

            // Kept as a List so that GetControlName can use IndexOf and index neighbours.
            this.controlList = contLst.ToList();
        }

        #endregion Constructor

        #region Property

        /// <summary>
        /// Employee whose profiles are shown. Assigning a different value reloads at once when the
        /// view is active; otherwise it only marks the view dirty. Assigning the same value does
        /// nothing.
        /// </summary>
        public int? EmpId
        {
            get { return this.empId; }
            set
            {
                if (this.empId != value)
                {
                    this.empId = value;

                    if (this.IsActive)
                    {
                        this.OnLoadData(true);
                    }
                    else
                    {
                        this.IsDirty = true;
                    }
                }
            }
        }

        #endregion Property

        #region BaseUserControlView

        /// <summary>
        /// Performs loading domain data.
        /// </summary>
        protected override void OnLoadData(bool isReload)
        {
            // Without an employee id nothing is loaded and the list keeps its current contents.
            if (this.EmpId != null)
            {
                // Starts the employee load. The profile load below runs alongside it, so either
                // can complete first.
                this.LoadCurrentEmployee();

                if (this.domainContext.CapProfiles.Count > 0)
                {
                    // Empties the list before the new query, so rows from a previous employee or a
                    // previous load are not merged with the new result.
                    this.domainContext.CapProfiles.Clear();
                }

                if (this.EmpId != null)
                {
                    this.domainContext.Load(this.domainContext.GetCapProfileByRessIDQuery(this.EmpId.Value)).Completed += this.GetCapProfileByRessIDQuery_Completed;
                }
            }
        }

        /// <summary>
        /// Reloads the single employee record for EmpId. The only caller, OnLoadData, has already
        /// checked that EmpId is not null.
        /// </summary>
        private void LoadCurrentEmployee()
        {
            if (this.domainContext.Resses.Count > 0)
            {
                this.domainContext.Resses.Clear();
            }

            this.domainContext.Load(this.domainContext.GetRessByRessIdQuery(this.EmpId.Value)).Completed += this.GetRessByRessIDQuery_Completed;
        }

        private void GetRessByRessIDQuery_Completed(object sender, EventArgs e)
        {
            // CheckError is called with false and returns true on a failed load. In that case
            // currentEmployee keeps its previous value.
            if (!RIAHelper.CheckError(sender as OperationBase, false))
            {
                this.currentEmployee = this.domainContext.Resses.FirstOrDefault();
            }
        }

        /// <summary>
        /// After profiles load, restores the row chosen before the server operation. Example: with
        /// three profiles before a create, the index is 3, and a reload that returns four rows
        /// selects the fourth. If the index is out of range, nothing is selected and the index is
        /// not reset.
        /// </summary>
        private void GetCapProfileByRessIDQuery_Completed(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase, false))
            {
                if (this.capProfileSelectedIndex < this.CapProfileListBox.Items.Count)
                {
                    // Refreshes the list layout before the selection and focus are set.
                    this.CapProfileListBox.UpdateLayout();
                    this.CapProfileListBox.SelectedIndex = this.capProfileSelectedIndex;
                    this.capProfileSelectedIndex = 0;
                    this.CapProfileListBox.Focus();
                }
            }
        }

        /// <summary>
        /// Handles the PropertyChanged event of the domain context.
        /// </summary>
        private void OnDomainContextPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Busy while either a load or a submit is in flight.
            this.IsBusy = domainContext.IsLoading || domainContext.IsSubmitting;
        }

        #endregion BaseUserControlView Members

        #region Common

        /// <summary>
        /// Completion target for SubmitChanges and for message boxes closed while isReload is set.
        /// A failed operation rolls back all pending client changes. A message box sender is not an
        /// OperationBase, so nothing is rolled back in that case.
        /// </summary>
        private void CapacityProfile_Completed(object sender, EventArgs e)
        {
            if (sender is OperationBase && (sender as OperationBase).HasError)
            {
                this.domainContext.RejectChanges();
            }

            this.isEditMode = false;

            if (this.isReload)
            {
                this.isReload = false;
                // isReload was just cleared, so this always passes false.
                this.OnLoadData(this.isReload);
            }
        }

        /// <summary>
        /// Submits only when there are pending changes, no operation is running and no entity has
        /// validation errors. In every other case it clears isEditMode right away, because no
        /// completion callback will clear it.
        /// </summary>
        private void UpdateDomainService()
        {
            if (this.domainContext.HasChanges && !this.IsBusy && !RIAHelper.HasValidationError(this.domainContext))
            {
                this.domainContext.SubmitChanges().Completed += this.CapacityProfile_Completed;
            }
            else
            {
                this.isEditMode = false;
            }
        }

        private void OnResCapacityProfileHandlingCompleted(object sender, EventArgs e)
        {
            // The action handlers set IsBusy to true by hand, and invoke operations are not
            // covered by IsLoading or IsSubmitting. This call recomputes the flag from the
            // context's state.
            this.OnDomainContextPropertyChanged(this.domainContext, null);

            if (!RIAHelper.CheckError(sender as OperationBase, false))
            {
                // A return value of 0 means success and triggers a reload. Any other value is used
                // as a message id and shown to the user.
                int result = (sender as InvokeOperation<int>).Value;
                
                if (result == 0)
                {
                    this.OnLoadData(this.isReload);
                }
                else
                {
                    this.ShowMessage(result);
                }
            }
        }

        /// <summary>
        /// GotFocus routes up from the inner controls of a row. The focused control's DataContext
        /// is its row's profile, so focusing a field selects its row. A DataContext that is not a
        /// CapProfile sets the selection to null.
        /// </summary>
        private void OnLstCapProfileGotFocus(object sender, RoutedEventArgs e)
        {
            var focused = FocusManager.GetFocusedElement();

            if (focused is Control)
            {
                CapProfile capProfile = (focused as Control).DataContext as CapProfile;
                this.CapProfileListBox.SelectedItem = capProfile;
            }
        }

        #region ButtonClick

        /// <summary>
        /// Method to create Capacity Profile
        /// </summary>
        private void OnCreateCapacityProfileButtonClick(object sender, RoutedEventArgs e)
        {
            // When the loaded employee's UserAcountType is 5, message 64868 is shown and nothing
            // else happens. The same check opens the duplicate, copy and delete handlers.
            if (this.currentEmployee != null && this.currentEmployee.UserAcountType == 5 && this.currentEmployee.UserAcountType != null)
            {
                this.ShowMessage(64868);
                return;
            }

            // A create is offered only when no profile starts today. If one already exists, the
            // click does nothing.
            CapProfile _capProfile = this.domainContext.CapProfiles.Where(c => c.ValidFrom.Date == now.Date).FirstOrDefault();

            if (_capProfile == null)
            {
                CapacityProfileDlg dlg = new CapacityProfileDlg();
                dlg.Show();

                // Runs after the dialog closes. A null DialogResult counts as cancel through the
                // ?? false.
                dlg.Closed += (s2, e2) =>
                {
                    if (dlg.DialogResult ?? false)
                    {
                        if (dlg.SelectedDate == null)
                        {
                            return;
                        }

                        // The current count becomes the index to select once the new row is
                        // loaded.
                        this.capProfileSelectedIndex = this.domainContext.CapProfiles.Count;
                        this.IsBusy = true;
                        // Operation code 1 gets the chosen date as both date arguments and no
                        // resource. The reload and the error message are handled in
                        // OnResCapacityProfileHandlingCompleted.
                        this.domainContext.ResCapacityProfileHandling(
                            WebContext.Current.User.UserID,
                            1,
                            this.EmpId.Value,
                            dlg.SelectedDate,
                            dlg.SelectedDate,
                            null).Completed += this.OnResCapacityProfileHandlingCompleted;
                    }
                };
            }
        }

        /// <summary>
        /// Method to Duplicate Capacity Profile
        /// </summary>
        private void OnDuplicateProfileButtonClick(object sender, RoutedEventArgs e)
        {
            if (this.currentEmployee != null && this.currentEmployee.UserAcountType == 5 && this.currentEmployee.UserAcountType != null)
            {
                this.ShowMessage(64868);
                return;
            }

            // Falls back to the first row when nothing is selected. With an empty list there is
            // nothing to duplicate, and the method returns without action.
            CapProfile capProfile = this.CapProfileListBox.SelectedItem as CapProfile;

            if (capProfile == null && this.CapProfileListBox.Items.Count > 0)
            {
                capProfile = this.CapProfileListBox.Items[0] as CapProfile;
            }

            if (capProfile != null)
            {      
                // As with create, a duplicate is made only when no profile starts today.
                CapProfile _capProfile = (from DateCap in this.domainContext.CapProfiles
                                              where DateCap.ValidFrom.Date == now.Date
                                              select DateCap).FirstOrDefault();

                if (_capProfile == null)
                {
                    this.capProfileSelectedIndex = this.domainContext.CapProfiles.Count;
                    this.IsBusy = true;
                    // Operation code 2 gets the source profile's ValidFrom and today's date.
                    this.domainContext.ResCapacityProfileHandling(
                        WebContext.Current.User.UserID,
                        2,
                        this.EmpId.Value,
                        capProfile.ValidFrom,
                        now,
                        null).Completed += this.OnResCapacityProfileHandlingCompleted;
                }
            }
        }

        /// <summary>
        /// Method to Copy Capacity Profile
        /// </summary>
        private void OnCopyProfileButtonClick(object sender, RoutedEventArgs e)
        {
            if (this.currentEmployee != null && this.currentEmployee.UserAcountType == 5 && this.currentEmployee.UserAcountType != null)
            {
                this.ShowMessage(64868);
                return;
            }

            // The child window reports the chosen date and resource through SelectProfile, which
            // is handled below.
            CopyProfileChildWindow cw = new CopyProfileChildWindow(this.EmpId);
            cw.SelectProfile += this.OnCopyProfileChildWindowSelectProfile;
            cw.Show();
        }

        /// <summary>
        /// Event Handler for copying Capacity Profile to another date
        /// </summary>
        private void OnCopyProfileChildWindowSelectProfile(DateTime selectedDate, int selectedResource)
        {
            // A copy is refused when a profile already starts on the chosen date. The text of the
            // CapText element is then shown as the message.
            CapProfile _capProfile = (from c in this.domainContext.CapProfiles
                                      where c.ValidFrom.Date == selectedDate.Date
                                      select c).FirstOrDefault();

            if (_capProfile == null)
            {
                // Index of the future row, counted as the profiles that start before the chosen
                // date. Example: if two of three profiles start earlier, the index is 2.
                this.capProfileSelectedIndex = this.domainContext.CapProfiles.Where(c => c.ValidFrom < selectedDate).Count();
                this.IsBusy = true;
                
                // Operation code 5 passes the chosen date, no second date, and the resource picked
                // in the child window.
                this.domainContext.ResCapacityProfileHandling(
                    WebContext.Current.User.UserID,
                    5,
                    this.EmpId.Value,
                    selectedDate,
                    null,
                    selectedResource).Completed += this.OnResCapacityProfileHandlingCompleted;
            }
            else
            {
                WorkBookMessageInputBox.Show(this.CapText.Text);
            }
        }

        /// <summary>
        /// Event Handler for Delete button
        /// </summary>
        private void OnDeleteProfileButtonClick(object sender, RoutedEventArgs e)
        {
            if (this.currentEmployee != null && this.currentEmployee.UserAcountType == 5 && this.currentEmployee.UserAcountType != null)
            {
                this.ShowMessage(64868);
                return;
            }

            // Uses the selected row, or the first row when nothing is selected. Unlike create and
            // duplicate, delete has no check against today's date.
            CapProfile capProfile = this.CapProfileListBox.SelectedItem as CapProfile;

            if (capProfile == null && this.CapProfileListBox.Items.Count > 0)
            {
                capProfile = this.CapProfileListBox.Items[0] as CapProfile;
            }

            if (capProfile != null)
            {
                this.IsBusy = true;
                // Operation code 3 passes the target profile's ValidFrom and today's date.
                this.domainContext.ResCapacityProfileHandling(
                    WebContext.Current.User.UserID,
                    3,
                    this.EmpId.Value,
                    capProfile.ValidFrom,
                    now,
                    null).Completed += this.OnResCapacityProfileHandlingCompleted;
            }
        }
        #endregion ButtonClick

        #region Textbox and DatePicker

        /// <summary>
        /// Method to handle LostFocus Event
        /// </summary>
        private void Textbox_LostFocus(object sender, RoutedEventArgs e)
        {
            // Skipped when a commit is already running, for example one started by Enter just
            // before focus left the box.
            if (!this.isEditMode)
            {
                this.isEditMode = true;

                // Update Source of binding
                this.UpdateNumberValue(sender);
            }
        }

        /// <summary>
        /// Method to handle KeyDown Event
        /// </summary>
        private void Textbox_KeyDown(object sender, KeyEventArgs e)
        {
            //188 and 190 are the . and , signs, that usually go after the numbers. So they are for people with different keyboards
            if ((((int)(e.Key) >= 20 && (int)(e.Key) <= 29) || ((int)(e.Key) >= 68 && (int)(e.Key) <= 77)) ||
                                 (e.Key == Key.Decimal || e.PlatformKeyCode == 188 || e.PlatformKeyCode == 190 ||
                                 (Environment.OSVersion.Platform == PlatformID.MacOSX && (e.PlatformKeyCode == 43 || e.PlatformKeyCode == 47)) ||
                                 e.Key == Key.Back || e.Key == Key.Enter))
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }

            // Handle Enter Key for submission
            if (e.Key == Key.Enter)
            {
                // Enter commits at once and leaves isEditMode set. The LostFocus that follows
                // therefore does not commit the same value a second time.
                this.isEditMode = true;
                this.UpdateNumberValue(sender);
            }

            // Shift+Tab is already matched by the plain Tab test. GetChildName tells the two apart
            // by the modifier.
            if (e.Key == Key.Tab || e.Key == Key.Down || e.Key == Key.Up || (e.Key == Key.Tab && Keyboard.Modifiers == ModifierKeys.Shift) || e.Key == Key.Right || e.Key == Key.Left)
            {
                this.OnKeyHandleForConttrolFocus(sender, e);
            }
        }

        /// <summary>
        /// Method to handle DatePicker KeyDown Event
        /// </summary>
        private void DatePicker_KeyDown(object sender, KeyEventArgs e)
        {
            //188 and 190 are the . and , signs, that usually go after the numbers. So they are for people with different keyboards
            if ((((int)(e.Key) >= 20 && (int)(e.Key) <= 29) || ((int)(e.Key) >= 68 && (int)(e.Key) <= 77)) ||
                                 (e.Key == Key.Decimal || e.PlatformKeyCode == 188 || e.PlatformKeyCode == 190 ||
                                 (Environment.OSVersion.Platform == PlatformID.MacOSX && (e.PlatformKeyCode == 43 || e.PlatformKeyCode == 47)) ||
                                 e.Key == Key.Back || e.Key == Key.Enter))
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }

            if (e.Key == Key.Tab || e.Key == Key.Down || e.Key == Key.Up || (e.Key == Key.Tab && Keyboard.Modifiers == ModifierKeys.Shift) || e.Key == Key.Right || e.Key == Key.Left || e.Key == Key.Enter)
            {
                this.OnKeyHandleForConttrolFocus(sender, e);
            }
        }

        /// <summary>
        /// Method to handle TextChanged Event
        /// </summary>
        private void Textbox_TextChanged(object sender, TextChangedEventArgs e)
        {
            TextBox _textBox = sender as TextBox;

            // Converts the text with the converter parameter declared on the box's own binding,
            // then clears any value of 100 or more. Example: typing 100 blanks the box, while 99.5
            // stays. If the converted text does not parse, the value is 0 and the box is kept.
            if (!string.IsNullOrEmpty(_textBox.Text))
            {
                BindingExpression binding = _textBox.GetBindingExpression(TextBox.TextProperty);

                DecimalFormatConverter _decimalFormatConverter = new DecimalFormatConverter();
                object decimalNumber = _decimalFormatConverter.Convert(_textBox.Text, typeof(string), binding.ParentBinding.ConverterParameter, null);

                if (decimalNumber != null)
                {
                    decimal _decimalValue;
                    decimal.TryParse(decimalNumber.ToString(), out _decimalValue);

                    if (_decimalValue >= 100)
                    {
                        // Blank the textbox value
                        _textBox.Text = string.Empty;
                    }
                }
            }
        }

        /// <summary>
        /// Method to handle Date GotFocus Event
        /// </summary>
        private void DateTextBox_GotFocus(object sender, RoutedEventArgs e)
        {
            // The placeholder textbox's Tag names the picker, a sibling in the same Grid. The
            // placeholder is collapsed before the lookup.
            TextBox currentTextBox = sender as TextBox;
            currentTextBox.Visibility = Visibility.Collapsed;
            Grid parentGrid = currentTextBox.Parent as Grid;
            CustomDatePicker _datePicker = parentGrid.FindVisualChildByName(currentTextBox.Tag.ToString()) as CustomDatePicker;

            if (_datePicker != null)
            {
                // Closes any open picker but keeps this placeholder hidden, because it is passed
                // as the one not to re-show.
                this.HideCurrentDatePicker(currentTextBox);
                this.HideCurrentTimePicker(currentTextBox);
                this.currentDatePicker = _datePicker;
                this.currentDatePicker.Visibility = Visibility.Visible;
                this.currentDatePicker.UpdateLayout();
                this.currentDatePicker.Focus();
            }
        }

        /// <summary>
        /// Method to handle Time GotFocus Event
        /// </summary>
        private void TimeTextBox_GotFocus(object sender, RoutedEventArgs e)
        {
            // Mirrors DateTextBox_GotFocus for time pickers, then selects the text inside the
            // picker so typing replaces it.
            TextBox currentTextBox = sender as TextBox;
            currentTextBox.Visibility = Visibility.Collapsed;
            Grid parentGrid = currentTextBox.Parent as Grid;
            TimePicker _timePicker = parentGrid.FindVisualChildByName(currentTextBox.Tag.ToString()) as TimePicker;

            if (_timePicker != null)
            {
                this.HideCurrentTimePicker(currentTextBox);
                this.HideCurrentDatePicker(currentTextBox);
                this.currentTimePicker = _timePicker;
                this.currentTimePicker.Visibility = Visibility.Visible;
                this.currentTimePicker.UpdateLayout();
                this.currentTimePicker.Focus();
                this.currentTimePicker.FindVisualChildrenByType<TextBox>().SelectAll();
            }
        }

        /// <summary>
        /// Method to handle GotFocus Event
        /// </summary>
        private void TextBox_GotFocus(object sender, RoutedEventArgs e)
        {
            (sender as TextBox).SelectAll();

            //Hiding the Timepicker and Datepicker, if textbox is readonly
            // During Load the timepicker and datepicker are not initialized and hence null check is required
            this.HideCurrentTimePicker(null);
            this.HideCurrentDatePicker(null);
        }

        /// <summary>
        /// Method to handle LostFocus Event
        /// </summary>
        private void TimePicker_LostFocus(object sender, RoutedEventArgs e)
        {
            // If focus moved to a ListBoxItem, focus is pulled back to the picker and nothing is
            // committed.
            TimePicker _timePicker = sender as TimePicker;
            var focused = FocusManager.GetFocusedElement();

            if (focused is ListBoxItem)
            {
                _timePicker.Focus();
                return;
            }

            // The picker is collapsed and its placeholder shown again only inside this branch.
            // When a commit is already running, the picker stays open.
            if (!this.isEditMode)
            {
                this.isEditMode = true;

                // Update Source of binding
                BindingExpression binding = _timePicker.GetBindingExpression(TimePicker.ValueProperty);

                if (binding != null)
                {
                    binding.UpdateSource();

                    // Update Domain Service
                    this.UpdateDomainService();
                }
                else
                {
                    this.isEditMode = false;
                }

                _timePicker.Visibility = Visibility.Collapsed;
                Grid parentGrid = _timePicker.Parent as Grid;
                // The picker's Tag names its placeholder textbox, mirroring the textbox Tag that
                // names the picker.
                TextBox _textBox = parentGrid.FindVisualChildByName(_timePicker.Tag.ToString()) as TextBox;

                if (_textBox != null)
                {
                    _textBox.Visibility = Visibility.Visible;
                }
            }
        }

        /// <summary>
        /// EventHandler for Effect Form Time Lost focus to save data using Entry Control Save
        /// </summary>
        private void EffectFormTime_LostFocus(object sender, RoutedEventArgs e)
        {
            // Commits a changed valid-from date. The bound property is read through reflection
            // before UpdateSource, so newValue is the date still stored on the entity. A profile
            // whose stored date is null is not committed.
            WBDatePicker datePicker = sender as WBDatePicker;

            var focused = FocusManager.GetFocusedElement();

            if (focused is ListBoxItem)
            {
                datePicker.Focus();
                return;
            }

            // An empty picker commits nothing and leaves isEditMode unchanged.
            if (!this.isEditMode)
            {
                if (datePicker.SelectedDate != null)
                {
                    this.isEditMode = true;

                    // Update Source of binding
                    BindingExpression binding = datePicker.GetBindingExpression(DatePicker.SelectedDateProperty);

                    if (binding != null)
                    {
                        string propertyPath = binding.ParentBinding.Path.Path;
                        object newValue = ReflectionHelper.GetPropertyValue(binding.DataItem, propertyPath);

                        if (newValue != null)
                        {
                            // Looks for another profile, by a different ID, that already starts on
                            // the picked date.
                            CapProfile _capProfile = (from DateCap in this.domainContext.CapProfiles
                                                      where DateCap.ValidFrom.Date == datePicker.SelectedDate.Value.Date && DateCap.ID != (binding.DataItem as CapProfile).ID
                                                      select DateCap).FirstOrDefault();

                            if (_capProfile != null)
                            {
                                // The entity is left unchanged, and isEditMode stays set. Closing
                                // message 63502 goes through CapacityProfile_Completed, which
                                // clears the flag and reloads, so the picker shows the stored date
                                // again.
                                this.isReload = true;
                                this.ShowMessage(63502);
                            }
                            else
                            {
                                binding.UpdateSource();

                                // Update Domain Service
                                this.UpdateDomainService();
                            }
                        }
                        else
                        {
                            this.isEditMode = false;
                        }
                    }
                    else
                    {
                        this.isEditMode = false;
                    }
                }
            }
        }

        /// <summary>
        /// Method to Hide Current Timepicker
        /// </summary>
        private void HideCurrentTimePicker(TextBox currentTxt)
        {
            // Collapses the open time picker and shows its placeholder again, unless that
            // placeholder is currentTxt, the one about to open its own picker. Null re-shows it in
            // every case.
            if (this.currentTimePicker != null)
            {
                this.currentTimePicker.Visibility = Visibility.Collapsed;
                Grid parentGrid = this.currentTimePicker.Parent as Grid;
                TextBox _textBox = parentGrid.FindVisualChildByName(this.currentTimePicker.Tag.ToString()) as TextBox;

                if (_textBox != null)
                {
                    if (currentTxt == null || currentTxt != _textBox)
                    {
                        _textBox.Visibility = Visibility.Visible;
                    }
                }
            }
        }

        /// <summary>
        /// Method to Hide Current Datepicker
        /// </summary>
        private void HideCurrentDatePicker(TextBox currentTxt)
        {
            // Same as HideCurrentTimePicker, for the open date picker.
            if (this.currentDatePicker != null)
            {
                this.currentDatePicker.Visibility = Visibility.Collapsed;
                Grid parentGrid = this.currentDatePicker.Parent as Grid;
                TextBox _textBox = parentGrid.FindVisualChildByName(this.currentDatePicker.Tag.ToString()) as TextBox;

                if (_textBox != null)
                {
                    if (currentTxt == null || currentTxt != _textBox)
                    {
                        _textBox.Visibility = Visibility.Visible;
                    }
                }
            }
        }

        /// <summary>
        /// Method to Update New Value of that particular Binding property
        /// </summary>
        private void UpdateNumberValue(object sender)
        {
            // Commits a numeric textbox, keeping related properties of the same row consistent.
            // Sibling properties are found by swapping the path prefix and keeping the last three
            // characters of the path. Reflection reads the old value before the binding pushes the
            // new one.
            TextBox _textBox = sender as TextBox;
            BindingExpression binding = _textBox.GetBindingExpression(TextBox.TextProperty);
            DecimalFormatConverter _decimalFormatConverter = null;

            if (binding != null)
            {
                string propertyPath = binding.ParentBinding.Path.Path;
                object oldValue = ReflectionHelper.GetPropertyValue(binding.DataItem, propertyPath);
                decimal? oldDecValue = null;

                if (oldValue != null)
                {
                    decimal _oldValue;
                    // A failed parse leaves 0. A null stored value stays null in oldDecValue.
                    decimal.TryParse(oldValue.ToString(), out _oldValue);
                    oldDecValue = _oldValue;
                }

                decimal _newValue;
                // Unparsable or empty text counts as 0.
                decimal.TryParse(_textBox.Text, out _newValue);

                _decimalFormatConverter = new DecimalFormatConverter();

                // Skips the commit only when the stored value is 0 and the box is empty, so
                // clearing a zero field does not submit.
                if (oldDecValue != 0 || oldDecValue == null || !string.IsNullOrEmpty(_textBox.Text))
                {
                    if (propertyPath.StartsWith("Ideal") || propertyPath.StartsWith("Norm") || propertyPath.StartsWith("Add"))
                    {
                        bool _isModelValue = false;
                        decimal _modelValue = 0;
                        string _modelProperty = null;

                        if (!propertyPath.StartsWith("Add"))
                        {
                            // Ideal and Norm are paired. When editing Norm below the current
                            // Ideal, Ideal is lowered to the new value. When editing Ideal above
                            // the current Norm, Norm is raised. Example: with Ideal 8 and Norm
                            // 7.5, entering Ideal 9 sets Norm to 9.
                            _modelProperty = propertyPath.StartsWith("Ideal") ? "Norm" : "Ideal";
                            _modelProperty += propertyPath.Substring(propertyPath.Length - 3, 3);

                            if (ReflectionHelper.GetPropertyValue(binding.DataItem, _modelProperty) != null)
                            {
                                decimal.TryParse(ReflectionHelper.GetPropertyValue(binding.DataItem, _modelProperty).ToString(), out _modelValue);

                                if ((propertyPath.StartsWith("Norm") && _newValue < _modelValue)
                                    || (propertyPath.StartsWith("Ideal") && _newValue > _modelValue))
                                {
                                    _isModelValue = true;
                                    _modelValue = _newValue;
                                }
                            }
                        }

                        // Total with the same suffix receives the computed sum.
                        string _totalPropName = "Total" + propertyPath.Substring(
                            propertyPath.Length - 3, 3);
                        decimal _baseValue;
                        string _addValue;

                        // For Norm the sum is the new value plus Add, and for Add it is the new
                        // value plus Norm. For Ideal it is Norm plus Add, where Norm is the value
                        // possibly raised above. When Norm is null, the Ideal case uses 0.
                        if (!propertyPath.StartsWith("Ideal"))
                        {
                            _baseValue = _newValue;
                            _addValue = propertyPath.StartsWith("Add") ? "Norm" : "Add";
                            _addValue += propertyPath.Substring(propertyPath.Length - 3, 3);
                        }
                        else
                        {
                            _baseValue = _modelValue;
                            _addValue = "Add" + propertyPath.Substring(propertyPath.Length - 3, 3);
                        }

                        // When the paired Add or Norm property is null, no total is computed. The
                        // value is still committed below.
                        if (ReflectionHelper.GetPropertyValue(binding.DataItem, _addValue) != null)
                        {
                            decimal _outValue;
                            decimal.TryParse(ReflectionHelper.GetPropertyValue(binding.DataItem, _addValue).ToString(), out _outValue);
                            decimal _touValue = (_baseValue + _outValue);

                            // A sum above 24 is rejected. Example: Norm 7 with Add changed to 18
                            // gives 25, so message 63324 is shown with 24 as its argument.
                            if (_touValue > 24)
                            {
                                string message = EnumMessageBasicSettingHelper.GetMessage(63324, new string[] { "24" });
                                WorkBookMessageInputBox _msgBox = new WorkBookMessageInputBox("WorkBook", message, MessageBoxButtons.OK, MessageBoxType.Information);
                                _msgBox.Show();

                                // Restores the old value formatted with two decimals, or blanks
                                // the box when there was none. The source is not updated, so the
                                // entity keeps its old value.
                                if (oldDecValue != null)
                                {
                                    object oValue = _decimalFormatConverter.Convert(oldDecValue, typeof(string), "TwoDecimals", null);
                                    _textBox.Text = oValue != null ? oValue.ToString() : string.Empty;
                                }
                                else
                                {
                                    _textBox.Text = string.Empty;
                                }

                                this.isEditMode = false;
                                return;
                            }
                            else
                            {
                                // Total and the paired value are written to the entity before
                                // UpdateSource. This way one submit carries all of them.
                                ReflectionHelper.SetPropertyValue(binding.DataItem, _totalPropName, _touValue);

                                if (_isModelValue)
                                {
                                    ReflectionHelper.SetPropertyValue(binding.DataItem, _modelProperty, _modelValue);
                                }
                            }
                        }
                    }

                    // Pushes the typed text into the entity and submits. The submit's completion
                    // clears isEditMode.
                    binding.UpdateSource();
                    this.UpdateDomainService();
                }
                else
                {
                    this.isEditMode = false;
                }
            }
            else
            {
                this.isEditMode = false;
            }
        }

        #endregion Textbox and DatePicker

        /// <summary>
        /// Shows the message with the given id. When isReload is set, closing the box runs
        /// CapacityProfile_Completed, which reloads the data.
        /// </summary>
        private void ShowMessage(int errorStat)
        {
            string message = EnumMessageBasicSettingHelper.GetMessage(errorStat);
            WorkBookMessageInputBox msgBox = new WorkBookMessageInputBox("Workbook", message, MessageBoxButtons.OK, MessageBoxType.Information);

            if (this.isReload)
            {
                msgBox.Closed += this.CapacityProfile_Completed;
            }

            msgBox.Show();
        }

        #endregion common

        #region GotFocus eventhandlers

        /// <summary>
        /// Returns ListBoxItem parent.
        /// </summary>
        private ListBoxItem GetParentOfType(UIElement element)
        {
            // Walks up the visual tree one parent at a time and returns the nearest ListBoxItem
            // above element. It returns null when the walk reaches an element whose parent is not
            // a FrameworkElement.
            FrameworkElement parentsFE = VisualTreeHelper.GetParent(element) as FrameworkElement;

            if (parentsFE == null)
            {
                return null;
            }

            if (typeof(ListBoxItem).IsAssignableFrom(parentsFE.GetType()))
            {
                return parentsFE as ListBoxItem;
            }
            else
            {
                return this.GetParentOfType(parentsFE);
            }
        }

        /// <summary>
        /// Returns TextBox child.
        /// </summary>
        private void GetChildrenOfTypeAndName(UIElement element, string childName, ref TextBox childControl)
        {
            // Depth-first search for a TextBox with exactly childName under element. The result
            // comes back through the ref argument. After a match, the remaining siblings are still
            // visited but not searched.
            int count = VisualTreeHelper.GetChildrenCount(element);

            if (count > 0)
            {
                for (int i = 0; i < count; i++)
                {
                    FrameworkElement child = VisualTreeHelper.GetChild(element, i) as FrameworkElement;

                    if (child != null && typeof(TextBox).IsAssignableFrom(child.GetType()) && child.Name.Equals(childName))
                    {
                        childControl = child as TextBox;
                        return;
                    }

                    if (childControl == null)
                    {
                        this.GetChildrenOfTypeAndName(child, childName, ref childControl);
                    }
                }
            }
        }

        /// <summary>
        /// Set Focus to next control on Tab,Down and Up Key (wanted)
        /// </summary>
        private void OnKeyHandleForConttrolFocus(object sender, KeyEventArgs e)
        {
            // Handles navigation only for controls inside a row container.
            ListBoxItem _listBoxItem = this.GetParentOfType(sender as UIElement);
            if (_listBoxItem != null)
            {
                bool _isMoveNext = false;
                TextBox childControl = null;

                // A non-null name is the neighbouring control within the same row. Null means the
                // current control is at one end of controlList, or the key is not a navigation
                // key.
                string childName = this.GetChildName(sender, e, out _isMoveNext);

                if (childName != null)
                {
                    this.GetChildrenOfTypeAndName(_listBoxItem, childName, ref childControl);

                    if (childControl != null)
                    {
                        childControl.Focus();
                    }
                }
                else
                {
                    // Crosses rows. Moving forward from the last control goes to the first control
                    // of the next row, and moving back from the first control goes to the last
                    // control of the previous row. At the first or last row nothing moves.
                    int currentIndex = this.CapProfileListBox.ItemContainerGenerator.IndexFromContainer(_listBoxItem);

                    if (_isMoveNext && currentIndex < this.CapProfileListBox.Items.Count - 1)
                    {
                        _listBoxItem = null;
                        childName = this.controlList.First();
                        // ContainerFromIndex gives null when the neighbouring row has no generated
                        // container. Focus then stays where it is.
                        _listBoxItem = this.CapProfileListBox.ItemContainerGenerator.ContainerFromIndex(currentIndex + 1) as ListBoxItem;

                        if (_listBoxItem != null)
                        {
                            this.GetChildrenOfTypeAndName(_listBoxItem, childName, ref childControl);
                            if (childControl != null)
                            {
                                childControl.Focus();
                            }
                        }
                    }
                    else if (!_isMoveNext && currentIndex > 0)
                    {
                        _listBoxItem = null;
                        childName = this.controlList.Last();
                        _listBoxItem = this.CapProfileListBox.ItemContainerGenerator.ContainerFromIndex(currentIndex - 1) as ListBoxItem;

                        if (_listBoxItem != null)
                        {
                            this.GetChildrenOfTypeAndName(_listBoxItem, childName, ref childControl);
                            if (childControl != null)
                            {
                                childControl.Focus();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns name of next control.
        /// </summary>
        private string GetChildName(object control, KeyEventArgs e, out bool isMoveNext)
        {
            string currentControl = null;
            isMoveNext = false;

            // Pickers carry the name of their placeholder textbox in Tag, so a picker takes its
            // placeholder's place in controlList.
            if ((control as FrameworkElement).Tag != null)
            {
                currentControl = (control as FrameworkElement).Tag.ToString();
            }
            else
            {
                currentControl = (control as FrameworkElement).Name;
            }

            // Shift+Tab is tested before plain Tab, so it counts as moving backwards.
            if ((e.Key == Key.Tab && Keyboard.Modifiers == ModifierKeys.Shift) || e.Key == Key.Left || e.Key == Key.Up)
            {
                return this.GetControlName(currentControl, false);
            }
            else if (e.Key == Key.Tab || e.Key == Key.Down || e.Key == Key.Right)
            {
                isMoveNext = true;
                return this.GetControlName(currentControl, true);
            }

            return null;
        }

        /// <summary>
        /// Gets next control.
        /// </summary>
        private string GetControlName(string currentControlName, bool isNextControl)
        {
            // A name that is not in the list gives index -1. Moving forward from it returns the
            // first entry.
            int controlIndex = this.controlList.IndexOf(currentControlName);

            if (isNextControl)
            {
                // Returns null at the ends of the list. This tells OnKeyHandleForConttrolFocus to
                // continue in the adjacent row.
                if (controlIndex == this.controlList.Count - 1)
                {
                    return null;
                }

                return this.controlList[controlIndex + 1];
            }
            else
            {
                if (controlIndex == 0)
                {
                    return null;
                }

                return this.controlList[controlIndex - 1];
            }
        }
        #endregion GotFocus eventhandlers
    }
}
