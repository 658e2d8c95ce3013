/*
 * Finds storage provider classes in this assembly by reflection, describes their settings, and
 * builds configured instances. StorageManager scans for concrete classes assignable to
 * BaseStorageProvider, reads their NameAttribute and SettingAttribute-marked properties into
 * StorageProviderInfo and ProviderSetting records, and caches the list in a static field. To
 * create a provider, it resolves the class by name, calls its public constructor with the most
 * parameters using services from a container, copies each setting string onto the matching
 * property and, if asked, then calls OnInstantiated. The synchronous overload builds its own
 * container and wraps the result. Small extensions run async selectors in sequence and test an
 * async stream for any element.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.DependencyInjection;
using WorkBook.StorageProvider.Abstractions;
using WorkBook.StorageProvider.Attributes;
using Microsoft.Extensions.Logging;

namespace WorkBook.StorageProvider
{
    public static class Extensions
    {
        /// <summary>
        /// Awaits each selector call before starting the next, so items run one at a time and
        /// results keep source order; an empty source gives an empty list.
        /// </summary>
        public static async Task<IList<TResult>> SelectAsync<TSource, TResult>(this IEnumerable<TSource> source, Func<TSource, Task<TResult>> selector)
        {
            var results = new List<TResult>();
            foreach (var item in source)
            {
                results.Add(await selector(item));
            }
            return results;
        }

        /// <summary>
        /// Reads at most one element: it returns true as soon as the first MoveNextAsync succeeds,
        /// and await using disposes the enumerator on both paths.
        /// </summary>
        public static async Task<bool> AnyAsync<T>(this IAsyncEnumerable<T> source)
        {
            await using var e = source.GetAsyncEnumerator();
            while (await e.MoveNextAsync())
            {
                _ = e.Current;
                return true;
            }

            return false;
        }

        /// <summary>
        /// Awaits the client's SendAsync for a request that has no response body, passing the
        /// cancellation token through.
        /// </summary>
        public static async Task SendOneWayAsync(this ServiceStack.ServiceClientBase client, ServiceStack.IReturnVoid request, CancellationToken token = default)
        {
            await client.SendAsync(request, token);
        }
    }

    /// <summary>
    /// Describes one setting for callers; Type holds the property type's short name, such as
    /// "String" or "Int32", not its full name.
    /// </summary>
    public class ProviderSetting
    {
        public string Name { get; set; }
        public bool IsRequired { get; set; }
        public bool Hidden { get; set; }
        public string Type { get; set; }
        public object DefaultValue { get; set; }
    }

    public static class ServiceCollectionExtensions
    {
        /// <summary>
        /// Register HttpClient for storage providers.
        /// </summary>
        public static IServiceCollection AddStorageProvidersHttpClient(this IServiceCollection services)
        {
            // Register named HttpClient for Microsoft OAuth2
            services.AddHttpClient("microsoft_oauth2", _ =>
            {
            });

            return services;
        }
    }

    public static class StorageManager
    {
        /// <summary>
        /// Filled on the first call to GetStorageProviderInfos and returned as is on later calls.
        /// </summary>
        private static IReadOnlyCollection<StorageProviderInfo> providerInfo;

        public static IEnumerable<StorageProviderInfo> GetStorageProviderInfos()
        {
            if (providerInfo == null)
            {
                var basetype = typeof(BaseStorageProvider);

                // Takes only non-abstract classes from the assembly holding StorageManager that
                // are assignable to BaseStorageProvider.
                var types = typeof(StorageManager).Assembly.GetTypes().Where(x => basetype.IsAssignableFrom(x) && x.IsClass && !x.IsAbstract);

                var values = new List<StorageProviderInfo>();
                foreach (var type in types)
                {
                    // First throws if a matching class has no NameAttribute, inherited ones
                    // included. ProviderSettings is a lazy iterator, so each enumeration repeats
                    // the reflection.
                    values.Add(new StorageProviderInfo()
                    {
                        ClassName = type.FullName,
                        Name = type.GetCustomAttributes(typeof(NameAttribute), true).Cast<NameAttribute>().First().Name,
                        ProviderSettings = GetProviderSettings(type)
                    });
                }

                providerInfo = values;
            }
            return providerInfo;
        }

        private static BaseStorageProvider CreateStorageProvider(string className, IServiceProvider serviceProvider)
        {
            // A bare FullName, as GetStorageProviderInfos returns, resolves because Type.GetType
            // searches the calling assembly, which is this one.
            var type = Type.GetType(className);
            if (type == null)
            {
                throw new InvalidOperationException("Could not find storage provider class " + className);
            }

            // Picks the public constructor with the most parameters, and First throws if there is
            // none. GetService gives null for unregistered types, so such parameters receive null
            // instead of failing.
            var container = type.GetConstructors(BindingFlags.Instance | BindingFlags.Public).OrderByDescending(ctorInfo => ctorInfo.GetParameters().Length).First();
            var parameters = container.GetParameters().Select(p => serviceProvider.GetService(p.ParameterType)).ToArray();

            return (BaseStorageProvider)container.Invoke(parameters);
        }

        public static BaseStorageProvider CreateStorageProvider(IServiceProvider serviceProvider, string className, Dictionary<string, string> settings, bool initialize = true)
        {
            var provider = CreateStorageProvider(className, serviceProvider);
            var logger = serviceProvider.GetRequiredService<ILogger<BaseStorageProvider>>();

            // Settings are applied one by one. A name that matches no SettingAttribute is ignored.
            // A value that fails to convert is logged, and that property keeps its previous value.
            settings.ToList().ForEach(x =>
            {
                SetStorageProviderSettings(provider, x.Key, x.Value, logger);
            });

            // OnInstantiated runs only after every setting has been applied, so it sees the
            // configured values; passing false leaves it uncalled.
            if (initialize)
            {
                provider.OnInstantiated();
            }
            return provider;
        }

        /// <summary>
        /// The provider of that class and settings for the synchronous API (namespace Base) that the application server
        /// calls: the provider made as above on a container of its own (logging and the storage providers' HTTP clients),
        /// answering each operation's result.
        /// </summary>
        public static Base.BaseStorageProvider CreateStorageProvider(string className, Dictionary<string, string> settings, bool initialize = true)
        {
            // Each call builds a fresh container, so providers made this way share no services or
            // HTTP client factory.
            var services = new ServiceCollection();
            services.AddLogging();
            services.AddStorageProvidersHttpClient();
            return new Base.SynchronousStorageProvider(CreateStorageProvider(services.BuildServiceProvider(), className, settings, initialize));
        }

        /// <summary>
        /// Lazily yields one ProviderSetting per public property carrying SettingAttribute, in
        /// GetProperties order; other properties are skipped.
        /// </summary>
        private static IEnumerable<ProviderSetting> GetProviderSettings(Type storageProvider)
        {
            var properties = storageProvider.GetProperties();
            foreach (var property in properties)
            {
                var settingsAttribute = property.GetCustomAttributes(typeof(SettingAttribute), true)
                                .Cast<SettingAttribute>()
                                .FirstOrDefault();

                if (settingsAttribute != null)
                {
                    yield return new ProviderSetting()
                    {
                        Name = settingsAttribute.Name,
                        DefaultValue = settingsAttribute.DefaultValue,
                        IsRequired = settingsAttribute.IsRequired,
                        Type = property.PropertyType.Name,
                        Hidden = settingsAttribute.Hidden,
                    };
                }
            }
        }

        private static void SetStorageProviderSettings(BaseStorageProvider storageProvider, string name, string value, ILogger logger)
        {
            // Stays null when no property's SettingAttribute name equals the given name; the
            // string comparison is ordinal and case-sensitive.
            PropertyInfo proerty = null;
            var properties = storageProvider.GetType().GetProperties();
            foreach (PropertyInfo prop in properties)
            {
                var attribute = prop.GetCustomAttributes(typeof(SettingAttribute), true)
                                .Cast<SettingAttribute>()
                                .FirstOrDefault();

                if (attribute != null && attribute.Name == name)
                {
                    proerty = prop;
                    break;
                }
            }

            if (proerty != null)
            {
                try
                {
                    // Convert.ChangeType parses the string into the property type, e.g. "30" to
                    // int 30 or "true" to bool true; a value that doesn't parse throws and is
                    // caught below.
                    proerty.SetValue(storageProvider, Convert.ChangeType(value, proerty.PropertyType));
                }
                catch (Exception ex)
                {
                    // The warning is logged and not rethrown, so provider creation continues with
                    // the remaining settings.
                    logger.LogWarning(ex, "Failed to set property {PropertyName} on {StorageProviderType}", name, storageProvider.GetType().Name);
                }
            }
        }
    }
}
