/*
 * Declares an empty public class with no members.
 */
namespace WorkBook.RestEngine.Shared.Cache
{
    public class Any
    {
    }
}
