/*
 * Keeps one PipelineFilterChangedEventArgs as the live filter for the activity follow-up list. It
 * starts with ActivityStatus false and the responsible set to the current account's user.
 * ReLoadData clears and batch-loads the lookup collections of a filter domain context. When the
 * load completes, each list gets a -1 sentinel entry at the top, becomes a combo box source, and
 * the boxes and pickers are set from the current filter. Dropdown closes, Enter keys, date changes
 * and clear buttons each update one filter field and go through OnFilterChanged, which raises
 * FilterChanged with that same filter object while the sidebar is active.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.ComponentModel.DataAnnotations;
using WorkBook.Client.Controls;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.PipelineManagement;
using WorkBook.UI.Controls.CustomControls;
using System.Collections;
using System.Windows.Controls.Primitives;
namespace WorkBook.Client.Views.PipelineManagement.ActivityFollowUp
{
	public partial class ActitvityFollowUpListFilterSidebar : WorkBook.UI.Controls.Sidebars.BaseSidebar
	{
		/// <summary>
		/// Reused across reloads, which is why ReLoadData clears its collections before querying
		/// again.
		/// </summary>
		private WorkBook.Server.Services.PipelineManagement.PipelineManagementFilterDomainContext filterDomainContext;
		/// <summary>
		/// Shared by all six combo boxes: the item most recently handled by
		/// ApplySelectedValueChange, used to skip re-applying an unchanged selection.
		/// </summary>
		private object lastSelectedItem;
		/// <summary>
		/// Mutated in place by every handler and passed as the event argument each time
		/// FilterChanged is raised, so listeners receive the same instance every time.
		/// </summary>
		public PipelineFilterChangedEventArgs CurrentFilter
		{
			get;
			set;
		}
		public event ActitvityFollowUpListFilterSidebar.FilterChangedEventHandler FilterChanged;
		/// <summary>
		/// Sets the default filter before any lookup data exists, so that ReLoadData can later
		/// select matching entries. MainPage.Instance.CurrentAccount must already be set when the
		/// sidebar is constructed.
		/// </summary>
		public ActitvityFollowUpListFilterSidebar()
		{
			this.InitializeComponent();
			base.HasCloseButton = false;
			base.Header = this.sidebarHeader;
			this.filterDomainContext = new WorkBook.Server.Services.PipelineManagement.PipelineManagementFilterDomainContext();
			this.CurrentFilter = new PipelineFilterChangedEventArgs();
			this.CurrentFilter.ActivityStatus = new bool?(false);
			// Both date pickers share one key handler, which dispatches by control name.
			this.FromCustomDatePicker.KeyUp += new System.Windows.Input.KeyEventHandler(this.OnCustomDatePickerKeyUp);
			this.ToCustomDatePicker.KeyUp += new System.Windows.Input.KeyEventHandler(this.OnCustomDatePickerKeyUp);
			this.CurrentFilter.ActivityResponsible = new int?(MainPage.Instance.CurrentAccount.UserID);
		}
		private void OnCustomDatePickerKeyUp(object sender, System.Windows.Input.KeyEventArgs e)
		{
			if (e.Key == Key.Enter)
			{
				WBDatePicker datePicker = sender as WBDatePicker;
				// Enter on an emptied picker clears its date and routes through the name-based
				// handler, so FromDate or ToDate becomes null and the event is raised.
				if (string.IsNullOrEmpty(datePicker.Text))
				{
					datePicker.SelectedDate = null;
					this.HandleOnSelectionDateChange(datePicker.Name);
				}
			}
		}
		/// <summary>
		/// Clearing first keeps entities from an earlier load from staying in the context. The five
		/// queries run as one batch, and the completion handler fills the controls only after all
		/// of them finish.
		/// </summary>
		public override void ReLoadData()
		{
			this.filterDomainContext.ActivityResponsibles.Clear();
			this.filterDomainContext.ActivityAttributes.Clear();
			this.filterDomainContext.ResourceActivityCategories.Clear();
			this.filterDomainContext.ResourceActivityTypes.Clear();
			this.filterDomainContext.ResourceSearches.Clear();
			WorkBook.Client.Helper.BatchLoader batchLoader = new WorkBook.Client.Helper.BatchLoader(this.filterDomainContext);
			batchLoader.Add<WorkBook.Server.Services.PipelineManagement.ActivityResponsible>(this.filterDomainContext.GetActivityResponsibleQuery());
			batchLoader.Add<WorkBook.Server.Services.PipelineManagement.ActivityAttribute>(this.filterDomainContext.GetAttributeQuery());
			batchLoader.Add<WorkBook.Server.Services.PipelineManagement.ResourceActivityCategory>(this.filterDomainContext.GetActivityResourceActivityCatagoryQuery());
			batchLoader.Add<WorkBook.Server.Services.PipelineManagement.ResourceActivityType>(this.filterDomainContext.GetResouceActivityTypeQuery());
			batchLoader.Add<WorkBook.Server.Services.PipelineManagement.ResourceSearch>(this.filterDomainContext.GetActivityResourceSearchQuery());
			batchLoader.Execute(null).Completed += new WorkBook.Client.Helper.BatchLoader.BatchLoaderEventHandler(this.OnActitvityFollowUpListFilterSidebarFilterLoadCompleted);
		}
		private void OnActitvityFollowUpListFilterSidebarFilterLoadCompleted(object sender, WorkBook.Client.Helper.BatchLoaderCompletedEventArgs e)
		{
			// Each collection is copied with ToList so the sentinel can be inserted at index 0
			// without adding it to the context. The -1 id matches the rule in
			// ApplySelectedValueChange that any id below 0 means no restriction.
			System.Collections.Generic.IList<WorkBook.Server.Services.PipelineManagement.ActivityResponsible> responsibles = this.filterDomainContext.ActivityResponsibles.ToList<WorkBook.Server.Services.PipelineManagement.ActivityResponsible>();
			responsibles.Insert(0, new WorkBook.Server.Services.PipelineManagement.ActivityResponsible
			{
				ResponsibleResourceId = -1,
				ResponsibleName = "<All>"
			});
			this.ResponsibleCustomAutoCompleteBox.ItemsSource = responsibles;
			System.Collections.Generic.IList<WorkBook.Server.Services.PipelineManagement.ActivityAttribute> attributes = this.filterDomainContext.ActivityAttributes.ToList<WorkBook.Server.Services.PipelineManagement.ActivityAttribute>();
			attributes.Insert(0, new WorkBook.Server.Services.PipelineManagement.ActivityAttribute
			{
				AttributeId = -1,
				AttributeName = "<All>"
			});
			this.AttributeCustomAutoCompleteBox.ItemsSource = attributes;
			System.Collections.Generic.IList<WorkBook.Server.Services.PipelineManagement.ResourceActivityCategory> categories = this.filterDomainContext.ResourceActivityCategories.ToList<WorkBook.Server.Services.PipelineManagement.ResourceActivityCategory>();
			categories.Insert(0, new WorkBook.Server.Services.PipelineManagement.ResourceActivityCategory
			{
				CategoryId = -1,
				CategoryName = "<All>"
			});
			this.CategoryCustomAutoCompleteBox.ItemsSource = categories;
			System.Collections.Generic.IList<WorkBook.Server.Services.PipelineManagement.ResourceActivityType> activityTypes = this.filterDomainContext.ResourceActivityTypes.ToList<WorkBook.Server.Services.PipelineManagement.ResourceActivityType>();
			activityTypes.Insert(0, new WorkBook.Server.Services.PipelineManagement.ResourceActivityType
			{
				ResourceActivityTypeId = -1,
				ActivityName = "<All>"
			});
			this.ActivityTypeCustomAutoCompleteBox.ItemsSource = activityTypes;
			System.Collections.Generic.IList<WorkBook.Server.Services.PipelineManagement.ResourceSearch> resourceSearches = this.filterDomainContext.ResourceSearches.ToList<WorkBook.Server.Services.PipelineManagement.ResourceSearch>();
			// The resource search sentinel shows a blank title instead of "<All>" but still uses
			// id -1.
			resourceSearches.Insert(0, new WorkBook.Server.Services.PipelineManagement.ResourceSearch
			{
				ResourceSearchId = -1,
				Title = " "
			});
			this.ResourceSearchCustomAutoCompleteBox.ItemsSource = resourceSearches;
			System.Collections.Generic.List<WorkBook.Server.Services.Authentication.EnumDescr> statuses = new System.Collections.Generic.List<WorkBook.Server.Services.Authentication.EnumDescr>();
			// The status options come from the enum helper and get the same -1 "<All>" entry as
			// the other lists.
			statuses = WorkBook.Client.Helper.EnumMessageBasicSettingHelper.GetEnumDescr(638);
			statuses.Insert(0, new WorkBook.Server.Services.Authentication.EnumDescr
			{
				EnumVal = -1,
				EnumDescr1 = "<All>"
			});
			this.ResourceCustomAutoCompleteBox.ItemsSource = statuses;
			// A null filter field maps to -1, which selects the sentinel. For example, on a fresh
			// sidebar, Responsible selects the current user's id while Attribute is null and shows
			// "<All>".
			this.ResponsibleCustomAutoCompleteBox.SelectedValue = (this.CurrentFilter.ActivityResponsible.HasValue ? this.CurrentFilter.ActivityResponsible.Value : -1);
			this.AttributeCustomAutoCompleteBox.SelectedValue = (this.CurrentFilter.Attribute.HasValue ? this.CurrentFilter.Attribute.Value : -1);
			this.CategoryCustomAutoCompleteBox.SelectedValue = (this.CurrentFilter.ActivityCatagory.HasValue ? this.CurrentFilter.ActivityCatagory.Value : -1);
			this.ActivityTypeCustomAutoCompleteBox.SelectedValue = (this.CurrentFilter.ActivityType.HasValue ? this.CurrentFilter.ActivityType.Value : -1);
			this.ResourceSearchCustomAutoCompleteBox.SelectedValue = (this.CurrentFilter.ResouceSearch.HasValue ? this.CurrentFilter.ResouceSearch.Value : -1);
			// Converts the bool status to the enum values used in the list: true to 1, false to 0,
			// and null to -1. This is the inverse of the mapping in ApplySelectedValueChange.
			if (this.CurrentFilter.ActivityStatus.HasValue)
			{
				this.ResourceCustomAutoCompleteBox.SelectedValue = (this.CurrentFilter.ActivityStatus.Value ? 1 : 0);
			}
			else
			{
				this.ResourceCustomAutoCompleteBox.SelectedValue = -1;
			}
			this.ActivityTextBox.Text = ((this.CurrentFilter.ActivityText != null) ? this.CurrentFilter.ActivityText : string.Empty);
			// The pickers are set only when the filter holds a date, so a null date leaves
			// whatever the picker already shows.
			if (this.CurrentFilter.FromDate.HasValue)
			{
				this.FromCustomDatePicker.SelectedDate = new System.DateTime?(this.CurrentFilter.FromDate.Value);
			}
			if (this.CurrentFilter.ToDate.HasValue)
			{
				this.ToCustomDatePicker.SelectedDate = new System.DateTime?(this.CurrentFilter.ToDate.Value);
			}
		}
		/// <summary>
		/// Each clear button resets its combo box to the sentinel and then runs the same apply path
		/// as a user selection. The filter field therefore becomes null, and the event fires only
		/// if the value actually changed. The text clear sets ActivityText directly, and an
		/// unmatched button name falls through to raising the event anyway.
		/// </summary>
		private void OnClearFilterClick(object sender, System.Windows.RoutedEventArgs e)
		{
			Button button = sender as Button;
			switch (button.Name)
			{
			case "ClearActivityTypeButton":
				this.ActivityTypeCustomAutoCompleteBox.SelectedValue = -1;
				this.ApplySelectedValueChange(this.ActivityTypeCustomAutoCompleteBox);
				return;
			case "ClearAttributeButton":
				this.AttributeCustomAutoCompleteBox.SelectedValue = -1;
				this.ApplySelectedValueChange(this.AttributeCustomAutoCompleteBox);
				return;
			case "ClearCategoryButton":
				this.CategoryCustomAutoCompleteBox.SelectedValue = -1;
				this.ApplySelectedValueChange(this.CategoryCustomAutoCompleteBox);
				return;
			case "ClearResponsibleButton":
				this.ResponsibleCustomAutoCompleteBox.SelectedValue = -1;
				this.ApplySelectedValueChange(this.ResponsibleCustomAutoCompleteBox);
				return;
			case "ClearResourceSearchButton":
				this.ResourceSearchCustomAutoCompleteBox.SelectedValue = -1;
				this.ApplySelectedValueChange(this.ResourceSearchCustomAutoCompleteBox);
				return;
			case "ClearResourceButton":
				this.ResourceCustomAutoCompleteBox.SelectedValue = -1;
				this.ApplySelectedValueChange(this.ResourceCustomAutoCompleteBox);
				return;
			case "ClearActivityTextButton":
				this.ActivityTextBox.Text = string.Empty;
				this.CurrentFilter.ActivityText = null;
				this.OnFilterChanged();
				return;
			}
			this.OnFilterChanged();
		}
		private void OnSelectionDateChange(object sender, System.EventArgs e)
		{
			WBDatePicker datePicker = sender as WBDatePicker;
			this.HandleOnSelectionDateChange(datePicker.Name);
		}
		/// <summary>
		/// Copies the named picker's date into the matching filter field and raises the event. A
		/// name not listed here is ignored and no event is raised.
		/// </summary>
		private void HandleOnSelectionDateChange(string name)
		{
			switch (name)
			{
			case "FromCustomDatePicker":
				this.CurrentFilter.FromDate = ((this.FromCustomDatePicker.SelectedDate == null) ? null : this.FromCustomDatePicker.SelectedDate);
				this.OnFilterChanged();
				return;
			case "ToCustomDatePicker":
				this.CurrentFilter.ToDate = ((this.ToCustomDatePicker.SelectedDate == null) ? null : this.ToCustomDatePicker.SelectedDate);
				this.OnFilterChanged();
				return;
			case "FromUpdatedWbDatePicker":
				this.CurrentFilter.FromUpdatedDate = ((this.FromUpdatedWbDatePicker.SelectedDate == null) ? null : this.FromUpdatedWbDatePicker.SelectedDate);
				this.OnFilterChanged();
				return;
			case "ToUpdatedWbDatePicker":
				this.CurrentFilter.ToUpdatedDate = ((this.ToUpdatedWbDatePicker.SelectedDate == null) ? null : this.ToUpdatedWbDatePicker.SelectedDate);
				this.OnFilterChanged();
				return;
			}
		}
		/// <summary>
		/// Nothing is raised while the sidebar is inactive or has no subscribers, but the changed
		/// CurrentFilter fields are kept, so the next ReLoadData still shows them.
		/// </summary>
		private void OnFilterChanged()
		{
			if (base.IsActive && this.FilterChanged != null)
			{
				// IsValidInputs is false when any of the six combo boxes has no selected item. The
				// event is raised either way, leaving the decision to the listeners.
				if (this.ActivityTypeCustomAutoCompleteBox.SelectedItem != null && this.AttributeCustomAutoCompleteBox.SelectedItem != null && this.CategoryCustomAutoCompleteBox.SelectedItem != null && this.ResourceCustomAutoCompleteBox.SelectedItem != null && this.ResponsibleCustomAutoCompleteBox.SelectedItem != null && this.ResourceSearchCustomAutoCompleteBox.SelectedItem != null)
				{
					this.CurrentFilter.IsValidInputs = true;
				}
				else
				{
					this.CurrentFilter.IsValidInputs = false;
				}
				this.FilterChanged(this, this.CurrentFilter);
			}
		}
		private void OnDropDownClosed(object sender, System.Windows.RoutedPropertyChangedEventArgs<bool> e)
		{
			// Closing a dropdown with nothing selected applies nothing. The filter keeps its
			// previous value for that box.
			if ((sender as WBAutoCompleteComboBox).SelectedItem != null)
			{
				this.ApplySelectedValueChange(sender);
			}
		}
		private void ApplySelectedValueChange(object sender)
		{
			WBAutoCompleteComboBox comboBox = sender as WBAutoCompleteComboBox;
			// Skips the work when the same item was applied last time. The exception is when the
			// previous raise was marked invalid; then the change is re-applied so a corrected
			// state can be emitted.
			if (comboBox.SelectedItem != this.lastSelectedItem || !this.CurrentFilter.IsValidInputs)
			{
				int? selectedId = null;
				switch (comboBox.Name)
				{
				case "ActivityTypeCustomAutoCompleteBox":
					// Both no selection and the -1 sentinel leave selectedId null, meaning no
					// restriction. For example, picking type id 7 sets ActivityType to 7, and
					// picking "<All>" sets it to null. The event is raised only when the stored
					// value differs.
					if (this.ActivityTypeCustomAutoCompleteBox.SelectedItem != null && (this.ActivityTypeCustomAutoCompleteBox.SelectedItem as WorkBook.Server.Services.PipelineManagement.ResourceActivityType).ResourceActivityTypeId >= 0)
					{
						selectedId = (this.ActivityTypeCustomAutoCompleteBox.SelectedItem as WorkBook.Server.Services.PipelineManagement.ResourceActivityType).ResourceActivityTypeId;
					}
					if (this.CurrentFilter.ActivityType != selectedId)
					{
						this.CurrentFilter.ActivityType = selectedId;
						this.OnFilterChanged();
					}
					break;
				case "AttributeCustomAutoCompleteBox":
					if (this.AttributeCustomAutoCompleteBox.SelectedItem != null && (this.AttributeCustomAutoCompleteBox.SelectedItem as WorkBook.Server.Services.PipelineManagement.ActivityAttribute).AttributeId >= 0)
					{
						selectedId = (this.AttributeCustomAutoCompleteBox.SelectedItem as WorkBook.Server.Services.PipelineManagement.ActivityAttribute).AttributeId;
					}
					if (this.CurrentFilter.Attribute != selectedId)
					{
						this.CurrentFilter.Attribute = selectedId;
						this.OnFilterChanged();
					}
					break;
				case "CategoryCustomAutoCompleteBox":
					if (this.CategoryCustomAutoCompleteBox.SelectedItem != null && (this.CategoryCustomAutoCompleteBox.SelectedItem as WorkBook.Server.Services.PipelineManagement.ResourceActivityCategory).CategoryId >= 0)
					{
						selectedId = (this.CategoryCustomAutoCompleteBox.SelectedItem as WorkBook.Server.Services.PipelineManagement.ResourceActivityCategory).CategoryId;
					}
					if (this.CurrentFilter.ActivityCatagory != selectedId)
					{
						this.CurrentFilter.ActivityCatagory = selectedId;
						this.OnFilterChanged();
					}
					break;
				case "ResourceCustomAutoCompleteBox":
					{
						// Maps the chosen enum value to the tri-state status: 0 becomes false, 1
						// becomes true, and anything else becomes null, including the -1 sentinel,
						// no selection, or another value. For example, "<All>" gives -1 and then a
						// null ActivityStatus.
						int statusValue = (this.ResourceCustomAutoCompleteBox.SelectedItem != null && (this.ResourceCustomAutoCompleteBox.SelectedItem as WorkBook.Server.Services.Authentication.EnumDescr).EnumVal >= 0) ? (this.ResourceCustomAutoCompleteBox.SelectedItem as WorkBook.Server.Services.Authentication.EnumDescr).EnumVal : -1;
						selectedId = new int?(statusValue);
						bool? activityStatus = null;
						if (selectedId == 0)
						{
							activityStatus = new bool?(false);
						}
						if (selectedId == 1)
						{
							activityStatus = new bool?(true);
						}
						if (this.CurrentFilter.ActivityStatus != activityStatus)
						{
							this.CurrentFilter.ActivityStatus = activityStatus;
							this.OnFilterChanged();
						}
					}
					break;
				case "ResponsibleCustomAutoCompleteBox":
					if (this.ResponsibleCustomAutoCompleteBox.SelectedItem != null && (this.ResponsibleCustomAutoCompleteBox.SelectedItem as WorkBook.Server.Services.PipelineManagement.ActivityResponsible).ResponsibleResourceId >= 0)
					{
						selectedId = (this.ResponsibleCustomAutoCompleteBox.SelectedItem as WorkBook.Server.Services.PipelineManagement.ActivityResponsible).ResponsibleResourceId;
					}
					if (this.CurrentFilter.ActivityResponsible != selectedId)
					{
						this.CurrentFilter.ActivityResponsible = selectedId;
						this.OnFilterChanged();
					}
					break;
				case "ResourceSearchCustomAutoCompleteBox":
					if (this.ResourceSearchCustomAutoCompleteBox.SelectedItem != null && (this.ResourceSearchCustomAutoCompleteBox.SelectedItem as WorkBook.Server.Services.PipelineManagement.ResourceSearch).ResourceSearchId >= 0)
					{
						selectedId = (this.ResourceSearchCustomAutoCompleteBox.SelectedItem as WorkBook.Server.Services.PipelineManagement.ResourceSearch).ResourceSearchId;
					}
					if (this.CurrentFilter.ResouceSearch != selectedId)
					{
						this.CurrentFilter.ResouceSearch = selectedId;
						this.OnFilterChanged();
					}
					break;
				// An unrecognised box name raises the event without changing any filter field.
				default:
					this.OnFilterChanged();
					break;
				}
				// Recorded even when no filter field changed, so repeating the same choice is
				// skipped next time.
				this.lastSelectedItem = comboBox.SelectedItem;
			}
		}
		private void OnFilterTextKeyDown(object sender, System.Windows.Input.KeyEventArgs e)
		{
			if (e.Key == Key.Enter)
			{
				// Typing alone does not update the filter; only Enter applies the text. Empty text
				// is stored as null so the filter carries no text condition.
				this.CurrentFilter.ActivityText = ((this.ActivityTextBox.Text != string.Empty) ? this.ActivityTextBox.Text : null);
				this.OnFilterChanged();
			}
		}
		/// <summary>
		/// Enter in a combo box applies the typed or highlighted item at once, without waiting for
		/// the dropdown to close.
		/// </summary>
		private void OnComboBoxKeyUp(object sender, System.Windows.Input.KeyEventArgs e)
		{
			if (e.Key == Key.Enter)
			{
				this.ApplySelectedValueChange(sender);
			}
		}
		/// <summary>
		/// Listeners receive the shared CurrentFilter instance, not a copy.
		/// </summary>
		public delegate void FilterChangedEventHandler(object sender, PipelineFilterChangedEventArgs e);
	}
}
