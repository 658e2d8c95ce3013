namespace WorkBook.Server.Services.Favorite
{
    public sealed partial class QuickMenuUserItemList
    {
        /// <summary>
        /// The kinds of quick-menu entry (ItemType): a page address (Uri) or a custom quick action (Custom). Written from
        /// the favourites control, which sorts the entries by them; values of their own.
        /// </summary>
        public enum QMType
        {
            Uri = 1,
            Custom = 2
        }
    }
}
