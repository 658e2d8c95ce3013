// Stand-in for DevExpress.Xpf.Core.DXWindow (no registry serves DevExpress): a window of the application, which can
// be made not resizable (IsSizable).
using System.Windows;

namespace DevExpress.Xpf.Core
{
    public class DXWindow : Window
    {
        /// <summary>Whether the user may resize the window.</summary>
        public bool IsSizable
        {
            get { return ResizeMode != ResizeMode.NoResize; }
            set { ResizeMode = value ? ResizeMode.CanResize : ResizeMode.NoResize; }
        }
    }
}
