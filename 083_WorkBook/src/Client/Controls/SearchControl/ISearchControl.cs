/*
 * Contract for a search control that loads results for a text, navigates to an item, holds an
 * integer search status and raises SearchItemSelected.
 */
using System;

namespace WorkBook.Client.Controls.SearchControl
{
    public interface ISearchControl
    {
        int SearchStatus { set; get; }
        void LoadSearchData(string text);
        void Navigate(object item);
        event EventHandler<SearchItemSelectedEventArgs> SearchItemSelected;
    }
}
