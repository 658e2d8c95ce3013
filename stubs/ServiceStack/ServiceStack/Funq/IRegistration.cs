// Stand-in for ServiceStack's Funq registration interfaces (no registry serves ServiceStack).
namespace Funq
{
    public interface IOwned
    {
        void OwnedBy(Owner owner);
    }

    public interface IReusedOwned : IOwned
    {
    }

    public interface IRegistration : IReusedOwned
    {
        IReusedOwned ReusedWithin(ReuseScope scope);
    }

    public interface IRegistration<TService> : IRegistration
    {
    }
}
