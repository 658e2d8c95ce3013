/*
 * Lets the user pick, create and delete widget dashboards and arrange widget windows in a SandDock
 * docking area, storing each dashboard's arrangement as a layout XML string through a widget
 * domain context. Loading fetches the dashboards and picks one by the DashboardId URI parameter,
 * then by the saved app setting, then the first. Selecting a dashboard clears the dock, rebuilds a
 * widget for every window Guid in its layout, then restores the layout. Dock, size and delete
 * changes call TrySave, which writes the layout back only while isLoading is false and the context
 * is not busy, so rebuilding a dashboard does not overwrite its stored layout.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using WorkBook.Client.Views;
using Infrastructure.View;
using Infrastructure.View.UriMapper;
using System.Windows.Browser;
using System.Xml.Linq;
using System.ComponentModel;
using RICommon.DAO;
using Divelements.SandDock;
using Divelements.SandDock.Rendering;
using WorkBook.Client.Controls.Widgets;
using WorkBook.Client.Helper;
using System.ServiceModel.DomainServices.Client;
using WorkBook.SharedResources.Language;
using WorkBook.Server.Services.Widget;
using WorkBook.Server.Services;

namespace WorkBook.Client.Views.ManagementInformation
{
    [UriMapping("ManagementInformation/Dashboard")]
    public partial class Dashboard : BasePageView
    {
        /// <summary>
        /// One context shared by every handler; the combobox is bound to its WidgetDashboards set,
        /// so adding or removing entities there changes the list shown.
        /// </summary>
        private WidgetDomainContext widgetDomainContext = new WidgetDomainContext();

        public Dashboard()
        {
            InitializeComponent();

            MainPage.Instance.cl2.Height = new GridLength(0);

            this.DashboardCombobox.ItemsSource = widgetDomainContext.WidgetDashboards;
            // Keeps the page's IsBusy in step with the context's loading and submitting flags.
            widgetDomainContext.PropertyChanged += new PropertyChangedEventHandler(OnWidgetDomainContextPropertyChanged);

            // Docking changes go to TrySave so any rearrangement of widget windows is persisted.
            this.dock.DockingStopped += new EventHandler(OnDockLayoutChanged);

            this.dock.LastActiveWindowChanged += new EventHandler(OnDockLayoutChanged);
        }

        [UriParameter("DashboardId")]
        public int DashboardId { get; set; }

        /// <summary>
        /// True while dashboards are fetched or a layout is rebuilt; TrySave does nothing while it
        /// is set.
        /// </summary>
        private bool isLoading = false;

        protected override void OnLoadData(bool isLoadData)
        {
            // Cleared at the end of the selection handler after the chosen dashboard is rebuilt,
            // or in the load callback when no dashboards come back.
            this.isLoading = true;

            // Emptied before the query so the combobox shows only the freshly loaded dashboards.
            this.widgetDomainContext.WidgetDashboards.Clear();
            this.widgetDomainContext.Load<WidgetDashboard>(this.widgetDomainContext.GetWidgetDashboardsQuery()).Completed += new EventHandler(OnGetWidgetDashboardsCompleted);
        }

        private void OnAddWidgetButtonClick(object sender, RoutedEventArgs e)
        {
            AddWidgetDialog dlg = new AddWidgetDialog();
            dlg.Closed += new EventHandler(OnAddWidgetDialogClosed);
            dlg.Show();
        }

        private void OnAddWidgetDialogClosed(object sender, EventArgs e)
        {
            AddWidgetDialog dlg = sender as AddWidgetDialog;

            // DialogResult is nullable; only an explicit true adds a widget, and the null Guid
            // makes AddWidget create a new widget of the chosen type.
            if (dlg.DialogResult.HasValue && dlg.DialogResult.Value)
            {
                this.AddWidget(dlg.NewWidgetType.ID, null);
            }
        }

        private void OnDockLayoutChanged(object sender, EventArgs e)
        {
            this.TrySave();
        }

        private void OnWidgetClosed(object sender, EventArgs e)
        {
            DocumentWindow dw = sender as DocumentWindow;

            // As SandDock did not have a feature to know which window is closed, we have to
            // do the delete widget manually here
            WidgetFactory.DeleteWidget(dw.Content as BaseWidget);
        }

        private void OnDashboardComboboxSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Set so the clear, window creation and layout load below do not reach TrySave through
            // docking and size events.
            this.isLoading = true;

            // With no dashboards there is nothing to delete or add widgets to, so both buttons are
            // disabled.
            if (DashboardCombobox.Items.Count < 1)
            {
                DeleteDashboardButton.IsEnabled = false;
                AddWidgetButton.IsEnabled = false;
            }
            else
            {
                DeleteDashboardButton.IsEnabled = true;
                AddWidgetButton.IsEnabled = true;
            }

            LayoutSerialization.ClearLayout(this.dock, true);

            WidgetDashboard dashboard = this.DashboardCombobox.SelectedItem as WidgetDashboard;
            if (dashboard != null)
            {
                this.DashboardId = dashboard.ID;

                if (!string.IsNullOrEmpty(dashboard.Layout))
                {
                    XDocument doc = XDocument.Parse(dashboard.Layout);

                    // Example: a layout with two Window elements under DocumentContainer yields
                    // two Guids, so two existing widgets are fetched by Guid (the type id 0 is
                    // ignored when a Guid is given) and docked.
                    IEnumerable<Guid> ids = from w in doc.Descendants("DocumentContainer").Descendants("Window")
                                            select (Guid)w.Attribute("Guid");

                    foreach (Guid id in ids)
                    {
                        this.AddWidget(0, id);
                    }

                    // Applied only after the windows exist, so the layout can be matched to each
                    // window through the Guid property set in AddWidget.
                    LayoutSerialization.LoadLayout(this.dock, dashboard.Layout);
                }

                // Remembered so the next load can reselect this dashboard when no DashboardId
                // parameter matches.
                SettingHelper.UpdateAppSetting<int>("SelectedDashboard", this.DashboardId);
            }

            this.isLoading = false;
        }

        private void OnNewDashboardButtonClick(object sender, RoutedEventArgs e)
        {
            NewDashboardDialog dlg = new NewDashboardDialog();
            dlg.Closed += new EventHandler(OnNewDashboardDialogClosed);
            dlg.Show();
        }

        private void OnNewDashboardDialogClosed(object sender, EventArgs e)
        {
            NewDashboardDialog dlg = sender as NewDashboardDialog;

            if (dlg.DialogResult.HasValue && dlg.DialogResult.Value)
            {
                // First to clear the current layout.
                LayoutSerialization.ClearLayout(this.dock, true);

                // Adding it to the bound set puts it in the combobox; selecting it runs the
                // selection handler, which finds no layout to rebuild. It reaches the server with
                // the next SubmitChanges.
                WidgetDashboard dashboard = new WidgetDashboard
                {
                    Name = dlg.DashboardName,
                    IsActive = true
                };
                this.widgetDomainContext.WidgetDashboards.Add(dashboard);

                this.DashboardCombobox.SelectedItem = dashboard;
            }
        }

        private void OnDeleteDashboardButtonClick(object sender, RoutedEventArgs e)
        {
            WidgetDashboard dashboard = this.DashboardCombobox.SelectedItem as WidgetDashboard;

            if (!string.IsNullOrEmpty(dashboard.Layout))
            {
                XDocument doc = XDocument.Parse(dashboard.Layout);

                IEnumerable<Guid> ids = from w in doc.Descendants("DocumentContainer").Descendants("Window")
                                        select (Guid)w.Attribute("Guid");

                foreach (Guid id in ids)
                {
                    // A Guid in the stored layout may have no live window, so its content is read
                    // only when the window is found.
                    ToolWindow dw = this.dock.FindWindow(id);

                    // Need to do the delete widget manually, because the dashboard layout will be cleared, 
                    // all the closed events on the child elements will not be fired.
                    if (dw != null)
                    {
                        WidgetFactory.DeleteWidget(dw.Content as BaseWidget);
                    }
                }
            }

            // Removing it from the bound set drops it from the combobox and marks it for deletion
            // on the next submit.
            this.widgetDomainContext.WidgetDashboards.Remove(dashboard);

            if (this.DashboardCombobox.Items.Count > 0)
            {
                // Selecting the first remaining dashboard rebuilds its widgets through the
                // selection handler.
                this.DashboardCombobox.SelectedIndex = 0;
            }
            else
            {
                // With no dashboard left to select, the removal is submitted on its own.
                this.widgetDomainContext.SubmitChangesAndHandleErrors();
            }

            // When a dashboard remains selected, submits the removal; its layout is saved in the
            // same submit.
            this.TrySave();
        }

        private void OnWidgetPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only title changes are copied to the hosting window; other property changes are
            // ignored.
            if (e.PropertyName == "Title")
            {
                BaseWidget widget = sender as BaseWidget;
           
                // Need to refresh the tool tips
                DocumentWindow dw = widget.Parent as DocumentWindow;
                dw.Title = widget.Title;
            }
        }

        private void OnWidgetSizeChanged(object sender, SizeChangedEventArgs e)
        {
            this.TrySave();
        }

        private void OnGetWidgetDashboardsCompleted(object sender, EventArgs e)
        {
            // When the load reports an error, no dashboard is selected.
            if (!RIAHelper.CheckError(sender as OperationBase, false))
            {
                if (this.widgetDomainContext.WidgetDashboards.Count > 0)
                {
                    // Selection order: the DashboardId URI parameter, then the SelectedDashboard
                    // app setting, then the first in the list. Example: DashboardId 0 and a saved
                    // setting of 5 select the dashboard with ID 5 if it was loaded.
                    WidgetDashboard dashboard = this.widgetDomainContext.WidgetDashboards.FirstOrDefault(d => d.ID == this.DashboardId);

                    if (dashboard == null)
                    {
                        dashboard = this.widgetDomainContext.WidgetDashboards.FirstOrDefault(d => d.ID == SettingHelper.GetAppSetting<int>("SelectedDashboard"));
                    }

                    if (dashboard != null)
                    {
                        this.DashboardCombobox.SelectedItem = dashboard;
                    }
                    else
                    {
                        this.DashboardCombobox.SelectedIndex = 0;
                    }
                }
                else
                {
                    // With no dashboards no selection change will run, so the flag must be cleared
                    // here.
                    this.isLoading = false;
                }
            }
        }

        private void OnWidgetDomainContextPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // TrySave checks IsBusy, so no layout is saved while a load or submit is running.
            this.IsBusy = this.widgetDomainContext.IsLoading || this.widgetDomainContext.IsSubmitting;
        }

        /// <summary>
        /// Reloads an existing widget by its Guid or creates a new one of widgetTypeId, then hosts
        /// it in a DocumentWindow docked on this page; a null from the factory adds no window.
        /// </summary>
        private void AddWidget(int widgetTypeId, Guid? widgetGuid)
        {
            BaseWidget widget;

            if (widgetGuid.HasValue)
            {
                widget = WidgetFactory.GetWidget(widgetGuid.Value);
            }
            else
            {
                widget = WidgetFactory.CreateWidget(widgetTypeId);
            }

            if (widget != null)
            {
                widget.CompanyId = MainPage.Instance.CurrentCompany.CompID;
                widget.EmployeeId = MainPage.Instance.CurrentAccount.UserID;
                // A dashboard must be selected here; widgets take its ResourceID, or 0 when it has
                // none.
                widget.OwnerResourceId = (this.DashboardCombobox.SelectedItem as WidgetDashboard).ResourceID.GetValueOrDefault();

                widget.LoadData();
                widget.PropertyChanged += new PropertyChangedEventHandler(OnWidgetPropertyChanged);

                DocumentWindow dw = new DocumentWindow(this.dock, widget.Title, widget);
                dw.SizeChanged += new SizeChangedEventHandler(OnWidgetSizeChanged);
                // This Guid is what SaveLayout writes and what the selection and delete handlers
                // read back from the layout XML.
                dw.SetValue(LayoutSerialization.GuidProperty, widget.WidgetGuid);
                dw.Closed += new EventHandler(OnWidgetClosed);
                dw.CloseMethod = WindowCloseMethod.Close;
                dw.Document(WindowOpenMethod.OnScreenActivate);
            }
        }

        /// <summary>
        /// Serializes the dock and submits it as the selected dashboard's Layout; skipped while
        /// loading or busy. The same submit also sends any pending dashboard adds or removals.
        /// </summary>
        private void TrySave()
        {
            if (!this.IsBusy && !this.isLoading)
            {
                string layout = LayoutSerialization.SaveLayout(this.dock, true);

                WidgetDashboard dashboard = this.DashboardCombobox.SelectedItem as WidgetDashboard;
                if (dashboard != null)
                {
                    dashboard.Layout = layout;
                    this.widgetDomainContext.SubmitChanges();
                }
            }
        }
    }
}
