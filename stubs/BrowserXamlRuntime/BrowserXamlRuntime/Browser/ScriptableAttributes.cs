// Stand-in for System.Windows.Browser.ScriptableMemberAttribute / ScriptableTypeAttribute of the browser-hosted XAML runtime.
namespace System.Windows.Browser
{
    /// <summary>Marks a member that the page's script may call.</summary>
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Event, AllowMultiple = false, Inherited = true)]
    public sealed class ScriptableMemberAttribute : Attribute
    {
        public string ScriptAlias { get; set; }

        public bool EnableCreateableTypes { get; set; } = true;
    }

    /// <summary>Marks a type whose public members the page's script may call.</summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Interface, AllowMultiple = false, Inherited = true)]
    public sealed class ScriptableTypeAttribute : Attribute
    {
    }
}
