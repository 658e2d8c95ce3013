namespace WorkBook.Client.Enums
{
    /// <summary>
    /// Message ids (EnumMessageBasicSettingHelper.GetMessage) that the resource book names as Enums.MessageIDs: the
    /// confirmations before a resource is deactivated or reactivated. No file shows their ids: values of their own,
    /// after the client's other own message ids (EnumMessages, 70201..70204).
    /// </summary>
    public enum MessageIDs
    {
        ressource_deact = 70211,
        ressource_react = 70212
    }
}
