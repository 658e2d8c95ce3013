// Stand-in for DevExpress.Xpf.Ribbon.Customization (IObjectWithSource, CustomizationInfo, RibbonCustomizationHelper,
// TabsCustomizationControl, ImageHelper) (no registry serves DevExpress).
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace DevExpress.Xpf.Ribbon.Customization
{
    /// <summary>A customization node that shows a ribbon element.</summary>
    public interface IObjectWithSource
    {
        DependencyObject SourceObject { get; set; }
    }

    /// <summary>Where a ribbon element came from: the original layout, or the user's customization.</summary>
    public class CustomizationInfo
    {
        public CustomizationInfo(DependencyObject originalOwner, DependencyObject source, bool isOrigin)
        {
            OriginalOwner = originalOwner;
            Source = source;
            IsOrigin = isOrigin;
        }

        public DependencyObject OriginalOwner { get; private set; }

        public DependencyObject Source { get; private set; }

        public bool IsOrigin { get; private set; }
    }

    public static class RibbonCustomizationHelper
    {
        public static readonly DependencyProperty CustomizationInfoProperty =
            DependencyProperty.RegisterAttached("CustomizationInfo", typeof(CustomizationInfo), typeof(RibbonCustomizationHelper), new PropertyMetadata(null));

        public static CustomizationInfo GetCustomizationInfo(DependencyObject element)
        {
            if (element == null) throw new ArgumentNullException(nameof(element));
            return (CustomizationInfo)element.GetValue(CustomizationInfoProperty);
        }

        public static void SetCustomizationInfo(DependencyObject element, CustomizationInfo value)
        {
            if (element == null) throw new ArgumentNullException(nameof(element));
            element.SetValue(CustomizationInfoProperty, value);
        }
    }

    /// <summary>The list of ribbon pages in the customization dialog.</summary>
    public class TabsCustomizationControl : Control
    {
        /// <summary>Shows or hides the ribbon page whose node holds the check box, as the box is checked.</summary>
        public void ToggleVisibility(CheckBox checkBox)
        {
            if (checkBox == null) throw new ArgumentNullException(nameof(checkBox));
            DependencyObject current = checkBox;
            while (current != null && !(current is IObjectWithSource))
            {
                current = LogicalTreeHelper.GetParent(current) ?? (current is Visual ? VisualTreeHelper.GetParent(current) : null);
            }
            var node = current as IObjectWithSource;
            var page = node == null ? null : node.SourceObject as RibbonPage;
            if (page != null)
            {
                page.IsVisible = checkBox.IsChecked == true;
            }
        }
    }

    public static class ImageHelper
    {
        /// <summary>Loads one of the customization dialog's images by file name.</summary>
        public static ImageSource GetImage(string imageName)
        {
            if (string.IsNullOrEmpty(imageName)) throw new ArgumentException("An image name is needed.", nameof(imageName));
            return new BitmapImage(new Uri("pack://application:,,,/DevExpress.Xpf;component/Images/Customization/" + imageName, UriKind.Absolute));
        }
    }
}
