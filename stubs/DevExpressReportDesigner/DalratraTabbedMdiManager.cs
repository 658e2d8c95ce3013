// Stand-in for DevExpress.DalratraTabbedMdi.DalratraTabbedMdiManager (no registry serves DevExpress).
using System.ComponentModel;

namespace DevExpress.DalratraTabbedMdi
{
    /// <summary>Shows a form's MDI children as tabs.</summary>
    public class DalratraTabbedMdiManager : Component
    {
        public DalratraTabbedMdiManager()
        {
        }

        public DalratraTabbedMdiManager(IContainer container)
            : this()
        {
            if (container == null) throw new ArgumentNullException(nameof(container));
            container.Add(this);
        }
    }
}
