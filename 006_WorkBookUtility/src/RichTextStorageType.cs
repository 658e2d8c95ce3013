namespace WorkBook.Utility
{
    /// <summary>
    /// What a rich text (dbo.RichTextStorage.RefType) belongs to. Written from its callers: a mail import's text is
    /// read with RefType 1, a mail draft's with RefType 8 (the application server's mail services).
    /// </summary>
    public enum RichTextStorageType
    {
        Mail = 1,
        MailDraft = 8
    }
}
