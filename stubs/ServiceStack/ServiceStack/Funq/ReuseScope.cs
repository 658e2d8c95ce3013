// Stand-in for ServiceStack's Funq.ReuseScope (no registry serves ServiceStack).
namespace Funq
{
    /// <summary>How long one resolved instance is reused.</summary>
    public enum ReuseScope
    {
        /// <summary>One instance for the container and its children.</summary>
        Hierarchy,
        /// <summary>One instance per container.</summary>
        Container,
        /// <summary>One instance per HTTP request.</summary>
        Request,
        /// <summary>A new instance on every resolve.</summary>
        None,
        Default = Hierarchy,
    }

    /// <summary>Who disposes an instance the container made.</summary>
    public enum Owner
    {
        Container,
        External,
        Default = Container,
    }
}
