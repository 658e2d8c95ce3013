/*
 * Declares an empty class whose only member is a parameterless constructor.
 */
namespace WorkBook.RestEngine.Cache;
public class Any
{
    public Any()
    {
    }
}
