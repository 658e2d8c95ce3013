// Stand-in for DevExpress.Xpf.Ribbon.RibbonControlLocalizer / RibbonControlStringId (no registry serves DevExpress).
using System.Collections.Generic;

namespace DevExpress.Xpf.Ribbon
{
    /// <summary>
    /// The real enum holds many more ids; this stub defines only the four texts of ribbon
    /// customization.
    /// </summary>
    public enum RibbonControlStringId
    {
        RibbonCustomizationStrings_IsCustomTextString,
        RibbonCustomizationStrings_SeparatorString,
        RibbonCustomizationStrings_BarButtonGroupString,
        RibbonCustomizationStrings_IsUnnamedItemString,
    }

    /// <summary>The ribbon's user-interface texts; an application may replace the active localizer.</summary>
    public class RibbonControlLocalizer
    {
        private static RibbonControlLocalizer active = new RibbonControlLocalizer();

        private readonly Dictionary<RibbonControlStringId, string> strings = new Dictionary<RibbonControlStringId, string>
        {
            { RibbonControlStringId.RibbonCustomizationStrings_IsCustomTextString, "(Custom)" },
            { RibbonControlStringId.RibbonCustomizationStrings_SeparatorString, "Separator" },
            { RibbonControlStringId.RibbonCustomizationStrings_BarButtonGroupString, "Button Group" },
            { RibbonControlStringId.RibbonCustomizationStrings_IsUnnamedItemString, "(Unnamed)" },
        };

        public static RibbonControlLocalizer Active
        {
            get { return active; }
            set { active = value ?? new RibbonControlLocalizer(); }
        }

        public static string GetString(RibbonControlStringId id)
        {
            return Active.GetLocalizedString(id);
        }

        public virtual string GetLocalizedString(RibbonControlStringId id)
        {
            string text;
            return strings.TryGetValue(id, out text) ? text : id.ToString();
        }
    }
}
