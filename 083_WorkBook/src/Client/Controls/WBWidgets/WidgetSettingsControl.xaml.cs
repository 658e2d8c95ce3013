/*
 * Builds a settings form from a dictionary of widget settings and writes edits back into those
 * same setting objects. GenerateSettings walks the entries flagged AutomaticSetting and adds to
 * SettingStackPanel a caption plus one editor per entry. Each editor comes from CreateSetting,
 * which binds most editors two-way to the setting's Value. Lists and trees are filled
 * asynchronously from the control's own DashboardDomainContext, so they stay empty until their
 * query completes. Tree editors are not bound, so ApplyButton_Click copies their selection into
 * Value before raising ApplyButtonClicked for the owner.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.Widget;
using WorkBook.UI.Controls;
using WorkBook.UI.Controls.CustomControls;
using WorkBook.UI.Controls.Widget;
using WidgetSetting = WorkBook.UI.Controls.Widget.WidgetSetting; // the widgets' setting attribute, not the server's entity of that name
using WorkBook.Server;
using WorkBook.Client.Common;

namespace WorkBook.Client.Controls.WBWidgets
{
	public partial class WidgetSettingsControl : UserControl
	{

		#region Variables
		/// <summary>
		/// One context serves every load started by CreateSetting for this control.
		/// </summary>
		private DashboardDomainContext domainContext = new DashboardDomainContext();

		/// <summary>
		/// Refers to the caller's dictionary, not a copy, so editors writing into its WidgetSetting
		/// objects change what the caller holds.
		/// </summary>
		public Dictionary<string, WidgetSetting> WidgetSettingList;

		#endregion

		#region Events

		public event EventHandler ApplyButtonClicked;

		#endregion

		#region Constructor

		public WidgetSettingsControl(Dictionary<string, WidgetSetting> settings)
		{
			WidgetSettingList = settings;
			// GenerateSettings must follow InitializeComponent, since SettingStackPanel comes from
			// the XAML set up there.
			InitializeComponent();
			GenerateSettings();
		}

		#endregion

		#region Method

		private void GenerateSettings()
		{
			foreach (var setting in WidgetSettingList.Where(x => x.Value.AutomaticSetting == true))
			{
				// Toggle and Button show Label as their own content, so they get no separate
				// caption.
				if (setting.Value.SettingType != WidgetSettingType.Toggle && setting.Value.SettingType != WidgetSettingType.Button)
				{
					SettingStackPanel.Children.Add(new TextBlock()
					{
						Text = setting.Value.Label,
						TextWrapping = TextWrapping.Wrap,
					});
				}

				SettingStackPanel.Children.Add(CreateSetting(setting.Value));

			}

		}

		private UIElement CreateSetting(WidgetSetting setting)
		{
			// An unmatched SettingType reaches default and keeps this empty TextBlock, so every
			// setting still adds one element.
			UIElement element = new TextBlock();

			// One binding per setting to its Value, shared by every case that binds; Number and
			// Percentage add a StringFormat first.
			Binding binding = new Binding();
			binding.Mode = BindingMode.TwoWay;
			binding.Source = setting;
			binding.Path = new PropertyPath("Value", new object[0]);

			switch (setting.SettingType)
			{
				case WidgetSettingType.EnumCombobox:
					{
						element = new WBAutoCompleteComboBox();
						((WBAutoCompleteComboBox)element).ItemsSource = EnumMessageBasicSettingHelper.GetEnumDescr(setting.RecordRefId);
						((WBAutoCompleteComboBox)element).SelectedValuePath = "EnumVal";
						((WBAutoCompleteComboBox)element).SetBinding(WBAutoCompleteComboBox.SelectedValueProperty, binding);
						((WBAutoCompleteComboBox)element).Margin = new Thickness(0, 0, 0, 2);
						break;
					}
				case WidgetSettingType.ListCombobox:
					{
						element = new WBAutoCompleteComboBox();
						((WBAutoCompleteComboBox)element).SelectedValuePath = "ListId";
						((WBAutoCompleteComboBox)element).SetBinding(WBAutoCompleteComboBox.SelectedValueProperty, binding);
						((WBAutoCompleteComboBox)element).Margin = new Thickness(0, 0, 0, 2);

						// The combo box is bound now but gets items only when the query completes;
						// the lambda captures element and casts it back then.
						LoadOperation<DashboardParameterListRecordSetResult> qry = domainContext.Load(domainContext.GetDashboardParameterListRecordSetQuery(setting.RecordRefId));
						qry.Completed += (s, e) =>
						{
							((WBAutoCompleteComboBox)element).ItemsSource = ((LoadOperation<DashboardParameterListRecordSetResult>)s).Entities;
						};
						break;
					}
				case WidgetSettingType.Tree:
					{
						// The tree is not bound: the setting sits in DataContext so
						// ApplyButton_Click can find it, and the stored Value is selected by id
						// once nodes arrive.
						element = new WBTreeView();
						((WBTreeView)element).ParentIdPath = "ParentNodeId";
						((WBTreeView)element).SelectedValuePath = "NodeId";
						((WBTreeView)element).DisplayMemberPath = "NodeText";
						((WBTreeView)element).Margin = new Thickness(0, 0, 0, 2);
						((WBTreeView)element).DataContext = setting;

						LoadOperation<DashboardParameterTeeeRecordSetResult> qry = domainContext.Load(domainContext.GetDashboardParameterTeeeRecordSetQuery(setting.RecordRefId));
						qry.Completed += (s, e) =>
						{
							((WBTreeView)element).TreeViewItemsSource = ((LoadOperation<DashboardParameterTeeeRecordSetResult>)s).Entities;
							((WBTreeView)element).SelectItemById(setting.Value);
						};

						break;
					}
				case WidgetSettingType.ListBox:
					{
						element = new ListBox();
						((ListBox)element).SelectedValuePath = "ListId";
						((ListBox)element).Margin = new Thickness(0, 0, 0, 2);

						LoadOperation<DashboardParameterListRecordSetResult> qry = domainContext.Load(domainContext.GetDashboardParameterListRecordSetQuery(setting.RecordRefId));
						// Here SelectedValue is bound only after ItemsSource is filled, so the
						// binding first applies when items exist.
						qry.Completed += (s, e) =>
						{
							((ListBox)element).ItemsSource = ((LoadOperation<DashboardParameterListRecordSetResult>)s).Entities;
							((ListBox)element).SetBinding(ListBox.SelectedValueProperty, binding);
						};

						break;
					}
				case WidgetSettingType.TextBox:
					{
						element = new TextBox();
						((TextBox)element).SetBinding(TextBox.TextProperty, binding);
						((TextBox)element).Margin = new Thickness(0, 0, 0, 2);
						break;
					}
				case WidgetSettingType.Button:
					{
						// No binding is set; the button only shows Label.
						element = new Button();
						((Button)element).Content = setting.Label;
						((Button)element).Margin = new Thickness(0, 0, 0, 2);
						break;
					}
				case WidgetSettingType.Toggle:
					{
						element = new CheckBox();
						((CheckBox)element).SetBinding(CheckBox.IsCheckedProperty, binding);
						((CheckBox)element).Content = setting.Label;
						((CheckBox)element).Margin = new Thickness(0, 0, 0, 2);

						break;
					}
				case WidgetSettingType.DatePicker:
					{
						element = new WBDatePicker();
						((WBDatePicker)element).SetBinding(DatePicker.SelectedDateProperty, binding);
						((WBDatePicker)element).Margin = new Thickness(0, 0, 0, 2);
						break;
					}
				case WidgetSettingType.Number:
					{
						element = new TextBox();
						// Standard numeric format: 1234.5 shows as 1,234.50 under an English
						// culture.
						binding.StringFormat = "N";
						((TextBox)element).SetBinding(TextBox.TextProperty, binding);
						((TextBox)element).Margin = new Thickness(0, 0, 0, 2);
						break;
					}
				case WidgetSettingType.Percentage:
					{
						element = new TextBox();
						// P multiplies by 100: a Value of 0.25 shows as about 25.00 %, the exact
						// form set by the culture.
						binding.StringFormat = "P";
						((TextBox)element).SetBinding(TextBox.TextProperty, binding);
						((TextBox)element).Margin = new Thickness(0, 0, 0, 2);
						break;
					}
				default:
					break;
			}

			return element;
		}
		#endregion

		#region OnClick
		private void ApplyButton_Click(object sender, RoutedEventArgs e)
		{
			// Exact type match, so only direct children whose type is WBTreeView itself are
			// visited.
			foreach (var element in SettingStackPanel.Children.Where(x => x.GetType() == typeof(WBTreeView)))
			{
				if (((WBTreeView)element).DataContext is WidgetSetting)
				{
					// A tree with nothing selected leaves its setting's Value unchanged.
					if (((WBTreeView)element).SelectedItem != null)
					{
						((WidgetSetting)((WBTreeView)element).DataContext).Value = ((CustomTreeViewItem)((WBTreeView)element).SelectedItem).Id;
					}
				}

			}

			// Raised after all tree selections are copied, with null event args.
			if (ApplyButtonClicked != null)
				ApplyButtonClicked(this, null);
		}

		#endregion


	}
}
