// Stand-in for DevExpress.Xpf.RichEdit.UI editor settings and list items of the rich edit bars (no registry serves
// DevExpress): the font names (the fonts installed), the font sizes, the paragraph styles of a RichEditControl, and the
// paper sizes. The value chosen in a RichEditControl's settings acts on that control when the edit item names no
// CommandParameter.
using System.Linq;
using System.Windows;
using System.Windows.Media;
using DevExpress.Xpf.Bars;
using DevExpress.Xpf.Editors.Settings;

namespace DevExpress.Xpf.RichEdit.UI
{
    public class FontComboBoxEditSettings : RichEditComboBoxEditSettings
    {
        public FontComboBoxEditSettings()
        {
            foreach (var family in Fonts.SystemFontFamilies.Select(f => f.Source).OrderBy(f => f))
                Items.Add(family);
        }

        protected override Freezable CreateInstanceCore()
        {
            return new FontComboBoxEditSettings();
        }
    }

    /// <summary>The font names, as FontComboBoxEditSettings.</summary>
    public class FontNameComboBoxEditSettings : FontComboBoxEditSettings
    {
        protected override Freezable CreateInstanceCore()
        {
            return new FontNameComboBoxEditSettings();
        }
    }

    /// <summary>Settings whose list belongs to a rich edit control; the value chosen acts on that control when the edit item
    /// names no parameter.</summary>
    public abstract class RichEditComboBoxEditSettings : ComboBoxEditSettings
    {
        public static readonly DependencyProperty RichEditControlProperty =
            DependencyProperty.Register("RichEditControl", typeof(RichEditControl), typeof(RichEditComboBoxEditSettings), new PropertyMetadata(null));

        public RichEditControl RichEditControl
        {
            get { return (RichEditControl)GetValue(RichEditControlProperty); }
            set { SetValue(RichEditControlProperty, value); }
        }
    }

    /// <summary>The usual font sizes in points.</summary>
    public class RichEditFontSizeComboBoxEditSettings : RichEditComboBoxEditSettings
    {
        public RichEditFontSizeComboBoxEditSettings()
        {
            foreach (var size in new[] { 8, 9, 10, 11, 12, 14, 16, 18, 20, 22, 24, 26, 28, 36, 48, 72 })
                Items.Add(size);
        }

        protected override Freezable CreateInstanceCore()
        {
            return new RichEditFontSizeComboBoxEditSettings();
        }
    }

    /// <summary>The paragraph styles of the control's document; the WPF editor holds no named styles, so the list is empty.</summary>
    public class RichEditStyleComboBoxEditSettings : RichEditComboBoxEditSettings
    {
        protected override Freezable CreateInstanceCore()
        {
            return new RichEditStyleComboBoxEditSettings();
        }
    }

    /// <summary>The paper sizes a section can take; the WPF editor has no pages or sections, so the list is empty.</summary>
    public class PaperKindBarListItem : BarListItem
    {
    }
}
