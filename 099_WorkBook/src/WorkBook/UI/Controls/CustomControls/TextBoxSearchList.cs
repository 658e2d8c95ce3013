/*
 * Holds one search-list entry as three settable properties, a value, a text and an integer id;
 * note that the constructor takes the value before the text.
 */
namespace WorkBook.UI.Controls.CustomControls
{
    public class TextBoxSearchList
    {
        public string SearchText { get; set; }

        public string SearchValue { get; set; }

        public int Id { get; set; }

        public TextBoxSearchList(string searchValue, string searchText, int id)
        {
            SearchText = searchText;
            SearchValue = searchValue;
            Id = id;
        }
    }
}
