namespace WorkBook.Client.Resources
{
    /// <summary>
    /// Message ids that the multi-move dialog names as Resources.MessageNum.X (written from its caller; no file of the
    /// first commit holds it); a value of its own.
    /// </summary>
    public static class MessageNum
    {
        public const int ConfirmMassMoveOfTaskresourceBookings = 70901;
    }
}
