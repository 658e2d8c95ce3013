using System;
using System.Linq;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Client.Controls;
using WorkBook.Client.Helper;
using WorkBook.SharedResources.Language;
using WorkBook.UI.Infrastructure.View;
using Infrastructure.View.UriMapper;
using WorkBook.Server.Services.Setup.EmployeeSettings.CapacityProfile;
using WorkBook.Client.Launcher;
using WorkBook.UI.Controls.FormControls;
using WorkBook.UI.FormControls;
using System.Windows.Data;
using System.ComponentModel;
using WorkBook.Server.Services.Person;
using WorkBook.Client.Converter;
using WorkBook.UI.Controls.CustomControls;
using WorkBook.Client.Views.Dialogs;
using WorkBook.Client.Views.Setup.Miscellaneous.HolidayAbsence;
using WorkBook.Client.Views.Calendar.JobReport;
using System.Windows.Media.Imaging;
using WorkBook.Client.Views.Camps;
using WorkBook.Client.Views.Setup.Miscellaneous;
using WorkBook.Client.Helper.DialogService;
using MimeFen.Silverlight.Core.ViewModel;
using WorkBook.Client.Controls.WBDataGridColumns;
using System.ServiceModel.DomainServices.Client.ApplicationServices;
using System.Windows.Controls.Primitives;
using System.Windows.Media;
using System.Windows.Input;
using WorkBook.Client.Interface;
using WorkBook.Client.Controls.ConfirmChildWindow;
using WorkBook.Client.Views.Common.ConfirmSaveLog;
using WorkBook.Server.Services.Calendar.JobReport;
using WorkBook.Client.Converter.ApplicationCodeHandlers;

namespace WorkBook.Client.Views.Setup.EmployeeSettings
{
    [UriMapping("Setup/ResourceCapacityProfileException")]
    public partial class CapacityProfileExceptions : BasePageView
    {
        #region variables and properties
        /// <summary>
        /// Set while an edit is being pushed to the server, so that the Enter handler and the
        /// following LostFocus do not both submit the same change. Every path either submits or
        /// clears it, and CapacityProfile_Completed clears it when the submit finishes.
        /// </summary>
        bool isEditMode = false;
        bool isReload = false;
        TimePicker currentTimePicker = null;
        CustomDatePicker currentDatePicker = null;
        List<string> controlList = null;
        CapacityProfileDomainContext domainContext = null;
        /// <summary>
        /// Setting this always reloads the exception rows and the resource list for the new id,
        /// even when the value has not changed.
        /// </summary>
        public int CapProfileExceptionId
        {
            get { return capProfileExceptionId; }
            set
            {
                capProfileExceptionId = value;
                NotifyPropertyChanged("CapProfileExceptionId");
                LoadExceptionProfile();
            }
        }
        private int capProfileExceptionId;
        private bool isInvoking;
        /// <summary>
        /// Covers server invokes (add, remove), which the domain context's loading and submitting
        /// flags do not track, so IsBusy also stays true while those run.
        /// </summary>
        private bool IsInvoking
        {
            get
            {
                return isInvoking;
            }
            set
            {
                isInvoking = value;
                SetIsBusy();
            }
        }

        #endregion

        #region constructor
        public CapacityProfileExceptions()
        {
            this.NewLoadDataMethod = true; // use OnLoadData() instead of OnLoaded()
            
            InitializeComponent();

            domainContext = new CapacityProfileDomainContext();
            domainContext.PropertyChanged += OnDomainContextPropertyChanged;

            // The grid is bound to a view sorted by resource name, not to the raw entity set. Code
            // that walks the rows must go through this view.
            PagedCollectionView pagedCollectionView = new PagedCollectionView(domainContext.CapProfileExceptionResourceLists);
            if (pagedCollectionView.CanSort)
                pagedCollectionView.SortDescriptions.Add(new SortDescription("ResourceName", ListSortDirection.Ascending));
            grdResourceList.ItemsSource = pagedCollectionView;
            acbCapProfileException.ItemsSource = domainContext.ResCapProfileExceptionHeaders;
            CapProfileListBox.ItemsSource = domainContext.CapProfileExceptions;
            #region controls in CapProfileListBox list
            // The order of this list is the keyboard navigation order within one exception row.
            // The first entry is where focus lands when moving forward into the next row, and the
            // last entry is where it lands when moving back into the previous row. Each name must
            // match a control name or Tag in the row template.
            string[] arrayControl = new string[] {  "EffectFormTextBox",
               "MonIdealTextBox", "TueIdealTextBox", "WedIdealTextBox", "ThuIdealTextBox", "FriIdealTextBox", "SatIdealTextBox", "SunIdealTextBox",
               "MonBasicTimeTextBox", "TueBasicTimeTextBox", "WedBasicTimeTextBox", "ThuBasicTimeTextBox", "FriBasicTimeTextBox", "SatBasicTimeTextBox", "SunBasicTimeTextBox",
               "MonFlexTextBox", "TueFlexTextBox", "WedFlexTextBox", "ThuFlexTextBox", "FriFlexTextBox", "SatFlexTextBox", "SunFlexTextBox",
               "MonTimeStartTextBox","TueTimeStartTextBox", "WedTimeStartTextBox", "ThuTimeStartTextBox", "FriTimeStartTextBox", "SatTimeStartTextBox", "SunTimeStartTextBox",
               "MonTimeEndTextBox", "TueTimeEndTextBox", "WedTimeEndTextBox", "ThuTimeEndTextBox", "FriTimeEndTextBox", "SatTimeEndTextBox", "SunTimeEndTextBox" };
            controlList = arrayControl.ToList<string>();
            #endregion
        }

        
        #endregion

        protected override void OnLoadData(LoadDataOperationArgs e)
        {
            domainContext.ResCapProfileExceptionHeaders.Clear();
            // Headers are cleared first so the combo box never shows entries from an earlier load
            // mixed with the fresh result.
            domainContext.Load<ResCapProfileExceptionHeader>(domainContext.GetResCapProfileExceptionHeadersQuery()).Completed += (s2, e2) =>
            {
                // If the selected id is no longer among the headers (for example after a delete),
                // the first header is selected instead. Setting CapProfileExceptionId already
                // reloads, so the early return avoids a second load. With no headers at all, the
                // current id is loaded as it is.
                if (domainContext.ResCapProfileExceptionHeaders.FirstOrDefault(x => x.CapProfileExceptionId == CapProfileExceptionId) == null)
                {
                    var chp = domainContext.ResCapProfileExceptionHeaders.FirstOrDefault();
                    if (chp != null)
                    {
                        CapProfileExceptionId = chp.CapProfileExceptionId;
                        return;
                    }
                }
                LoadExceptionProfile();
            };
        }


        #region function load data & save domain context

        private void LoadExceptionProfile()
        {
            domainContext.Refresh<CapProfileException>(domainContext.GetCapProfileExceptionsQuery(CapProfileExceptionId)).Completed += (s, e) =>
            {
                // Forces the row containers to be generated so keyboard navigation can find them
                // by index right after a reload.
                CapProfileListBox.UpdateLayout();
            };
            domainContext.Refresh<CapProfileExceptionResourceList>(domainContext.GetCapProfileExceptionResourceListQuery(CapProfileExceptionId));
        }

        private void SubmitChanges()
        {
            // Nothing is sent while another load or submit runs, when there is nothing to send, or
            // while an entity fails validation. The caller gets no signal that the call was
            // skipped.
            if (IsBusy || !domainContext.HasChanges || domainContext.HasValidationError())
                return;

            domainContext.SubmitChanges().Completed += (s, e) =>
            {
                var operation = s as SubmitOperation;
                if (operation == null || operation.HasError)
                {
                    // A failed submit discards the client-side edits, so the grid falls back to
                    // the last values the server accepted.
                    domainContext.RejectChanges();
                }
            };
        }

        private void OnDomainContextPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            SetIsBusy();
        }

        private void SetIsBusy()
        {
            IsBusy = domainContext.IsLoading || domainContext.IsSubmitting || IsInvoking;
        }

        /// <summary>
        /// Save to db
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CapacityProfile_Completed(object sender, EventArgs e)
        {
            // On failure the local edits are discarded so the UI shows the stored values again.
            // isEditMode is cleared in both cases, so the next field edit can submit.
            if (((SubmitOperation)sender).HasError)
            {
                domainContext.RejectChanges();
            }
            isEditMode = false;

            if (isReload)
            {
                isReload = false;
                LoadExceptionProfile();
            }
        }

        private void UpdateDomainService()
        {
            // When nothing can be submitted, the edit lock is released at once. Otherwise it stays
            // held until CapacityProfile_Completed runs.
            if ((domainContext.HasChanges) && (!IsBusy) && (!domainContext.HasValidationError()))
            {
                domainContext.SubmitChanges().Completed += new EventHandler(CapacityProfile_Completed);
            }
            else
            {
                isEditMode = false;
            }
        }
        #endregion

        #region event control

        #region textBox event
        private void Textbox_LostFocus(object sender, RoutedEventArgs e)
        {
            // The Enter key already saved the value and set isEditMode. Without this guard the
            // focus loss that follows would save a second time.
            if (!isEditMode)
            {
                isEditMode = true;
                UpdateNumberValue(sender);
            }
        }

        private void Textbox_KeyDown(object sender, KeyEventArgs e)
        {
            // Keys not in this set are swallowed, so only digits, decimal separators, Backspace
            // and Enter reach the box. The same test appears in DatePicker_KeyDown.
            if ((e.Key >= Key.D0 && e.Key <= Key.D9) ||
                 (e.Key >= Key.NumPad0 && e.Key <= Key.NumPad9) ||
                    e.Key == Key.Decimal ||
                    e.PlatformKeyCode == 188 || // comma
                    e.PlatformKeyCode == 190 ||
                    (Environment.OSVersion.Platform == PlatformID.MacOSX && (e.PlatformKeyCode == 43 || e.PlatformKeyCode == 47))
                    || e.Key == Key.Back || e.Key == Key.Enter)
                e.Handled = false;
            else
                e.Handled = true;

            // Enter commits the field immediately, without waiting for focus to leave.
            if (e.Key == Key.Enter)
            {
                isEditMode = true;
                UpdateNumberValue(sender);
            }

            /// Navigation by using arrow button;
            if (e.Key == Key.Tab || e.Key == Key.Down || e.Key == Key.Right || (e.Key == Key.Tab && Keyboard.Modifiers == ModifierKeys.Shift) || e.Key == Key.Left || e.Key == Key.Up)
            {
                OnKeyHandleForConttrolFocus(sender, e);
            }
        }

        private void DatePicker_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.Key >= Key.D0 && e.Key <= Key.D9) ||
                (e.Key >= Key.NumPad0 && e.Key <= Key.NumPad9) ||
                    e.Key == Key.Decimal ||
                    e.PlatformKeyCode == 188 || // comma
                    e.PlatformKeyCode == 190 ||
                    (Environment.OSVersion.Platform == PlatformID.MacOSX && (e.PlatformKeyCode == 43 || e.PlatformKeyCode == 47))
                     || e.Key == Key.Back || e.Key == Key.Enter)
                e.Handled = false;
            else
                e.Handled = true;

            /// Navigation by using arrow button;
            if (e.Key == Key.Tab || e.Key == Key.Down || e.Key == Key.Right || (e.Key == Key.Tab && Keyboard.Modifiers == ModifierKeys.Shift) || e.Key == Key.Left || e.Key == Key.Up || e.Key == Key.Enter)
            {
                OnKeyHandleForConttrolFocus(sender, e);
            }
        }

        private void Textbox_TextChanged(object sender, TextChangedEventArgs e)
        {
            var txt = sender as TextBox;
            // Any value of 100 or more, after conversion with the binding's converter parameter,
            // empties the box as the user types, so such a value never reaches UpdateNumberValue.
            if (!string.IsNullOrEmpty(txt.Text))
            {
                var bindExpress = txt.GetBindingExpression(TextBox.TextProperty);

                DecimalFormatConverter convert = new DecimalFormatConverter();
                object backData = convert.Convert(txt.Text, typeof(string), bindExpress.ParentBinding.ConverterParameter, null);

                if (backData != null)
                {
                    decimal convertValue;
                    decimal.TryParse(backData.ToString(), out convertValue);
                    if (convertValue >= 100)
                    {
                        txt.Text = string.Empty;
                    }
                }
            }
        }


        #endregion
        #region datepicker and timepicker

        #region Add event in change TextBox to DatePicker or TimePicker
        private void DateTextBox_GotFocus(object sender, RoutedEventArgs e)
        {
            var textBox = sender as TextBox;
            // The read-only text box is swapped for the picker whose name is stored in its Tag.
            // Both must be children of the same Grid.
            textBox.Visibility = Visibility.Collapsed;
            var sup = textBox.Parent as Grid;
            var childDatePicker = sup.FindVisualChildByName(textBox.Tag.ToString()) as CustomDatePicker;
            if (childDatePicker != null)
            {
                // Any other open picker is closed first, but its text box is not re-shown if it is
                // the box that has just been focused.
                HideCurrentDatePicker(textBox);
                HideCurrentTimePicker(textBox);

                currentDatePicker = childDatePicker;
                currentDatePicker.Visibility = Visibility.Visible;
                currentDatePicker.UpdateLayout();
                currentDatePicker.Focus();
            }
        }

        private void TimeTextBox_GotFocus(object sender, RoutedEventArgs e)
        {
            var textBox = sender as TextBox;
            textBox.Visibility = Visibility.Collapsed;
            var sup = textBox.Parent as Grid;
            var childTimePicker = sup.FindVisualChildByName(textBox.Tag.ToString()) as TimePicker;
            if (childTimePicker != null)
            {
                HideCurrentTimePicker(textBox);
                HideCurrentDatePicker(textBox);
                currentTimePicker = childTimePicker;
                currentTimePicker.Visibility = Visibility.Visible;
                currentTimePicker.UpdateLayout();
                currentTimePicker.Focus();
            }
        }

        private void TextBox_GotFocus(object sender, RoutedEventArgs e)
        {
            HideCurrentTimePicker(null);
            HideCurrentDatePicker(null);
        }

        private void TimePicker_LostFocus(object sender, RoutedEventArgs e)
        {
            var timePicker = sender as TimePicker;
            var focusedContol = FocusManager.GetFocusedElement();
            // Focus that moves to the row's ListBoxItem (for example when the picker drop-down is
            // clicked) is sent back to the picker, so the edit is not ended and the picker not
            // collapsed.
            if (focusedContol is System.Windows.Controls.ListBoxItem)
            {
                timePicker.Focus();
                return;
            }

            if (!isEditMode)
            {
                isEditMode = true;
                var bindExpress = timePicker.GetBindingExpression(TimePicker.ValueProperty);
                if (bindExpress != null)
                {
                    bindExpress.UpdateSource();
                    UpdateDomainService();
                }
                else
                {
                    isEditMode = false;
                }
                // The picker is swapped back to its text box only when this handler does the save.
                // If another save is in progress, the picker stays visible until
                // HideCurrentTimePicker closes it.
                timePicker.Visibility = Visibility.Collapsed;
                var tempSp = timePicker.Parent as Grid;
                var childTextBox = tempSp.FindVisualChildByName(timePicker.Tag.ToString()) as TextBox;
                if (childTextBox != null)
                {
                    childTextBox.Visibility = Visibility.Visible;
                }
            }
        }

        private void EffectFormTime_LostFocus(object sender, RoutedEventArgs e)
        {
            var datePicker = sender as WBDatePicker;

            var focusedContol = FocusManager.GetFocusedElement();
            if (focusedContol is System.Windows.Controls.ListBoxItem)
            {
                datePicker.Focus();
                return;
            }

            if (!isEditMode)
            {
                // An empty date is never written back. The source is also only updated when the
                // bound property already holds a date, so a field with no stored date cannot be
                // set from here.
                if (datePicker.SelectedDate.HasValue)
                {
                    isEditMode = true;
                    var bindPicker = datePicker.GetBindingExpression(DatePicker.SelectedDateProperty);
                    if (bindPicker != null)
                    {
                        var property = bindPicker.ParentBinding.Path.Path;
                        var oldValue = bindPicker.DataItem.GetPropertyValue(property);
                        if (oldValue != null)
                        {
                            bindPicker.UpdateSource();
                            UpdateDomainService();
                        }
                        else
                            isEditMode = false;
                    }
                    else isEditMode = false;
                }
            }
        }

        private void EffectToTime_LostFocus(object sender, RoutedEventArgs e)
        {
            var datePicker = sender as WBDatePicker;
            var focusedContol = FocusManager.GetFocusedElement();
            if (focusedContol is System.Windows.Controls.ListBoxItem)
            {
                datePicker.Focus();
                return;
            }

            if (!isEditMode)
            {
                if (datePicker.SelectedDate.HasValue)
                {
                    isEditMode = true;
                    var bindPicker = datePicker.GetBindingExpression(DatePicker.SelectedDateProperty);
                    if (bindPicker != null)
                    {
                        var property = bindPicker.ParentBinding.Path.Path;
                        var oldValue = bindPicker.DataItem.GetPropertyValue(property);
                        if (oldValue != null)
                        {
                            bindPicker.UpdateSource();
                            UpdateDomainService();
                        }
                        else
                            isEditMode = false;
                    }
                    else isEditMode = false;
                }
            }
        }
        #endregion
        /// <summary>
        /// Hide current timepicker control when active other control
        /// </summary>
        /// <param name="currentTxt"></param>
        private void HideCurrentTimePicker(TextBox currentTxt)
        {
            if (currentTimePicker != null)
            {
                currentTimePicker.Visibility = Visibility.Collapsed;
                var sup = currentTimePicker.Parent as Grid;
                var childTextBox = sup.FindVisualChildByName(currentTimePicker.Tag.ToString()) as TextBox;
                if (childTextBox != null)
                {
                    // The text box is re-shown unless it is the one the caller is about to replace
                    // with a picker; that one would otherwise flash back into view.
                    if (((currentTxt) == null) || (currentTxt != null && currentTxt != childTextBox))
                        childTextBox.Visibility = Visibility.Visible;
                }
            }
        }
        /// <summary>
        /// Hide current datepicker control when active other control
        /// </summary>
        /// <param name="currentTxt"></param>
        private void HideCurrentDatePicker(TextBox currentTxt)
        {
            if (currentDatePicker != null)
            {
                currentDatePicker.Visibility = Visibility.Collapsed;
                var sup = currentDatePicker.Parent as Grid;
                var childTextBox = sup.FindVisualChildByName(currentDatePicker.Tag.ToString()) as TextBox;
                if (childTextBox != null)
                {
                    if (((currentTxt) == null) || (currentTxt != null && currentTxt != childTextBox))
                        childTextBox.Visibility = Visibility.Visible;
                }
            }
        }
        #endregion

        #region grid capprofile event--update number

        /// <summary>
        /// To compare current value and old value(If changed) and save it
        /// </summary>
        /// <param name="sender"></param>
        private void UpdateNumberValue(object sender)
        {
            // The binding path names the entity field. Fields handled here end in a three-letter
            // day suffix (for example "IdealMon"), which the arithmetic below uses to find the
            // matching Norm, Add and Total fields.
            var found = false;
            var txt = sender as TextBox;
            {
                var bindExpress = txt.GetBindingExpression(TextBox.TextProperty);
                DecimalFormatConverter convert = null;
                if (bindExpress != null)
                {
                    var property = bindExpress.ParentBinding.Path.Path;
                    var oldValue = bindExpress.DataItem.GetPropertyValue(property);
                    decimal? old = null;
                    if (oldValue != null)
                    {
                        decimal decValue;
                        decimal.TryParse(oldValue.ToString(), out decValue);
                        old = decValue;
                    }
                    decimal newValue;
                    decimal.TryParse(txt.Text, out newValue);
                    convert = new DecimalFormatConverter();
                    // An unchanged value is only reformatted to two decimals and not saved.
                    if ((old == newValue) && (old != null))
                    {
                        #region same value

                        var f = convert.Convert((object)old, typeof(string), "TwoDecimals", null);
                        txt.Text = f != null ? f.ToString() : string.Empty;
                        isEditMode = false;
                        #endregion
                    }
                    else if ((old != newValue) && ((old != 0) || (!string.IsNullOrEmpty(txt.Text))))
                    {
                        if ((property.StartsWith("Ideal") || property.StartsWith("Norm") || property.StartsWith("Add")))
                        {
                            #region change value
                            var bool_Is_Update_Ideal = false;
                            decimal minIdealValue = 0;
                            object objFree = null;
                            // The rule kept here is Ideal ≤ Norm for each day. Lowering Norm below
                            // Ideal pulls Ideal down to the new Norm, and raising Ideal above Norm
                            // pushes Norm up to the new Ideal. For example, with Norm 7.5, setting
                            // Ideal to 8 also sets Norm to 8.
                            if (!property.StartsWith("Add"))
                            {
                                objFree = property.StartsWith("Ideal") ? "Norm" : "Ideal";
                                objFree += property.Substring(property.Length - 3);
                                if (bindExpress.DataItem.GetPropertyValue(objFree.ToString()) != null)
                                {
                                   decimal.TryParse(bindExpress.DataItem.GetPropertyValue(objFree.ToString()).ToString(), out minIdealValue);
                                    if ((property.StartsWith("Norm") && newValue < minIdealValue) || (property.StartsWith("Ideal") && newValue > minIdealValue))
                                    {
                                        bool_Is_Update_Ideal = true;
                                        minIdealValue = newValue;
                                    }
                                }
                            }
                            // Total for a day is always Norm + Add. Editing Ideal recomputes it
                            // from the Norm value, which was adjusted above if needed. Example:
                            // Norm 7.5 and Add 1 give Total 8.5. Raising Ideal to 8 makes Norm 8
                            // and Total 9.
                            object objTotal = "Total" + property.Substring(property.Length - 3);

                            object calValue;
                            object objAddField;
                            if (!property.StartsWith("Ideal"))
                            {
                                calValue = newValue;
                                objAddField = property.StartsWith("Add") ? "Norm" : "Add";
                                objAddField += property.Substring(property.Length - 3);
                            }
                            else
                            {
                                calValue = minIdealValue;
                                objAddField = "Add" + property.Substring(property.Length - 3);
                            }

                            if(bindExpress.DataItem.GetPropertyValue(objAddField.ToString()) != null)
                            {
                                decimal decAddValue;
                                decimal.TryParse(bindExpress.DataItem.GetPropertyValue(objAddField.ToString()).ToString(), out decAddValue);
                                decimal calAddValue = (decimal)calValue + decAddValue;
                                // A day may not exceed 24 hours in total. A rejected entry
                                // restores the previous value (or empties the box), and nothing is
                                // saved.
                                if (calAddValue > 24)
                                {
                                    string strMessage = EnumMessageBasicSettingHelper.GetMessage(63324, new string[1] { "24" });
                                    WorkBookMessageInputBox messageBoxInput = new WorkBookMessageInputBox("WorkBook", strMessage, MessageBoxButtons.OK, MessageBoxType.Information);
                                    messageBoxInput.Show();
                                    if (old.HasValue)
                                    {
                                        var f = convert.Convert((object)old, typeof(string), "TwoDecimals", null);
                                        txt.Text = f != null ? f.ToString() : string.Empty;
                                    }
                                    else
                                        txt.Text = string.Empty;

                                    isEditMode = false;
                                    return;
                                }

                                // Total and the paired field are set directly on the entity before
                                // the edited field is pushed, so all of them go out in one submit.
                                bindExpress.DataItem.SetPropertyValue(objTotal.ToString(), calAddValue);
                                if (bool_Is_Update_Ideal)
                                {
                                    bindExpress.DataItem.SetPropertyValue(objFree.ToString(), minIdealValue);
                                }
                            }                            
                            #endregion
                        }
                        bindExpress.UpdateSource();
                        UpdateDomainService();
                        found = true;
                    }
                }
                if (!found)
                {
                    isEditMode = false;
                }

            }

        }
        #endregion

        #region Navigation on gird value textbox
        /// <summary>
        /// Get ListBoxItem parent of type for object
        /// </summary>
        /// <param name="element"></param>
        /// <returns></returns>
        private ListBoxItem GetParentOfType(UIElement element)
        {
            // Walks up the visual tree to the ListBoxItem that hosts the control, so navigation
            // stays within one exception row. It returns null when the control is not inside the
            // list.
            FrameworkElement parElement = System.Windows.Media.VisualTreeHelper.GetParent(element) as FrameworkElement;
            if (parElement == null)
                return null;

            if (typeof(ListBoxItem).IsAssignableFrom(parElement.GetType()))
            {
                return parElement as ListBoxItem;
            }
            return GetParentOfType(parElement);
        }
        /// <summary>
        /// Get TextBox sub of type and name for object
        /// </summary>
        /// <param name="element"></param>
        /// <param name="childName"></param>
        /// <returns></returns>
        private void GetChildrenOfTypeAndName(UIElement element, string childName, ref TextBox childControl)
        {
            // Depth-first search for the first TextBox with this name. The ref parameter stops the
            // search as soon as a match is set.
            int n = System.Windows.Media.VisualTreeHelper.GetChildrenCount(element);
            if (n > 0)
            {
                for (int i = 0; i < n; i++)
                {
                    FrameworkElement childElement = System.Windows.Media.VisualTreeHelper.GetChild(element, i) as FrameworkElement;
                    if (childElement != null && typeof(TextBox).IsAssignableFrom(childElement.GetType()) && childElement.Name.Equals(childName))
                    {
                        childControl = childElement as TextBox;
                        break;
                    }

                    if (childControl == null)
                        GetChildrenOfTypeAndName(childElement, childName, ref childControl);

                }
            }
        }

        /// <summary>
        /// Move to arrow and tab button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnKeyHandleForConttrolFocus(object sender, KeyEventArgs e)
        {
            ListBoxItem parentOfType;
            parentOfType = GetParentOfType(sender as FrameworkElement);
            if (parentOfType != null)
            {
                var isMoveNext = false;
                TextBox childControl = null;
                var childName = GetChildName(sender, e, out isMoveNext);
                if (childName != null)
                {
                    GetChildrenOfTypeAndName(parentOfType, childName, ref childControl);

                    if (childControl != null)
                    {
                        childControl.Focus();
                    }
                }
                else
                {
                    // Null from GetChildName means the current field is the first or last in the
                    // row, so focus moves to the last field of the previous row or the first field
                    // of the next row. At the first or last row, focus does not move.
                    var curIndex = CapProfileListBox.ItemContainerGenerator.IndexFromContainer(parentOfType);
                    parentOfType = null;
                    if (isMoveNext)
                    {
                        if (curIndex < CapProfileListBox.Items.Count - 1)
                        {
                            childName = controlList.First();
                            parentOfType = CapProfileListBox.ItemContainerGenerator.ContainerFromIndex(curIndex + 1) as ListBoxItem;
                        }
                    }
                    else
                    {
                        if (curIndex > 0)
                        {
                            childName = controlList.Last();
                            parentOfType = CapProfileListBox.ItemContainerGenerator.ContainerFromIndex(curIndex - 1) as ListBoxItem;
                        }
                    }
                    if (parentOfType != null)
                    {
                        GetChildrenOfTypeAndName(parentOfType, childName, ref childControl);
                        if (childControl != null)
                        {
                            childControl.Focus();
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Get control name by value in controllist and block for end of list
        /// </summary>
        /// <param name="control"></param>
        /// <param name="e"></param>
        private string GetChildName(object control, System.Windows.Input.KeyEventArgs e, out bool isMoveNext)
        {
            string fieldName = null;
            isMoveNext = false;
            // Pickers carry the name of their paired text box in Tag, so they navigate as if they
            // were that box.
            if ((control as FrameworkElement).Tag != null)
            {
                fieldName = (control as FrameworkElement).Tag.ToString();
            }
            else
                fieldName = (control as FrameworkElement).Name;

            // Shift+Tab must be tested before plain Tab, because the plain Tab test below would
            // also match it.
            if ((e.Key == Key.Tab && Keyboard.Modifiers == ModifierKeys.Shift) || e.Key == Key.Left || e.Key == Key.Up)
            {
                return GetControlName(fieldName, false);
            }
            else if (e.Key == Key.Tab || e.Key == Key.Down || e.Key == Key.Right)
            {
                isMoveNext = true;
                return GetControlName(fieldName, true);
            }
            return null;
        }

        private string GetControlName(string currentControlName, bool isNextControl)
        {
            var index = controlList.IndexOf(currentControlName);
            if (isNextControl)
            {
                // Returns null at either end of the list, which tells the caller to cross to a
                // neighbouring row.
                if (index == controlList.Count - 1)
                    return null;
                return controlList[index + 1];
            }
            if (index == 0)
                return null;
            return controlList[index - 1];
            
        }
        #endregion
        #endregion

        #region event capprofileexception

        #region Capacity Profile Handle ButtonC
        /// <summary>
        /// Button Clone Capacity Profile
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAddCapProfileException_Click(object sender, RoutedEventArgs e)
        {
            if (IsBusy)
            {
                return;
            }
            // The button stays disabled while the name dialog is open, so only one dialog can be
            // opened at a time.
            btnAddCapProfileException.IsEnabled = false;
            var msg = new WorkBookMessageInputBox(EnumMessageBasicSettingHelper.GetMessage(61535), false);
            msg.Closed += (s2, e2) =>
            {
                btnAddCapProfileException.IsEnabled = true;

                if (msg.DialogResult == true)
                {
                    IsInvoking = true;
                    // A new exception defaults to a one-day period starting one month from today:
                    // from today plus one month to today plus one day plus one month.
                    var invoke = domainContext.ResCapProfileExceptionAdd(msg.Result, DateTime.Now.Date.AddMonths(1), DateTime.Now.Date.AddDays(1).AddMonths(1));
                    invoke.Completed += (s3, e3) =>
                    {
                        IsInvoking = false;
                        var invoked = s3 as InvokeOperation;
                        if (invoked != null && !invoked.HasError)
                        {
                            // Headers are reloaded first, and the new id then selects the new
                            // exception, whose setter loads its rows.
                            OnLoadData(LoadDataOperationArgs.Save);
                            CapProfileExceptionId = (int)invoked.Value;
                        }
                    };
                }
            };
            msg.Show();
        }

        private void btnRemoveCapProfileException_Click(object sender, RoutedEventArgs e)
        {
            if (IsBusy)
            {
                return;
            }
            // The exception is taken from the loaded rows, not the header list. Its dates are
            // still needed after removal, to offer a recalculation over the removed period.
            var current = domainContext.CapProfileExceptions.FirstOrDefault(x => x.CapProfileExceptionId == CapProfileExceptionId);
            if(current == null)
            {
                WorkBookMessageInputBox.Show(EnumMessageBasicSettingHelper.GetMessage(60896));
                return;
            }
            btnRemoveCapProfileException.IsEnabled = false;
            var msg = new WorkBookMessageInputBox("WorkBook", EnumMessageBasicSettingHelper.GetMessage(61981).Replace("¤T1¤", current.Title), MessageBoxButtons.OKCancel, MessageBoxType.Question);
            msg.Closed += (s2, e2) =>
            {
                btnRemoveCapProfileException.IsEnabled = true;
                if(msg.MessageBoxResult == System.Windows.MessageBoxResult.OK)
                {
                    IsInvoking = true;
                    var invoke = domainContext.ResCapProfileExceptionRemove(current.CapProfileExceptionId);
                    invoke.Completed += (s3, e3) =>
                    {
                        IsInvoking = false;
                        var invoked = s3 as InvokeOperation;
                        if (invoked != null && !invoked.HasError)
                        {
                            // Every branch of this chain (decline, cancel or a finished
                            // recalculation) reloads the data, so the list never keeps showing the
                            // removed exception.
                            WorkBookMessageInputBox recalc = new WorkBookMessageInputBox("WorkBook",
                            Strings.IDS_VIEWS_SETUP_MISCELLANEOUS_HOLIDAYABSENCE_RECALCULATECAPACITYFORM_WBCHILDWINDOW_RECALCULATECAPACITYCALEND, MessageBoxButtons.YesNo, MessageBoxType.Question);
                            recalc.Closed += (s4, e4) =>
                            {
                                if (recalc.MessageBoxResult == MessageBoxResult.Yes)
                                {
                                    var recalculateForm = new RecalculateCapacityForm();
                                    recalculateForm.StartDate = current.ValidFrom;
                                    recalculateForm.EndDate = current.ValidTo;
                                    recalculateForm.Closed += (s5, e5) =>
                                    {
                                        if (recalculateForm.DialogResult == true)
                                        {
                                            var recalculate = domainContext.RecalculateCapacity(recalculateForm.StartDate, recalculateForm.EndDate);
                                            var operationInProgressChildWindow = new OperationInProgressChildWindow(recalculate);
                                            operationInProgressChildWindow.Closed += (s6, e6) =>
                                            {
                                                OnLoadData(LoadDataOperationArgs.Delete);
                                            };
                                            operationInProgressChildWindow.Show();
                                        }
                                        else
                                        {
                                            OnLoadData(LoadDataOperationArgs.Delete);
                                        }
                                    };
                                    recalculateForm.Show();
                                }
                                else
                                {
                                    OnLoadData(LoadDataOperationArgs.Delete);
                                }
                            };
                            recalc.Show();
                        }
                    };
                }
            };
            msg.Show();
        }

        private void btnRecalcCapacity_Click(object sender, RoutedEventArgs e)
        {
            if (IsBusy)
            {
                return;
            }
            btnRecalcCapacity.IsEnabled = false;
            var recalculateForm = new RecalculateCapacityForm();
            // The form defaults to the selected exception's period when one is loaded. Otherwise
            // the form's own defaults are used.
            var current = domainContext.CapProfileExceptions.FirstOrDefault(x => x.CapProfileExceptionId == CapProfileExceptionId);
            if(current != null)
            {
                recalculateForm.StartDate = current.ValidFrom;
                recalculateForm.EndDate = current.ValidTo;
            }
            recalculateForm.Closed += (s2, e2) =>
            {
                if (recalculateForm.DialogResult == true)
                {
                    var invoke = domainContext.RecalculateCapacity(recalculateForm.StartDate, recalculateForm.EndDate);
                    var operationInProgressChildWindow = new OperationInProgressChildWindow(invoke);
                    operationInProgressChildWindow.Show();
                }

                btnRecalcCapacity.IsEnabled = true;

            };
            recalculateForm.Show();
        }

        private void btnRenameCapProfileException_Click(object sender, RoutedEventArgs e)
        {
            if (IsBusy)
            {
                return;
            }
            var tmp = domainContext.ResCapProfileExceptionHeaders.FirstOrDefault(x => x.CapProfileExceptionId == CapProfileExceptionId);
            if (tmp == null)
            {
                return;
            }
            btnRenameCapProfileException.IsEnabled = false;
            var msg = new WorkBookMessageInputBox(EnumMessageBasicSettingHelper.GetMessage(61535), tmp.Title, false);
            msg.Closed += (s2, e2) =>
            {                
                if (msg.DialogResult == true)
                {
                    var invoke = domainContext.ResCapProfileExceptionRename(tmp.CapProfileExceptionId, msg.Result);
                    invoke.Completed += (s3, e3) =>
                    {
                        var invoked = s3 as InvokeOperation;
                        if (invoked != null && !invoked.HasError)
                        {
                            // Reloading re-selects the same id if it still exists, so the header
                            // list picks up the new title without changing the selection.
                            OnLoadData(LoadDataOperationArgs.Delete);
                        }
                    };
                }
                btnRenameCapProfileException.IsEnabled = true;
            };
            msg.Show();
        }
        #endregion

        #endregion

        /// <summary>
        /// submit changes grid gprofileexceptionresource
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdResourceList_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            // The cell is committed to the entity before submitting, otherwise the checkbox change
            // would not yet be part of the pending changes.
            grdResourceList.CommitEdit();
            SubmitChanges();
        }

        /// <summary>
        /// change all value to true or other
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void HeaderCheckbox_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (sender == null)
            {
                return;
            }

            var check = false;
            Image headerCheckBox = (Image)sender;
            // The header image keeps its state as the string "true" or "false" in Tag. Each click
            // flips it, and every visible row in the grid view is set to match.
            if (headerCheckBox.Tag.ToString().Equals("false"))
            {
                check = true;
            }
            else
            {
                check = false;
            }

            string temp = string.Empty;
            if (check)
            {
                headerCheckBox.Tag = "true";
                temp = @"WorkBook.SharedResources;component/Resources/checkbox_checked_16.png";
            }
            else
            {
                headerCheckBox.Tag = "false";
                temp = @"WorkBook.SharedResources;component/Resources/checkbox_unchecked_16.png";
            }
            BitmapImage logo = new BitmapImage();
            var loGoUrl = System.Windows.Application.GetResourceStream(new Uri(temp, UriKind.RelativeOrAbsolute));
            var imageStream = loGoUrl.Stream;
            logo.SetSource(imageStream);
            headerCheckBox.Source = logo;
            foreach (var item in grdResourceList.ItemsSource as PagedCollectionView)
            {
                var row = item as CapProfileExceptionResourceList;
                if (check)
                {
                    row.IsAdded = true;
                }
                else
                {
                    row.IsAdded = false;
                }
            }
            // All row changes are sent in a single submit after the loop, not one per row.
            grdResourceList.CommitEdit();
            RIAHelper.SubmitChangesAndHandleErrors(domainContext);
        }
    }
}
