// Stand-in for DevExpress.Xpf.Core.DependencyPropertyManager (no registry serves DevExpress).
using System.Windows;

namespace DevExpress.Xpf.Core
{
    public static class DependencyPropertyManager
    {
        public static DependencyProperty Register(string name, Type propertyType, Type ownerType, PropertyMetadata typeMetadata)
        {
            return DependencyProperty.Register(name, propertyType, ownerType, typeMetadata);
        }
    }
}
