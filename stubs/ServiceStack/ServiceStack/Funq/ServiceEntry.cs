// Stand-in for ServiceStack's Funq service entry (no registry serves ServiceStack).
using System;

namespace Funq
{
    /// <summary>One registration: how to make the instance and how long it is reused.</summary>
    internal sealed class ServiceEntry<TService> : IRegistration<TService>
    {
        private readonly object sync = new object();

        public ServiceEntry(Func<Container, TService> factory)
        {
            Factory = factory;
        }

        public Func<Container, TService> Factory { get; }

        public ReuseScope Reuse { get; set; } = ReuseScope.Default;

        public Owner Owner { get; set; } = Owner.Default;

        public bool HasInstance { get; private set; }

        public TService Instance { get; private set; }

        public IReusedOwned ReusedWithin(ReuseScope scope)
        {
            Reuse = scope;
            return this;
        }

        public void OwnedBy(Owner owner)
        {
            Owner = owner;
        }

        internal void SetInstance(TService instance)
        {
            Instance = instance;
            HasInstance = true;
        }

        /// <summary>Makes the instance once and keeps it (container and hierarchy scope).</summary>
        internal TService GetOrCreateShared(Container container)
        {
            if (HasInstance)
                return Instance;

            lock (sync)
            {
                if (!HasInstance)
                {
                    var instance = Factory(container);
                    SetInstance(instance);
                    if (Owner == Owner.Container && instance is IDisposable disposable && !ReferenceEquals(instance, container))
                        container.TrackDisposable(disposable);
                }
                return Instance;
            }
        }
    }
}
