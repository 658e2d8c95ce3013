namespace Microsoft.CodeAnalysis
{
    /// <summary>
    /// Specifies that the type is included in another assembly.
    /// </summary>
    internal sealed class EmbeddedAttribute : System.Attribute { }
}
