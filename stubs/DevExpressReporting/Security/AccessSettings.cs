// Stand-in for DevExpress's DevExpress.Security.Resources access settings (no registry serves DevExpress).
using System.Collections.Generic;
using System.Linq;

namespace DevExpress.Security.Resources
{
    /// <summary>Process-wide rules of the resources that reports may load.</summary>
    public static class AccessSettings
    {
        /// <summary>The rules of resources only reports load (the serialization formats of their layouts).</summary>
        public static ResourceAccessSettings ReportingSpecificResources { get; } = new ResourceAccessSettings();
    }

    public abstract class AccessRule
    {
    }

    public sealed class ResourceAccessSettings
    {
        private AccessRule[] rules = new AccessRule[0];

        /// <summary>Replaces the rules; with none set, every resource is allowed.</summary>
        public void SetRules(params AccessRule[] rules)
        {
            this.rules = rules ?? new AccessRule[0];
        }

        internal IEnumerable<T> Rules<T>() where T : AccessRule => rules.OfType<T>();
    }
}
