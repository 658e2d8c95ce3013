using System;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
// using WorkBook.Client.MenuItems.CommandBase; (namespace held by no part)
using WorkBook.Server.Services.Search;
using WorkBook.Client.Helper;
using WorkBook.Client.Views.Home.SimpleTaskView;

namespace WorkBook.Client.Controls.SearchControl
{
	public partial class SearchControl : UserControl, INotifyPropertyChanged
	{
        private string _searchText = "";
        public string SearchText 
        {
            get { return _searchText; }
            set 
            { 
                _searchText = value;
                // Lengths 1 and 2 are rejected unless the current tab is in status 4; zero and
                // three or more always pass. The value is stored before the check, so it stays
                // stored even when the exception is thrown.
                if (this.SearchText.Length == 1 || this.SearchText.Length == 2)
                {
                    if (((ISearchControl)getCurrentSearchList()).SearchStatus != 4)
                        throw new Exception("Search text is to small. Must be larger than 2 characters");
                }
            }
        }

      
        
        #region Event handling ---------------------------

        // Declare the event
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Notifies the property changed.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        protected void NotifyPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }   
        #endregion

        #region Search methods -------------

        /// <summary>
        /// Gets the search list shown in the currently selected tab.
        /// </summary>
        private UserControl getCurrentSearchList()
        {
            // This assumes the selected tab is a TabItem with UserControl content; callers cast
            // the result to ISearchControl.
            return ((TabItem)SearchTabControl.SelectedItem).Content as UserControl;
        }

        bool initLoad = false;

        public SearchControl()
        {
            InitializeComponent();

            // The last-used tab is restored before initLoad is set, so this selection change does
            // not write the setting back.
            SearchTabControl.SelectedIndex = SettingHelper.GetAppSetting<int>("QuickSearchLastTab");

            initLoad = true;
        }

        private void SearchControl_MouseRightButtonDown(object sender, MouseButtonEventArgs e)
        {
            e.Handled = true;
        }

        private bool UriFilter(object item)
        {
            // The match is a case-insensitive substring test on the job name, using the current
            // text of the search box.
            if (((QuickSearhJobData)item).JobName.ToLower().Contains(Search.Text.ToLower()))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        private void b_Completed(object sender, BatchLoaderV2CompletedEventArgs e)
        {
        }

        #endregion

        #region User interface methods -------------------------

        /// <summary>
        /// Closes and clears the search box, erasing any search text and all search results
        /// </summary>
        public void CloseSearchBox()
        {
            //Clear the textbox
            this.Search.Text = "";

            //Clear all rows from the visible grid.
            ((ISearchControl)getCurrentSearchList()).LoadSearchData("");
        }


        /// <summary>
        /// Opens the search box and shows any previous available searches.
        /// </summary>
        public void OpenSearchBox()
        {
            //Open the search window and make the visible datagrid visible
            CloseListBoxButton.Visibility = System.Windows.Visibility.Visible;
            getCurrentSearchList().Visibility = System.Windows.Visibility.Visible;
        }

        #endregion

        #region Events -------------

        /// <summary>
        /// Handles the KeyDown event of the Search control. ENTER will send the search to
        /// the domain context and ESCAPE will clear the search.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Input.KeyEventArgs"/> instance containing the event data.</param>
        private void Search_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Down)
            {
                // Focus is moved later through the dispatcher so the key event can finish first.
                // Marking it handled keeps the text box from acting on Down.
                this.Dispatcher.BeginInvoke(() =>
                {
                    getCurrentSearchList().Focus();
                });
                e.Handled = true;
                return;
            }
            else if (e.Key == Key.Escape)
            {
                // The first Escape empties the text. A second Escape, on an already empty box,
                // also clears the results.
                if (string.IsNullOrEmpty(this.Search.Text))
                {
                    CloseSearchBox();
                }
                else
                {
                    this.Search.Text = "";
                }
                return;
            }
            else if (e.Key == Key.Enter || e.Key == Key.Tab)
            {
                // Update the bound SearchText
                var be = ((TextBox)sender).GetBindingExpression(TextBox.TextProperty);
                    // The binding is pushed before the length check, so the SearchText setter can
                    // throw first for one or two characters.
                    be.UpdateSource();

                // This mirrors the rule in SearchText: one or two characters start no search
                // unless the tab is in status 4.
                if (this.Search.Text.Length == 1 || this.Search.Text.Length == 2)
                {
                    if (((ISearchControl)getCurrentSearchList()).SearchStatus != 4) 
                        return;
                }
                
                var selectedtab = SearchTabControl.SelectedItem as TabItem;

                var content = selectedtab.Content as DependencyObject;

                var control = content as ISearchControl;

                if (control != null)
                {
                    control.LoadSearchData(Search.Text);
                }
            }

            // Every key that does not return early, not only Enter and Tab, reopens a collapsed
            // result list.
            if (getCurrentSearchList().Visibility == System.Windows.Visibility.Collapsed)
            {
                this.OpenSearchBox();
            }
        }


        private void Search_KeyUp(object sender, KeyEventArgs e)
        {
            var control = (sender as UserControl);
            var tbl = (sender as TextBox);
            switch (e.Key)
            {
                case Key.Enter:
                    break;
                case Key.Escape:
                    break;
            }
        }

        /// <summary>
        /// Handles the Click event of the CloseListBoxButton control. Clears all the searches,
        /// both textbox and datagrid.
        /// </summary> 
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
        private void CloseListBoxButton_Click(object sender, RoutedEventArgs e)
        {
            CloseSearchBox();
        }

        /// <summary>
        /// Handles the Click event of the RightClickContextMenuItem control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
        private void RightClickContextMenuItem_Click(object sender, RoutedEventArgs e)
        {

        }

        /// <summary>
        /// Handles the Click event of the CloseButton control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
        private void CloseButton_Click(object sender, RoutedEventArgs e)
        {
            MainPage.Instance.SearchPopup.IsOpen = false;
        }

        /// <summary>
        /// Searches the item selected.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="SearchItemSelectedEventArgs"/> instance containing the event data.</param>
        private void SearchItemSelected(object sender, SearchItemSelectedEventArgs e) 
        {
            (this.Parent as Popup).IsOpen = false;
        }

        #endregion

        

		
        private void SearchTabControl_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            this.Dispatcher.BeginInvoke(() =>
            {
                Search.Focus();
            });
            

            // This is skipped during construction, so restoring the tab does not save it again.
            if(initLoad)
                SettingHelper.UpdateAppSetting("QuickSearchLastTab",SearchTabControl.SelectedIndex);  
        }

	}

    public sealed class SearchItemSelectedEventArgs : EventArgs
    {
        #region Properties
        public int Id { get; private set; }
        #endregion

        #region Event args contructor
        public SearchItemSelectedEventArgs(int id)
        {
            this.Id = id;
        }
        #endregion
    }

    public class SelectedTabConverter : IValueConverter
    {
        #region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Parameter holds this tab's index as a string. The "24.png" icon is used only when
            // the selected index matches it.
            if ((int)value != int.Parse((string)parameter))
                return "Off24.png";

            return "24.png";
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        #endregion
    }


    public class IsFavoriteConverter : IValueConverter
    {
        #region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if ((int)value == 1)
                return "/Workbook.SharedResources;component/Resources/FavoriteOn16.png";

            return "/Workbook.SharedResources;component/Resources/FavoriteOff16.png";
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        #endregion
    }

    public class StatusConverter : IValueConverter
    {
        #region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // The comparison is done on strings, so the status 4 bound to the parameter "4" gives
            // true.
            return value.ToString() == parameter.ToString();
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            int param = int.Parse(parameter.ToString());
            bool chk = (bool)value;
            // Unchecking returns null rather than a status, so only a checked box sets the bound
            // status.
            return chk ? (object)param : null;
        }

        #endregion
    }
}
