/*
 * Shows a sidebar grid of employees loaded through EmployeeTaskListDomainContext and filters it in
 * memory by typed text. The constructor links the context's PropertyChanged to the busy flag,
 * starts the first load and adds the context to DomainContextCollection. ReLoadData sets IsBusy
 * and repeats the load. Each load empties EmployeeLists and binds the grid to it when the query
 * completes. Search never queries the server again: it filters the already loaded list, and the
 * search button clears the text and rebinds the full list.
 */
#region Using Directives

using Infrastructure.Helper;
using Infrastructure.View;

using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using WorkBook.UI.Controls.Sidebars;
using WorkBook.Server.Services.SchedulingBook;

using System.Linq;
using System;

#endregion

namespace WorkBook.Client.Controls.Sidebars.Topbar {
    /// <summary>
    /// Employee List
    /// </summary>
    public partial class EmployeeListControl : BaseSidebar {
        /// <summary>
        /// The only data source of the control; every load refills its EmployeeLists and every
        /// search reads from it.
        /// </summary>
        private EmployeeTaskListDomainContext domainContext;

        /// <summary>
        /// Constructor class
        /// </summary>
        public EmployeeListControl() {
            InitializeComponent();
            domainContext = new EmployeeTaskListDomainContext();
            // Subscribed before the first load starts, so IsBusy follows IsLoading from the very
            // first query.
            domainContext.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(OnDomainContextPropertyChanged);
            this.Header = this.sidebarHeader;
            this.Body = MainBodyGrid;
            GetEmployeeList();
            this.DomainContextCollection.Add(domainContext);
        }

        /// <summary>
        /// Implements ReLoadData
        /// </summary>
        public override void ReLoadData() {
            this.IsBusy = true;
            GetEmployeeList();
        }

        /// <summary>
        /// when completed query
        /// </summary>
        /// <param name="sender">sender.</param>
        /// <param name="e">event parameter.</param>
        private void GetEmployeeListCompleted(object sender, EventArgs e) {
            EmployeeListDataGrid.ItemsSource = domainContext.EmployeeLists;
        }

        /// <summary>
        /// Search button click
        /// </summary>
        /// <param name="sender">sender.</param>
        /// <param name="e">event parameter.</param>
        private void SearchButton_Click(object sender, RoutedEventArgs e) {
            // The text box is found by name in the visual tree; this button resets the filter
            // rather than running one.
            TextBox dateSearchTextBox = Infrastructure.Helper.UIExtension.FindVisualChildByName<TextBox>(this, "SearchTextBox");
            dateSearchTextBox.Text = string.Empty;
            // The grid is unbound first, so any filtered result it showed is dropped before the
            // full list is bound again.
            this.EmployeeListDataGrid.ClearValue(DataGrid.ItemsSourceProperty);
            this.EmployeeListDataGrid.ItemsSource = domainContext.EmployeeLists;
        }

        /// <summary>
        /// Text box key down
        /// </summary>
        /// <param name="sender">sender.</param>
        /// <param name="e">event parameter.</param>
        private void SearchTextBox_KeyDown(object sender, KeyEventArgs e) {
            // Only Enter and Tab trigger a search from the keyboard; other keys just edit the
            // text.
            if (e.Key == Key.Enter || e.Key == Key.Tab) {
                Search((sender as TextBox).Text);
            }
        }

        /// <summary>
        /// Text box lost focus
        /// </summary>
        /// <param name="sender">sender.</param>
        /// <param name="e">event parameter.</param>
        private void SearchTextBox_LostFocus(object sender, RoutedEventArgs e) {
            Search((sender as TextBox).Text);
        }

        /// <summary>
        /// When Domain PropertyChanged
        /// </summary>
        /// <param name="sender">sender.</param>
        /// <param name="e">event parameter.</param>
        private void OnDomainContextPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e) {
            this.IsBusy = domainContext.IsLoading || domainContext.IsSubmitting;
        }

        /// <summary>
        /// Get employee list
        /// </summary>
        private void GetEmployeeList() {
            this.domainContext.EmployeeLists.Clear();
            // Each Load returns its own operation, so the Completed handler is attached once per
            // load and rebinds the grid when that load finishes.
            domainContext.Load(domainContext.GetEmployeeListQuery()).Completed += new EventHandler(GetEmployeeListCompleted);
        }

        /// <summary>
        /// Search method - filter result
        /// </summary>
        /// <param name="text">string to search.</param>
        private void Search(string text) {
            EmployeeListDataGrid.ClearValue(DataGrid.ItemsSourceProperty);
            // Null, empty or whitespace-only text shows the full list again.
            if (text != null && text.Trim() != string.Empty) {
                string key = text.Trim().ToLower();
                // Name, email and title are compared case-insensitively, but the mobile number is
                // compared to the key as typed. For example, text " Ann " becomes key "ann" and
                // matches an EmpName "Joanne" or a title containing "ANN".
                var result = domainContext.EmployeeLists.Where(c => c.EmpName.ToLower().Contains(key) ||
                    (c.Email != null && c.Email.ToLower().Contains(key)) || 
                    (c.MobileTelephone != null && c.MobileTelephone.Contains(key)) || 
                    (c.Title != null && c.Title.ToLower().Contains(key))).AsQueryable();
                EmployeeListDataGrid.ItemsSource = result;
            } else {
                EmployeeListDataGrid.ItemsSource = domainContext.EmployeeLists;
            }
        }
    }
}
