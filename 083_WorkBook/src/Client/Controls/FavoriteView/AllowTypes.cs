/*
 * Names five value kinds: integer, string, decimal, date-time and boolean.
 */
namespace WorkBook.Client.Controls.FavoriteView
{
    public enum AllowTypes
    {
        Int,
        String,
        Decimal,
        DateTime,
        Bool
    }
}
