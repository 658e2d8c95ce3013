// Stand-in for WCF RIA Services' domain operation attributes (System.ServiceModel.DomainServices.Server;
// no registry serves WCF RIA Services).
namespace System.ServiceModel.DomainServices.Server
{
    /// <summary>Marks a method as a query operation.</summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false, Inherited = true)]
    public sealed class QueryAttribute : Attribute
    {
        public QueryAttribute()
        {
            IsComposable = true;
        }

        public bool HasSideEffects { get; set; }
        public bool IsComposable { get; set; }
        public bool IsDefault { get; set; }
        public int ResultLimit { get; set; }
    }

    /// <summary>Marks a method as an invoke operation.</summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false, Inherited = true)]
    public sealed class InvokeAttribute : Attribute
    {
        public bool HasSideEffects { get; set; }
    }

    /// <summary>Marks a method as the insert operation of its entity type.</summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false, Inherited = true)]
    public sealed class InsertAttribute : Attribute
    {
    }

    /// <summary>Marks a method as the update operation (or a custom update method) of its entity type.</summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false, Inherited = true)]
    public sealed class UpdateAttribute : Attribute
    {
        public bool UsingCustomMethod { get; set; }
    }

    /// <summary>Marks a method as the delete operation of its entity type.</summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false, Inherited = true)]
    public sealed class DeleteAttribute : Attribute
    {
    }

    /// <summary>Marks a method or class that is not a domain operation.</summary>
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
    public sealed class IgnoreAttribute : Attribute
    {
    }

    /// <summary>Marks a custom (entity) method.</summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false, Inherited = true)]
    public sealed class EntityActionAttribute : Attribute
    {
    }

    /// <summary>Kind of a domain operation.</summary>
    public enum DomainOperationType
    {
        Query = 0,
        Insert = 1,
        Update = 2,
        Delete = 3,
        Submit = 4,
        Invoke = 5,
        Custom = 6,
        Metadata = 7,
    }

    /// <summary>Kind of change of one entity in a change set.</summary>
    public enum DomainOperation
    {
        None = 0,
        Query = 1,
        Insert = 2,
        Update = 3,
        Delete = 4,
        Invoke = 5,
        Custom = 6,
    }
}

namespace System.ServiceModel.DomainServices.Hosting
{
    /// <summary>Marks a domain service that the client may reach.</summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
    public sealed class EnableClientAccessAttribute : Attribute
    {
        public bool RequiresSecureEndpoint { get; set; }
    }
}
