namespace WorkBook.Client
{
    /// <summary>
    /// Message ids that MaterialEntry names as AppEnum.X. Written from its caller (no file of the first commit holds it):
    /// First644_01 is the delete warning 64401 that the other delete prompts of the client ask with.
    /// </summary>
    public enum AppEnum
    {
        First644_01 = 64401
    }
}
