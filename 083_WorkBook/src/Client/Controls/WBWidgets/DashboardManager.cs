/*
 * Builds a tabbed dashboard view from dashboards loaded through a domain context that it shares
 * with a widget manager. Once the manager signals it has loaded, dashboards are queried, and each
 * load rebuilds every tab with a WidgetDashboard holding widgets created from that dashboard's
 * details. Settings changes coming from a dashboard are saved, then trigger a rebuild that
 * reselects that dashboard's tab. The tab index to restore is kept in selectedTab and is used up
 * by the next rebuild.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using Infrastructure.View;
using WorkBook.Server.Services.Widget;
using WorkBook.UI.Controls;
using WorkBook.UI.Controls.Widget;

namespace WorkBook.Client.Controls.WBWidgets
{
	public class DashboardManager : BasePageView
	{
		/// <summary>
		/// The same context is handed to the widget manager, so widgets and settings updates work
		/// on the entities loaded here.
		/// </summary>
		private DashboardDomainContext domainContext = new DashboardDomainContext();

		/// <summary>
		/// Tab index to select after the next GenerateDashboards call; it is set before a reload or
		/// by a focus match, and cleared once applied.
		/// </summary>
		private int? selectedTab;

		private WidgetManager widgetManager;

		internal Grid LayoutRoot;

		internal WBTabControl DashboardTabControl;

		private bool _contentLoaded;

		public DashboardManager()
		{
			widgetManager = new WidgetManager(domainContext);
			InitializeComponent();
			// Dashboards are not loaded in the constructor; loading waits for the widget manager's
			// loaded event.
			widgetManager.WidgetManagerLoaded += delegate
			{
				LoadDashboards();
			};
			widgetManager.BeginCreateUserDashboard += widgetManager_BeginCreateUserDashboard;
			widgetManager.EndCreateUserDashboard += widgetManager_EndCreateUserDashboard;
		}

		private void widgetManager_EndCreateUserDashboard(object sender, RoutedEventArgs e)
		{
			// The rebuild clears all tabs, so the current index is saved first and restored when
			// GenerateDashboards finishes.
			selectedTab = DashboardTabControl.SelectedIndex;
			// Emptying the cached set makes the following load hold only what the server returns,
			// including the newly created dashboard.
			domainContext.Dashboards.Clear();
			LoadDashboards();
		}

		private void widgetManager_BeginCreateUserDashboard(object sender, RoutedEventArgs e)
		{
			// The busy state stays on until GenerateDashboards finishes the rebuild.
			base.IsBusy = true;
		}

		private void LoadDashboards()
		{
			// A new handler is attached to each load operation, so every completed load rebuilds
			// the tabs once.
			domainContext.Load(domainContext.GetDashboardsQuery()).Completed += DashboardManager_Completed;
		}

		private void DashboardManager_Completed(object sender, EventArgs e)
		{
			GenerateDashboards();
		}

		private void GenerateDashboards(int? setFocusId = null)
		{
			// num counts tabs up to and including the one whose id matches setFocusId, and flag
			// stops the count after the match. For example, if the third dashboard matches, num
			// goes -1, 0, 1, 2 and selectedTab becomes 2.
			bool flag = false;
			int num = -1;
			// Tabs are recreated from scratch on every call, so no widget controls are kept from
			// the previous build.
			DashboardTabControl.Items.Clear();
			foreach (Dashboard dashboard in domainContext.Dashboards)
			{
				WidgetDashboard widgetDashboard = new WidgetDashboard(widgetManager, dashboard.Width, dashboard.Height, dashboard.AllowOverlap, dashboard.IsDebugging)
				{
					DataContext = dashboard
				};
				widgetDashboard.NewSettingDelegateUpdate += GenerateDashboardsUpdate;
				foreach (DashboardDetail dashboardDetail in dashboard.DashboardDetails)
				{
					BaseWidget baseWidget = widgetManager.CreateBaseWidget(dashboardDetail);
					// Details for which the widget manager returns null add no widget.
					if (baseWidget != null)
					{
						widgetDashboard.AddWidget(baseWidget);
					}
				}
				TabItem tabItem = new TabItem();
				tabItem.Header = dashboard.Title;
				tabItem.Content = widgetDashboard;
				DashboardTabControl.Items.Add(tabItem);
				if (setFocusId.HasValue)
				{
					if (!flag)
					{
						num++;
					}
					if (dashboard.DashBoardId == setFocusId.GetValueOrDefault())
					{
						flag = true;
						selectedTab = num;
					}
				}
			}
			if (base.IsBusy)
			{
				base.IsBusy = false;
			}
			// With no saved index and no focus match, the selection is left as it is after the
			// items are cleared and re-added.
			if (selectedTab.HasValue)
			{
				DashboardTabControl.SelectedIndex = selectedTab.Value;
				selectedTab = null;
			}
		}

		/// <summary>
		/// Called by a WidgetDashboard with new settings. It writes them onto the cached entity,
		/// submits, and after the submit completes rebuilds all tabs focused on that dashboard. An
		/// unknown id changes nothing.
		/// </summary>
		private void GenerateDashboardsUpdate(int dashBoardId, int xLine, int yLine, bool allowOverlap, bool isDebugging)
		{
			Dashboard dashboard = domainContext.Dashboards.FirstOrDefault((Dashboard x) => x.DashBoardId == dashBoardId);
			if (dashboard != null)
			{
				dashboard.Width = xLine;
				dashboard.Height = yLine;
				dashboard.AllowOverlap = allowOverlap;
				dashboard.IsDebugging = isDebugging;
				domainContext.SubmitChanges().Completed += delegate
				{
					GenerateDashboards(dashBoardId);
				};
			}
		}

		private void NewDashboard(string title)
		{
			Dashboard newDashboard = new Dashboard
			{
				Title = title
			};
			domainContext.Dashboards.Add(newDashboard);
			domainContext.SubmitChanges().Completed += delegate
			{
				DashboardTabControl.Items.Add(newDashboard);
			};
		}

		private void UpdateDashboard(Dashboard dashboard)
		{
			using (IEnumerator<DashboardDetail> enumerator = dashboard.DashboardDetails.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					_ = enumerator.Current;
					if (domainContext.DashboardWidgets.HasChanges)
					{
						domainContext.SubmitChanges();
					}
				}
			}
		}

		private void DashboardTabControl_SelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			// Only when exactly one tab holding a WidgetDashboard is left does its widget selector
			// get collapsed and its thumbnails cleared.
			if (e.RemovedItems.Count == 1 && e.RemovedItems[0] is TabItem && ((TabItem)e.RemovedItems[0]).Content is WidgetDashboard)
			{
				((WidgetDashboard)((TabItem)e.RemovedItems[0]).Content).WidgetSelectorGrid.Visibility = Visibility.Collapsed;
				((WidgetDashboard)((TabItem)e.RemovedItems[0]).Content).WidgetSelector.ClearWidgetThumbs();
			}
		}

		public List<Dashboard> GetDashboards()
		{
			// Returns a snapshot list, so later loads or clears do not change what the caller
			// holds.
			return domainContext.Dashboards.ToList();
		}

		[DebuggerNonUserCode]
		public void InitializeComponent()
		{
			if (!_contentLoaded)
			{
				_contentLoaded = true;
				Application.LoadComponent(this, new Uri("/WorkBook.Client;component/Controls/WBWidgets/DashboardManager.xaml", UriKind.Relative));
				LayoutRoot = (Grid)FindName("LayoutRoot");
				DashboardTabControl = (WBTabControl)FindName("DashboardTabControl");
			}
		}
	}
}
