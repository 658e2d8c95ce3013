using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.Widget;



namespace WorkBook.Client.Controls.Widgets
{
    /// <summary>
    /// A list of widgets.
    /// </summary>
    public partial class WidgetList : BaseWidget
    {

        #region Instance Variables

        /// <summary>
        /// Observable so that additions and removals show up in the bound ItemsControl right away.
        /// </summary>
        ObservableCollection<BaseWidget> widgetList = new ObservableCollection<BaseWidget>();

        #endregion

        #region Constructor


        /// <summary>
        /// Initializes a new instance of the <see cref="WidgetList" /> class.
        /// </summary>
        public WidgetList()
        {
            InitializeComponent();
            ListItemsControl.ItemsSource = widgetList;

        }

        #endregion

        #region Methods

        /// <summary>
        /// Implementation of <see cref="BaseWidget.LoadData()" />. 
        /// </summary>
        public override void LoadData()
        {
            // A missing or empty title setting falls back to the default caption.
            string title = GetSetting<string>("Title");
            Title = string.IsNullOrEmpty(title) ? "Widgetlist" : title;

            // Cleared first so a reload does not duplicate the children.
            widgetList.Clear();

            string widgetGuids = GetSetting<string>("WidgetGuids");
            if (!string.IsNullOrEmpty(widgetGuids))
            {
                // The setting holds comma-separated GUIDs, for example "a,b" gives two children
                // loaded in that order; an unparsable entry makes Guid.Parse throw.
                var guids = widgetGuids.Split(',');
                foreach (string widgetGuid in guids)
                {
                    // A GUID with no loaded entity returns null from the factory and is skipped.
                    AddWidget(Guid.Parse(widgetGuid));
                }
            }

        }

        /// <summary>
        /// Implementation of <see cref="BaseWidget.OnDeleteWidget()" />. 
        /// </summary>
        public override void OnDeleteWidget()
        {
            // Remove child widgets
            foreach (var widget in widgetList)
            {
                // Each child is deleted through the factory, so nested lists delete their own
                // children too; the list itself is not modified while it is enumerated.
                WidgetFactory.DeleteWidget(widget);
            }
        }
        #endregion

        #region Event Handling

        /// <summary>
        /// Called when the add widget button is clicked.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The e.</param>
        private void OnAddWidgetButtonClick(object sender, RoutedEventArgs e)
        {
            var dialog = new AddWidgetDialog();
            dialog.Closed += new EventHandler(OnAddWidgetDialogClosed);
            dialog.Show();
        }

        /// <summary>
        /// Called when the "Add widget" dialog is closed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The e.</param>
        private void OnAddWidgetDialogClosed(object sender, EventArgs e)
        {
            var dialog = sender as AddWidgetDialog;
            // DialogResult is null or false on cancel; only a true result adds a widget.
            if (dialog.DialogResult.HasValue && dialog.DialogResult.Value)
            {
                // The new child is created and saved first; the GUID list is then rewritten so the
                // child is stored in the list's settings.
                AddWidget(dialog.NewWidgetType.ID);
                UpdateListSetting();
            }
        }

        /// <summary>
        /// Called when the edit button is clicked.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The e.</param>
        private void OnEditButtonClick(object sender, RoutedEventArgs e)
        {
            var dialog = new EditWidgetListDialog() { ListTitle = Title, HideEmptyWidgets = GetSetting<bool>("HideEmptyWidgets") };
            dialog.Closed += new EventHandler(OnEditWidgetListDialogClosed);
            dialog.Show();
        }

        /// <summary>
        /// Called when the "Edit widgetlist" dialog is closed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The e.</param>
        private void OnEditWidgetListDialogClosed(object sender, EventArgs e)
        {
            var dialog = sender as EditWidgetListDialog;
            if (dialog.DialogResult.HasValue && dialog.DialogResult.Value)
            {
                // The title is set locally and also saved, so it survives a reload.
                Title = dialog.ListTitle;
                UpdateSetting("Title", Title);
                UpdateSetting("HideEmptyWidgets", dialog.HideEmptyWidgets);
            }
        }

        /// <summary>
        /// Called when the remove widget buttons is clicked.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The e.</param>
        private void OnRemoveWidgetButtonClick(object sender, RoutedEventArgs e)
        {
            Dictionary<Guid, string> widgetDict = new Dictionary<Guid, string>();
            foreach (var widget in widgetList)
            {
                // Dictionary.Add throws if two children share a GUID.
                widgetDict.Add(widget.WidgetGuid, widget.Title);
            }
            var dialog = new RemoveWidgetDialog() { WidgetList = widgetDict };
            dialog.Closed += new EventHandler(OnRemoveWidgetDialogClosed);
            dialog.Show();
        }

        /// <summary>
        /// Called when the remove widget dialog is closed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The e.</param>
        private void OnRemoveWidgetDialogClosed(object sender, EventArgs e)
        {
            var dialog = sender as RemoveWidgetDialog;
            if (dialog.DialogResult.HasValue && dialog.DialogResult.Value)
            {
                // Remove widet
                var widget = (from w in widgetList where w.WidgetGuid == dialog.SelectedWidgetGuid select w).Single();
                // The child is removed here but the WidgetGuids setting is not rewritten, so its
                // GUID stays in the saved setting.
                widgetList.Remove(widget);
                WidgetFactory.DeleteWidget(widget);
            }
        }

        /// <summary>
        /// Called when a property on a widget changed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The e.</param>
        private void OnWidgetPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Hiding applies only while the setting is on; turning it off does not make already
            // hidden children visible again.
            if (e.PropertyName == "IsEmpty" && GetSetting<bool>("HideEmptyWidgets"))
            {
                var widget = sender as BaseWidget;
                widget.Visibility = widget.IsEmpty ? Visibility.Collapsed : Visibility.Visible;
            }
        }
        #endregion

        #region Private methods

        /// <summary>
        /// Adds a new widget to the list
        /// </summary>
        /// <param name="widgetGuid">the widget ID</param>
        private void AddWidget(Guid widgetGuid)
        {
            AddWidget(WidgetFactory.GetWidget(widgetGuid));
        }

        /// <summary>
        /// Adds a new widget to the list
        /// </summary>
        /// <param name="widgetTypeId">the widget type ID</param>
        private void AddWidget(int widgetTypeId)
        {
            AddWidget(WidgetFactory.CreateWidget(widgetTypeId));
        }

        private void AddWidget(BaseWidget widget)
        {
            if (widget != null)
            {
                // Children take the list's company and employee before LoadData, which may rely on
                // them.
                widget.CompanyId = CompanyId;
                widget.EmployeeId = EmployeeId;
                // Subscribed before LoadData so an IsEmpty change raised while loading is caught.
                widget.PropertyChanged += new PropertyChangedEventHandler(OnWidgetPropertyChanged);
                widget.LoadData();
                widgetList.Add(widget);
            }
        }
        
        /// <summary>
        /// Updates WidgetGuids setting.
        /// </summary>
        private void UpdateListSetting()
        {
            // Output is the comma-separated form that LoadData splits, for example two children
            // give "guid1,guid2".
            StringBuilder widgetGuids = new StringBuilder();
            foreach (var widget in widgetList)
            {
                if (widgetGuids.Length > 0)
                {
                    widgetGuids.Append(",");
                }
                widgetGuids.Append(widget.WidgetGuid.ToString());
            }
            UpdateSetting("WidgetGuids", widgetGuids.ToString());
        }
        #endregion
    }
}
