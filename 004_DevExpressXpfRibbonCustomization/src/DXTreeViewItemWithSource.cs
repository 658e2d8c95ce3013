/*
 * Builds tree-view nodes that mirror a ribbon's pages, groups, bar items and links for a
 * customization UI, and writes caption edits back to the ribbon element each node wraps. The
 * constructor records the source element, reads or attaches customization info stored on that
 * source, and then Initialize builds the node's visual content and creates child nodes
 * recursively. Each node binds its Caption two-way to a TextBlock's Text, so caption changes flow
 * through OnCaptionChanged into the source. Extensions.Move sets a static flag that
 * ClearContainerForItemOverride checks, so moved containers keep their content and source.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Core.WPFCompatibility;

namespace DevExpress.Xpf.Ribbon.Customization {
	public class DXTreeViewItemWithSource : DXTreeViewItem, IObjectWithSource {
		/// <summary>
		/// Defaults to an empty string; the change callback pushes each new value back to the
		/// wrapped ribbon element.
		/// </summary>
		public static readonly DependencyProperty CaptionProperty =
			DependencyPropertyManager.Register("Caption", typeof(string), typeof(DXTreeViewItemWithSource),
	new FrameworkPropertyMetadata(string.Empty, (d, e) => ((DXTreeViewItemWithSource)d).OnCaptionChanged(e)));
		private bool allowCustomization;
		public bool AllowCustomization {
			get { return allowCustomization; }
			set {
				allowCustomization = value;
			}
		}
		public string Caption {
			get { return (string)GetValue(CaptionProperty); }
			set { SetValue(CaptionProperty, value); }
		}
		/// <summary>
		/// One instance per node, placed in the page or group panel and made visible only when the
		/// node's customization info is not an origin.
		/// </summary>
		TextBlock isCustomText = new TextBlock { Text = RibbonControlLocalizer.GetString(RibbonControlStringId.RibbonCustomizationStrings_IsCustomTextString), Visibility = System.Windows.Visibility.Collapsed };
		/// <summary>
		/// SourceObject must be assigned first because CustomizationInfo reads and writes through
		/// it; info already attached to the source is kept, and isOrigin is used only when none
		/// exists.
		/// </summary>
		public DXTreeViewItemWithSource(DependencyObject Source, bool allowCustomization, bool isOrigin) {
			SourceObject = Source;
			this.allowCustomization = allowCustomization;
			if (CustomizationInfo == null) CustomizationInfo = new CustomizationInfo(null, Source, isOrigin);
			if (!CustomizationInfo.IsOrigin) isCustomText.Visibility = System.Windows.Visibility.Visible;
			Initialize();
		}
		/// <summary>
		/// Each source kind returns early when its current caption or content is null, so null
		/// values are never replaced, or when it already equals Caption, which skips redundant
		/// writes. For example, a page captioned "Home" whose Caption becomes "Main" gets Caption
		/// "Main". Links compare ActualContent but write UserContent.
		/// </summary>
		private void OnCaptionChanged(SLDependencyPropertyChangedEventArgs e) {
			#region Set OriginalSource Caption
			if (SourceObject is RibbonPage) {
				RibbonPage sourceObject = SourceObject as RibbonPage;
				if (sourceObject.Caption == null) return;
				if (sourceObject.Caption.ToString() == Caption)
					return;
				else
					sourceObject.Caption = Caption;
			}
			if (SourceObject is RibbonPageGroup) {
				RibbonPageGroup sourceObject = SourceObject as RibbonPageGroup;
				if (sourceObject.Caption == null) return;
				if (sourceObject.Caption.ToString() == Caption)
					return;
				else
					sourceObject.Caption = Caption;
			}
			if (SourceObject is DevExpress.Xpf.Bars.BarItem) {
				DevExpress.Xpf.Bars.BarItem bar = SourceObject as DevExpress.Xpf.Bars.BarItem;
				if (bar.Content == null) return;
				if (bar.Content.ToString() == Caption) return;
				bar.Content = Caption;
			}
			if (SourceObject is DevExpress.Xpf.Bars.BarItemLink) {
				DevExpress.Xpf.Bars.BarItemLink bar = SourceObject as DevExpress.Xpf.Bars.BarItemLink;
				if (bar.ActualContent == null) return;
				if (bar.ActualContent.ToString() == Caption) return;
				bar.UserContent = Caption;
			}
			#endregion
		}
		/// <summary>
		/// Picks one of three layouts by source kind. Binding Caption to the freshly filled
		/// TextBlock gives Caption its initial value, which OnCaptionChanged then finds equal to
		/// the source and leaves alone.
		/// </summary>
		private void Initialize() {
				if (SourceObject is RibbonPage) {
					TextBlock tbPage = new TextBlock();
					// A null page caption shows as an empty string.
					tbPage.Text = (SourceObject as RibbonPage).Caption == null ? "" : (SourceObject as RibbonPage).Caption.ToString();
					BindingOperations.SetBinding(this, CaptionProperty,
						new Binding() {
							Source = tbPage,
							Path = new PropertyPath("Text", new object[] { }),
							Mode = BindingMode.TwoWay
						}
					);
					StackPanel spPage = new StackPanel() { Orientation = Orientation.Horizontal };
					spPage.Children.Add(tbPage);
					spPage.Children.Add(isCustomText);
					// With customization on, the page gets a checkbox in an auto-width first
					// column, initialized from the page's IsVisible. Its command casts the
					// DataContext to TabsCustomizationControl and passes the checkbox to
					// ToggleVisibility.
					if (allowCustomization) {
						Grid gridPage = new Grid();
						gridPage.ColumnDefinitions.Add(new System.Windows.Controls.ColumnDefinition() { Width = GridLength.Auto });
						gridPage.ColumnDefinitions.Add(new System.Windows.Controls.ColumnDefinition());
						CheckBox isVisibleCheckBox = new CheckBox(){ CommandParameter = this.DataContext};
						isVisibleCheckBox.IsChecked = (SourceObject as RibbonPage).IsVisible;
						isVisibleCheckBox.Command = new DevExpress.Xpf.Bars.DelegateCommand(() => (this.DataContext as TabsCustomizationControl).ToggleVisibility(isVisibleCheckBox), () => true);
						gridPage.Children.Add(isVisibleCheckBox);
						Grid.SetColumn(spPage, 1);
						gridPage.Children.Add(spPage);
						Content = gridPage;
					} else
						Content = spPage;
					IsGlyphVisible = false;
					// Child nodes inherit this node's allowCustomization and IsOrigin values.
					foreach (RibbonPageGroup group in (SourceObject as RibbonPage).Groups)
						Items.Add(new DXTreeViewItemWithSource(group, allowCustomization, CustomizationInfo.IsOrigin));
				} else 
					if (SourceObject is RibbonPageGroup) {
					TextBlock tbGroup = new TextBlock();
					tbGroup.Text = (SourceObject as RibbonPageGroup).Caption == null ? "" : (SourceObject as RibbonPageGroup).Caption.ToString();
					BindingOperations.SetBinding(this, CaptionProperty,
						new Binding() {
							Source = tbGroup,
							Path = new PropertyPath("Text", new object[] { }),
							Mode = BindingMode.TwoWay
						}
					);
					StackPanel spGroup = new StackPanel() { Orientation = Orientation.Horizontal };
					spGroup.Children.Add(tbGroup);
					spGroup.Children.Add(isCustomText);
					Content = spGroup;
					IsGlyphVisible = false;
					foreach (DevExpress.Xpf.Bars.BarItemLinkBase item in (SourceObject as RibbonPageGroup).ItemLinks)
						Items.Add(new DXTreeViewItemWithSource(item, allowCustomization, CustomizationInfo.IsOrigin));
				} else if (SourceObject is DevExpress.Xpf.Bars.BarItemLinkBase || SourceObject is DevExpress.Xpf.Bars.BarItem) {
					// For a BarItemLink this is the linked item; for a BarItem it is the item
					// itself; for other link types it is null.
					DevExpress.Xpf.Bars.BarItem item = SourceObject is DevExpress.Xpf.Bars.BarItemLink ? (SourceObject as DevExpress.Xpf.Bars.BarItemLink).Item : SourceObject as DevExpress.Xpf.Bars.BarItem;
					if (item != null)
						Glyph = item.Glyph;
					Grid grid = new Grid(){ HorizontalAlignment = System.Windows.HorizontalAlignment.Stretch};
					grid.ColumnDefinitions.Add(new System.Windows.Controls.ColumnDefinition());
					grid.ColumnDefinitions.Add(new System.Windows.Controls.ColumnDefinition() { Width = GridLength.Auto});
					TextBlock itemTextBox = new TextBlock();
					if (item == null) {
						DevExpress.Xpf.Bars.BarItemLinkBase itemLink = SourceObject as DevExpress.Xpf.Bars.BarItemLinkBase;
						if (itemLink == null) return;
						// Separators get the localized separator label. Other links with no item
						// keep empty text and receive the unnamed-item label below.
						if (itemLink is DevExpress.Xpf.Bars.BarItemLinkSeparator) {
							itemTextBox.Text = RibbonControlLocalizer.GetString(RibbonControlStringId.RibbonCustomizationStrings_SeparatorString);
						}
					} else
						itemTextBox.Text = System.Convert.ToString(item.Content);
					// Button groups always show the localized group label, replacing their content
					// text.
					if (item is BarButtonGroup)
						itemTextBox.Text = RibbonControlLocalizer.GetString(RibbonControlStringId.RibbonCustomizationStrings_BarButtonGroupString);
					// Any item still without text, including content that converts to an empty
					// string, gets the localized unnamed label.
					if (string.IsNullOrEmpty(itemTextBox.Text)) itemTextBox.Text = RibbonControlLocalizer.GetString(RibbonControlStringId.RibbonCustomizationStrings_IsUnnamedItemString);
				BindingOperations.SetBinding(this, CaptionProperty,
					new Binding() {
						Source = itemTextBox,
						Path = new PropertyPath("Text", new object[] { }),
						Mode = BindingMode.TwoWay
					}
				);
				grid.Children.Add(itemTextBox);
					// Only split buttons, sub items and edit items yield an image name; all other
					// items get an empty name and a collapsed image.
					string imageName = (string)BarItemLinkToImageNameConverter.Convert(SourceObject);
					Image imgSource = new Image();
					if (!string.IsNullOrEmpty(imageName)) {
						imgSource.Source = ImageHelper.GetImage(imageName);
					} else {
						imgSource.Visibility = System.Windows.Visibility.Collapsed;
					}
					// The default glyph is applied only when customization is on and neither a
					// kind image nor the item's own glyph was found.
					if (imgSource.Source == null && Glyph == null && AllowCustomization) {
						Glyph = DevExpress.Xpf.Bars.BarManagerHelper.GetDefaultBarItemGlyph(false);
					}
					var pixelSnapper = new ImagePixelSnapper();
					pixelSnapper.Child = imgSource;
					Grid.SetColumn(pixelSnapper, 1);
					grid.Children.Add(pixelSnapper);
					Content = grid;
					// Nested entries are listed only when customization is allowed. They come from
					// the links of link-holding items and from split-button popups, and menu
					// popups resolve missing items by name through the link's manager.
					if (allowCustomization) {
						if (item is DevExpress.Xpf.Bars.ILinksHolder)
							foreach (DevExpress.Xpf.Bars.BarItemLink link in (item as DevExpress.Xpf.Bars.ILinksHolder).Links)
								Items.Add(new DXTreeViewItemWithSource(link, allowCustomization, CustomizationInfo.IsOrigin));
						if (item is DevExpress.Xpf.Bars.BarSplitButtonItem && (item as DevExpress.Xpf.Bars.BarSplitButtonItem).PopupControl is DevExpress.Xpf.Bars.ILinksHolder) {
							foreach (DevExpress.Xpf.Bars.BarItemLink link in ((item as DevExpress.Xpf.Bars.BarSplitButtonItem).PopupControl as DevExpress.Xpf.Bars.ILinksHolder).Links) {
								Items.Add(new DXTreeViewItemWithSource(link, allowCustomization, CustomizationInfo.IsOrigin));
							}
						}
						if (item is DevExpress.Xpf.Bars.BarSplitButtonItem && (item as DevExpress.Xpf.Bars.BarSplitButtonItem).PopupControl is DevExpress.Xpf.Bars.PopupMenuInfo) {
							foreach (DevExpress.Xpf.Bars.BarItemLink link in ((item as DevExpress.Xpf.Bars.BarSplitButtonItem).PopupControl.Popup as DevExpress.Xpf.Bars.PopupMenu).ItemLinks) {
								DevExpress.Xpf.Bars.BarItem barItem = link.Item;
								if (barItem == null && link.Manager != null)
									barItem = link.Manager.Items[link.BarItemName] as DevExpress.Xpf.Bars.BarItem;
								// Links whose item cannot be resolved are skipped. These children
								// wrap the BarItem rather than the link.
								if(barItem != null)
									Items.Add(new DXTreeViewItemWithSource(barItem, allowCustomization, CustomizationInfo.IsOrigin));
							}
						}
					}
				}
		}
		/// <summary>
		/// Expects the template to supply a PART_Glyph content control whose content is a
		/// FrameworkElement, and fixes that element at 20 by 20.
		/// </summary>
		public override void OnApplyTemplate() {
			base.OnApplyTemplate();
			ContentControl glyph = (ContentControl)GetTemplateChild("PART_Glyph");
			(glyph.Content as FrameworkElement).Height = 20;
			(glyph.Content as FrameworkElement).Width = 20;
		}
		DependencyObject originObject;
		public DependencyObject SourceObject {
			get { return originObject; }
			set { originObject = value; }
		}
		/// <summary>
		/// Stored on the source element through RibbonCustomizationHelper rather than on the node,
		/// so every node wrapping the same source sees the same info.
		/// </summary>
		public CustomizationInfo CustomizationInfo {
			get {
				return RibbonCustomizationHelper.GetCustomizationInfo(SourceObject);
			}
			set {
				RibbonCustomizationHelper.SetCustomizationInfo(SourceObject, value);
			}
		}
		/// <summary>
		/// Walks upward starting at this node. The loop stops at the first node without a parent,
		/// so that topmost node is never passed to the predicate; the method returns null when
		/// nothing matches.
		/// </summary>
		protected internal virtual DXTreeViewItemBase FindParent(Predicate<DXTreeViewItemBase> predicate) {
			for (DXTreeViewItemBase tviItem = this; tviItem.ParentTreeViewItem != null; tviItem = tviItem.ParentTreeViewItem ) {
				if (predicate(tviItem)) return tviItem;
			}
			return null;
		}
		/// <summary>
		/// Move removes and then reinserts an item. While its flag is set, clearing is skipped, so
		/// the moved node keeps its content and source. Otherwise the content and source are
		/// cleared before the base clean-up.
		/// </summary>
		protected override void ClearContainerForItemOverride(DependencyObject element, object item) {
			if (Extensions.IsMoveMethodInvokingFlag) {
				return;
			}
			(element as DXTreeViewItemBase).Content = null;
			(element as IObjectWithSource).SourceObject = null;
			base.ClearContainerForItemOverride(element, item);
		}
	}
	public class BarItemLinkToImageNameConverter : System.Windows.Data.IValueConverter {
		/// <summary>
		/// Static shortcut that calls the instance converter with null target type, parameter and
		/// culture.
		/// </summary>
		public static object Convert(object value) {
			return new BarItemLinkToImageNameConverter().Convert(value, null, null, null);
		}
		public object Convert(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture) {
			// Links are replaced by their items, so the checks below classify the linked item.
			if (value is DevExpress.Xpf.Bars.BarItemLink)
				value = (value as DevExpress.Xpf.Bars.BarItemLink).Item;
			bool isBarSplitButtonItem = value is DevExpress.Xpf.Bars.BarSplitButtonItem || value is DevExpress.Xpf.Bars.BarSplitButtonItemLink;
			bool isBarSubItem = value is DevExpress.Xpf.Bars.BarSubItem || value is DevExpress.Xpf.Bars.BarSubItemLink;
			bool isBarEditItem = value is DevExpress.Xpf.Bars.BarEditItem || value is DevExpress.Xpf.Bars.BarEditItemLink;
			// A name is returned only when exactly one kind flag is set. For example, a split
			// button item yields the split-button icon name, and anything else yields an empty
			// string.
			if (isBarSplitButtonItem && !isBarSubItem && !isBarEditItem)
				return "barSplitButtonItemCustomizationIcon.png";
			if (!isBarSplitButtonItem && isBarSubItem && !isBarEditItem)
				return "barSubItemCustomizationIcon.png";
			if (!isBarSplitButtonItem && !isBarSubItem && isBarEditItem)
				return "barEditItemCustomizationIcon.png";
			return string.Empty;
		}
		public object ConvertBack(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture) {
			throw new System.NotImplementedException();
		}
	}
	public class RightSelectedItemToIsSelectedConverter : System.Windows.Data.IValueConverter {
		public object Convert(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture) {
			// Any non-null value maps to true and null maps to false.
			if (value != null) return true;
			else return false;
		}
		public object ConvertBack(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture) {
			throw new System.NotImplementedException();
		}
	}
	public static class Extensions {
		/// <summary>
		/// A single static flag shared by every tree and node; it is true only while Move runs.
		/// </summary>
		public static bool IsMoveMethodInvokingFlag = false;
		public static void AddRange<T>(this System.Collections.ObjectModel.ObservableCollection<T> coll, System.Collections.Generic.IEnumerable<T> source) {
			foreach (T item in source)
				coll.Add(item);
		}
		/// <summary>
		/// newIndex counts positions after the removal. For example, [A,B,C] with Move(0,2) removes
		/// A to give [B,C] and then inserts it to give [B,C,A].
		/// </summary>
		public static void Move(this System.Collections.IList coll, int oldIndex, int newIndex) {
			object itemForMove = coll[oldIndex];
			IsMoveMethodInvokingFlag = true;
			coll.RemoveAt(oldIndex);
			coll.Insert(newIndex, itemForMove);
			IsMoveMethodInvokingFlag = false;
		}
		/// <summary>
		/// Builds the full list of matches and returns its size.
		/// </summary>
		public static int Count(this System.Collections.IList coll, Func<object, bool> predicate) {
			return FindAll(coll, predicate).Count;
		}
		/// <summary>
		/// Returns a new List&lt;object&gt; holding the matching items in their original order; the
		/// source list is left unchanged.
		/// </summary>
		public static System.Collections.IList FindAll(this System.Collections.IList coll, Func<object, bool> predicate) {
			System.Collections.IList itemsList = new System.Collections.Generic.List<object>();
			foreach (object item in coll)
				if (predicate(item))
					itemsList.Add(item);
			return itemsList;
		}
	}
	/// <summary>
	/// Pairs an action with an optional tree node. Invoke runs only the action, and the target is
	/// not read anywhere in this code.
	/// </summary>
	public struct ActionWithTarget {
		Action action;
		DXTreeViewItemBase target;
		public ActionWithTarget(Action action, DXTreeViewItemBase target) {
			this.action = action;
			this.target = target;
		}
		public ActionWithTarget(Action action) {
			this.target = null;
			this.action = action;
		}
		public void Invoke() {
			action.Invoke();
		}
	}
}
