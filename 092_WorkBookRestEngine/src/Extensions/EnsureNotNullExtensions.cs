namespace WorkBook.RestEngine.Extensions;

/// <summary>
/// Declared nowhere in the first commit; written from its caller (WorkBookExtensions reads the company of an employee
/// through it).
/// </summary>
public static class EnsureNotNullExtensions
{
    /// <summary>The value itself; a missing row (null) throws instead of failing later on a member read.</summary>
    public static T EnsureNotNull<T>(this T value) where T : class
    {
        return value ?? throw new InvalidOperationException($"{typeof(T).Name} was not found.");
    }
}
