/*
 * Maps User, Assistant and System to lowercase role strings; any other value throws
 * ArgumentOutOfRangeException rather than producing a string.
 */
namespace WorkBook.AI.Selvomex;

public static class MessageRoleExtensions
{
    public static string ToRoleString(this MessageRole role)
    {
        return role switch
        {
            MessageRole.User => "user",
            MessageRole.Assistant => "assistant",
            MessageRole.System => "system",
            _ => throw new ArgumentOutOfRangeException(nameof(role), role, null)
        };
    }
}
