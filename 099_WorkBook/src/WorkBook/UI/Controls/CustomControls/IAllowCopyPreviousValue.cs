namespace WorkBook.UI.Controls.CustomControls
{
    /// <summary>
    /// Можно ли для колонки разрешать копирование значения с другой
    /// ячейки
    /// </summary>
    public interface IAllowCopyPreviousValue
    {
        /// <summary>
        /// When false, the column does not allow copying a value from another cell.
        /// </summary>
        bool AllowCopyPreviousValue { get; set; }
    }
}
