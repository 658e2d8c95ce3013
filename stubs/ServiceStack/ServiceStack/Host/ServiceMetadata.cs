// Stand-in for ServiceStack's ServiceStack.Host.ServiceMetadata and Operation (no registry serves
// ServiceStack).
using System;
using System.Collections.Generic;
using System.Linq;

namespace ServiceStack.Host
{
    /// <summary>One request DTO the host answers: its service, response type, routes and verbs.</summary>
    public class Operation
    {
        public string Name => RequestType.Name;

        public Type RequestType { get; set; }

        public Type ServiceType { get; set; }

        /// <summary>The response type (from IReturn&lt;T&gt;, or the type named after the request plus "Response"), or null.</summary>
        public Type ResponseType { get; set; }

        /// <summary>The verbs the service has methods for ("ANY" for Any).</summary>
        public List<string> Actions { get; set; } = new List<string>();

        public List<RestPath> Routes { get; set; } = new List<RestPath>();

        public bool IsOneWay => ResponseType == null;
    }

    /// <summary>The operations (request DTOs) the host answers.</summary>
    public class ServiceMetadata
    {
        public ServiceMetadata()
        {
            OperationsMap = new Dictionary<Type, Operation>();
            OperationNamesMap = new Dictionary<string, Operation>(StringComparer.OrdinalIgnoreCase);
            RequestTypes = new HashSet<Type>();
            ServiceTypes = new HashSet<Type>();
            ResponseTypes = new HashSet<Type>();
        }

        public Dictionary<Type, Operation> OperationsMap { get; }

        public Dictionary<string, Operation> OperationNamesMap { get; }

        public HashSet<Type> RequestTypes { get; }

        public HashSet<Type> ServiceTypes { get; }

        public HashSet<Type> ResponseTypes { get; }

        public IEnumerable<Operation> Operations => OperationsMap.Values;

        public Operation Add(Type serviceType, Type requestType, Type responseType)
        {
            if (!OperationsMap.TryGetValue(requestType, out var operation))
            {
                operation = new Operation { RequestType = requestType };
                OperationsMap[requestType] = operation;
                OperationNamesMap[requestType.Name] = operation;
            }

            operation.ServiceType = serviceType;
            operation.ResponseType = responseType;
            RequestTypes.Add(requestType);
            ServiceTypes.Add(serviceType);
            if (responseType != null)
                ResponseTypes.Add(responseType);
            return operation;
        }

        /// <summary>The operation of the request type, or null when the type is not a registered request.</summary>
        public Operation GetOperation(Type requestType) =>
            requestType != null && OperationsMap.TryGetValue(requestType, out var operation) ? operation : null;

        public Type GetOperationType(string operationName) =>
            operationName != null && OperationNamesMap.TryGetValue(operationName, out var operation) ? operation.RequestType : null;

        public Type GetServiceTypeByRequest(Type requestType) => GetOperation(requestType)?.ServiceType;

        public Type GetResponseTypeByRequest(Type requestType) =>
            GetOperation(requestType)?.ResponseType ?? FindResponseType(requestType);

        public List<string> GetAllOperationNames() => OperationsMap.Values.Select(o => o.Name).OrderBy(n => n).ToList();

        public List<Type> GetAllOperationTypes() => OperationsMap.Keys.ToList();

        /// <summary>
        /// The response type of a request type: T of its IReturn&lt;T&gt;, else a type named after the
        /// request plus "Response" in the request's namespace; null when it has neither.
        /// </summary>
        public static Type FindResponseType(Type requestType)
        {
            if (requestType == null)
                return null;

            foreach (var iface in requestType.GetInterfaces())
            {
                if (iface.IsGenericType && iface.GetGenericTypeDefinition() == typeof(IReturn<>))
                    return iface.GetGenericArguments()[0];
            }

            if (typeof(IReturnVoid).IsAssignableFrom(requestType))
                return null;

            var responseTypeName = requestType.FullName + "Response";
            return requestType.Assembly.GetType(responseTypeName);
        }
    }
}
