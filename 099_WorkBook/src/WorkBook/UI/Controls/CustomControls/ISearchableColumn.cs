/*
 * Column contract with a settable Searchable flag and a method that produces a search string from
 * an object.
 */
namespace WorkBook.UI.Controls.CustomControls
{
    public interface ISearchableColumn
    {
        bool Searchable { get; set; }
        string GetSearchString(object o);
    }
}
