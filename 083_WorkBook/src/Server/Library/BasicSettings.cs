namespace WorkBook.Server.Library
{
    /// <summary>
    /// Basic setting ids (GetBasicSetting(int)) that the client names through this class (no part held the namespace;
    /// written from its caller, the pipeline's lost description tab).
    /// </summary>
    public static class BasicSettings
    {
        /// <summary>
        /// Settings stored as physical basic settings. V3LostDescriptiveRequired ("1": a lost pipeline needs a
        /// description) is an own value: no file shows its id.
        /// </summary>
        public enum Physical
        {
            V3LostDescriptiveRequired = 9206
        }
    }
}
