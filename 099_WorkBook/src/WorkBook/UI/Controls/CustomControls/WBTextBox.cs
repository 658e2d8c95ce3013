/*
 * Text box that restricts edits by a minimum length and a regular expression, can select all text
 * on focus, and offers popup auto-completion. A list registered with AddSearchList under a key
 * string opens a popup under the box when text equal to that key is typed. Characters typed after
 * it form a filter matched against each entry's SearchText or SearchValue. Enter or Tab in the
 * box, or a click or Enter in the list, replaces the key plus filter with the key followed by the
 * chosen SearchValue. Delete, Escape, or Backspace on an empty filter cancels. The search fields
 * below are shared by these handlers, and ResetSearchFilter resets them together.
 */
using System;
using System.Linq;

using System.Windows.Controls;
using System.Windows.Input;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Media;

namespace WorkBook.UI.Controls.CustomControls
{

    // The browser runtime's text box (with its TextInputStart event, which the views' XAML names on this box).
    public class WBTextBox : System.Windows.Controls.BrowserRuntime.TextBox
    {
        /// <summary>
        /// Last text that passed the checks in WBTextBox_TextChanged; rejected edits roll back to
        /// it.
        /// </summary>
        string oldText;
        /// <summary>
        /// Minimum textbox text length before enabling search
        /// </summary>
        public int? MinLength { get; set; }

        /// <summary>
        /// Select all of the text when the textbox is focused
        /// </summary>
        public bool SelectAllOnFocus { get; set; }

        /// <summary>
        /// Null accepts any text; otherwise the new text must contain a match or the change is
        /// undone, and an empty pattern rejects every change.
        /// </summary>
        public Regex InputRegex { get; set; }

        // tracks if searchbox is active
        bool BeginSearch = false;

        /// <summary>
        /// Dictionary of searchlists for search keys
        /// </summary>
        Dictionary<string, List<TextBoxSearchList>> SearchList = new Dictionary<string, List<TextBoxSearchList>>();

        /// <summary>
        /// Search filter text
        /// </summary>
        string searchText = "";
        /// <summary>
        /// Characters typed after the key. Together with the key's length, their length is how much
        /// text a completion removes.
        /// </summary>
        string searchKeys = "";

        // key of the search list being used
        string SearchListKey = "";

        ListBox searchListBox = new ListBox();
        Popup searchPopup = new Popup();
        /// <summary>
        /// View over the active search list, rebuilt whenever a key is typed and filtered by
        /// filterSearch.
        /// </summary>
        PagedCollectionView searchPCV;

        // position of text where search begins
        int? AttStart = null;

        public WBTextBox()
            : base()
        {
            searchListBox.MaxHeight = 300;
            searchPopup.Child = searchListBox;

            // Entries are TextBoxSearchList items: the list shows SearchText and selects by
            // SearchValue.
            searchListBox.SelectedValuePath = "SearchValue";
            searchListBox.DisplayMemberPath = "SearchText";

            searchListBox.GotFocus += new RoutedEventHandler(searchListBox_GotFocus);
            searchListBox.KeyDown += new KeyEventHandler(searchListBox_KeyDown);
            searchListBox.MouseLeftButtonUp += new MouseButtonEventHandler(searchListBox_MouseLeftButtonUp);
            // handledEventsToo is true, so this handler still sees key presses the base text box
            // has already marked handled.
            this.AddHandler(TextBox.KeyDownEvent, new KeyEventHandler(WBTextBox_KeyDown), true);
            this.TextChanged += new TextChangedEventHandler(WBTextBox_TextChanged);
            this.LostFocus += new RoutedEventHandler(WBTextBox_LostFocus);
            this.GotFocus += new RoutedEventHandler(WBTextBox_GotFocus);
        }

        /// <summary>
        /// Regaining focus reopens the popup only while a search is active; losing focus closes it
        /// without ending the search.
        /// </summary>
        void WBTextBox_GotFocus(object sender, RoutedEventArgs e)
        {
            if (BeginSearch)
            {
                searchPopup.IsOpen = true;
            }
        }

        void searchListBox_GotFocus(object sender, RoutedEventArgs e)
        {
            searchPopup.IsOpen = true;
        }
        void WBTextBox_LostFocus(object sender, RoutedEventArgs e)
        {
            searchPopup.IsOpen = false;
        }

        void searchListBox_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (searchListBox.SelectedItem != null)
            {
                int AttPosition = this.Text.IndexOf(SearchListKey, (int)AttStart);
                this.Text = this.Text.Remove(AttPosition, searchKeys.Length + SearchListKey.Length);
                string insertText = SearchListKey + ((TextBoxSearchList)searchListBox.SelectedItem).SearchValue;
                // A space is appended when the completion ends the text or would touch a following
                // non-space character.
                if (AttPosition + 1 > this.Text.Length)
                {
                    insertText += " ";
                }
                else if (this.Text.Substring(AttPosition, 1) != " ")
                {
                    insertText += " ";
                }
                this.Text = this.Text.Insert(AttPosition, insertText);
                this.Select((int)AttStart + insertText.Length, 0);
                searchPopup.IsOpen = false;
            }
        }
        /// <summary>
        /// Same replacement as the mouse handler, triggered by Enter while the list has focus.
        /// </summary>
        void searchListBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter && searchListBox.SelectedItem != null)
            {
                int AttPosition = this.Text.IndexOf(SearchListKey, (int)AttStart);
                this.Text = this.Text.Remove(AttPosition, searchKeys.Length + SearchListKey.Length);
                string insertText = SearchListKey + ((TextBoxSearchList)searchListBox.SelectedItem).SearchValue;
                if (AttPosition + 1 > this.Text.Length)
                {
                    insertText += " ";
                }
                else if (this.Text.Substring(AttPosition, 1) != " ")
                {
                    insertText += " ";
                }
                this.Text = this.Text.Insert(AttPosition, insertText);
                this.Select((int)AttStart + insertText.Length, 0);
                searchPopup.IsOpen = false;
            }
        }
        /// <summary>
        /// The first list registered for a key is kept; later calls with the same key are ignored.
        /// </summary>
        public void AddSearchList(string searchKey, List<TextBoxSearchList> searchList)
        {
            if (SearchList.ContainsKey(searchKey))
            {
                return;
            }
            SearchList.Add(searchKey, searchList);
        }

        // restrict input to MinLength and InputRegex
        void WBTextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            // With MinLength set, a change that leaves the text shorter than it is undone, but
            // only if there is earlier text to return to.
            if (MinLength != null)
            {
                if (Text.Length < MinLength && !string.IsNullOrEmpty(oldText))
                {
                    Text = oldText;
                }
            }
            if (InputRegex == null || InputRegex.ToString().Length > 0 && InputRegex.IsMatch(this.Text))
            {
                oldText = Text;
            }
            else if (!string.IsNullOrEmpty(oldText))
            {
                this.Text = oldText;
                // After a rollback the caret goes to the end.
                this.SelectionStart = this.Text.Length;
            }
            else
            {
                // With no earlier accepted text, a rejected change empties the box.
                this.Text = string.Empty;
            }
        }


        // start search
        void WBTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (BeginSearch)
            {
                // Delete and Escape cancel the search without inserting anything.
                if (e.Key == Key.Delete || e.Key == Key.Escape)
                {
                    FinishAutoComplete((TextBox)sender, true);
                }
                else if (e.Key == Key.Enter || e.Key == Key.Tab)
                {
                    // Enter and Tab complete with the view's current entry, are marked handled and
                    // return early, so the Enter binding update below does not run for them.
                    FinishAutoComplete((TextBox)sender, false);
                    e.Handled = true;
                    return;
                }
                else if (e.Key == Key.Back)
                {
                    // Backspace drops the last filter character and refreshes the view; with an
                    // empty filter it cancels the search.
                    if (!string.IsNullOrEmpty(searchKeys))
                    {
                        searchKeys = searchKeys.Remove(searchKeys.Length - 1);
                        searchPCV.Refresh();
                    }
                    else
                    {
                        FinishAutoComplete((TextBox)sender, true);
                    }
                }
            }
            // Outside a completion, Enter pushes the current Text to its bound source immediately
            // when a binding exists.
            if (e.Key == Key.Enter)
            {
                if (this.GetBindingExpression(TextBox.TextProperty) != null)
                {
                    this.GetBindingExpression(TextBox.TextProperty).UpdateSource();
                }
            }

            // Up and Down move the popup selection one entry, stopping at the first and last
            // entries of the view.
            if (e.Key == Key.Down)
            {
                if (searchPopup.IsOpen && searchListBox.SelectedIndex != searchPCV.Count - 1)
                {
                    searchListBox.SelectedIndex = searchListBox.SelectedIndex + 1;
                }
            }
            else if (e.Key == Key.Up)
            {
                if (searchPopup.IsOpen && searchListBox.SelectedIndex != 0)
                {
                    searchListBox.SelectedIndex = searchListBox.SelectedIndex - 1;
                }
            }
        }

        /// <summary>
        /// Runs before typed text enters the box. Text equal to a registered key starts a new
        /// search at the caret, and other text during a search extends the filter. In both cases
        /// the base call still inserts the text, so the key and filter appear in Text for the
        /// completion to replace.
        /// </summary>
        protected override void OnPreviewTextInput(TextCompositionEventArgs e)
        {
            if (SearchList.Count > 0)
            {
                if (SearchList.ContainsKey(e.Text))
                {
                    ResetSearchFilter();
                    // The completion searches for the key from this position.
                    AttStart = this.SelectionStart;
                    SearchListKey = e.Text;
                    BeginSearch = true;

                    searchPCV = new PagedCollectionView(SearchList[SearchListKey]);
                    searchListBox.ItemsSource = searchPCV;
                    // The popup is placed under the box by converting its bottom-left corner into
                    // root-visual coordinates.
                    GeneralTransform g = this.TransformToVisual(Application.Current.RootVisual);
                    Point p = g.Transform(new Point(0, this.ActualHeight));
                    searchPopup.HorizontalOffset = p.X;
                    searchPopup.VerticalOffset = p.Y;
                    searchPopup.Width = this.Width;

                    searchPopup.IsOpen = true;
                }
                // While a search is active, typed text after the trigger extends the search keys.
                else if (BeginSearch)
                {
                    searchKeys += e.Text;
                    searchPCV.Filter = filterSearch;
                    searchPCV.Refresh();
                }
            }
            base.OnPreviewTextInput(e);
        }

        /// <summary>
        /// Case-insensitive substring test of the filter against the display text or the value; an
        /// empty filter keeps every entry. Example: filter "JO" keeps SearchText "John Smith".
        /// </summary>
        public bool filterSearch(object t)
        {
            TextBoxSearchList item = t as TextBoxSearchList;

            if (item.SearchText.ToLower().Contains(searchKeys.ToLower()) || item.SearchValue.ToLower().Contains(searchKeys.ToLower()))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// With reset false and at least one entry left after filtering, the key and filter are
        /// replaced by the key plus the current entry's value, as in the list handlers; afterwards
        /// the search state is cleared in every case.
        /// </summary>
        void FinishAutoComplete(TextBox box, bool reset)
        {
            if (!reset && searchPCV.ItemCount != 0)
            {
                int AttPosition = this.Text.IndexOf(SearchListKey, (int)AttStart);
                this.Text = this.Text.Remove(AttPosition, searchKeys.Length + SearchListKey.Length);
                string insertText = SearchListKey + ((TextBoxSearchList)searchPCV.CurrentItem).SearchValue;
                if (AttPosition + 1 > this.Text.Length)
                {
                    insertText += " ";
                }
                else if (this.Text.Substring(AttPosition, 1) != " ")
                {
                    insertText += " ";
                }
                this.Text = this.Text.Insert(AttPosition, insertText);
                box.Select((int)AttStart + insertText.Length, 0);
            }
            ResetSearchFilter();
        }
        /// <summary>
        /// Removes the filter, closes the popup and clears the shared search state so the next key
        /// starts afresh; searchPCV is null-checked because no search may have started yet.
        /// </summary>
        public void ResetSearchFilter()
        {
            if (searchPCV != null)
            {
                searchPCV.Filter = null;
            }
            searchPopup.IsOpen = false;
            searchText = "";
            searchKeys = "";
            SearchListKey = "";
            AttStart = null;
            BeginSearch = false;
        }

        /// <summary>
        /// With SelectAllOnFocus set, the whole text is selected each time the box gains focus,
        /// before the base focus handling.
        /// </summary>
        protected override void OnGotFocus(RoutedEventArgs e)
        {
            if (this.SelectAllOnFocus)
                this.SelectAll();
            base.OnGotFocus(e);
        }
    }
}
