// Stand-in for ServiceStack's Funq.Container, the IoC container of the host (no registry serves
// ServiceStack).
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Threading;
using ServiceStack.Configuration;

namespace Funq
{
    /// <summary>
    /// Holds registrations by type (and optional name). What it does not hold itself it asks of its
    /// <see cref="Adapter"/>. Instances are reused for the whole container unless a registration says
    /// otherwise.
    /// </summary>
    public class Container : IResolver, IServiceProvider, IDisposable
    {
        private readonly ConcurrentDictionary<(Type, string), object> services = new ConcurrentDictionary<(Type, string), object>();
        private readonly List<IDisposable> disposables = new List<IDisposable>();

        /// <summary>Holds the request-scoped instances of the request running on this flow.</summary>
        private static readonly AsyncLocal<Dictionary<object, object>> requestScope = new AsyncLocal<Dictionary<object, object>>();

        public Container()
        {
            // The container answers for itself.
            Register(this).OwnedBy(Owner.External);
        }

        /// <summary>Asked for what the container does not hold itself.</summary>
        public IContainerAdapter Adapter { get; set; }

        /// <summary>When set, the adapter is asked before the container's own registrations.</summary>
        public bool CheckAdapterFirst { get; set; }

        public ReuseScope DefaultReuse { get; set; } = ReuseScope.Default;

        public Owner DefaultOwner { get; set; } = Owner.Default;

        // ---- Registration ----

        public IRegistration<TService> Register<TService>(TService instance) => Register(null, instance);

        public IRegistration<TService> Register<TService>(string name, TService instance)
        {
            var entry = new ServiceEntry<TService>(c => instance) { Reuse = ReuseScope.Hierarchy, Owner = Owner.External };
            entry.SetInstance(instance);
            services[(typeof(TService), name)] = entry;
            return entry;
        }

        public IRegistration<TService> Register<TService>(Func<Container, TService> factory) => Register(null, factory);

        public IRegistration<TService> Register<TService>(string name, Func<Container, TService> factory)
        {
            if (factory == null)
                throw new ArgumentNullException(nameof(factory));
            var entry = new ServiceEntry<TService>(factory) { Reuse = DefaultReuse, Owner = DefaultOwner };
            services[(typeof(TService), name)] = entry;
            return entry;
        }

        /// <summary>Registers T, made through its constructor with its dependencies filled in.</summary>
        public IRegistration<T> RegisterAutoWired<T>() => Register(c => c.CreateAutoWired<T>(typeof(T)));

        public IRegistration<T> RegisterAutoWired<T>(string name) => Register(name, c => c.CreateAutoWired<T>(typeof(T)));

        /// <summary>Registers TAs, made as an auto-wired T.</summary>
        public IRegistration<TAs> RegisterAutoWiredAs<T, TAs>() where T : TAs
            => Register<TAs>(c => c.CreateAutoWired<T>(typeof(T)));

        public IRegistration<TAs> RegisterAutoWiredAs<T, TAs>(string name) where T : TAs
            => Register<TAs>(name, c => c.CreateAutoWired<T>(typeof(T)));

        /// <summary>Same as <see cref="RegisterAutoWiredAs{T,TAs}()"/>.</summary>
        public IRegistration<TAs> RegisterAs<T, TAs>() where T : TAs => RegisterAutoWiredAs<T, TAs>();

        public IRegistration<TAs> RegisterAs<T, TAs>(string name) where T : TAs => RegisterAutoWiredAs<T, TAs>(name);

        /// <summary>Registers an auto-wired instance of the given type, as that type.</summary>
        public void RegisterAutoWiredType(Type serviceType, ReuseScope scope = ReuseScope.None)
        {
            var method = typeof(Container).GetMethods()
                .First(m => m.Name == nameof(RegisterAutoWired) && m.IsGenericMethodDefinition && m.GetParameters().Length == 0)
                .MakeGenericMethod(serviceType);
            var registration = (IRegistration)method.Invoke(this, null);
            registration.ReusedWithin(scope);
        }

        // ---- Resolution ----

        public TService Resolve<TService>()
        {
            var instance = TryResolveCore<TService>(null, out var found);
            if (!found)
                throw new ResolutionException(typeof(TService));
            return instance;
        }

        public TService ResolveNamed<TService>(string name)
        {
            var instance = TryResolveCore<TService>(name, out var found);
            if (!found)
                throw new ResolutionException(typeof(TService), name);
            return instance;
        }

        public TService TryResolve<TService>() => TryResolveCore<TService>(null, out _);

        public TService TryResolveNamed<TService>(string name) => TryResolveCore<TService>(name, out _);

        public object Resolve(Type type)
        {
            var instance = TryResolve(type);
            if (instance == null)
                throw new ResolutionException(type);
            return instance;
        }

        private static readonly MethodInfo tryResolveDefinition = typeof(Container).GetMethods()
            .First(m => m.Name == nameof(TryResolve) && m.IsGenericMethodDefinition && m.GetParameters().Length == 0);

        private static readonly ConcurrentDictionary<Type, MethodInfo> tryResolveMethods = new ConcurrentDictionary<Type, MethodInfo>();

        public object TryResolve(Type type)
        {
            var method = tryResolveMethods.GetOrAdd(type, t => tryResolveDefinition.MakeGenericMethod(t));
            try
            {
                return method.Invoke(this, null);
            }
            catch (TargetInvocationException ex) when (ex.InnerException != null)
            {
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
                throw;
            }
        }

        /// <summary>IServiceProvider: the registered instance of the type, or null.</summary>
        public object GetService(Type serviceType) => TryResolve(serviceType);

        public bool Exists<TService>() => services.ContainsKey((typeof(TService), null));

        public bool Exists(Type type) => services.ContainsKey((type, null));

        private TService TryResolveCore<TService>(string name, out bool found)
        {
            if (name == null && CheckAdapterFirst && Adapter != null)
            {
                var fromAdapter = Adapter.TryResolve<TService>();
                if (fromAdapter != null)
                {
                    found = true;
                    return fromAdapter;
                }
            }

            if (services.TryGetValue((typeof(TService), name), out var boxed))
            {
                found = true;
                var entry = (ServiceEntry<TService>)boxed;
                switch (entry.Reuse)
                {
                    case ReuseScope.None:
                        return entry.Factory(this);
                    case ReuseScope.Request:
                        return GetRequestScoped(entry);
                    default:
                        return entry.GetOrCreateShared(this);
                }
            }

            if (name == null && !CheckAdapterFirst && Adapter != null)
            {
                var fromAdapter = Adapter.TryResolve<TService>();
                if (fromAdapter != null)
                {
                    found = true;
                    return fromAdapter;
                }
            }

            found = false;
            return default;
        }

        private TService GetRequestScoped<TService>(ServiceEntry<TService> entry)
        {
            var scope = requestScope.Value;
            // Outside of a request the instance is not kept.
            if (scope == null)
                return entry.Factory(this);

            if (scope.TryGetValue(entry, out var existing))
                return (TService)existing;

            var instance = entry.Factory(this);
            scope[entry] = instance;
            return instance;
        }

        /// <summary>
        /// Starts a request scope on the current async flow; disposing the result disposes the
        /// request-scoped instances the container made for it.
        /// </summary>
        public static IDisposable BeginRequestScope()
        {
            var scope = new Dictionary<object, object>();
            requestScope.Value = scope;
            return new RequestScopeHandle(scope);
        }

        private sealed class RequestScopeHandle : IDisposable
        {
            private readonly Dictionary<object, object> scope;

            public RequestScopeHandle(Dictionary<object, object> scope) => this.scope = scope;

            public void Dispose()
            {
                foreach (var instance in scope.Values.OfType<IDisposable>())
                {
                    try { instance.Dispose(); } catch { /* one failing dispose does not stop the others */ }
                }
                scope.Clear();
                if (ReferenceEquals(requestScope.Value, scope))
                    requestScope.Value = null;
            }
        }

        // ---- Auto-wiring ----

        /// <summary>
        /// Makes a T through its public constructor with the most parameters that the container
        /// can fill, then sets its public settable properties that the container can fill.
        /// </summary>
        public T CreateAutoWired<T>(Type concreteType)
        {
            return (T)CreateInstance(concreteType);
        }

        public object CreateInstance(Type type)
        {
            var ctors = type.GetConstructors(BindingFlags.Public | BindingFlags.Instance)
                .OrderByDescending(c => c.GetParameters().Length)
                .ToArray();
            if (ctors.Length == 0)
                throw new ResolutionException($"No public constructor found on {type.FullName}.");

            Exception lastError = null;
            // Constructors are tried from most parameters down, and a parameter that can't be
            // resolved takes its default value if it has one, whereas Funq uses only the
            // constructor with the most parameters and resolves each parameter, failing when one
            // is not registered.
            foreach (var ctor in ctors)
            {
                var parameters = ctor.GetParameters();
                var args = new object[parameters.Length];
                var ok = true;
                for (var i = 0; i < parameters.Length; i++)
                {
                    var value = TryResolve(parameters[i].ParameterType);
                    if (value == null)
                    {
                        if (parameters[i].HasDefaultValue)
                        {
                            value = parameters[i].DefaultValue;
                        }
                        else
                        {
                            ok = false;
                            lastError = new ResolutionException(parameters[i].ParameterType);
                            break;
                        }
                    }
                    args[i] = value;
                }

                if (!ok)
                    continue;

                var instance = ctor.Invoke(args);
                AutoWire(instance);
                return instance;
            }

            throw lastError ?? new ResolutionException(type);
        }

        /// <summary>Sets the public settable properties of the instance that the container can fill.</summary>
        public void AutoWire(object instance)
        {
            if (instance == null)
                return;

            foreach (var property in instance.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (!property.CanWrite || property.GetSetMethod() == null || property.GetIndexParameters().Length > 0)
                    continue;
                var propertyType = property.PropertyType;
                if (propertyType.IsValueType || propertyType == typeof(string) || propertyType == typeof(object))
                    continue;
                if (property.GetValue(instance) != null)
                    continue;

                var value = TryResolve(propertyType);
                if (value != null)
                    property.SetValue(instance, value);
            }
        }

        internal void TrackDisposable(IDisposable disposable)
        {
            lock (disposables)
                disposables.Add(disposable);
        }

        public void Dispose()
        {
            List<IDisposable> toDispose;
            lock (disposables)
            {
                toDispose = disposables.ToList();
                disposables.Clear();
            }

            foreach (var disposable in toDispose.AsEnumerable().Reverse())
            {
                try { disposable.Dispose(); } catch { /* one failing dispose does not stop the others */ }
            }
        }
    }

    /// <summary>Thrown when a required dependency is not registered.</summary>
    public class ResolutionException : Exception
    {
        public ResolutionException(string message) : base(message)
        {
        }

        public ResolutionException(Type missingServiceType)
            : base($"Required dependency of type {missingServiceType.FullName} could not be resolved.")
        {
        }

        public ResolutionException(Type missingServiceType, string missingServiceName)
            : base($"Required dependency of type {missingServiceType.FullName} named '{missingServiceName}' could not be resolved.")
        {
        }
    }
}
