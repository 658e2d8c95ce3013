namespace WorkBook.AI.Selvomex;

/// <summary>
/// The speaker of one conversation turn; MessageRoleExtensions.ToRoleString gives the name sent to the service.
/// </summary>
public enum MessageRole
{
    User,
    Assistant,
    System
}
