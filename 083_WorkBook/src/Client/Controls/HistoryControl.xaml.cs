/*
 * Shows a history list while the mouse is over the control, or all the time once the panel is
 * pinned, and turns pin, menu and search actions into events for the host. The Loaded handler
 * creates a fresh AppHistory that serves as both the DataContext and the panel's pin state, and
 * the mouse handlers read it. MenuCommand carries a HistoryCommandEventArgs with a command type
 * and any search text. HistoryDataHasChanged reports a toggled item pin. HistoryControlCollapsed
 * fires whenever the list's visibility is recomputed. The view-by, search and clear popups are
 * kept so that at most one is open.
 */
using System.Windows;
using System.Windows.Controls;
using WorkBook.Server.Services.History;
using System.Windows.Input;
using System.ServiceModel.DomainServices.Client;
using System;
namespace WorkBook.Client.Controls {
    public partial class HistoryControl : Grid {
        public delegate void ExcuteComand(object sender, HistoryCommandEventArgs e);
        /// <summary>
        /// Raised with a HistoryCommandEventArgs for menu picks and searches, but with null
        /// arguments when a search is cancelled, so handlers must accept a null e.
        /// </summary>
        public event ExcuteComand MenuCommand;
        public event EventHandler HistoryDataHasChanged;
        public event EventHandler HistoryControlCollapsed;

        /// <summary>
        /// Replaced with a new unpinned instance in the Loaded handler; the mouse handlers read its
        /// Pinned flag, so they rely on Loaded having run.
        /// </summary>
        public AppHistory HistoryPin { get; set; }
        /// <summary>
        /// A value set by the host before loading is kept; otherwise the Loaded handler fills it
        /// from LayoutRoot.ActualHeight at that moment.
        /// </summary>
        public double? DefaultHeight { get; set; }
        public bool IsFocused { get; set; }
        public double CollapsedHeight { get { return 30; } }
        public EntitySet<AppHistory> ListHistoryEntry { get; set; }

        public HistoryControl() {
            InitializeComponent();
            this.MouseMove += new MouseEventHandler(HistoryControl_MouseMove);
            this.MouseLeave += new MouseEventHandler(HistoryControl_MouseLeave);
            this.Loaded += new RoutedEventHandler(HistoryControl_Loaded);
            this.txtSearchFilter.KeyDown += new KeyEventHandler(OnSearchFilterKeyDown);
        }

        /// <summary>
        /// Runs on every mouse move, so while unpinned the host gets HistoryControlCollapsed
        /// repeatedly as the pointer moves.
        /// </summary>
        private void HistoryControl_MouseMove(object sender, MouseEventArgs e) {
            IsFocused = true;
            UpdateLayoutOnMosueEvent();
        }

        private void UpdateLayoutOnMosueEvent() {
            // While the panel is pinned, entering or leaving the control does not change the list,
            // which stays as last laid out.
            if (!this.HistoryPin.Pinned) {
                UpdateLayoutHistoryControl();
            }
        }

        private void HistoryControl_MouseLeave(object sender, MouseEventArgs e) {
            IsFocused = false;
            UpdateLayoutOnMosueEvent();
        }

        /// <summary>
        /// The event is raised both when the list is shown and when it is hidden, so the host can
        /// re-measure in either case.
        /// </summary>
        private void UpdateLayoutHistoryControl() {
             //History Tree
            historyListbox.Visibility = IsFocused ? Visibility.Visible : Visibility.Collapsed;
             if (HistoryControlCollapsed != null) {
                HistoryControlCollapsed.Invoke(this, null);
            }
        }

        private void HistoryControl_Loaded(object sender, RoutedEventArgs e) {
            HistoryPin = new AppHistory();
            HistoryPin.Pinned = false;
            this.DataContext = HistoryPin;
            IsFocused = false;
            // Example: if the host set DefaultHeight to 200 it stays 200; if it is unset, it takes
            // the grid's rendered height at load.
            DefaultHeight = DefaultHeight.HasValue ? DefaultHeight : LayoutRoot.ActualHeight; 
            historyListbox.Visibility = Visibility.Collapsed;
            // With IsFocused false this keeps the list collapsed, and it notifies the host once at
            // startup.
            UpdateLayoutHistoryControl();
        }

        private void OnSelectedMenuChanged(object sender, SelectionChangedEventArgs e) {
        }

        /// <summary>
        /// Runs on button release, after the ListBox has already updated SelectedItem, so the entry
        /// clicked is the one navigated to.
        /// </summary>
        private void HistoryItem_MouseLeftButtonUp(object sender, MouseButtonEventArgs e) {
            ListBox historyLisBox = sender as ListBox;
            if (historyLisBox != null && historyLisBox.SelectedItem != null) {
                AppHistory appHistory = historyLisBox.SelectedItem as AppHistory;
                if (appHistory != null) {
                    MainPage.Instance.NavigateTo(appHistory.URL, appHistory.Title);
                }
            }
        }

        private void OnPinButtonClicked(object sender, RoutedEventArgs e) {
            Button button = sender as Button;
            if (button != null && button.DataContext != null) {
                // The button sits in the item template, so its DataContext is the AppHistory row
                // it was clicked on; the pin change event is forwarded with that button as sender.
                AppHistory historyItem = button.DataContext as AppHistory;
                if (historyItem != null) {
                    historyItem.Pinned = !historyItem.Pinned;
                   if (HistoryDataHasChanged != null) {
                        HistoryDataHasChanged.Invoke(sender, e);
                   }
                }
            }
        }

        private void OnPinHistoryPanelClicked(object sender, RoutedEventArgs e) {
            // Pinning forces the list visible; unpinning leaves it as it is until the next mouse
            // move or leave re-evaluates it.
            HistoryPin.Pinned = !HistoryPin.Pinned;
            if(HistoryPin.Pinned){
                IsFocused = true;
                UpdateLayoutHistoryControl();
            }
        }

        private void OnViewByClicked(object sender, RoutedEventArgs e) {
            this.ShowPopUp(popupViewBy);
        }

        private void OnSearchClicked(object sender, RoutedEventArgs e) {
            this.ShowPopUp(popupSearch);
        }

        private void OnClearClicked(object sender, RoutedEventArgs e) {
            this.ShowPopUp(popupClear);
        }

        /// <summary>
        /// Toggles the requested popup, then collapses the other two by matching the popup's Name.
        /// Example: with view-by open, clicking search shows search and hides view-by. A popup with
        /// any other name is only toggled.
        /// </summary>
        private void ShowPopUp(StackPanel popup) {
            popup.Visibility = popup.Visibility == Visibility.Visible ? Visibility.Collapsed : Visibility.Visible;
            switch (popup.Name){
                case "popupViewBy":
                    popupSearch.Visibility = Visibility.Collapsed;
                    popupClear.Visibility = Visibility.Collapsed;
                    return;
                case "popupSearch":
                    popupViewBy.Visibility = Visibility.Collapsed;
                    popupClear.Visibility = Visibility.Collapsed;
                    this.txtSearchFilter.Focus();
                    return;
                case "popupClear":
                    popupSearch.Visibility = Visibility.Collapsed;
                    popupViewBy.Visibility = Visibility.Collapsed;
                    return;
            }

        }

        private void ListItemGotFocused(object sender, RoutedEventArgs e) {
            ListBoxItem item = sender as ListBoxItem;
            if (MenuCommand != null && item != null) {
                HistoryCommandEventArgs hisEnvenArgs = new HistoryCommandEventArgs();
                // The item's Tag text selects the command. A tag outside these four leaves
                // CommandType at its default yet still raises MenuCommand, and no popup is closed
                // in that case.
                switch (item.Tag.ToString()) {
                    case "Only unpinned item":
                        hisEnvenArgs.CommandType = HistoryCommandEventArgs.CommandTypes.ClearUnpinned;
                        popupClear.Visibility = Visibility.Collapsed;
                        break;
                    case "All":
                        hisEnvenArgs.CommandType = HistoryCommandEventArgs.CommandTypes.ClearAll;
                        popupClear.Visibility = Visibility.Collapsed;
                        break;
                    case "Date":
                        hisEnvenArgs.CommandType = HistoryCommandEventArgs.CommandTypes.ViewByDate;
                        popupViewBy.Visibility = Visibility.Collapsed;
                        break;
                    case "Most visited":
                        hisEnvenArgs.CommandType = HistoryCommandEventArgs.CommandTypes.ViewByMostVisited;                        
                        popupViewBy.Visibility = Visibility.Collapsed;
                        break;
                }
                MenuCommand(sender, hisEnvenArgs);
            }
        }

        /// <summary>
        /// Pressing Enter in the filter box runs the same search as the Search Now button.
        /// </summary>
        private void OnSearchFilterKeyDown(object sender, KeyEventArgs e) {
            if (e.Key == Key.Enter) {
                CallSearchComand();
            }
        }

        private void OnSearchNowClicked(object sender, RoutedEventArgs e) {
            CallSearchComand();
        }

        /// <summary>
        /// Sends the filter text exactly as typed. The popup closes even when no one is subscribed.
        /// </summary>
        private void CallSearchComand() {
            if (MenuCommand != null) {
                HistoryCommandEventArgs hisEnvenArgs = new HistoryCommandEventArgs();
                hisEnvenArgs.CommandType = HistoryCommandEventArgs.CommandTypes.Search;
                hisEnvenArgs.SearchCriteria = txtSearchFilter.Text;
                MenuCommand(this, hisEnvenArgs);
            }
            this.popupSearch.Visibility = Visibility.Collapsed;
        }

        private void OnCancelSearchClicked(object sender, RoutedEventArgs e) {
            if (MenuCommand != null) {
                MenuCommand(this, null);
            }
            this.popupSearch.Visibility = Visibility.Collapsed;
        }

        /// <summary>
        /// Any change of selection in the clear list closes its popup.
        /// </summary>
        private void OnlistBoxClearSelectionChanged(object sender, SelectionChangedEventArgs e) {
            this.popupClear.Visibility = Visibility.Collapsed;
        }
        private void OnlistBoxViewBySelectionChanged(object sender, SelectionChangedEventArgs e) {
            this.popupViewBy.Visibility = Visibility.Collapsed;
        }
    }
}
