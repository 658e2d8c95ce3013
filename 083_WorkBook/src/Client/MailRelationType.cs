namespace WorkBook.Client
{
    /// <summary>
    /// What a mail draft refers to (MailDraft.RefType), as the mail dialog compares it. Written from its caller (no file of
    /// the first commit holds it): Job is 008's MailDraftReferenceType.Job (1); Reminder has a value of its own after that
    /// enum's last (Task 6).
    /// </summary>
    public enum MailRelationType
    {
        Job = 1,
        Reminder = 7
    }

    /// <summary>
    /// The enum groups the mail dialog reads (EnumMessageBasicSettingHelper.GetEnumDescr); Restype, the resource types, is
    /// the header 008's WBEnumsEnum names RESOURCE_TYPES (4117). Written from its caller.
    /// </summary>
    public enum TablesEnum
    {
        Restype = 4117
    }

    /// <summary>
    /// The kinds of rich-text document the mail dialog loads (GetRichTextDocumentsQuery's type): resource, the user's own
    /// mail document, is the kind the mail sidebar loads by user id (9); mailtemplate, a mail template's body, has a value
    /// of its own (8, between 008's TemplateStorage 7 and it). Written from its caller.
    /// </summary>
    public enum RichtextdocumentType
    {
        mailtemplate = 8,
        resource = 9
    }
}
