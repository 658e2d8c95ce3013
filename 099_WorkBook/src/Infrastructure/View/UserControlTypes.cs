namespace Infrastructure.View
{
    /// <summary>
    /// Хранит типы параметров командной строки для открытия юзерконтролов
    /// </summary>
    public enum UserControlTypes
    {
        /// <summary>
        /// Zero is kept for "no type", so an unset value never opens a control.
        /// </summary>
        None = 0,
        /// <summary>
        /// Открывает УК по ключу
        /// </summary>
        UserControl,
        /// <summary>
        /// Открывает УК в функциональном меню по ключу
        /// </summary>
        MenuUserControl,
    }
}
