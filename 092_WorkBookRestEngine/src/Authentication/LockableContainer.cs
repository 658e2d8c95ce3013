/*
 * Two bare holders: a generic box for one item, and a done flag paired with an error message.
 */
namespace WorkBook.RestEngine.Authentication;

public class LockableContainer<T>
{
    public T Item { get; set; }
}

public class LockableObject
{
    public bool Done { get; set; }
    public string ErrorMessage { get; set; }
}
