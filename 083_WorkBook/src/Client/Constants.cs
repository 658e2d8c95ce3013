namespace WorkBook.Client
{
    /// <summary>
    /// Key and lock codes that the time sheet (PersonalEntry/Time) names as Constants.X. Written from its caller (no file
    /// of the first commit holds it): KeyType as the page's own comment gives it (0 for number keys, 1 for period and
    /// comma keys); KeyPadKeys are the platform key codes of the comma, period and keypad decimal keys; Locked are the
    /// lock states of a day (a lock above 0 is locked).
    /// </summary>
    public static class Constants
    {
        public enum KeyType
        {
            NumberKey = 0,
            PeriodOrCommaKey = 1
        }

        public enum KeyPadKeys
        {
            PeriodOrCommaKey1 = 188,
            PeriodOrCommaKey2 = 190,
            PeriodOrCommaKeyOnPad = 110
        }

        public enum Locked
        {
            Invoiced = 1,
            Approved = 2,
            Periodored = 3
        }
    }
}
