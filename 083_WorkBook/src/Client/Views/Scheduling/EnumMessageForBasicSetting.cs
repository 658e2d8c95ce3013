namespace WorkBook.Client.Views.Scheduling
{
    /// <summary>
    /// The messages that the week schedule's colour legend shows for its four memo colours (EnumMessageForBasicSetting.X,
    /// written from its caller; no file holds them). Own values (no file shows them), beside EnumMessage's own ranges.
    /// </summary>
    public static class EnumMessageForBasicSetting
    {
        public const int ColorMemoGrayMessage = 70721;
        public const int ColorMemoGreenMessage = 70722;
        public const int ColorMemoRedMessage = 70723;
        public const int ColorMemoYellowMessage = 70724;
    }
}
