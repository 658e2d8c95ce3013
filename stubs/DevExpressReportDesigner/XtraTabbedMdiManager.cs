// Stand-in for DevExpress.XtraTabbedMdi.XtraTabbedMdiManager (no registry serves DevExpress).
using System.ComponentModel;

namespace DevExpress.XtraTabbedMdi
{
    /// <summary>Shows a form's MDI children as tabs.</summary>
    public class XtraTabbedMdiManager : Component
    {
        public XtraTabbedMdiManager()
        {
        }

        public XtraTabbedMdiManager(IContainer container)
            : this()
        {
            if (container == null) throw new ArgumentNullException(nameof(container));
            container.Add(this);
        }
    }
}
