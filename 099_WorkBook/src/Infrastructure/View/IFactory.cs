/*
 * Generic factory contract with an initialization method, creation of T from a string, and an
 * object-creation event.
 */
namespace Infrastructure.View
{
    public interface IFactory<T>
    {
        void Initialize();
        T CreateInstance(string relateInstance);
        event CreateNewObjectHandler CreateNewObject;
    }
}
