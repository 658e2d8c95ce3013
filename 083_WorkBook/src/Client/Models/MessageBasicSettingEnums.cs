namespace WorkBook.Client.Models
{
    /// <summary>
    /// Enum lists that the standard texts setup reads (Models.MessageBasicSettingEnums, in the namespace the settings
    /// screens import, which no part held): the standard text groups. No file shows the list id: a value of its own,
    /// beside the settings screens' other own lists (Views/Setup/SetupEnumerations.cs).
    /// </summary>
    public enum MessageBasicSettingEnums
    {
        GrpId = 9316
    }
}
