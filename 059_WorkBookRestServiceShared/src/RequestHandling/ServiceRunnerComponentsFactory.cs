/*
 * Keeps an ordered list of open generic pipeline step types, each with its constructor arguments,
 * and builds new instances of them closed over a given DTO type. Build is lazy, so steps are
 * created while the caller enumerates it and again on every enumeration.
 */
using System;
using System.Collections.Generic;
using WorkBook.RestService.Shared.Middlewares;

namespace WorkBook.RestService.Shared.RequestHandling;

public class ServiceRunnerComponentsFactory
{
    private struct Registration
    {
        public Type type;
        public object[] constructorParameters;
    }

    private readonly List<Registration> _registration = new List<Registration>();

    public IEnumerable<IServiceRunnerPipelineComponent<T>> Build<T>()
    {
        foreach (Registration registration in _registration)
            yield return CreateHandler<T>(registration);
    }

    /// <summary>
    /// Appends without checking for duplicates, so a type registered twice is built twice. Returns
    /// the factory for chaining.
    /// </summary>
    public ServiceRunnerComponentsFactory RegisterComponent(Type type, params object[] constructorParametrs)
    {
        Registration registration;
        registration.type = type;
        registration.constructorParameters = constructorParametrs;
        _registration.Add(registration);
        return this;
    }

    private IServiceRunnerPipelineComponent<T> CreateHandler<T>(Registration registration)
    {
        // Closes the open generic over T, e.g. AccessCheckHandler<> with GetOrders gives
        // AccessCheckHandler<GetOrders>. Activator picks the constructor that matches the stored
        // arguments.
        Type generic = registration.type.MakeGenericType(typeof(T));
        var componet = Activator.CreateInstance(generic, registration.constructorParameters) as IServiceRunnerPipelineComponent<T>;

        if (componet != null)
            return componet;

        throw new InvalidOperationException($"Could not create component of type {registration.type}");
    }
}
