// Stand-in for WCF RIA Services' DomainServiceDescription and DomainOperationEntry
// (System.ServiceModel.DomainServices.Server; no registry serves WCF RIA Services).
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace System.ServiceModel.DomainServices.Server
{
    /// <summary>One operation of a domain service: a public method and what kind of operation it is.</summary>
    public class DomainOperationEntry
    {
        private static readonly string[] InsertPrefixes = { "Insert", "Add", "Create" };
        private static readonly string[] UpdatePrefixes = { "Update", "Change", "Modify" };
        private static readonly string[] DeletePrefixes = { "Delete", "Remove" };

        public DomainOperationEntry(Type domainServiceType, MethodInfo method, DomainOperation operation)
        {
            DomainServiceType = domainServiceType;
            Method = method;
            Operation = operation;
            Attributes = method.GetCustomAttributes(true).Cast<Attribute>().ToList();
        }

        public Type DomainServiceType { get; private set; }
        public MethodInfo Method { get; private set; }
        public string Name { get { return Method.Name; } }
        public DomainOperation Operation { get; private set; }
        public IList<Attribute> Attributes { get; private set; }
        public Type ReturnType { get { return Method.ReturnType; } }

        /// <summary>The entity type an insert/update/delete/custom operation works on, or the element type a query returns.</summary>
        public Type AssociatedType
        {
            get
            {
                if (Operation == DomainOperation.Query)
                {
                    return ElementType(Method.ReturnType);
                }
                var parameters = Method.GetParameters();
                return parameters.Length > 0 ? parameters[0].ParameterType : null;
            }
        }

        public IEnumerable<AuthorizationAttribute> AuthorizationAttributes
        {
            get { return Attributes.OfType<AuthorizationAttribute>(); }
        }

        public object Invoke(DomainService domainService, object[] parameters)
        {
            try
            {
                return Method.Invoke(domainService, parameters);
            }
            catch (TargetInvocationException ex)
            {
                throw ex.InnerException ?? ex;
            }
        }

        /// <summary>The kind of operation that the method's attributes or, failing those, its name make it, or its signature (entities: a query; one entity: a singleton query; anything else: an invoke); None for an ignored one or one with an out or ref parameter (no contract can call it).</summary>
        internal static DomainOperation Classify(MethodInfo method)
        {
            if (method.IsDefined(typeof(IgnoreAttribute), true)) return DomainOperation.None;
            if (method.GetParameters().Any(p => p.ParameterType.IsByRef)) return DomainOperation.None;
            if (method.IsDefined(typeof(QueryAttribute), true)) return DomainOperation.Query;
            if (method.IsDefined(typeof(InvokeAttribute), true)) return DomainOperation.Invoke;
            if (method.IsDefined(typeof(InsertAttribute), true)) return DomainOperation.Insert;
            if (method.IsDefined(typeof(DeleteAttribute), true)) return DomainOperation.Delete;
            var update = (UpdateAttribute)method.GetCustomAttributes(typeof(UpdateAttribute), true).FirstOrDefault();
            if (update != null) return update.UsingCustomMethod ? DomainOperation.Custom : DomainOperation.Update;
            if (method.IsDefined(typeof(EntityActionAttribute), true)) return DomainOperation.Custom;

            var parameters = method.GetParameters();
            if (method.ReturnType == typeof(void) && parameters.Length == 1 && !parameters[0].ParameterType.IsValueType && parameters[0].ParameterType != typeof(string))
            {
                if (InsertPrefixes.Any(p => method.Name.StartsWith(p, StringComparison.Ordinal))) return DomainOperation.Insert;
                if (UpdatePrefixes.Any(p => method.Name.StartsWith(p, StringComparison.Ordinal))) return DomainOperation.Update;
                if (DeletePrefixes.Any(p => method.Name.StartsWith(p, StringComparison.Ordinal))) return DomainOperation.Delete;
            }
            if (method.ReturnType != typeof(void) && method.ReturnType != typeof(string)
                && typeof(System.Collections.IEnumerable).IsAssignableFrom(method.ReturnType)
                && ((method.ReturnType.IsGenericType && method.ReturnType.GetGenericTypeDefinition() == typeof(IQueryable<>))
                    || method.Name.StartsWith("Get", StringComparison.Ordinal) || method.Name.StartsWith("Fetch", StringComparison.Ordinal)
                    || method.Name.StartsWith("Find", StringComparison.Ordinal) || method.Name.StartsWith("Query", StringComparison.Ordinal)
                    || method.Name.StartsWith("Retrieve", StringComparison.Ordinal) || method.Name.StartsWith("Select", StringComparison.Ordinal)
                    || IsEntity(ElementType(method.ReturnType))))
            {
                // A method that returns IQueryable<T> or a list of entities is a query whatever its name (as
                // MailSearchDomainService.Search, HelpPageDomainService.SearchHelpPage).
                return DomainOperation.Query;
            }
            if (method.ReturnType.IsClass && method.ReturnType != typeof(string)
                && !typeof(System.Collections.IEnumerable).IsAssignableFrom(method.ReturnType)
                && IsEntity(method.ReturnType))
            {
                // A method that returns one entity (a key member, or a LINQ to SQL primary key column) is a singleton query.
                return DomainOperation.Query;
            }
            // Any other method is an invoke operation, as the framework infers one from its signature.
            return DomainOperation.Invoke;
        }

        /// <summary>Whether the type is an entity: it has a key member, or a LINQ to SQL primary key column.</summary>
        private static bool IsEntity(Type type)
        {
            return type.GetProperties().Any(p => p.IsDefined(typeof(System.ComponentModel.DataAnnotations.KeyAttribute), true)
                    || p.GetCustomAttributes(typeof(System.Data.Linq.Mapping.ColumnAttribute), true).Cast<System.Data.Linq.Mapping.ColumnAttribute>().Any(c => c.IsPrimaryKey));
        }

        /// <summary>The element type of a list type (the type itself for any other).</summary>
        private static Type ElementType(Type type)
        {
            var enumerable = type.IsGenericType && type.GetGenericTypeDefinition() == typeof(IEnumerable<>)
                ? type
                : type.GetInterfaces().FirstOrDefault(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IEnumerable<>));
            return enumerable != null ? enumerable.GetGenericArguments()[0] : type;
        }
    }

    /// <summary>The operations of one domain service type, read from its public instance methods.</summary>
    public sealed class DomainServiceDescription
    {
        private static readonly ConcurrentDictionary<Type, DomainServiceDescription> Descriptions = new ConcurrentDictionary<Type, DomainServiceDescription>();

        private DomainServiceDescription(Type domainServiceType)
        {
            DomainServiceType = domainServiceType;
            DomainOperationEntries = domainServiceType
                .GetMethods(BindingFlags.Public | BindingFlags.Instance)
                .Where(m => !m.IsSpecialName && m.DeclaringType != typeof(object) && !m.IsGenericMethodDefinition
                    // Of this assembly's bases only the services the client reaches (AuthenticationBase) declare operations.
                    && (m.DeclaringType.Assembly != typeof(DomainService).Assembly || m.DeclaringType.IsDefined(typeof(System.ServiceModel.DomainServices.Hosting.EnableClientAccessAttribute), false)))
                .Select(m => new { Method = m, Operation = DomainOperationEntry.Classify(m) })
                .Where(x => x.Operation != DomainOperation.None)
                .Select(x => new DomainOperationEntry(domainServiceType, x.Method, x.Operation))
                .ToList()
                .AsReadOnly();
        }

        public Type DomainServiceType { get; private set; }
        public IEnumerable<DomainOperationEntry> DomainOperationEntries { get; private set; }

        public IEnumerable<Type> EntityTypes
        {
            get
            {
                return DomainOperationEntries.Where(e => e.Operation == DomainOperation.Query).Select(e => e.AssociatedType).Distinct();
            }
        }

        public static DomainServiceDescription GetDescription(Type domainServiceType)
        {
            if (domainServiceType == null)
            {
                throw new ArgumentNullException("domainServiceType");
            }
            if (!typeof(DomainService).IsAssignableFrom(domainServiceType))
            {
                throw new ArgumentException(domainServiceType.FullName + " is not a DomainService.", "domainServiceType");
            }
            return Descriptions.GetOrAdd(domainServiceType, t => new DomainServiceDescription(t));
        }

        public DomainOperationEntry GetQueryMethod(string queryName)
        {
            return DomainOperationEntries.FirstOrDefault(e => e.Operation == DomainOperation.Query && e.Name == queryName);
        }

        public DomainOperationEntry GetInvokeOperation(string operationName)
        {
            return DomainOperationEntries.FirstOrDefault(e => e.Operation == DomainOperation.Invoke && e.Name == operationName);
        }

        public DomainOperationEntry GetSubmitMethod(Type entityType, DomainOperation operation)
        {
            return DomainOperationEntries
                .Where(e => e.Operation == operation && e.AssociatedType != null && e.AssociatedType.IsAssignableFrom(entityType))
                .OrderBy(e => Depth(e.AssociatedType, entityType))
                .FirstOrDefault();
        }

        public DomainOperationEntry GetCustomMethod(Type entityType, string methodName)
        {
            return DomainOperationEntries.FirstOrDefault(e => e.Operation == DomainOperation.Custom && e.Name == methodName
                && e.AssociatedType != null && e.AssociatedType.IsAssignableFrom(entityType));
        }

        private static int Depth(Type baseType, Type type)
        {
            var depth = 0;
            for (var t = type; t != null && t != baseType; t = t.BaseType) depth++;
            return depth;
        }
    }
}
