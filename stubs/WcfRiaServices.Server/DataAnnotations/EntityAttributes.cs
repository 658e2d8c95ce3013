// Stand-in for WCF RIA Services' entity attributes (System.ServiceModel.DomainServices.Server.dll;
// no registry serves WCF RIA Services).
namespace System.ComponentModel.DataAnnotations
{
    /// <summary>Marks an association as a composition: the children are submitted with their parent.</summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public sealed class CompositionAttribute : Attribute
    {
    }

    /// <summary>Marks an association to an entity of another domain service.</summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public sealed class ExternalReferenceAttribute : Attribute
    {
    }

    /// <summary>Marks a member whose original value is sent back to the server on update.</summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
    public sealed class RoundtripOriginalAttribute : Attribute
    {
    }
}

namespace System.ServiceModel.DomainServices.Server
{
    /// <summary>Marks an association member whose entities are sent along with the query results.</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = true)]
    public sealed class IncludeAttribute : Attribute
    {
        public IncludeAttribute() { }

        public IncludeAttribute(string path, string memberName)
        {
            Path = path;
            MemberName = memberName;
        }

        public string Path { get; private set; }
        public string MemberName { get; private set; }
        public bool IsProjection { get { return Path != null; } }
    }
}
