// Stand-in for ComponentOne's C1.Silverlight.ApplyTemplateHelper (no registry serves ComponentOne).
using System.Globalization;

namespace C1.Silverlight
{
    public static class ApplyTemplateHelper
    {
        /// <summary>
        /// Checks a part found in a control template: appends a line to <paramref name="errors"/> when a
        /// required part is missing or when a part has the wrong type.
        /// </summary>
        public static void VerifyTemplateChild(Type expectedType, string kind, string name, object child, bool required, ref string errors)
        {
            string problem = null;
            if (child == null)
            {
                if (required)
                {
                    problem = string.Format(CultureInfo.InvariantCulture, "Missing required {0} '{1}'.", kind, name);
                }
            }
            else if (!expectedType.IsInstanceOfType(child))
            {
                problem = string.Format(CultureInfo.InvariantCulture, "The {0} '{1}' is a {2}, not a {3}.", kind, name, child.GetType().Name, expectedType.Name);
            }
            if (problem != null)
            {
                errors = string.IsNullOrEmpty(errors) ? problem : errors + "\n" + problem;
            }
        }
    }
}
