/*
 * A search sidebar that keeps one SearchParameters object as its data context, so the bound
 * controls edit its fields in place. Pressing Enter in a control, or clicking the search button,
 * raises Search with that same object. Enter is ignored while an autocomplete or date drop-down is
 * open.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.ComponentModel;
using System.ServiceModel.DomainServices.Client;
using System.Windows.Controls.Primitives;
using System.ServiceModel.DomainServices.Client.ApplicationServices;
using WorkBook.Client.Controls;

namespace WorkBook.Client.Views.Documents
{
    public partial class DocSearchFilterSidebar : UserControl
    {

        public delegate void SearchDelegate(SearchParameters search);
        /// <summary>
        /// Subscribers receive the live SearchParm instance, so later edits in the sidebar show up
        /// in any reference they keep.
        /// </summary>
        public new event SearchDelegate Search;

        public SearchParameters SearchParm
        {
            get { return _searchParm; }
            set {
                _searchParm = value;
                this.NotifyPropertyChanged( "SearchParm");
            }
        }
        private SearchParameters _searchParm;


        public new event PropertyChangedEventHandler PropertyChanged;

        public void NotifyPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        public DocSearchFilterSidebar()
        {
            // SearchParm is created before InitializeComponent and then used as the DataContext,
            // so the markup bindings write straight into it.
            this.SearchParm = new SearchParameters();
            this.InitializeComponent();

            this.DataContext = this.SearchParm;
        }

        #region Click Buttons Events
        protected void Controls_KeyUp(object sender, System.Windows.Input.KeyEventArgs e)
        {
            if (e.Key == Key.Enter )
            {
                // Enter in an open drop-down is left to that control for picking an item or date,
                // instead of starting a search.
                if (sender is AutoCompleteBox && ((AutoCompleteBox)sender).IsDropDownOpen == true)
                { return; }
                if (sender is DatePicker && ((DatePicker)sender).IsDropDownOpen == true)
                { return; }
                // Any other control, or a closed drop-down, runs the same path as the button with
                // null event args; keys other than Enter do nothing.
                this.Search_Click(this, null);
            }
        }

        private void Search_Click(object sender, RoutedEventArgs e)
        {
            // With no subscriber, a search request does nothing.
            if (Search != null)
                Search(this.SearchParm);
        }

        

        #endregion
    }
    public class SearchParameters
    {
        public int Area { get; set; }
        public String Resource { get; set; }
        public String Job { get; set; }
        public String Pipeline { get; set; }
        public String FileName { get; set; }
        public String FileType { get; set; }
        /// <summary>
        /// DateFrom and DateTo may stay null when no date is picked, while Area defaults to 0.
        /// </summary>
        public System.Nullable<DateTime> DateFrom { get; set; }
        public System.Nullable<DateTime> DateTo { get; set; }
    }

}
