/*
 * Drives a settings page with two tabs: a list of standard capacity profiles and a list of company
 * capacity profiles, both fed from one RIA domain context. Each list row holds 35 text boxes,
 * seven days across five groups, and the page handles keyboard input, range limits and focus moves
 * across them. Committing a number recomputes related per-day values on the bound entity through
 * reflection and then submits pending changes. Time fields swap a text box for a time picker while
 * being edited. Buttons add profiles in bulk, create a company profile, or delete one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

using Infrastructure.View;
using Infrastructure.View.UriMapper;

using WorkBook.Client.Converter;
using WorkBook.Client.Helper;
using WorkBook.Client.Views;
using WorkBook.Client.Controls;
using WorkBook.Server.Services.Setup.CustomerSettings.Resource;
using System.ServiceModel.DomainServices.Client;

namespace WorkBook.Client.Views.Setup.EmployeeSettings
{
	[UriMapping("Setup/ResourceCapacityProfileSettings")]
	public partial class ResourceCapacityProfileSettings : BasePageView
	{
		/// <summary>
		/// The single context shared by loading, submitting and the invoke operations, so its
		/// IsLoading and IsSubmitting flags drive the page's busy state.
		/// </summary>
		private ResourceCapacityProfileDomainContext domainContext;

		/// <summary>
		/// Checked and cleared after a submit to decide whether both lists are reloaded.
		/// </summary>
		bool isReload = false;

		/// <summary>
		/// The time picker now shown in place of its text box, so it can be hidden again when focus
		/// moves to another field.
		/// </summary>
		TimePicker currentTimePicker = null;

		/// <summary>
		/// Names of the row text boxes in keyboard navigation order; moving past the last name
		/// continues in the next row, and moving before the first continues in the previous row.
		/// </summary>
		List<string> controlList = null;

		/// <summary>
		/// The list that row-to-row navigation works on; the tab selection keeps it in step.
		/// </summary>
		ListBox currentListBox = null;

		public ResourceCapacityProfileSettings()
		{
			InitializeComponent();

			this.domainContext = new ResourceCapacityProfileDomainContext();

			this.domainContext.PropertyChanged += OnDomainContextPropertyChanged;
			// The list boxes show the context's entity collections directly, so loads, clears and
			// removes change the UI without rebinding.
			this.CapProfileListBox.ItemsSource = this.domainContext.ResourceCapProfileStandardViews;
			this.CapProfileListBox.GotFocus += OnCapProfileListBoxGotFocus;

			this.CompCapProfileListBox.ItemsSource = this.domainContext.ResourceCapProfileStandardViewComps;
			this.CompCapProfileListBox.GotFocus += OnCapProfileListBoxGotFocus;

			// The order here is the Tab order: for example, SunIdealTextBox at index 6 is followed
			// by MonBasicTextBox at index 7.
			string[] controlArray = new string[] { "MonIdealTextBox", "TueIdealTextBox", "WedIdealTextBox", "ThuIdealTextBox", "FriIdealTextBox", "SatIdealTextBox", "SunIdealTextBox",
												   "MonBasicTextBox", "TueBasicTextBox", "WedBasicTextBox", "ThuBasicTextBox", "FriBasicTextBox", "SatBasicTextBox", "SunBasicTextBox",
												   "MonFlexTextBox", "TueFlexTextBox", "WedFlexTextBox", "ThuFlexTextBox", "FriFlexTextBox", "SatFlexTextBox", "SunFlexTextBox",
											       "MonTimeStartTextBox", "TueTimeStartTextBox", "WedTimeStartTextBox", "ThuTimeStartTextBox", "FriTimeStartTextBox", "SatTimeStartTextBox", "SunTimeStartTextBox",
												   "MonTimeEndTextBox", "TueTimeEndTextBox", "WedTimeEndTextBox", "ThuTimeEndTextBox", "FriTimeEndTextBox", "SatTimeEndTextBox", "SunTimeEndTextBox" };
			this.controlList = controlArray.ToList();

			// The standard tab is taken as selected until the tab control reports otherwise.
			this.currentListBox = this.CapProfileListBox;
		}

		protected override void OnLoadData(bool isReload)
		{
			// One-shot handlers that remove themselves after the first focus, so they are added
			// again on each load to put the caret into the first row's first field.
			this.CapProfileListBox.GotFocus += OnCapProfileListGotFocus;
			this.CompCapProfileListBox.GotFocus += OnCapProfileListGotFocus;

			LoadResCapProfile();
		}

		private void LoadResCapProfile()
		{
			LoadStandard();
            LoadStandardComp();
		}

        private void LoadStandard()
        {
            // The collection is cleared first so the list holds only what this query returns.
            this.domainContext.ResourceCapProfileStandardViews.Clear();
            this.domainContext.Load(this.domainContext.GetResourceCapProfileStandardViewssQuery()).Completed += OnResourceCapacityProfileSettingsLoadCompleted;
        }


        private void LoadStandardComp()
        {
            this.domainContext.ResourceCapProfileStandardViewComps.Clear();
            this.domainContext.Load(this.domainContext.GetResourceCapProfileStandardViewsCompsQuery()).Completed += OnResourceCapacityProfileCompSettingsLoadCompleted;
        }


        private void OnResourceCapacityProfileSettingsLoadCompleted(object sender, EventArgs e)
        {
            // On a failed load the list keeps no selection and focus is not moved.
            if (RIAHelper.CheckError(sender as System.ServiceModel.DomainServices.Client.OperationBase, false) == true)
            {
                return;
            }

            if (this.CapProfileListBox.Items.Count > 0)
            {
                // UpdateLayout makes the row containers exist before selection and focus, which
                // the one-shot focus handler needs to find the first row's text box.
                this.CapProfileListBox.UpdateLayout();
                this.CapProfileListBox.SelectedIndex = 0;
                // Focus is taken only when this list's tab is visible, so a load on the hidden tab
                // does not steal focus.
                if (this.tabControl.SelectedItem == this.tabItemStandard)
                {
                    this.CapProfileListBox.Focus();
                }
            }
        }

        private void OnResourceCapacityProfileCompSettingsLoadCompleted(object sender, EventArgs e)
        {
            if (RIAHelper.CheckError(sender as System.ServiceModel.DomainServices.Client.OperationBase, false) == true)
            {
                return;
            }

            if (this.CompCapProfileListBox.Items.Count > 0)
            {
                this.CompCapProfileListBox.UpdateLayout();
                this.CompCapProfileListBox.SelectedIndex = 0;
                if (this.tabControl.SelectedItem == this.tabItemComp)
                {
                    this.CompCapProfileListBox.Focus();
                }
            }
        }

		private void OnDomainContextPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			// IsBusy mirrors any load or submit in flight; the submit and the create and delete
			// buttons test it to avoid overlapping operations.
			this.IsBusy = this.domainContext.IsLoading || this.domainContext.IsSubmitting;
		}

		private void UpdateDomainService()
		{
			// Submits only when there are pending changes, nothing is in flight and no entity has
			// validation errors; otherwise the edits stay pending and go out with a later call.
			if (this.domainContext.HasChanges && !this.IsBusy && !RIAHelper.HasValidationError(this.domainContext))
			{
				this.domainContext.SubmitChanges().Completed += OnCapacityProfileSubmitChangesCompleted;
			}

		}

		private void OnCapacityProfileSubmitChangesCompleted(object sender, EventArgs e)
		{
			// The flag is reset before reloading so a later submit does not reload again.
			if (this.isReload == true)
			{
				this.isReload = false;
				LoadResCapProfile();
			}
		}


		private void btnAddCapProfileMulti_Click(object sender, RoutedEventArgs e)
		{
			// Disabled while the dialog is open so a second dialog cannot be opened; the Closed
			// handler enables it again whatever the result.
			btnAddCapProfileMulti.IsEnabled = false;
			var dlg = new CapacityProfileAddMultiDlg();
			dlg.Closed += (s3, e3) =>
			{
				btnAddCapProfileMulti.IsEnabled = true;
				if (dlg.DialogResult == true)
				{
					var msg = new WorkBookMessageInputBox("WorkBook", EnumMessageBasicSettingHelper.GetMessage(64641),
						WorkBook.Client.Controls.MessageBoxButtons.YesNo, WorkBook.Client.Controls.MessageBoxType.Warning);
					msg.Show();
					msg.Closed += (s2, e2) =>
					{
						if (msg.MessageBoxResult == MessageBoxResult.Yes)
						{
							// The dialog's reference type, id list and valid-from date go to the
							// server in one invoke, and the progress window tracks that operation.
							var invoke = this.domainContext.ResCapProfileMultiAdd(dlg.RefType, dlg.RefIdList, dlg.ValidFrom);
							var w = new OperationInProgressChildWindow(invoke, null, null);
							w.Show();
						}
					};
				}
			};
			dlg.Show();
		}

		private void CreateNewCompanyCapacityProfileButton_Click(object sender, RoutedEventArgs e)
		{
			if (this.IsBusy)
			{
				return;
			}

			// Enabled again when the company load completes, whether or not it failed.
			this.CreateNewCompanyCapacityProfileButton.IsEnabled = false;

            this.domainContext.Comps.Clear();
            this.domainContext.Load(this.domainContext.GetCompaniesForCapacityProfileQuery()).Completed += (s2, e2) =>
			{
				this.CreateNewCompanyCapacityProfileButton.IsEnabled = true;
                if (s2 is System.ServiceModel.DomainServices.Client.LoadOperation && !((System.ServiceModel.DomainServices.Client.LoadOperation)s2).HasError)
				{
					if (this.domainContext.Comps.Count > 0)
					{
						// CompID must be unique here, because ToDictionary throws on a duplicate
						// key; the dictionary feeds the combo box with ids as keys and names as
						// display text.
						Dictionary<int, string> dic = domainContext.Comps.ToDictionary(x => x.CompID, x => x.CompName);
                        var msg = new WorkBookMessageInputBox(WorkBook.SharedResources.Language.Strings.IDS_VIEWS_SELECTCOMPANYWINDOW_WBCHILDWINDOW_SELECTCOMPANY,
							dic, DisplayMode.ComboBox);
						msg.cboInput.Clearable = false;
						msg.Closed += (s3, e3 ) =>
						{
							if (msg.DialogResult == true)
							{
								// ResultKey is the CompID picked in the combo box; the company
								// list is reloaded only if the server call succeeds.
								var io = this.domainContext.ResCapProfileCompanyStandardAdd(msg.ResultKey);
								io.Completed += (s4, e4) =>
								{
									if (s4 is InvokeOperation && !((InvokeOperation)s4).HasError)
									{
                                        LoadStandardComp();
									}
								};
							}
						};
						msg.Show();
					}
					else
					{
						// Shown when the company query returns no rows, so nothing can be picked.
						var msg = new WorkBookMessageInputBox("WorkBook", EnumMessageBasicSettingHelper.GetMessage(64618),
							WorkBook.Client.Controls.MessageBoxButtons.OK, WorkBook.Client.Controls.MessageBoxType.Information);
						msg.Show();
					}
				}
			};
		}

		private void DeleteCompanyCapacityProfileButton_Click(object sender, RoutedEventArgs e)
		{
			if (this.IsBusy)
			{
				return;
			}
			// Does nothing when no company profile row is selected.
			var resultitem = this.CompCapProfileListBox.SelectedItem as ResourceCapProfileStandardViewComp;
			if (resultitem == null)
			{
				return;
			}
			DeleteCompanyCapacityProfileButton.IsEnabled = false;
			// The placeholder in the message text is replaced with the profile's resource type
			// name.
			var msg = new WorkBookMessageInputBox("WorkBook", EnumMessageBasicSettingHelper.GetMessage(61981).Replace("¤T1¤", resultitem.ResTypeName),
				WorkBook.Client.Controls.MessageBoxButtons.YesNo, WorkBook.Client.Controls.MessageBoxType.Warning);
			msg.Closed += (s2, e2) =>
			{
				this.DeleteCompanyCapacityProfileButton.IsEnabled = true;
				if (msg.MessageBoxResult == MessageBoxResult.Yes)
				{
					// The entity is removed locally first; the submit sends the delete, and on
					// failure RejectChanges undoes all pending changes in the context, which
					// brings the removed row back.
					domainContext.ResourceCapProfileStandardViewComps.Remove(resultitem);
					this.domainContext.SubmitChanges().Completed += (s3, e3) =>
					{
						var submitOperation = s3 as System.ServiceModel.DomainServices.Client.SubmitOperation;
						if (submitOperation == null || submitOperation.HasError)
						{
							this.domainContext.RejectChanges();
						}
					};
				}
			};
			msg.Show();
		}

		private void tabControl_SelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			// Guards against the field not yet being assigned when the event fires.
			if (this.tabControl != null)
			{
				if (this.tabControl.SelectedItem == this.tabItemStandard)
				{
					this.currentListBox = this.CapProfileListBox;
				}
				else if (this.tabControl.SelectedItem == this.tabItemComp)
				{
					this.currentListBox = this.CompCapProfileListBox;
				}
			}
		}

		private void OnCapProfileListBoxGotFocus(object sender, RoutedEventArgs e)
		{
			// Reads the element that actually holds focus rather than the list itself, so a click
			// into a text box inside a row selects that row's item in whichever list it belongs
			// to.
			var control = FocusManager.GetFocusedElement();
			if (control is Control)
			{
				var item = (control as Control).DataContext;
				if (item is ResourceCapProfileStandardView)
				{
					this.CapProfileListBox.SelectedItem = (ResourceCapProfileStandardView)item;
				}
				else if (item is ResourceCapProfileStandardViewComp)
				{
					this.CompCapProfileListBox.SelectedItem = (ResourceCapProfileStandardViewComp)item;
				}
			}
		}
	

		private void OnCapProfileListGotFocus(object sender, RoutedEventArgs e)
		{

			ListBox listBox = sender as ListBox;
			// Looks only at the first row's container, which is null if that row has not been
			// generated, in which case nothing is focused.
			var selectedItem = listBox.ItemContainerGenerator.ContainerFromIndex(0) as ListBoxItem;
			TextBox control = null;
			if (selectedItem != null)
			{
				this.GetChildrenOfTypeAndName(selectedItem, this.controlList.First(), ref control);
			}
			if (control != null)
			{
				selectedItem.UpdateLayout();
				control.Focus();
			}
			// Unsubscribing makes this a once-per-load action; later focus changes inside the list
			// are left alone.
			listBox.GotFocus -= OnCapProfileListGotFocus;
		}

		private void OnTextboxLostFocus(object sender, RoutedEventArgs e)
		{
			this.UpdateNumberValue(sender);
		}

		private void OnTextboxKeyDown(object sender, KeyEventArgs e)
		{
			// Digits, the listed separator key codes, Backspace and Enter pass through; every
			// other key, including the navigation keys below, is marked handled, and focus moves
			// for those keys are done in KeyHandleForFocusConttrol.
			if ((e.Key >= Key.D0 && e.Key <= Key.D9)
				|| (e.Key >= Key.NumPad0 && e.Key <= Key.NumPad9)
				|| e.Key == Key.Decimal || e.PlatformKeyCode == 188
				|| e.PlatformKeyCode == 190 || (Environment.OSVersion.Platform == PlatformID.MacOSX && (e.PlatformKeyCode == 47 || e.PlatformKeyCode == 43))
				|| e.Key == Key.Back || e.Key == Key.Enter)
			{
				e.Handled = false;
			}
			else
			{
				e.Handled = true;
			}

			// Enter commits the value right away, as leaving the box would.
			if (e.Key == Key.Enter)
			{
				UpdateNumberValue(sender);
			}

			if (e.Key == Key.Tab || e.Key == Key.Down || e.Key == Key.Right
				|| (e.Key == Key.Tab && Keyboard.Modifiers == ModifierKeys.Shift)
				|| e.Key == Key.Left || e.Key == Key.Up)
			{
				KeyHandleForFocusConttrol(sender, e);
			}
		}

		/// <summary>
		/// Walks up the visual tree until a ListBoxItem is found; returns null when a parent is
		/// missing or is not a FrameworkElement.
		/// </summary>
		private ListBoxItem GetParentOfType(UIElement element)
		{
			if (!(VisualTreeHelper.GetParent(element) is FrameworkElement))
			{
				return null;
			}
			FrameworkElement control = VisualTreeHelper.GetParent(element) as FrameworkElement;

			if (typeof(ListBoxItem).IsAssignableFrom(control.GetType()))
			{
				return control as ListBoxItem;
			}
			return GetParentOfType(control);
		}

		/// <summary>
		/// Depth-first search below the element for the first TextBox whose Name matches; the ref
		/// parameter carries the result, and once it is set no further subtrees are searched.
		/// </summary>
		private void GetChildrenOfTypeAndName(UIElement element, string childName, ref TextBox childControl)
		{
			int ChildrenCount = VisualTreeHelper.GetChildrenCount(element);
			if (ChildrenCount > 0)
			{
				for (int i = 0; i < ChildrenCount; i++)
				{
					var c = VisualTreeHelper.GetChild(element, i) as FrameworkElement;
					if (c != null && typeof(TextBox).IsAssignableFrom(c.GetType()) && c.Name.Equals(childName))
					{
						childControl = c as TextBox;
						break;
					}
					else
					{
						if (childControl == null)
						{
							this.GetChildrenOfTypeAndName(c, childName, ref childControl);
						}
					}
				}
			}
		}

		private void KeyHandleForFocusConttrol(object sender, KeyEventArgs e)
		{
			// Navigation works only for controls inside a list row; elsewhere the key does
			// nothing.
			var parentListBoxItem = this.GetParentOfType(sender as FrameworkElement);
			if (parentListBoxItem != null)
			{
                bool isMoveNext = false;
				TextBox childControl = null;
				var name = this.GetChildName(sender, e, out isMoveNext);
				// A non-null name means the target is in the same row; null means the end of
				// controlList was passed in the direction of travel.
				if (name != null)
				{
					this.GetChildrenOfTypeAndName(parentListBoxItem, name, ref childControl);
					if (childControl != null)
					{
						childControl.Focus();
					}
				}
				else
				{
					// Crosses into the adjacent row of the current list: forward lands on the
					// first field of the next row, backward on the last field of the previous row,
					// and nothing happens at the first or last row.
					int index = this.currentListBox.ItemContainerGenerator.IndexFromContainer(parentListBoxItem);
					parentListBoxItem = null;
					if (isMoveNext)
					{
						if (index < this.currentListBox.Items.Count - 1)
						{
							name = this.controlList.First();
							parentListBoxItem = this.currentListBox.ItemContainerGenerator.ContainerFromIndex(index + 1) as ListBoxItem;
						}
					}
					else
					{
						if (index > 0)
						{
							name = this.controlList.Last();
							parentListBoxItem = this.currentListBox.ItemContainerGenerator.ContainerFromIndex(index - 1) as ListBoxItem;
						}
					}

					if (parentListBoxItem != null)
					{
						this.GetChildrenOfTypeAndName(parentListBoxItem, name, ref childControl);
						if (childControl != null)
						{
							childControl.Focus();
						}
					}
				}


			}
		}

		private string GetChildName(object control, KeyEventArgs e, out bool isMoveNext)
		{
			string currentControlName = null;
			isMoveNext = false;

			// The Tag, when set, takes priority over Name, so a control can take its place in
			// controlList under another control's name.
			if((control as FrameworkElement).Tag != null)
			{
				currentControlName = (control as FrameworkElement).Tag.ToString();
			}
			else
			{
				currentControlName = (control as FrameworkElement).Name;
			}

			// Shift+Tab, Left and Up move backward; this check runs before the plain Tab check so
			// Shift+Tab is not taken as forward.
			if ((e.Key == Key.Tab && Keyboard.Modifiers == ModifierKeys.Shift) || e.Key == Key.Left || e.Key == Key.Up)
			{
				return this.GetControlName(currentControlName, false);
			}

			if (e.Key == Key.Tab || e.Key == Key.Down || e.Key == Key.Right)
			{
				isMoveNext = true;
				return this.GetControlName(currentControlName, true);
			}

			return null;
		}

		private string GetControlName(string currentControlName, bool isNextControl)
		{
			// Example: "MonBasicTextBox" is at index 7, so next gives index 8 "TueBasicTextBox"
			// and previous gives index 6 "SunIdealTextBox"; "SunTimeEndTextBox" at index 34 has no
			// next and gives null.
			int index = this.controlList.IndexOf(currentControlName);

			if (isNextControl)
			{
				if (index == this.controlList.Count - 1)
				{
					return null;
				}
				return this.controlList[index + 1];
			}
			else
			{
				if (index == 0)
				{
					return null;
				}
				return this.controlList[index - 1];
			}
		}

		private void OnTextboxTextChanged(object sender, TextChangedEventArgs e)
		{
			var tb = sender as TextBox;
			
			if (!string.IsNullOrEmpty(tb.Text))
			{
				var bindingExpression = tb.GetBindingExpression(TextBox.TextProperty);
				var textConverter = new DecimalFormatConverter();
				// The text is run through the same converter and parameter as the binding, so the
				// limit applies to the value as the binding would read it.
				var value = textConverter.Convert(tb.Text, typeof(string), bindingExpression.ParentBinding.ConverterParameter, null);

				if (value != null)
				{
					decimal numberValue;
					Decimal.TryParse(value.ToString(), out numberValue);

					// Any value of 100 or more is dropped as it is typed: typing "100" clears the
					// box.
					if (numberValue >= 100)
					{
						tb.Text = string.Empty;
					}
				}
			}
		}

		private void OnTimeTextBoxGotFocus(object sender, RoutedEventArgs e)
		{
			var tb = sender as TextBox;
			// The text box and its time picker share one Grid and name each other through their
			// Tags; the text box hides while the picker is edited.
			tb.Visibility = Visibility.Collapsed;

			var parentGrid = tb.Parent as Grid;
			var timePicker = parentGrid.FindVisualChildByName(tb.Tag.ToString()) as TimePicker;
			if (timePicker != null)
			{
				// Hides the previously open picker, passing this text box so that it is not shown
				// again if it belongs to that picker.
				this.HideCurrentTimePicker(tb);
				this.currentTimePicker = timePicker;
				timePicker.Visibility = Visibility.Visible;
				timePicker.UpdateLayout();
				timePicker.Focus();
				// Selects the picker's inner text so typing replaces the time.
				timePicker.FindVisualChildrenByType<TextBox>().SelectAll();
			}
		}

		private void OnTextBoxGotFocus(object sender, RoutedEventArgs e)
		{
			// Any ordinary field taking focus closes an open time picker and shows its text box
			// again.
			this.HideCurrentTimePicker(null);
			(sender as TextBox).SelectAll();
		}

		private void OnTimePickerLostFocus(object sender, RoutedEventArgs e)
		{
			var timePicker = sender as TimePicker;
			var control = FocusManager.GetFocusedElement();
			// When focus lands on the row item itself, the picker keeps focus so a click inside
			// the row does not end the edit.
			if (control is ListBoxItem)
			{
				timePicker.Focus();
				return;
			}
			var bindingExpression = timePicker.GetBindingExpression(TimePicker.ValueProperty);
			if (bindingExpression != null)
			{
				// Pushes the picked time into the entity before the submit, so the change is
				// included.
				bindingExpression.UpdateSource();
				this.UpdateDomainService();
			}

			timePicker.Visibility = Visibility.Collapsed;
			var parentGrid = timePicker.Parent as Grid;
			var tb = parentGrid.FindVisualChildByName(timePicker.Tag.ToString()) as TextBox;
			if (tb != null)
			{
				tb.Visibility = Visibility.Visible;
			}
		}

		private void HideCurrentTimePicker(TextBox currentTextbox)
		{
			if (this.currentTimePicker != null)
			{
				this.currentTimePicker.Visibility = Visibility.Collapsed;

				var currentParentGrid = this.currentTimePicker.Parent as Grid;
				var currentTextBox = currentParentGrid.FindVisualChildByName(this.currentTimePicker.Tag.ToString()) as TextBox;
				if (currentTextBox != null)
				{
					// The old text box is shown again unless it is the one now being replaced by
					// this picker.
					if (currentTextbox == null || currentTextbox != currentTextBox)
					{
						currentTextBox.Visibility = Visibility.Visible;
					}
				}
			}
		}

		private void UpdateNumberValue(object sender)
		{
			var currentTextBox = sender as TextBox;
			var bindingExpression = currentTextBox.GetBindingExpression(TextBox.TextProperty);
			DecimalFormatConverter converter = null;
			if (bindingExpression != null)
			{
				var propertyName = bindingExpression.ParentBinding.Path.Path;
				// The old value is read from the bound entity through the binding path by
				// reflection, so the same code works for every day and group property.
				var oldValue = ReflectionHelper.GetPropertyValue(bindingExpression.DataItem, propertyName);
				decimal? oldNumberValue = null;
				if (oldValue != null)
				{
					decimal temp;
					Decimal.TryParse(oldValue.ToString(), out temp);
					oldNumberValue = temp;
				}
				
				decimal newNumberValue;
				Decimal.TryParse(currentTextBox.Text, out newNumberValue);

				converter = new DecimalFormatConverter();

				// An unchanged value is only reformatted: for example, old 7.5 and text "7.5"
				// becomes the converter's two-decimal text.
				if (oldNumberValue == newNumberValue)
				{
					var strValue = converter.Convert(oldNumberValue, typeof(string), "TwoDecimals", null);
					currentTextBox.Text = strValue != null ? strValue.ToString() : string.Empty;
				}
				else if (oldNumberValue != newNumberValue)
				{
					// Skips the case of an old value of 0 with an empty box; a null old value
					// differs from 0 here, so an empty box over a null value still continues.
					if (oldNumberValue != 0
						|| !string.IsNullOrEmpty(currentTextBox.Text))
					{
						// Properties prefixed Ideal, Norm or Add take part in the per-day total;
						// the day is taken from the last three characters of the property name,
						// and other properties are only saved.
						if (propertyName.StartsWith("Ideal") || propertyName.StartsWith("Norm") || propertyName.StartsWith("Add"))
						{
							bool isChangeOpossite = false;
							decimal oppsiteValue = 0;

							string oppositeName = null;
							if (!propertyName.StartsWith("Add"))
							{
								// Ideal and Norm are paired per day: Ideal must not exceed Norm,
								// so a new Norm below Ideal pulls Ideal down, and a new Ideal
								// above Norm pushes Norm up.
								oppositeName = propertyName.StartsWith("Ideal") ? "Norm" : "Ideal";
								oppositeName += propertyName.Substring(propertyName.Length - 3);

								if (ReflectionHelper.GetPropertyValue(bindingExpression.DataItem, oppositeName) != null)
								{
									Decimal.TryParse(ReflectionHelper.GetPropertyValue(bindingExpression.DataItem, oppositeName).ToString(), out oppsiteValue);

									if ((propertyName.StartsWith("Norm") && newNumberValue < oppsiteValue)
										|| (propertyName.StartsWith("Ideal") && newNumberValue > oppsiteValue))
									{
										isChangeOpossite = true;
										oppsiteValue = newNumberValue;
									}
								}
							}

							string totalName = "Total" + propertyName.Substring(propertyName.Length - 3);

							decimal nonAddValue;
							string nonAddName = null;

							
							// Total is Norm plus Add: for Norm or Add the new value is paired with
							// the other stored property, and for Ideal the possibly adjusted Norm
							// value is used, which stays 0 if Norm is null.
							if (!propertyName.StartsWith("Ideal"))
							{
								nonAddValue = newNumberValue;
								nonAddName = propertyName.StartsWith("Add") ? "Norm" : "Add";
								nonAddName += propertyName.Substring(propertyName.Length - 3);
							}
							else
							{
								nonAddValue = oppsiteValue;
								nonAddName = "Add" + propertyName.Substring(propertyName.Length - 3);
							}

							// Example: NormXxx set to 8 while IdealXxx is 9 and AddXxx is 2 gives
							// a total of 10, so TotalXxx becomes 10 and IdealXxx becomes 8.
							if (ReflectionHelper.GetPropertyValue(bindingExpression.DataItem, nonAddName) != null)
							{
								decimal nonAddNumberValue;
								Decimal.TryParse(ReflectionHelper.GetPropertyValue(bindingExpression.DataItem, nonAddName).ToString(), out nonAddNumberValue);

								var totalValue = nonAddValue + nonAddNumberValue;

								// A total above 24 is refused with a message, the box gets back
								// its old text, or empty text when there was none, and nothing is
								// saved.
								if (totalValue > 24)
								{
									var msgStr = EnumMessageBasicSettingHelper.GetMessage(63324, new string[]{ "24" });
									var msg = new WorkBookMessageInputBox("WorkBook", msgStr, WorkBook.Client.Controls.MessageBoxButtons.OK, WorkBook.Client.Controls.MessageBoxType.Information);
									msg.Show();
									if (oldNumberValue != null)
									{
										currentTextBox.Text = converter.Convert(oldNumberValue, typeof(string), "TwoDecimals", null).ToString();
									}
									else
									{
										currentTextBox.Text = string.Empty;
									}

									return;
								}
								// Total and the paired property are written straight to the entity
								// before the edited property itself is pushed through the binding.
								ReflectionHelper.SetPropertyValue(bindingExpression.DataItem, totalName, totalValue);

								if (isChangeOpossite)
								{
									ReflectionHelper.SetPropertyValue(bindingExpression.DataItem, oppositeName, oppsiteValue);
								}
							}
						}

						// The edited value reaches the entity only here, followed by a submit
						// attempt, which is skipped while busy or on validation errors.
						bindingExpression.UpdateSource();
						this.UpdateDomainService();
					}
				}
			}

		}

	}
}
